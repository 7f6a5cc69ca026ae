/*
 * Turns shop, pet and wing messages into byte packets and back again, and every message class
 * works the same way. Each instance owns a MsgHead and calls IncKeyMsgSeq on it once, in the
 * constructor. GetBytes passes the total length and the command number (wCmd) to SetHead, writes
 * the body fields in a fixed order, then returns the head's innerBuf. FromByteArray calls
 * HeadFromByte first and then reads the same fields in the same order, so the write order and the
 * read order of a class must always match. The fixed lengths work out as 20 header bytes plus the
 * summed field sizes, and nested structures add their own static GetMsgLen.
 */
using System;

//[gc+] 商店物品上下架、售空结果消息 [Operate][2009-11-02]
public class GCMobileShopItemOnOffRst : MsgBase
{
    /// <summary>
    /// GetBytes passes this command number to SetHead, and a receiver tells the classes apart by
    /// it, so it must stay distinct from the other wCmd values here.
    /// </summary>
    public const UInt16 wCmd = 1557;
    /// <summary>
    /// Mirrors IsTcp(), which also returns true; the two must agree if either one changes.
    /// </summary>
    public const bool isTCP  = true;

    /// <summary>
    /// Written first, so it fills the first four body bytes after the head.
    /// </summary>
    public Int32	rst;
    public bool		isOn;
    public Int32	bagType;
    public byte		slot;
    public byte		shopIdx;
    public UInt32	leftTime;
    /// <summary>
    /// Each instance owns its head, and the head also holds the outgoing buffer, so the array from
    /// GetBytes belongs to this instance's head.
    /// </summary>
    public MsgHead	msgHead = new MsgHead();

    public GCMobileShopItemOnOffRst()
    {
        // Runs once for each new instance, before any field is set; later sends of the same
        // instance reach the head again only through PrepareForResend.
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 35 is 20 header bytes plus a 15-byte body: rst 4, isOn 1, bagType 4, slot 1, shopIdx 1
        // and leftTime 4. Adding or resizing a field means updating this number.
        return 35;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        // The head gets the full length and the command before any body field is written; the
        // Write calls that follow go through the same head, whose innerBuf is returned as the
        // whole packet.
        msgHead.SetHead(GetMsgLen(), GCMobileShopItemOnOffRst.wCmd);

        // This write order is the wire layout, and FromByteArray must read the fields back in
        // exactly this order.
        msgHead.Write(this.rst);
        msgHead.Write(this.isOn);
        msgHead.Write(this.bagType);
        msgHead.Write(this.slot);
        msgHead.Write(this.shopIdx);
        msgHead.Write(this.leftTime);

        // Returns the head's own buffer field rather than building a new array.
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        // The body reads that follow get no offset, so they rely on the position this call leaves
        // in msgHead, and it must come first.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref this.rst);
        msgHead.Read(inByteArray, inLen, ref this.isOn);
        msgHead.Read(inByteArray, inLen, ref this.bagType);
        msgHead.Read(inByteArray, inLen, ref this.slot);
        msgHead.Read(inByteArray, inLen, ref this.shopIdx);
        msgHead.Read(inByteArray, inLen, ref this.leftTime);

        // Returns true on every path; nothing here checks the outcome of the Read calls.
        return true;
    }

    public override void PrepareForResend()
    {
        // Only forwards to the head; the body fields and the length stay as they were.
        msgHead.PrepareResendSeqID();
    }
}

//[cg+] 商店物品重新刷新请求 [Operate][2009-11-02]
public class CGMobileShopItemRestartReq : MsgBase
{
    /// <summary>
    /// Command 1558; the result for this request uses 1559.
    /// </summary>
    public const UInt16 wCmd = 1558;
    public const bool isTCP  = true;

    /// <summary>
    /// One byte on the wire, so only indexes 0 to 255 can be sent.
    /// </summary>
    public byte	itemIndex;
    public UInt32	price;
    public MsgHead	msgHead = new MsgHead();

    public CGMobileShopItemRestartReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 25 is 20 header bytes plus itemIndex 1 and price 4.
        return 25;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobileShopItemRestartReq.wCmd);

        // The one-byte itemIndex goes ahead of the four-byte price; reversing the order here
        // without doing the same in FromByteArray would shift price by three bytes.
        msgHead.Write(this.itemIndex);
        msgHead.Write(this.price);

        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref this.itemIndex);
        msgHead.Read(inByteArray, inLen, ref this.price);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[gc+] 商店物品重新刷新结果返回 [Operate][2009-11-02]
public class GCMobileShopItemRestartRst : MsgBase
{
    /// <summary>
    /// Command 1559; it answers 1558.
    /// </summary>
    public const UInt16 wCmd = 1559;
    public const bool isTCP  = true;

    public Int32	rst;
    public byte	itemIndex;
    public UInt32	leftTime;
    public MsgHead	msgHead = new MsgHead();

    public GCMobileShopItemRestartRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 29 is 20 header bytes plus rst 4, itemIndex 1 and leftTime 4.
        return 29;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobileShopItemRestartRst.wCmd);

        // rst leads the body, followed by the item index and the time value, and the reads below
        // use the same order.
        msgHead.Write(this.rst);
        msgHead.Write(this.itemIndex);
        msgHead.Write(this.leftTime);

        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref this.rst);
        msgHead.Read(inByteArray, inLen, ref this.itemIndex);
        msgHead.Read(inByteArray, inLen, ref this.leftTime);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[cg+] 商店物品购买请求 [Operate][2009-11-02]
public class CGMobileShopBuyItemReq : MsgBase
{
    /// <summary>
    /// Command 1560; the result for this request uses 1561.
    /// </summary>
    public const UInt16 wCmd = 1560;
    public const bool isTCP  = true;

    public UInt32	shopId;
    public byte		itemIndex;
    /// <summary>
    /// itemType and itemNum are two bytes each, so each holds 0 to 65535.
    /// </summary>
    public UInt16	itemType;
    public UInt16	itemNum;
    public UInt32	totalCrystal;
    public MsgHead	msgHead = new MsgHead();

    public CGMobileShopBuyItemReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 33 is 20 header bytes plus shopId 4, itemIndex 1, itemType 2, itemNum 2 and totalCrystal
        // 4.
        return 33;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobileShopBuyItemReq.wCmd);

        // The body repeats in this order inside the 1561 result, after its rst.
        msgHead.Write(this.shopId);
        msgHead.Write(this.itemIndex);
        msgHead.Write(this.itemType);
        msgHead.Write(this.itemNum);
        msgHead.Write(this.totalCrystal);

        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref this.shopId);
        msgHead.Read(inByteArray, inLen, ref this.itemIndex);
        msgHead.Read(inByteArray, inLen, ref this.itemType);
        msgHead.Read(inByteArray, inLen, ref this.itemNum);
        msgHead.Read(inByteArray, inLen, ref this.totalCrystal);

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[gc+] 商店物品购买结果返回 [Operate][2009-11-02]
public class GCMobileShopBuyItemRst : MsgBase
{
    /// <summary>
    /// Command 1561; it answers 1560.
    /// </summary>
    public const UInt16 wCmd = 1561;
    public const bool isTCP  = true;

    public Int32	rst;
    public UInt32	shopId;
    public byte	itemIndex;
    public UInt16	itemType;
    public UInt16	itemNum;
    public UInt32	totalCrystal;
    /// <summary>
    /// This is the only field the request lacks, and it is written last.
    /// </summary>
    public UInt16	itemNewNum;
    public MsgHead	msgHead = new MsgHead();

    public GCMobileShopBuyItemRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 39 is 20 header bytes plus rst 4, shopId 4, itemIndex 1, itemType 2, itemNum 2,
        // totalCrystal 4 and itemNewNum 2.
        return 39;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobileShopBuyItemRst.wCmd);

        // rst comes first, then the five request fields in the request's order, then itemNewNum.
        msgHead.Write(this.rst);
        msgHead.Write(this.shopId);
        msgHead.Write(this.itemIndex);
        msgHead.Write(this.itemType);
        msgHead.Write(this.itemNum);
        msgHead.Write(this.totalCrystal);
        msgHead.Write(this.itemNewNum);

        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref this.rst);
        msgHead.Read(inByteArray, inLen, ref this.shopId);
        msgHead.Read(inByteArray, inLen, ref this.itemIndex);
        msgHead.Read(inByteArray, inLen, ref this.itemType);
        msgHead.Read(inByteArray, inLen, ref this.itemNum);
        msgHead.Read(inByteArray, inLen, ref this.totalCrystal);
        msgHead.Read(inByteArray, inLen, ref this.itemNewNum);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[gc+] 商店限定物品卖出完后氪金数字下发 [Operate][2009-11-02]
public class GCMobileShopTotalSaleNtf : MsgBase
{
    /// <summary>
    /// Command 1562; no request for it appears among these classes.
    /// </summary>
    public const UInt16 wCmd = 1562;
    public const bool isTCP  = true;

    public UInt32	lastSaleTime;
    public UInt32	currentTotalSale;
    public MsgHead	msgHead = new MsgHead();

    public GCMobileShopTotalSaleNtf()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 28 is 20 header bytes plus two unsigned four-byte values.
        return 28;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobileShopTotalSaleNtf.wCmd);

        // lastSaleTime goes ahead of currentTotalSale, and FromByteArray reads them in the same
        // order.
        msgHead.Write(this.lastSaleTime);
        msgHead.Write(this.currentTotalSale);

        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref this.lastSaleTime);
        msgHead.Read(inByteArray, inLen, ref this.currentTotalSale);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
//[cg~] 宠物基本操作指令请求 OperateType=1,放生; OperateType=3设置出战宠物  [2009-11-03]
public class CGMobilePetBaseReq : MsgBase
{
    /// <summary>
    /// Command 1696; the result for this request uses 1697.
    /// </summary>
    public const UInt16 wCmd = 1696;
    public const bool isTCP = true;

    /// <summary>
    /// A signed four-byte value, so the negative codes used by the result can also be carried.
    /// </summary>
    public Int32 operateType;
    public byte petIndex;
    public byte fightingIndex;
    public MsgHead msgHead = new MsgHead();

    public CGMobilePetBaseReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 26 is 20 header bytes plus operateType 4, petIndex 1 and fightingIndex 1.
        return 26;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobilePetBaseReq.wCmd);

        msgHead.Write(this.operateType);
        msgHead.Write(this.petIndex);
        msgHead.Write(this.fightingIndex);

        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.operateType );
		msgHead.Read(inByteArray, inLen, ref this.petIndex );
		msgHead.Read(inByteArray, inLen, ref this.fightingIndex );

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[gc~] 宠物基本操作指令返回  OperateType=-1 放生失败，OperateType=3设置出战宠物失败; OperateType=-2;参数错误; [2009-11-03]
public class GCMobilePetBaseRst : MsgBase
{
    /// <summary>
    /// Command 1697; it answers 1696.
    /// </summary>
    public const UInt16 wCmd = 1697;
    public const bool isTCP  = true;

    public Int32 operateType;
    public byte	petIndex;
    public byte	fightingIndex;
    public Int32 rst;
    public byte	newEvolutionLevel;
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// This fixed three-element array is declared after msgHead, but GetBytes places it last on the
    /// wire. GetMsgLen counts exactly 3 bytes for it, so another array size would disagree with the
    /// stated length.
    /// </summary>
    public byte[] newFightingPet = new byte[3];

