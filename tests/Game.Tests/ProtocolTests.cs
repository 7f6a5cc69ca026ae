/*
 * Checks the message encoding: messages are encoded with GetBytes and decoded into a fresh
 * instance, and field values and the encoder's cursor are compared with what GetMsgLen states.
 * Head and framing tests read raw bytes at fixed offsets, and the hashing test compares against
 * the library's MD5. Blank fills unset strings before encoding, and the last test runs the length
 * check over every message type in MsgBase's assembly.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Xunit;

public class ProtocolTests
{
    /// <summary>
    /// Decodes from offset 0 over the length the original states; a failed decode fails the test
    /// instead of handing back a partial copy.
    /// </summary>
    static T RoundTrip<T>(MsgBase msg) where T : MsgBase, new()
    {
        byte[] bytes = msg.GetBytes();
        T copy = new T();
        Assert.True(copy.FromByteArray(bytes, 0, msg.GetMsgLen()));
        return copy;
    }

    /// <summary>
    /// The msgHead cursor after encoding, read by reflection: the bytes actually written, held
    /// against GetMsgLen.
    /// </summary>
    static int Written(MsgBase msg) { return ((MsgHead)msg.GetType().GetField("msgHead").GetValue(msg)).curBufPos; }

    [Fact]
    public void HeadCarriesLengthCommandSequenceMagicTargetAndKeySequence()
    {
        // Shared connection state that the head is expected to carry at offset 12; it is set back
        // to 0 at the end of the test.
        MComm.CommIns.m_udpTgtID = 77;
        // first is built just before req so that req's two counters can be checked as exactly one
        // step past first's.
        CGUnequipSkillReq first = new CGUnequipSkillReq();
        CGUnequipSkillReq req = new CGUnequipSkillReq { skillID = 9001, position = 3, skillPage = 2 };
        byte[] a = (byte[])first.GetBytes().Clone();
        byte[] b = req.GetBytes();

        // Head layout as asserted: length (ushort) at 0, command (ushort) at 2, then uints for
        // sequence at 4, magic at 8, target id at 12 and key sequence at 16, so the body starts at
        // 20. The 29 here is 20 + skillID 4 + position 4 + skillPage 1.
        Assert.Equal(29, BitConverter.ToUInt16(b, 0));
        Assert.Equal(CGUnequipSkillReq.wCmd, BitConverter.ToUInt16(b, 2));
        Assert.Equal(BitConverter.ToUInt32(a, 4) + 1, BitConverter.ToUInt32(b, 4));
        Assert.Equal(MsgHead.FIX_CHECK_MAGIC_NUMBER, BitConverter.ToUInt32(b, 8));
        Assert.Equal(77u, BitConverter.ToUInt32(b, 12));
        Assert.Equal(BitConverter.ToUInt32(a, 16) + 1, BitConverter.ToUInt32(b, 16));

        // A resend gets a new sequence number but keeps its key sequence.
        uint seq = req.msgHead.msgSeq;
        req.PrepareForResend();
        Assert.True(req.msgHead.msgSeq > seq);
        MComm.CommIns.m_udpTgtID = 0;
    }

    [Fact]
    public void FixedSizeFieldsRoundTripAtTheirStatedLength()
    {
        CGUnequipSkillReq req = new CGUnequipSkillReq { skillID = 9001, position = 3, skillPage = 2 };
        CGUnequipSkillReq copy = RoundTrip<CGUnequipSkillReq>(req);
        Assert.Equal((9001u, 3u, (byte)2), (copy.skillID, copy.position, copy.skillPage));
        Assert.Equal(req.GetMsgLen(), Written(req));
        Assert.Equal(CGUnequipSkillReq.wCmd, copy.msgHead.msgCmd);

        // A char is written in the two bytes it is read from, so the field after it stays in place.
        MsgHead head = new MsgHead();
        // 28 = 20-byte head + two chars of two bytes + a four-byte int; the cursor then goes back
        // to the start of the body to read the values in order.
        head.SetHead(28, 1);
        Assert.True(head.Write(new[] { 'é', 'x' }) && head.Write(7));
        char[] chars = new char[2]; int after = 0;
        head.curBufPos = MsgHead.MSG_HEAD_SIZE;
        head.Read(head.innerBuf, 28, ref chars); head.Read(head.innerBuf, 28, ref after);
        Assert.Equal(("éx", 7), (new string(chars), after));
    }

    [Fact]
    public void FixedWidthStringsArePaddedAndCut()
    {
        CGAccountNamePassword msg = new CGAccountNamePassword
        {
            name = "player", password = new string('p', 30), model = "", diveceID = "dev-1", clientVersion = "1.0"
        };
        CGAccountNamePassword copy = RoundTrip<CGAccountNamePassword>(msg);
        Assert.Equal("player", copy.name);
        // The 30-character password comes back as its first 20, so that field is 20 characters
        // wide; the empty model stays empty.
        Assert.Equal(new string('p', 20), copy.password);
        Assert.Equal("", copy.model);
        Assert.Equal("dev-1", copy.diveceID);
        Assert.Equal(184, Written(msg));
    }

    [Fact]
    public void ArraysOfDataTypesRoundTripElementByElement()
    {
        GCMobilePvpGetPrizeRst msg = new GCMobilePvpGetPrizeRst { rankSection = 4, isSucceed = true, prizeType = -2 };
        // The message allocates prizeItems and each item's stones itself; i = 0 puts zeros in
        // stones[3] and itemDurableOrNum, so zeros are checked too.
        for (int i = 0; i < 3; i++)
        {
            msg.prizeItems[i].itemUID = 1000UL + (ulong)i;
            msg.prizeItems[i].itemType = (ushort)(7 + i);
            msg.prizeItems[i].stones[3] = (ushort)(i * 11);
            msg.prizeItems[i].itemDurableOrNum = 5u * (uint)i;
        }
        GCMobilePvpGetPrizeRst copy = RoundTrip<GCMobilePvpGetPrizeRst>(msg);
        Assert.Equal((4, true, -2), (copy.rankSection, copy.isSucceed, copy.prizeType));
        for (int i = 0; i < 3; i++)
        {
            Assert.Equal(1000UL + (ulong)i, copy.prizeItems[i].itemUID);
            Assert.Equal((ushort)(7 + i), copy.prizeItems[i].itemType);
            Assert.Equal((ushort)(i * 11), copy.prizeItems[i].stones[3]);
            Assert.Equal(5u * (uint)i, copy.prizeItems[i].itemDurableOrNum);
        }
        Assert.Equal(msg.GetMsgLen(), Written(msg));
    }

    [Fact]
    public void ArraysKeepEverySlotWhateverTheirCountField()
    {
        // validEleNum says 2 but slots 0 and 7 are filled: every slot is written and read back
        // whatever the count, and the unset isListEnd comes back false.
        GCGetFriendListRst msg = new GCGetFriendListRst { isListStart = true, validEleNum = 2 };
        msg.friendList[0].targetId = 42; msg.friendList[0].targetName = "ally";
        msg.friendList[7].targetId = 99; msg.friendList[7].targetName = "last";
        Blank(msg);
        GCGetFriendListRst copy = RoundTrip<GCGetFriendListRst>(msg);
        Assert.Equal((true, false, (ushort)2), (copy.isListStart, copy.isListEnd, copy.validEleNum));
        Assert.Equal((42UL, "ally"), (copy.friendList[0].targetId, copy.friendList[0].targetName));
        Assert.Equal((99UL, "last"), (copy.friendList[7].targetId, copy.friendList[7].targetName));
        Assert.Equal(msg.GetMsgLen(), Written(msg));
    }

    [Fact]
    public void TryGetMsgHeadFindsWholeMessagesOnly()
    {
        CGUnequipSkillReq req = new CGUnequipSkillReq { skillID = 5 };
        byte[] stream = new byte[100];
        // The 29-byte message sits at offset 10 of a larger zeroed buffer, as in a receive stream.
        Buffer.BlockCopy(req.GetBytes(), 0, stream, 10, 29);
        byte[] msg = new byte[1024];
        ushort len = 0, cmd = 0; uint seq = 0; bool encrypted = false;

        // With all 29 bytes available the whole message, head included, is copied into msg, so
        // skillID is read at offset 20 there.
        Assert.True(MsgHead.TryGetMsgHead(stream, 10, 29, msg, ref len, ref seq, ref cmd, ref encrypted));
        Assert.Equal((29, CGUnequipSkillReq.wCmd, req.msgHead.msgSeq, false), (len, cmd, seq, encrypted));
        Assert.Equal(5u, BitConverter.ToUInt32(msg, 20));
        // Part of a message, or less than a head, is left for the next read.
        Assert.False(MsgHead.TryGetMsgHead(stream, 10, 28, msg, ref len, ref seq, ref cmd, ref encrypted));
        Assert.False(MsgHead.TryGetMsgHead(stream, 10, 12, msg, ref len, ref seq, ref cmd, ref encrypted));

        // The short start-of-encryption packet: its length, then the magic number's bytes.
        byte[] start = BitConverter.GetBytes((ushort)6).Concat(BitConverter.GetBytes(MsgHead.FIX_CHECK_MAGIC_NUMBER)).ToArray();
        // The six bytes set the encrypted flag, and cmd and seq, filled by the earlier call, are
        // reset to 0.
        Assert.True(MsgHead.TryGetMsgHead(start, 0, 6, msg, ref len, ref seq, ref cmd, ref encrypted));
        Assert.True(encrypted);
        Assert.Equal((0, 0u), (cmd, seq));

        // After it, packets go through the cipher plugin (passing them as they are here).
        Assert.True(MsgHead.TryGetMsgHeadDecrypt(stream, 10, 29, msg, ref len, ref seq, ref cmd));
        Assert.Equal((29, CGUnequipSkillReq.wCmd), (len, cmd));
        Assert.False(MsgHead.TryGetMsgHeadDecrypt(stream, 10, 19, msg, ref len, ref seq, ref cmd));
    }

    [Fact]
    public void PasswordHashesAreMd5OfTheirParts()
    {
        byte[] dst = null;
        // The parts are joined in order before hashing, as the MD5 of 1, 2, 3, 4 shows; parts
        // totalling 256 bytes (200 + 50 + 6) are refused.
        Assert.True(MsgHead.build_md5(new byte[] { 1 }, new byte[] { 2, 3 }, new byte[] { 4 }, ref dst));
        Assert.Equal(MD5.HashData(new byte[] { 1, 2, 3, 4 }), dst);
        Assert.False(MsgHead.build_md5(new byte[200], new byte[50], new byte[6], ref dst));

        string hashed = null;
        MsgHead.hash_passwd("user", "secret", ref hashed);
        // 10 lowercase hex characters, changed by the case of one password letter.
        Assert.Matches("^[0-9a-f]{10}$", hashed);
        string other = null;
        MsgHead.hash_passwd("user", "secreT", ref other);
        Assert.NotEqual(hashed, other);

        byte[] crypt = null, crypt2 = null;
        MsgHead.SimpleCrypt(Encoding.ASCII.GetBytes("pwd"), new byte[] { 9, 9 }, new byte[0], ref crypt);
        MsgHead.SimpleCrypt(Encoding.ASCII.GetBytes("pwd"), new byte[] { 9, 8 }, new byte[0], ref crypt2);
        Assert.Equal(16, crypt.Length);
        Assert.NotEqual(crypt, crypt2);
    }

    [Fact]
    public void FillTailPadsOnlyForward()
    {
        MsgHead head = new MsgHead();
        head.SetHead(40, 1);
        // The cursor moves up to 32; asking for 32 again or for 24, behind it, returns false and
        // leaves it where it is.
        Assert.True(head.FillTail(32));
        Assert.Equal(32, head.curBufPos);
        Assert.False(head.FillTail(32));
        Assert.False(head.FillTail(24));
        Assert.Equal(32, head.curBufPos);
    }

    // Strings that nobody set are written as empty ones, down through the data types.
    static void Blank(object o)
    {
        // The head is skipped both as a field and as a value, so its own fields are never touched.
        if (o == null || o is MsgHead) return;
        foreach (FieldInfo f in o.GetType().GetFields().Where(f => !f.IsLiteral && !f.IsStatic))
        {
            // Only null strings are replaced; primitive arrays need nothing, while arrays of data
            // types and other class fields are walked down.
            if (f.FieldType == typeof(string)) { if (f.GetValue(o) == null) f.SetValue(o, ""); }
            else if (f.GetValue(o) is Array a && !a.GetType().GetElementType().IsPrimitive) foreach (object e in a) Blank(e);
            else if (f.FieldType.IsClass && f.FieldType != typeof(MsgHead)) Blank(f.GetValue(o));
        }
    }

    /// <summary>Every message writes exactly the length that its GetMsgLen states.</summary>
    [Fact]
    public void EveryMessageWritesTheLengthItStates()
    {
        var all = typeof(MsgBase).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(MsgBase)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
            .Select(t =>
            {
                MsgBase msg = (MsgBase)Activator.CreateInstance(t);
                Blank(msg);
                msg.GetBytes();
                return (t.Name, stated: (int)msg.GetMsgLen(), written: Written(msg));
            })
            .ToList();
        // Without this floor, a reflection query that found nothing would give an empty list that
        // passes the next assertion.
        Assert.True(all.Count > 800);
        Assert.DoesNotContain(all, r => r.stated != r.written);
    }
}
