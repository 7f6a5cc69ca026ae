/*
 * Builds and parses binary protocol messages made of a fixed 20-byte header followed by a body of
 * primitive values, fixed-length UTF-8 strings, arrays and game records laid out field by field.
 * For sending, SetHead takes a pooled buffer and writes the header into it. The Write overloads
 * then append the body at a shared cursor, and each one refuses a value that would reach the
 * buffer's end. For receiving, TryGetMsgHead or TryGetMsgHeadDecrypt checks raw bytes for a
 * complete packet, and HeadFromByte loads the header and leaves the cursor just past it. The Read
 * overloads then pull body values from the caller's array at that cursor. Sequence numbers come
 * from static counters shared by every instance, and static helpers build MD5-based password
 * digests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Zip.Compression;
public partial class MsgHead
{
    /// <summary>
    /// Capacity of each pooled send buffer; every Write checks its end position against this value.
    /// </summary>
    public const ushort INNER_BUFF_SIZE = 1024;
    public const ushort MSG_HEAD_SIZE = 20;	// len(2) + cmd(2) + seq(4) + checknumber(4) + tgtID(4) + keyMsgSeq(4); cur is 20
    /// <summary>
    /// Stored in the check-number slot of each header that SetHead builds.
    /// </summary>
    public const uint FIX_CHECK_MAGIC_NUMBER = 0x6666EEEE;

    /// <summary>
    /// Both this method and GetMsgLen return the fixed header size of 20 bytes, not the length of
    /// any particular message.
    /// </summary>
    public static ushort Size() { return MSG_HEAD_SIZE; }

    public static ushort GetMsgLen() { return MSG_HEAD_SIZE; }

    /// <summary>
    /// Cached header fields, in wire order; SetHead fills them for sending and HeadFromByte fills
    /// them for receiving.
    /// </summary>
    private ushort _msgLen;
    private ushort _msgCmd;
    private uint _msgSeq;
    private uint _checkMagicNumber;
    private uint _tgtID;
    private uint _keyMsgSeq;

    /// <summary>
    /// Single cursor used for both directions: it indexes _innerBuf when writing and indexes the
    /// caller's array when reading.
    /// </summary>
    private int _curBufPos;
    /// <summary>
    /// Send buffer taken from _memPool by SetHead; it stays null until SetHead runs, so a Write
    /// before that throws.
    /// </summary>
    private byte[] _innerBuf;

    /// <summary>
    /// Trailing-character set removed from decoded fixed-length strings.
    /// </summary>
    private char[] spliter = new char[1] { '\0' };

    public MsgHead()
    {
    }

    /// <summary>
    /// One pool shared by all instances; SetHead takes a buffer from it and the finalizer returns
    /// it.
    /// </summary>
    private static MemoryPool _memPool = new MemoryPool(INNER_BUFF_SIZE, 16);
    /// <summary>
    /// Static counters, so sequence numbers increase across every message object in the process; ++
    /// on uint wraps to 0 after uint.MaxValue.
    /// </summary>
    private static uint msgSeqBase = 0;
    private static uint keyMsgSeqBase = 0;

    /// <summary>
    /// Resets only the ordinary sequence counter, so the next SetHead or PrepareResendSeqID yields
    /// 1; the key-message counter keeps its value.
    /// </summary>
    public static bool ResetMseSeq()
    {
        msgSeqBase = 0;
        return true;
    }

    /// <summary>
    /// Gives this object a fresh sequence number for a resend; only the field changes, while the
    /// bytes already in _innerBuf at offset 4 keep the old value.
    /// </summary>
    public bool PrepareResendSeqID()
    {
        _msgSeq = ++msgSeqBase;
        return true;
    }

    /// <summary>
    /// Advances the shared key counter and records it here; SetHead copies whatever _keyMsgSeq
    /// holds at that time, so call this before SetHead for the new value to reach the wire.
    /// </summary>
    public bool IncKeyMsgSeq()
    {
        ++keyMsgSeqBase;
        _keyMsgSeq = keyMsgSeqBase;

        return true;
    }


    /// <summary>
    /// Starts an outgoing message and must come before any Write, because it allocates the buffer
    /// and sets the cursor to 20. The length written is inMsgLen as given, and a later change
    /// through msgLen does not rewrite these bytes.
    /// </summary>
    public bool SetHead(ushort inMsgLen, ushort inMsgCmd)
    {
        _innerBuf = _memPool.Allocate();
        _msgLen = inMsgLen;
        _msgCmd = inMsgCmd;
        // Each call consumes one number from the shared counter, e.g. after two earlier messages
        // this one gets 3.
        _msgSeq = ++msgSeqBase;
        _checkMagicNumber = FIX_CHECK_MAGIC_NUMBER;
        // The target ID is taken from the communication singleton at build time.
        _tgtID = MComm.CommIns.m_udpTgtID;

        _curBufPos = 0;
        // Each field is stored in BitConverter's host byte order (little-endian on common
        // platforms) at offsets 0, 2, 4, 8, 12 and 16, matching what HeadFromByte reads back.
        Buffer.BlockCopy(BitConverter.GetBytes(_msgLen), 0, _innerBuf, _curBufPos, 2);
        _curBufPos += 2;
        Buffer.BlockCopy(BitConverter.GetBytes(_msgCmd), 0, _innerBuf, _curBufPos, 2);
        _curBufPos += 2;
        Buffer.BlockCopy(BitConverter.GetBytes(_msgSeq), 0, _innerBuf, _curBufPos, 4);
        _curBufPos += 4;
        Buffer.BlockCopy(BitConverter.GetBytes(_checkMagicNumber), 0, _innerBuf, _curBufPos, 4);
        _curBufPos += 4;
        Buffer.BlockCopy(BitConverter.GetBytes(_tgtID), 0, _innerBuf, _curBufPos, 4);
        _curBufPos += 4;
        Buffer.BlockCopy(BitConverter.GetBytes(_keyMsgSeq), 0, _innerBuf, _curBufPos, 4);
        _curBufPos += 4;

        return true;
    }

    /// <summary>
    /// Returns the pooled buffer when the object is finalized; the buffer is not given back at any
    /// earlier point.
    /// </summary>
    ~MsgHead()
    {
        if (null != _innerBuf)
        {
            _memPool.Release(_innerBuf);
            _innerBuf = null;
        }
    }

    /// <summary>
    /// Every Read overload reads from inByteArray at _curBufPos and advances it by the value's
    /// width. inLen is not consulted, so an out-of-range position surfaces as an exception from the
    /// indexer or BitConverter, and the return value is always true.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref sbyte outVal)
    {
        outVal = (sbyte)(inByteArray[_curBufPos]);
        _curBufPos += 1;
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref byte outVal)
    {
        outVal = inByteArray[_curBufPos];
        _curBufPos += 1;
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref bool outVal)
    {
        // Any nonzero byte decodes as true.
        outVal = BitConverter.ToBoolean(inByteArray, _curBufPos);
        _curBufPos += 1;
        return true;
    }

    /// <summary>
    /// A char occupies 2 bytes as a UTF-16 code unit, matching Write(char).
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref char outVal)
    {
        outVal = BitConverter.ToChar(inByteArray, _curBufPos);
        _curBufPos += 2;
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref short outVal)
    {
        outVal = BitConverter.ToInt16(inByteArray, _curBufPos);
        _curBufPos += 2;
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref ushort outVal)
    {
        outVal = BitConverter.ToUInt16(inByteArray, _curBufPos);
        _curBufPos += 2;
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref int outVal)
    {
        outVal = BitConverter.ToInt32(inByteArray, _curBufPos);
        _curBufPos += 4;
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref uint outVal)
    {
        outVal = BitConverter.ToUInt32(inByteArray, _curBufPos);
        _curBufPos += 4;
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref long outVal)
    {
        outVal = BitConverter.ToInt64(inByteArray, _curBufPos);
        _curBufPos += 8;
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref ulong outVal)
    {
        outVal = BitConverter.ToUInt64(inByteArray, _curBufPos);
        _curBufPos += 8;
        return true;
    }

    /// <summary>
    /// Decodes a fixed-width field of inStrLen bytes as UTF-8 and strips trailing '\0' characters,
    /// e.g. a 26-byte field holding "abc" followed by 23 zero bytes yields "abc". The cursor always
    /// advances by the full width.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, int inStrLen, ref string outString)
    {
        outString = Encoding.UTF8.GetString(inByteArray, _curBufPos, inStrLen).TrimEnd(spliter);	// remove \0
        _curBufPos += inStrLen;
        return true;
    }

    /// <summary>
    /// Array reads fill the caller's preallocated array, so its length sets how many elements are
    /// consumed; an empty array reads nothing and a null array throws.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref sbyte[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }

        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref byte[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref bool[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref char[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref short[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref ushort[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref int[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref uint[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref long[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref ulong[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Pads the body to a fixed size: it zeroes the byte at the cursor and jumps the cursor to
    /// finalSize, e.g. cursor 30 and finalSize 64 clears byte 30 and leaves the cursor at 64. If
    /// the cursor is already at or past finalSize, it logs and returns false without moving.
    /// </summary>
    public bool FillTail(ushort finalSize)
    {
        if (_curBufPos >= finalSize)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("FillTail( ushort finalSize ), need not fill");
            }
            return false;
        }
        Buffer.SetByte( _innerBuf, _curBufPos, 0);
        _curBufPos = finalSize;
        return true;
    }

    /// <summary>
    /// Each primitive Write fails when cursor plus width would be 1024 or more. A 1-byte value
    /// therefore needs the cursor at 1022 or below, and a failed write leaves both the cursor and
    /// the buffer unchanged.
    /// </summary>
    public bool Write( sbyte inVal )
    {
        if (_curBufPos + 1 >= INNER_BUFF_SIZE)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Write( sbyte inVal ), not enough write buff");
            }
            return false;
        }

        _innerBuf[_curBufPos] = (byte)inVal;
        _curBufPos += 1;
        return true;
    }

    public bool Write( byte inVal )
    {
        if (_curBufPos + 1 >= INNER_BUFF_SIZE)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Write( byte inVal ), not enough write buff");
            }
            return false;
        }

        _innerBuf[_curBufPos] = inVal;
        _curBufPos += 1;
        return true;
    }

    public bool Write( bool inVal )
    {
        if (_curBufPos + 1 >= INNER_BUFF_SIZE)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Write( bool inVal ), not enough write buff");
            }
            return false;
        }

        // BitConverter gives one byte for a bool, 1 for true and 0 for false.
        Buffer.BlockCopy( BitConverter.GetBytes( inVal ), 0, _innerBuf, _curBufPos, 1 );
        _curBufPos += 1;
        return true;
    }

    /// <summary>
    /// Writes the char as its 2-byte UTF-16 code unit.
    /// </summary>
    public bool Write(char inVal)
    {
        if (_curBufPos + 2 >= INNER_BUFF_SIZE)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Write( char inVal ), not enough write buff");
            }
            return false;
        }

        Buffer.BlockCopy(BitConverter.GetBytes(inVal), 0, _innerBuf, _curBufPos, 2);
        _curBufPos += 2;
        return true;
    }

    public bool Write(short inVal)
    {
        if (_curBufPos + 2 >= INNER_BUFF_SIZE)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Write( short inVal ), not enough write buff");
            }
            return false;
        }

        Buffer.BlockCopy(BitConverter.GetBytes(inVal), 0, _innerBuf, _curBufPos, 2);
        _curBufPos += 2;
        return true;
    }

    public bool Write(ushort inVal)
    {
        if (_curBufPos + 2 >= INNER_BUFF_SIZE)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Write( ushort inVal ), not enough write buff");
            }
            return false;
        }

        Buffer.BlockCopy(BitConverter.GetBytes(inVal), 0, _innerBuf, _curBufPos, 2);
        _curBufPos += 2;
        return true;
    }

    public bool Write(int inVal)
    {
        if (_curBufPos + 4 >= INNER_BUFF_SIZE)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Write( int inVal ), not enough write buff");
            }
            return false;
        }

        Buffer.BlockCopy(BitConverter.GetBytes(inVal), 0, _innerBuf, _curBufPos, 4);
        _curBufPos += 4;
        return true;
    }

    public bool Write(uint inVal)
    {
        if (_curBufPos + 4 >= INNER_BUFF_SIZE)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Write( uint inVal ), not enough write buff");
            }
            return false;
        }

        Buffer.BlockCopy(BitConverter.GetBytes(inVal), 0, _innerBuf, _curBufPos, 4);
        _curBufPos += 4;
        return true;
    }

    /// <summary>
    /// 8-byte values need the cursor at 1015 or below, because 1015 + 8 = 1023 is the largest end
    /// that passes the check.
    /// </summary>
    public bool Write(long inVal)
    {
        if (_curBufPos + 8 >= INNER_BUFF_SIZE)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Write( long inVal ), not enough write buff");
            }
            return false;
        }

        Buffer.BlockCopy(BitConverter.GetBytes(inVal), 0, _innerBuf, _curBufPos, 8);
        _curBufPos += 8;
        return true;
    }

    public bool Write(ulong inVal)
    {
        if (_curBufPos + 8 >= INNER_BUFF_SIZE)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Write( ulong inVal ), not enough write buff");
            }
            return false;
        }

        Buffer.BlockCopy(BitConverter.GetBytes(inVal), 0, _innerBuf, _curBufPos, 8);
        _curBufPos += 8;
        return true;
    }

    /// <summary>
    /// Writes a string into a fixed field of inStrLen bytes, so readers can skip it by width.
    /// </summary>
    public bool Write(int inStrLen, string inString)
    {
        // The space check uses the field width, not the encoded size, e.g. a 26-byte field fits
        // while the cursor is at 997 or less.
        if (_curBufPos + inStrLen >= INNER_BUFF_SIZE)
        {
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Write( int inStrLen, string inString ), not enough write buff");
            }
            return false;
        }

        // Encodes as UTF-8, so non-ASCII characters take more than one byte each.
        byte[] bytesString = Encoding.UTF8.GetBytes(inString);
        int bytesStringLen = bytesString.Length;
        // Truncation counts bytes, not characters, e.g. a 30-byte name in a 26-byte field keeps
        // its first 26 bytes and can split a multi-byte character.
        if (bytesStringLen > inStrLen)
        {
            bytesStringLen = inStrLen;
        }
        Buffer.BlockCopy(bytesString, 0, _innerBuf, _curBufPos, bytesStringLen);
        // shorter strings still take the fixed length
        if (bytesStringLen < inStrLen)
        {
            // The bytes between the end of the string and the end of the field are skipped over
            // rather than written here.
            _curBufPos += inStrLen;
        }
        else
        {
            _curBufPos += bytesStringLen;
        }
        
        return true;
    }

    /// <summary>
    /// Array writes stop at the first element that does not fit and return false; elements written
    /// before it stay in the buffer and the cursor stays past them.
    /// </summary>
    public bool Write(sbyte[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i)
        {
            if (false == Write(inVal[i]))
            {
                return false;
            }
        }
        return true;
    }

    public bool Write(byte[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i)
        {
            if (false == Write(inVal[i]))
            {
                return false;
            }
        }
        return true;
    }

    public bool Write(bool[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i)
        {
            if (false == Write(inVal[i]))
            {
                return false;
            }
        }
        return true;
    }

    public bool Write(char[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i)
        {
            if (false == Write(inVal[i]))
            {
                return false;
            }
        }
        return true;
    }

    public bool Write(short[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i)
        {
            if (false == Write(inVal[i]))
            {
                return false;
            }
        }
        return true;
    }

    public bool Write(ushort[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i)
        {
            if (false == Write(inVal[i]))
            {
                return false;
            }
        }
        return true;
    }

    public bool Write(int[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i)
        {
            if (false == Write(inVal[i]))
            {
                return false;
            }
        }
        return true;
    }

    public bool Write(uint[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i)
        {
            if (false == Write(inVal[i]))
            {
                return false;
            }
        }
        return true;
    }

    public bool Write(long[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i)
        {
            if (false == Write(inVal[i]))
            {
                return false;
            }
        }
        return true;
    }

    public bool Write(ulong[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i)
        {
            if (false == Write(inVal[i]))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Parses a received header starting at arrOffset and leaves the cursor at arrOffset + 20, so
    /// body Reads on the same array continue directly after the header. It rejects only input
    /// shorter than 20 bytes.
    /// </summary>
    public bool HeadFromByte( byte[] inByteArray, int arrOffset, int inLen )
    {
        if (inLen < MSG_HEAD_SIZE)
        {
            return false;
        }
        _curBufPos = arrOffset;

        _msgLen = BitConverter.ToUInt16(inByteArray, _curBufPos);
        _curBufPos += 2;
        _msgCmd = BitConverter.ToUInt16(inByteArray, _curBufPos);
        _curBufPos += 2;
        _msgSeq = BitConverter.ToUInt32(inByteArray, _curBufPos);
        _curBufPos += 4;
        _checkMagicNumber = BitConverter.ToUInt32(inByteArray, _curBufPos);
        _curBufPos += 4;
        _tgtID = BitConverter.ToUInt32(inByteArray, _curBufPos);
        _curBufPos += 4;
        _keyMsgSeq = BitConverter.ToUInt32(inByteArray, _curBufPos);
        _curBufPos += 4;

        return true;
    }

    /// <summary>
    /// Setters change only the cached fields; none of them rewrite the bytes already placed in
    /// _innerBuf.
    /// </summary>
    public ushort msgLen
    {
        get { return _msgLen; }
        set { _msgLen = value; }
    }

    public uint msgSeq
    {
        get { return _msgSeq; }
        set { _msgSeq = value; }
    }

    public ushort msgCmd
    {
        get { return _msgCmd; }
        set { _msgCmd = value; }
    }

    public uint checkMagicNumber
    {
        get { return _checkMagicNumber; }
        set { _checkMagicNumber = value; }
    }

    public uint tgtID
    {
        get { return _tgtID; }
        set { _tgtID = value; }
    }

    /// <summary>
    /// Setting this moves the shared cursor for both writing and reading, e.g. to rewind or to skip
    /// a region.
    /// </summary>
    public int curBufPos
    {
        get { return _curBufPos; }
        set { _curBufPos = value; }
    }

    /// <summary>
    /// Replacing the buffer through this setter gives the finalizer a different array to return to
    /// the pool.
    /// </summary>
    public byte[] innerBuf
    {
        get { return _innerBuf; }
        set { _innerBuf = value; }
    }

    // get info from a byte array, not move any of this msg obj's data
    public static bool TryGetMsgHead(byte[] inByteArray, int arrOffset, int inLen, byte[] decryptedMsg, ref ushort outMsgLen, ref uint outMsgSeq, ref ushort outMsgCmd, ref bool isEncryptSt)
    {
        if (inLen < MSG_HEAD_SIZE)
        {
            // With fewer than 20 bytes, only the 2-byte length and the encryption-structure test
            // are possible. This path is skipped once isEncryptSt is already true.
            if (!isEncryptSt && inLen >= 2)
            {
                int curBufPos = arrOffset;
                outMsgLen = BitConverter.ToUInt16(inByteArray, curBufPos);
                // A length field larger than the bytes in hand means the packet is incomplete,
                // e.g. length 40 with 12 bytes received; it returns false without logging so the
                // caller can wait for more.
                if (outMsgLen > inLen)
                {	// data not enough
                    return false;
                }

			    // A length equal to StEncDec.ValidPkgLen() marks a possible encryption structure,
			    // and the 4 bytes after the length field become its check bytes.
			    if (outMsgLen == StEncDec.ValidPkgLen())	// maybe encrypt packet
			    {
			    	StEncDec stencdec = new StEncDec();
			    	stencdec.SetToInvalidStruct();

			    	int pos = curBufPos;
			    	stencdec.pkgLen = outMsgLen;
			    	stencdec.checkbt1 = inByteArray[pos + 2];
			    	stencdec.checkbt2 = inByteArray[pos + 3];
			    	stencdec.checkbt3 = inByteArray[pos + 4];
			    	stencdec.checkbt4 = inByteArray[pos + 5];
			    	// Only a structure that passes IsValidStEncDec sets isEncryptSt; this method
			    	// never sets the flag back to false.
			    	if (stencdec.IsValidStEncDec())
			    	{
			    		// it's an encrypted packet, and is an valid encrypted packet
			    		isEncryptSt = true;

                        outMsgSeq = 0;
                        outMsgCmd = 0;
                        return true;
			    	}
			    }
            }
            // Any other short input, including a short packet that fails the encryption test, is
            // logged with its length and rejected; an empty input is rejected without logging.
            if (inLen > 0)
            {
                Logger.LogError("comm debugpart pkg, len:" + inLen);
            }
            return false;
        }

        int pb = arrOffset;
        // With a full header present, the same completeness test and encryption test are applied
        // before the packet is treated as ordinary.
        outMsgLen = BitConverter.ToUInt16(inByteArray, pb);
        if (outMsgLen > inLen)
        {	// data not enough
            return false;
        }

		if (outMsgLen == StEncDec.ValidPkgLen())	// maybe encrypt packet
		{
			StEncDec stencdec = new StEncDec();
			stencdec.SetToInvalidStruct();

			int pos = pb;
			stencdec.pkgLen = outMsgLen;
			stencdec.checkbt1 = inByteArray[pos + 2];
			stencdec.checkbt2 = inByteArray[pos + 3];
			stencdec.checkbt3 = inByteArray[pos + 4];
			stencdec.checkbt4 = inByteArray[pos + 5];
			if (stencdec.IsValidStEncDec())
			{
				// it's an encrypted packet, and is an valid encrypted packet
				isEncryptSt = true;

                outMsgSeq = 0;
                outMsgCmd = 0;
                return true;
			}
		}

        // For an ordinary packet the command is read at offset 2 and the sequence at offset 4; the
        // check number, target ID and key sequence are left unread.
        pb += 2;
		outMsgCmd = BitConverter.ToUInt16(inByteArray, pb);
        pb += 2;
        outMsgSeq = BitConverter.ToUInt32(inByteArray, pb);
        pb += 4;

        // Copies exactly outMsgLen bytes from the packet's start to index 0, so decryptedMsg must
        // hold at least that many; any bytes after this packet in inByteArray are not touched.
        Buffer.BlockCopy(inByteArray, arrOffset, decryptedMsg, 0, outMsgLen);

        return true;
    }

    /// <summary>
    /// Handles an encrypted packet: after the same length checks it copies the packet into
    /// outByteArray and decrypts it there, then reads length, command and sequence from the
    /// decrypted bytes.
    /// </summary>
    public static bool TryGetMsgHeadDecrypt(byte[] inByteArray, int arrOffset, int inLen, byte[] outByteArray, ref ushort outMsgLen, ref uint outMsgSeq, ref ushort outMsgCmd)
    {
        if (inLen < MSG_HEAD_SIZE)
        {
            return false;
        }

        int curBufPos = arrOffset;
        outMsgLen = BitConverter.ToUInt16(inByteArray, curBufPos);
        if (outMsgLen > inLen)
        {	
            // data not enough
            return false;
        }

        Buffer.BlockCopy(inByteArray, arrOffset, outByteArray, 0, outMsgLen);

        uint outLen = 0;
        // The same array is passed as both input and output, with its full length as the output
        // capacity.
        bool rst = DsBfPluginImport.DecryptRcvPkg(outByteArray, outMsgLen, outByteArray, (uint)outByteArray.Length, ref outLen);

        // If decryption fails, false is returned and outMsgLen still holds the length read from
        // the encrypted header.
        if (!rst)
        {
            return false;
        }

        outMsgLen = (ushort)outLen;
        curBufPos = 0;
        // The header is read from offset 0 of the decrypted result, and outMsgLen ends as the
        // length field found there.
        outMsgLen = BitConverter.ToUInt16(outByteArray, curBufPos);
        curBufPos += 2;
        outMsgCmd = BitConverter.ToUInt16(outByteArray, curBufPos);
        curBufPos += 2;
        outMsgSeq = BitConverter.ToUInt32(outByteArray, curBufPos);
        curBufPos += 4;

        return true;
    }

    /// <summary>
    /// Computes the 16-byte MD5 of id, passwrd and randomString concatenated in that order, and
    /// replaces dst with the new hash array.
    /// </summary>
    public static bool build_md5(byte[] id, byte[] passwrd, byte[] randomString, ref byte[] dst)
    {
        // dst is the hash of the combine of clientID, pass, and random string
        int md5Len = id.Length + passwrd.Length + randomString.Length;
        // The combined input must stay under 256 bytes, e.g. 10 + 20 + 25 = 55 bytes passes, while
        // 100 + 100 + 56 = 256 is logged and rejected with dst unchanged.
        if (md5Len >= 256 )
        {
            Logger.LogError("build_md5, to hash len too long : " + md5Len);
            return false;
        }
        byte[] md5Src = new byte[md5Len];
        int dstOffset = 0;
        Array.Copy(id, 0, md5Src, dstOffset, id.Length);
        dstOffset += id.Length;
        Array.Copy(passwrd, 0, md5Src, dstOffset, passwrd.Length);
        dstOffset += passwrd.Length;
        Array.Copy(randomString, 0, md5Src, dstOffset, randomString.Length);

        System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
        dst = md5.ComputeHash(md5Src);

        return true;
    }

    /// <summary>
    /// Turns a hash into a short lowercase hex token. The 16 bytes become 32 uppercase hex digits
    /// once the dashes are removed, and Remove(10) keeps the first 10 digits before lowercasing.
    /// </summary>
    public static bool md5_trans_unchar(byte[] md5Rst, ref string outRst)
    {
        outRst = BitConverter.ToString( md5Rst ).Replace("-", string.Empty);
        outRst = outRst.Remove(10);	// transform to unchar type(which constains only alphabeta and number, but NOT any control character like ' ' or '\n' or '\0'
        outRst = outRst.ToLower();
        return true;
    }

    /// <summary>
    /// Derives the stored password token from the account name, password and a fixed ASCII key,
    /// hashed in that order. Non-ASCII characters in the inputs are encoded by ASCII as '?'.
    /// </summary>
    public static bool hash_passwd(string inAccountName, string inPasswd, ref string outRst)
    {
        byte[] sKey = Encoding.ASCII.GetBytes("PASSWORD_SALT_PLACEHOLDER");
        byte[] sAcc = Encoding.ASCII.GetBytes(inAccountName);
        byte[] sPwd = Encoding.ASCII.GetBytes(inPasswd);
        // This preallocated array is replaced by the array that build_md5 returns.
        byte[] cliRst = new byte[16];

        if (!build_md5(sAcc, sPwd, sKey, ref cliRst))
        {
            Logger.LogError("hash_passwd, build_md5 failed ");
            return false;
        }
        // The result is always exactly 10 lowercase hex characters.
        md5_trans_unchar(cliRst, ref outRst);

        return true;
    }

	const string s_pwdHashKey1 = "CRYPT_KEY_PLACEHOLDER";
    /// <summary>
    /// Produces the MD5 of the fixed key, inPwd and inRand1 in that order into outRst; the success
    /// flag from build_md5 is not passed on.
    /// </summary>
    public static void SimpleCrypt(byte[] inPwd, byte[] inRand1, byte[] inRand2, ref byte[] outRst)
    {
        byte[] key = Encoding.ASCII.GetBytes(s_pwdHashKey1);
        build_md5(key, inPwd, inRand1, ref outRst);
    }


    /// <summary>
    /// Record serializers read or write fields in the same order, and each field goes through the
    /// overload matching its declared type, so a field's type fixes its wire width. Reads and
    /// writes of one record type must keep the same field order to stay compatible.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref TransSkillInfoDB outVal)
	{
		Read(inByteArray, inLen, ref outVal.transSkillLevel);
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref TransSkillInfoDB[] outVal)
	{
		for (int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}

	public bool Write(TransSkillInfoDB inVal)
	{
		if (!Write(inVal.transSkillLevel))
			return false;
		return true;
	}

	public bool Write(TransSkillInfoDB[] inVal)
	{
		for (int i = 0; i < inVal.Length; ++i)
		{
			if (false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref TransSkillInfo outVal)
	{
		Read(inByteArray, inLen, ref outVal.transSkillTypeID);
		Read(inByteArray, inLen, ref outVal.transSkillLevel);
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref TransSkillInfo[] outVal)
	{
		for (int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}

	public bool Write(TransSkillInfo inVal)
	{
		if (!Write(inVal.transSkillTypeID))
			return false;
		if (!Write(inVal.transSkillLevel))
			return false;
		return true;
	}

	public bool Write(TransSkillInfo[] inVal)
	{
		for (int i = 0; i < inVal.Length; ++i)
		{
			if (false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref TransTgtInfoDB outVal)
	{
		Read(inByteArray, inLen, ref outVal.tgtMonsterStarNum);
		// transSkillInfos goes through an array overload, so on reading its preallocated length
		// decides how many entries are consumed.
		Read(inByteArray, inLen, ref outVal.transSkillInfos);
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref TransTgtInfoDB[] outVal)
	{
		for (int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}

	public bool Write(TransTgtInfoDB inVal)
	{
		if (!Write(inVal.tgtMonsterStarNum))
			return false;
		if (!Write(inVal.transSkillInfos))
			return false;
		return true;
	}

	public bool Write(TransTgtInfoDB[] inVal)
	{
		for (int i = 0; i < inVal.Length; ++i)
		{
			if (false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref TransTgtInfo outVal)
	{
		Read(inByteArray, inLen, ref outVal.tgtMonsterTypeID);
		Read(inByteArray, inLen, ref outVal.tgtMonsterStarNum);
		Read(inByteArray, inLen, ref outVal.transSkillInfos);
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref TransTgtInfo[] outVal)
	{
		for (int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}

	public bool Write(TransTgtInfo inVal)
	{
		if (!Write(inVal.tgtMonsterTypeID))
			return false;
		if (!Write(inVal.tgtMonsterStarNum))
			return false;
		if (!Write(inVal.transSkillInfos))
			return false;
		return true;
	}

	public bool Write(TransTgtInfo[] inVal)
	{
		for (int i = 0; i < inVal.Length; ++i)
		{
			if (false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref PlayerTransInfoDB outVal)
	{
		Read(inByteArray, inLen, ref outVal.equipedTransIndex);
		Read(inByteArray, inLen, ref outVal.transTgtInfos);
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref PlayerTransInfoDB[] outVal)
	{
		for (int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}

	public bool Write(PlayerTransInfoDB inVal)
	{
		if (!Write(inVal.equipedTransIndex))
			return false;
		if (!Write(inVal.transTgtInfos))
			return false;
		return true;
	}

	public bool Write(PlayerTransInfoDB[] inVal)
	{
		for (int i = 0; i < inVal.Length; ++i)
		{
			if (false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref PlayerTransInfo outVal)
	{
		Read(inByteArray, inLen, ref outVal.equipedTransIndex);
		Read(inByteArray, inLen, ref outVal.transTgtInfos);
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref PlayerTransInfo[] outVal)
	{
		for (int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}

	public bool Write(PlayerTransInfo inVal)
	{
		if (!Write(inVal.equipedTransIndex))
			return false;
		if (!Write(inVal.transTgtInfos))
			return false;
		return true;
	}

	public bool Write(PlayerTransInfo[] inVal)
	{
		for (int i = 0; i < inVal.Length; ++i)
		{
			if (false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Five fields in fixed order; Write(RoleInGroupPvpInfo) below must emit them in this same
	/// sequence.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref RoleInGroupPvpInfo outVal)
	{
		Read(inByteArray, inLen, ref outVal.lastResetTime);
		Read(inByteArray, inLen, ref outVal.ingroupPvpWinTimes);
		Read(inByteArray, inLen, ref outVal.ingroupPvpLeftTimes);
		Read(inByteArray, inLen, ref outVal.ingroupPvpWinPercent);
		Read(inByteArray, inLen, ref outVal.prizeProgess);
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref RoleInGroupPvpInfo[] outVal)
	{
		for (int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}

	public bool Write(RoleInGroupPvpInfo inVal)
	{
		if (!Write(inVal.lastResetTime))
			return false;
		if (!Write(inVal.ingroupPvpWinTimes))
			return false;
		if (!Write(inVal.ingroupPvpLeftTimes))
			return false;
		if (!Write(inVal.ingroupPvpWinPercent))
			return false;
		if (!Write(inVal.prizeProgess))
			return false;
		return true;
	}

	public bool Write(RoleInGroupPvpInfo[] inVal)
	{
		for (int i = 0; i < inVal.Length; ++i)
		{
			if (false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref PvpScoreInfoOfRole outVal)
	{
		Read(inByteArray, inLen, ref outVal.fightNum);
		Read(inByteArray, inLen, ref outVal.winNum);
		Read(inByteArray, inLen, ref outVal.lostNum);
		Read(inByteArray, inLen, ref outVal.curScore);
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref PvpScoreInfoOfRole[] outVal)
	{
		for (int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}

	public bool Write(PvpScoreInfoOfRole inVal)
	{
		if (!Write(inVal.fightNum))
			return false;
		if (!Write(inVal.winNum))
			return false;
		if (!Write(inVal.lostNum))
			return false;
		if (!Write(inVal.curScore))
			return false;
		return true;
	}

	public bool Write(PvpScoreInfoOfRole[] inVal)
	{
		for (int i = 0; i < inVal.Length; ++i)
		{
			if (false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref PvpRankInfoEle outVal)
	{
		Read(inByteArray, inLen, ref outVal.srvGroupID);
		// roleName uses a 26-byte fixed field in both directions, so the byte offset of every
		// later field in the record does not depend on the name's length.
		Read(inByteArray, inLen, 26, ref outVal.roleName);
		Read(inByteArray, inLen, ref outVal.roleUID);
		Read(inByteArray, inLen, ref outVal.roleClass);
		Read(inByteArray, inLen, ref outVal.roleLev);
		Read(inByteArray, inLen, ref outVal.scoreRank);
		// The nested score record is read in place with its four fields in order.
		Read(inByteArray, inLen, ref outVal.pvpScoreInfo);
		return true;
	}

	public bool Read(byte[] inByteArray, int inLen, ref PvpRankInfoEle[] outVal)
	{
		for (int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}

	public bool Write(PvpRankInfoEle inVal)
	{
		if (!Write(inVal.srvGroupID))
			return false;
		if (!Write(26, inVal.roleName))
			return false;
		if (!Write(inVal.roleUID))
			return false;
		if (!Write(inVal.roleClass))
			return false;
		if (!Write(inVal.roleLev))
			return false;
		if (!Write(inVal.scoreRank))
			return false;
		if (!Write(inVal.pvpScoreInfo))
			return false;
		return true;
	}

	public bool Write(PvpRankInfoEle[] inVal)
	{
		for (int i = 0; i < inVal.Length; ++i)
		{
			if (false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Only the read direction is defined for BuffInfo; its four fields are consumed in the order
	/// shown.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref BuffInfo outVal)
	{
		Read(inByteArray, inLen, ref outVal.buffInsID);
		Read(inByteArray, inLen, ref outVal.buffType);
		Read(inByteArray, inLen, ref outVal.buffIssuerID);
		Read(inByteArray, inLen, ref outVal.leftTick);
		return true;
	}

	/// <summary>
	/// As with the other record arrays, the caller's array length sets how many BuffInfo entries
	/// are read.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref BuffInfo[] outVal)
	{
		for (int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}

}