    public GCMobilePetBaseRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 34 is 20 header bytes plus operateType 4, petIndex 1, fightingIndex 1, rst 4,
        // newEvolutionLevel 1 and the 3 bytes of newFightingPet.
        return 34;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobilePetBaseRst.wCmd);

        // The request's three fields come first, in the request's order, then rst, the new level
        // byte and the whole array.
        msgHead.Write(this.operateType);
        msgHead.Write(this.petIndex);
        msgHead.Write(this.fightingIndex);
        msgHead.Write(this.rst);
        msgHead.Write(this.newEvolutionLevel);
        msgHead.Write(this.newFightingPet);

        return msgHead.innerBuf;
    }
    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		// Reads match the writes field for field, with the array last.
		msgHead.Read(inByteArray, inLen, ref this.operateType );
		msgHead.Read(inByteArray, inLen, ref this.petIndex );
		msgHead.Read(inByteArray, inLen, ref this.fightingIndex );
		msgHead.Read(inByteArray, inLen, ref this.rst );
		msgHead.Read(inByteArray, inLen, ref this.newEvolutionLevel );
		msgHead.Read(inByteArray, inLen, ref this.newFightingPet );

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[cg~] 宠物升级请求 [2009-11-03]
public class CGMobilePetLevelupReq : MsgBase
{
    /// <summary>
    /// Command 1698; the result for this request uses 1699.
    /// </summary>
    public const UInt16 wCmd = 1698;
    public const bool isTCP  = true;
    /// <summary>
    /// Here petIndex comes before soulType on the wire, while the soul messages below put soulType
    /// first.
    /// </summary>
    public byte		petIndex;
    public Int32	soulType;
    public MsgHead	msgHead = new MsgHead();

    public CGMobilePetLevelupReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 25 is 20 header bytes plus petIndex 1 and soulType 4.
        return 25;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobilePetLevelupReq.wCmd);
        msgHead.Write(this.petIndex);
        msgHead.Write(this.soulType);
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.petIndex );
		msgHead.Read(inByteArray, inLen, ref this.soulType );

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


//[gc~] 宠物升级结果返回 [2009-11-03]
public class GCMobilePetLevelupRst : MsgBase
{
    /// <summary>
    /// Command 1699; it answers 1698.
    /// </summary>
    public const UInt16 wCmd = 1699;
    public const bool isTCP  = true;
    public byte		petIndex;
    public Int32	soulType;
    public Int32	rst;
    public UInt16	newPetType;
    public UInt32	newSoul;
    public UInt32	newExp;
    public MsgHead	msgHead = new MsgHead();

    public GCMobilePetLevelupRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 39 is 20 header bytes plus petIndex 1, soulType 4, rst 4, newPetType 2, newSoul 4 and
        // newExp 4.
        return 39;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobilePetLevelupRst.wCmd);
        // The request's two fields lead in the request's order, and rst follows them rather than
        // opening the body.
        msgHead.Write(this.petIndex);
        msgHead.Write(this.soulType);
        msgHead.Write(this.rst);
        msgHead.Write(this.newPetType);
        msgHead.Write(this.newSoul);
        msgHead.Write(this.newExp);
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref this.petIndex);
        msgHead.Read(inByteArray, inLen, ref this.soulType);
        msgHead.Read(inByteArray, inLen, ref this.rst);
        msgHead.Read(inByteArray, inLen, ref this.newPetType);
        msgHead.Read(inByteArray, inLen, ref this.newSoul);
        msgHead.Read(inByteArray, inLen, ref this.newExp);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


//[cg~] 开始生命进阶(除外星球和绿宝石) [2009-11-03]
public class CGMobilePetSoulStartReq : MsgBase
{
    /// <summary>
    /// Command 1700; the result for this request uses 1701.
    /// </summary>
    public const UInt16 wCmd = 1700;
    public const bool isTCP  = true;

    public Int32 soulType;
    public MsgHead msgHead = new MsgHead();

    public CGMobilePetSoulStartReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 24 is 20 header bytes plus the four-byte soulType, the whole body.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobilePetSoulStartReq.wCmd);

        msgHead.Write( this.soulType );

        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref this.soulType);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[gc~] 开始生命进阶返回 [2009-11-03]
public class GCMobilePetSoulStartRst : MsgBase
{
    /// <summary>
    /// Command 1701; it answers 1700.
    /// </summary>
    public const UInt16 wCmd = 1701;
    public const bool isTCP  = true;

    public Int32 rst;
    public Int32 soulType;
    public MsgHead msgHead = new MsgHead();

    public GCMobilePetSoulStartRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 28 is 20 header bytes plus rst 4 and soulType 4.
        return 28;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobilePetSoulStartRst.wCmd);
        // rst comes before soulType here, while the plunder match result writes them the other way
        // round, so layouts cannot be copied between the result classes.
        msgHead.Write(this.rst);
        msgHead.Write(this.soulType);
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref this.rst);
        msgHead.Read(inByteArray, inLen, ref this.soulType);
        return true;
    }


    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[cg~] 生命进阶抽取请求 [2009-11-03]
public class CGMobilePetSoulDrawReq : MsgBase
{
    /// <summary>
    /// Command 1702; the result for this request uses 1703.
    /// </summary>
    public const UInt16 wCmd = 1702;
    public const bool isTCP  = true;

    public Int32 soulType;
    public MsgHead msgHead = new MsgHead();

    public CGMobilePetSoulDrawReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 24 is 20 header bytes plus soulType 4.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobilePetSoulDrawReq.wCmd);

        msgHead.Write( this.soulType );
		
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.soulType);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[gc~] 生命进阶抽取返回 [2009-11-03]
public class GCMobilePetSoulDrawRst : MsgBase
{
    /// <summary>
    /// Command 1703; it answers 1702.
    /// </summary>
    public const UInt16 wCmd = 1703;
    public const bool isTCP  = true;

    public Int32	rst;                  //<0:失败
    public Int32	soulType;			
    /// <summary>
    /// A single byte, so only 0 to 255 can be reported.
    /// </summary>
    public byte	leftDrawCount;        //玩家当前星球进阶次数。  
    public MsgHead	msgHead = new MsgHead();
     
    public GCMobilePetSoulDrawRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 29 is 20 header bytes plus rst 4, soulType 4 and leftDrawCount 1.
        return 29;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobilePetSoulDrawRst.wCmd);

        msgHead.Write(this.rst);
        msgHead.Write(this.soulType);
        msgHead.Write(this.leftDrawCount);

        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.rst );
		msgHead.Read(inByteArray, inLen, ref this.soulType );
		msgHead.Read(inByteArray, inLen, ref this.leftDrawCount );

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


//[cg~] 生命剥夺匹配请求 [2009-11-03]
public class CGMobilePetSoulPlunderMatchReq : MsgBase
{
    /// <summary>
    /// Command 1704; the result for this request uses 1705.
    /// </summary>
    public const UInt16 wCmd = 1704;
    public const bool isTCP  = true;

    public Int32 soulType;
    public MsgHead msgHead = new MsgHead();

    public CGMobilePetSoulPlunderMatchReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 24 is 20 header bytes plus soulType 4.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobilePetSoulPlunderMatchReq.wCmd);

        msgHead.Write( this.soulType );
		
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.soulType);

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[gc~] 生命剥夺匹配结果返回 [2009-11-03]
public class GCMobilePetSoulPlunderMatchRst : MsgBase
{
    /// <summary>
    /// Command 1705; it answers 1704.
    /// </summary>
    public const UInt16 wCmd = 1705;
    public const bool isTCP  = true;
	
    /// <summary>
    /// Unlike most results here, soulType is written ahead of rst.
    /// </summary>
    public Int32	soulType;
    public Int32	rst;                  //<0:失败
    public MsgHead	msgHead = new MsgHead();
    //备选列表
    public PetSoulPlunderTargetInfo[] roleList = new PetSoulPlunderTargetInfo[3];

    public GCMobilePetSoulPlunderMatchRst()
    {
        // All three slots get an instance before anything else, so Write and Read find a non-null
        // entry at every index. The length counts exactly three entries.
        for (int i = 0; i < 3; ++i) roleList[i] = new PetSoulPlunderTargetInfo();
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 8 covers soulType and rst, then three entries of PetSoulPlunderTargetInfo.GetMsgLen(),
        // then the 20 header bytes; with a 40-byte entry the total would be 8 + 120 + 20 = 148.
        // The cast keeps only the low 16 bits, so the sum must stay at or below 65535.
        return (UInt16)(8+(3*PetSoulPlunderTargetInfo.GetMsgLen())+20);
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobilePetSoulPlunderMatchRst.wCmd);

        msgHead.Write(this.soulType);
        msgHead.Write(this.rst);
		// The whole array goes in one call after the two integers, so each entry's layout comes
		// from PetSoulPlunderTargetInfo.
		msgHead.Write(this.roleList);

        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.soulType );
		msgHead.Read(inByteArray, inLen, ref this.rst );
		msgHead.Read(inByteArray, inLen, ref this.roleList);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


//[cg~] 生命剥夺请求 [2009-11-03]
public class CGMobilePetSoulPlunderReq : MsgBase
{
    /// <summary>
    /// Command 1706; the result for this request uses 1707.
    /// </summary>
    public const UInt16 wCmd = 1706;
    public const bool isTCP  = true;

    public Int32	soulType;   //进阶类型
    public byte		roleIndex;  //备选角色index[0,2..]
    public MsgHead	msgHead = new MsgHead();

    public CGMobilePetSoulPlunderReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 25 is 20 header bytes plus soulType 4 and roleIndex 1.
        return 25;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobilePetSoulPlunderReq.wCmd);

        // soulType comes before roleIndex, as in the match request, with the index byte added at
        // the end.
        msgHead.Write(this.soulType);
        msgHead.Write(this.roleIndex);
		
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.soulType );
		msgHead.Read(inByteArray, inLen, ref this.roleIndex );

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


//[gc~] 获得对方角色属性信息及对方出战宠物item，如果失败，直接返回客户端提示消息 [2009-11-03]
public class GCMobilePetSoulPlunderRst : MsgBase
{
    /// <summary>
    /// Command 1707; it answers 1706.
    /// </summary>
    public const UInt16 wCmd = 1707;
    public const bool isTCP = true;

    public Int32 rst; //小于0失败
    public byte plunderCount; //当前掠夺次数
    public Int32 soulType;
    public byte roleIndex;  //对方roleIndex
    public MsgHead msgHead = new MsgHead();
    
    /// <summary>
    /// The three nested structures are created along with the message, so GetBytes can write them
    /// even when the caller never sets them, and their static lengths size the packet.
    /// </summary>
    public RemotePlayerInfo remotePlayerInfo = new RemotePlayerInfo();
    public RobotRoleExtraAttr robotExtraAttr = new RobotRoleExtraAttr();
    public PetData fightingPet = new PetData();

    public GCMobilePetSoulPlunderRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 10 is rst 4, plunderCount 1, soulType 4 and roleIndex 1; the three nested lengths and
        // the 20 header bytes are then added, and the sum must fit in 16 bits because of the cast.
        return (UInt16)(10 + RemotePlayerInfo.GetMsgLen() + RobotRoleExtraAttr.GetMsgLen() + PetData.GetMsgLen() + 20);
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobilePetSoulPlunderRst.wCmd);
        msgHead.Write(this.rst);
        msgHead.Write(this.plunderCount);
        msgHead.Write(this.soulType);
        msgHead.Write(this.roleIndex);
        // The nested structures follow the four scalars in the order remote player info, robot
        // attributes, pet, and FromByteArray reads them in that same order.
        msgHead.Write(this.remotePlayerInfo);
        msgHead.Write(this.robotExtraAttr);
        msgHead.Write(this.fightingPet);
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.rst );
        msgHead.Read(inByteArray, inLen, ref this.plunderCount );
        msgHead.Read(inByteArray, inLen, ref this.soulType);
        msgHead.Read(inByteArray, inLen, ref this.roleIndex);
        msgHead.Read(inByteArray, inLen, ref this.remotePlayerInfo);
        msgHead.Read(inByteArray, inLen, ref this.robotExtraAttr);
        msgHead.Read(inByteArray, inLen, ref this.fightingPet);

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


//[cg~] 客户端进行完生命剥夺战斗通知gs后续流程的处理; plunderSucc表示客户端战斗生命剥夺胜负 [Operate][2009-11-05]
public class CGMobilePetSoulPlunderEnd : MsgBase
{
    /// <summary>
    /// Command 1783, outside the 1696 to 1712 run used by the other pet messages.
    /// </summary>
    public const UInt16 wCmd = 1783;
    public const bool isTCP  = true;

    public Int32 soulType;
    public bool	plunderSucc;
    public MsgHead msgHead = new MsgHead();

    public CGMobilePetSoulPlunderEnd()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 25 is 20 header bytes plus soulType 4 and the one-byte plunderSucc.
        return 25;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobilePetSoulPlunderEnd.wCmd);

        // soulType goes ahead of the flag, and the reads below follow the same order.
        msgHead.Write(this.soulType);
        msgHead.Write(this.plunderSucc);
		
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.soulType);
		msgHead.Read(inByteArray, inLen, ref this.plunderSucc);

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


//[gc~] 当角色出战宠物死亡后，出战宠物变化, petDieFlag 手动/自动换宠; newPetData.petType = 0表示是死亡宠[战斗使用]，大于0表示换上新的指定宠; [Operate][2009-11-05]
public class GCMobilePetNewFightingNtf : MsgBase
{
    /// <summary>
    /// Command 1784; no request for it appears among these classes.
    /// </summary>
    public const UInt16 wCmd = 1784;
    public const bool isTCP  = true;

    public bool		petDieFlag;
    /// <summary>
    /// Created with the message, so GetBytes always has a PetData to write.
    /// </summary>
    public PetData	newPetData = new PetData();
    public UInt32	petCurHp;
    public UInt32	playerPetId;
    public UInt32	petOwnerInsId;
    public MsgHead	msgHead = new MsgHead();

    public GCMobilePetNewFightingNtf()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // The terms follow the write order: petDieFlag 1, the PetData length, petCurHp 4,
        // playerPetId 4, petOwnerInsId 4 and the 20 header bytes; with a 50-byte PetData the total
        // is 83.
        return (UInt16)(1+PetData.GetMsgLen()+4+4+4+20);
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobilePetNewFightingNtf.wCmd);

        // The PetData sits between the flag and the three integers, so where those integers land
        // depends on PetData's length.
        msgHead.Write(this.petDieFlag);
        msgHead.Write(this.newPetData);
        msgHead.Write(this.petCurHp);
        msgHead.Write(this.playerPetId);
        msgHead.Write(this.petOwnerInsId);
		
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.petDieFlag);
		msgHead.Read(inByteArray, inLen, ref this.newPetData);
		msgHead.Read(inByteArray, inLen, ref this.petCurHp);
		msgHead.Read(inByteArray, inLen, ref this.playerPetId);
		msgHead.Read(inByteArray, inLen, ref this.petOwnerInsId);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }

}



//[cg~] 生命合成 [2009-11-05]
public class CGMobilePetSoulCompositeReq : MsgBase
{
    /// <summary>
    /// Command 1708; the result for this request uses 1709.
    /// </summary>
    public const UInt16 wCmd = 1708;
    public const bool isTCP  = true;

    public Int32	soulType;
    public MsgHead	msgHead = new MsgHead();

    public CGMobilePetSoulCompositeReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 24 is 20 header bytes plus soulType 4.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobilePetSoulCompositeReq.wCmd);

        msgHead.Write(this.soulType );
		
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.soulType);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


//[gc~] 生命合成返回 [2009-11-05]
public class GCMobilePetSoulCompositeRst : MsgBase
{
    /// <summary>
    /// Command 1709; it answers 1708.
    /// </summary>
    public const UInt16 wCmd = 1709;
    public const bool isTCP  = true;

    public Int32	rst;                  //<0:失败
    public Int32	soulType;			
    public MsgHead	msgHead = new MsgHead();

    public GCMobilePetSoulCompositeRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 28 is 20 header bytes plus rst 4 and soulType 4.
        return 28;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobilePetSoulCompositeRst.wCmd);
        // rst comes before soulType, the same order as the soul start result.
        msgHead.Write(this.rst);
        msgHead.Write(this.soulType);
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.rst );
		msgHead.Read(inByteArray, inLen, ref this.soulType );

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[gc+] 宠物生命碎片、魂改变通知 [Operate][2009-11-05]
public class GCMobilePetSoulChangeNtf : MsgBase
{
    /// <summary>
    /// Command 1710; no request for it appears among these classes.
    /// </summary>
    public const UInt16 wCmd = 1710;
    public const bool isTCP  = true;

    public Int32	soulType;
    public ushort	soul;
    public MsgHead	msgHead = new MsgHead();
    /// <summary>
    /// This fixed array has five two-byte elements, and the length counts exactly those 10 bytes.
    /// </summary>
    public ushort[] soulFragment = new ushort[5];

    public GCMobilePetSoulChangeNtf()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 36 is 20 header bytes plus soulType 4, soul 2 and the five two-byte fragments.
        return 36;
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobilePetSoulChangeNtf.wCmd);

        msgHead.Write(this.soulType);
        msgHead.Write(this.soul);
        // The array goes last, after the single soul value, and is read back last as well.
        msgHead.Write(this.soulFragment);

        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray, inLen, ref this.soulType);
		msgHead.Read(inByteArray, inLen, ref this.soul);
		msgHead.Read(inByteArray, inLen, ref this.soulFragment);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}



//[cg+] 宠物信息请求 [2009-11-05]
public class CGMobilePetInfoReq : MsgBase
{
    /// <summary>
    /// Command 1711; the reply listed next uses 1712.
    /// </summary>
    public const UInt16 wCmd = 1711;
    public const bool isTCP = true;

    /// <summary>
    /// A single byte that forms the whole body; nothing here gives it any other role.
    /// </summary>
    public byte nullArg;
    public MsgHead msgHead = new MsgHead();
    public CGMobilePetInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 20 header bytes plus the single nullArg byte.
        return 21; //加包头长度
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobilePetInfoReq.wCmd);
        msgHead.Write(this.nullArg);
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.nullArg);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//[gc~] 宠物信息返回 [2009-11-05]
public class GCMobilePetInfo : MsgBase
{
    /// <summary>
    /// Command 1712.
    /// </summary>
    public const UInt16 wCmd = 1712;
    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// The only body field, created with the message so GetBytes always has something to write.
    /// </summary>
    public DBPetInfo petInfo = new DBPetInfo();

    public GCMobilePetInfo()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // The length is DBPetInfo's own static length plus the 20 header bytes, cast to 16 bits.
        return (UInt16)(DBPetInfo.GetMsgLen()+ 20);
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobilePetInfo.wCmd);
        // The whole body is DBPetInfo's layout, with no fields of this class before or after it.
        msgHead.Write(this.petInfo);
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.petInfo);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


//[cg+] 角色请求武神合体 [2009-11-05]
public class CGMobileWingActivateReq : MsgBase
{
    /// <summary>
    /// Command 1713; none of the classes here answers it.
    /// </summary>
    public const UInt16 wCmd = 1713;
    public const bool isTCP = true;

    /// <summary>
    /// A single byte that forms the whole body.
    /// </summary>
    public byte nullArg;
    public MsgHead msgHead = new MsgHead();
    public CGMobileWingActivateReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    //返回包长（没包体的消息包长是消息头长）
    public override UInt16 GetMsgLen()
    {
        // 20 header bytes plus the single nullArg byte, the same layout as the pet info request.
        return 21; //加包头长度
    }

    public override bool IsTcp()
    {
        return true;
    }

    //把结构数据转换成能发送的字节流
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobileWingActivateReq.wCmd);
        msgHead.Write(this.nullArg);
        return msgHead.innerBuf;
    }

    //把接收到的字节流转换成消息结构
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.nullArg);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
