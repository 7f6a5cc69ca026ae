/// <summary> GS->C, 手机翻牌抽奖结果 </summary>
public class GCGetMobileRedEnvelopeRewardRes : MsgBase {
    /// <summary>
    /// FromByteArray never compares the incoming command with this value, so choosing the right
    /// class for a given buffer is up to the caller; GetBytes only stamps it into the head.
    /// </summary>
    public const ushort wCmd = 2032; //2032 0x07E0
    public const bool isTCP = true;
    /// <summary>
    /// Fixed size: tagID is a ushort (2 bytes), and redEnvelopeStatusType and result are ints (4
    /// each). That gives 2 + 4 + 4 = 10 body bytes, plus the constant 20 that every GetMsgLen in
    /// this file adds, so 30. Changing a field's type means changing this number as well.
    /// </summary>
    public override ushort GetMsgLen() { return 30; }
    public override bool IsTcp() { return isTCP; }
    public ushort tagID; // GameDefine_Globe:: g_GoodsEffectUITagIDList中的标签ID，指定翻牌领取的哪个ID，ID取值参考GameDefine_Globe::GOODS_EFFECT_UI_的宏，并对应g_GoodsEffectUITagIDList当前活动中的位置
    public int redEnvelopeStatusType; // e_goods_effect_ui_type
    public int result;//0反馈正确结果 见ROLE_OP_FAIL_TYPE
    /// <summary>
    /// Per-instance serialization state: GetBytes hands back msgHead.innerBuf itself rather than an
    /// array built here, and FromByteArray fills this object's fields through the same head.
    /// </summary>
    public MsgHead msgHead = new MsgHead();
    public GCGetMobileRedEnvelopeRewardRes() {
		// Runs once per instance, before any GetBytes or FromByteArray, so even an instance
		// created only to decode incoming bytes calls IncKeyMsgSeq.
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        // SetHead has to come first because it receives the total length and the command before
        // any body field is written behind it.
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        // The write order here is the wire layout: tagID, then redEnvelopeStatusType, then result.
        // FromByteArray reads in exactly this order, and the two methods and GetMsgLen must change
        // together.
        msgHead.Write(tagID);
        msgHead.Write(redEnvelopeStatusType);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        // The head is parsed starting at arrOffset. The Read calls that follow get only the array
        // and inLen, not an offset, so their position is whatever msgHead holds after
        // HeadFromByte.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.tagID);
        msgHead.Read(inByteArray, inLen, ref this.redEnvelopeStatusType);
        msgHead.Read(inByteArray, inLen, ref this.result);
        // The return value does not depend on the reads above; this method has no path that
        // returns false.
        return true;
    }

    public override void PrepareForResend() {    
        // Used when the same instance is sent again: PrepareResendSeqID adjusts the sequence on
        // the existing head instead of constructing a new message, which would call IncKeyMsgSeq a
        // second time.
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 同步开启金宝箱结果 </summary>
public class GCOpenGoldenBoxRst : MsgBase {
    public const ushort wCmd = 2037; //2037 0x07E5
    public const bool isTCP = true;
    /// <summary>
    /// errorCode is the only body field, so 4 bytes plus 20 gives 24.
    /// </summary>
    public override ushort GetMsgLen() { return 24; }
    public override bool IsTcp() { return isTCP; }
    public int errorCode; // 0-成功,-1已领取
    public MsgHead msgHead = new MsgHead();
    public GCOpenGoldenBoxRst() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        // A single 4-byte int follows the head; the receiver reads it back with the matching Read
        // in FromByteArray.
        msgHead.Write(errorCode);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.errorCode);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> C->GS, 手机称号列表请求 </summary>
public class CGMobileRoleTitleListReq : MsgBase {
    public const ushort wCmd = 2038; //2038 0x07E6
    public const bool isTCP = true;
    /// <summary>
    /// One placeholder byte is the whole body, so 1 + 20 = 21. The length is the same whatever
    /// value unuse holds.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return isTCP; }
    public byte unuse; // 无
    public MsgHead msgHead = new MsgHead();
    public CGMobileRoleTitleListReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(unuse);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.unuse);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 手机称号列表返回开始 </summary>
public class GCMobileRoleTitleListRstBegin : MsgBase {
    public const ushort wCmd = 2039; //2039 0x07E7
    public const bool isTCP = true;
    /// <summary>
    /// Same 21-byte shape as CGMobileRoleTitleListReq, with one unuse byte after the 20, but a
    /// different wCmd; the bytes alone do not tell the two apart.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return isTCP; }
    public byte unuse; // 无
    public MsgHead msgHead = new MsgHead();
    public GCMobileRoleTitleListRstBegin() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(unuse);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.unuse);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 手机称号列表返回过程 </summary>
public class GCMobileRoleTitleListRst : MsgBase {
    public const ushort wCmd = 2040; //2040 0x07E8
    public const bool isTCP = true;
    /// <summary>
    /// The length is built from TitleInMsg.GetMsgLen(): 1 byte for validNum, 36 fixed slots, and
    /// 20. With the inner ushort cast, 36 times the element size, and then the whole sum, must stay
    /// below 65536 or the value wraps.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(1 + (ushort)(36 * TitleInMsg.GetMsgLen()) + 20); }
    public override bool IsTcp() { return isTCP; }
    /// <summary>
    /// Counts the meaningful slots only. GetMsgLen still counts all 36 entries, so the message size
    /// does not shrink when validNum is small.
    /// </summary>
    public byte validNum; //有效个数
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// The 36 here, the loop bound in the constructor and the multiplier in GetMsgLen must all
    /// agree, because Write and Read take the array as a whole.
    /// </summary>
    public TitleInMsg[] titleList = new TitleInMsg[36]; //详见TitleInMsg
    public GCMobileRoleTitleListRst() {
		for(int index = 0; index < 36; index++)
		{
			// Every slot gets an object before the head sequence is touched, so an instance built
			// by this constructor never holds a null entry for Write(titleList) to meet.
			titleList[index] = new TitleInMsg();
		}
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        // validNum goes out before the array, so a reader knows how many entries to trust before
        // it reaches them.
        msgHead.Write(validNum);
        msgHead.Write(titleList);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.validNum);
        // Read takes the array by ref, so msgHead is free to replace the reference as well as fill
        // it; validNum, read just before, tells how many entries are in use.
        msgHead.Read(inByteArray, inLen, ref this.titleList);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 手机称号列表返回结束 </summary>
public class GCMobileRoleTitleListRstEnd : MsgBase {
    public const ushort wCmd = 2041; //2041 0x07E9
    public const bool isTCP = true;
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return isTCP; }
    /// <summary>
    /// A byte, so title IDs on this path range from 0 to 255, the same width as titleID in
    /// CGMobileRoleActiveTitleReq and GCMobileRoleNewTitleNoti.
    /// </summary>
    public byte curTitleID; //当前激活的称号
    public MsgHead msgHead = new MsgHead();
    public GCMobileRoleTitleListRstEnd() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(curTitleID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.curTitleID);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> C->GS, 手机使用称号请求 </summary>
public class CGMobileRoleActiveTitleReq : MsgBase {
    public const ushort wCmd = 2042; //2042 0x07EA
    public const bool isTCP = true;
    /// <summary>
    /// titleID and isActive are one byte each, so 2 + 20 = 22.
    /// </summary>
    public override ushort GetMsgLen() { return 22; }
    public override bool IsTcp() { return isTCP; }
    public byte titleID; //称号ID,=0时,取消激活
    public byte isActive; //0, 取消使用, 1.使用称号
    public MsgHead msgHead = new MsgHead();
    public CGMobileRoleActiveTitleReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        // titleID is written before isActive; reversing the writes without reversing the reads
        // would swap the meaning of the two bytes with no change in length.
        msgHead.Write(titleID);
        msgHead.Write(isActive);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.titleID);
        msgHead.Read(inByteArray, inLen, ref this.isActive);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 手机使用称号结果 </summary>
public class GCMobileRoleActiveTitleRst : MsgBase {
    public const ushort wCmd = 2043; //2043 0x07EB
    public const bool isTCP = true;
    /// <summary>
    /// A 4-byte errorCode plus a 1-byte curTitleID plus 20 gives 25. errorCode is written first, so
    /// the ID comes after it on the wire.
    /// </summary>
    public override ushort GetMsgLen() { return 25; }
    public override bool IsTcp() { return isTCP; }
    public int errorCode; //结果ID,RET_SUCCESS为成功,其他失败
    public byte curTitleID; //激活的称号
    public MsgHead msgHead = new MsgHead();
    public GCMobileRoleActiveTitleRst() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(errorCode);
        msgHead.Write(curTitleID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.errorCode);
        msgHead.Read(inByteArray, inLen, ref this.curTitleID);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 手机新称号激活通知 </summary>
public class GCMobileRoleNewTitleNoti : MsgBase {
    public const ushort wCmd = 2044; //2044 0x07EC
    public const bool isTCP = true;
    /// <summary>
    /// One byte of titleID plus 20 gives 21, the same size as the list Begin and End messages; only
    /// wCmd distinguishes them.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return isTCP; }
    public byte titleID; //称号ID
    public MsgHead msgHead = new MsgHead();
    public GCMobileRoleNewTitleNoti() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(titleID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.titleID);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> C->GS, 手机获取圣器信息请求 </summary>
public class CGMobileGetArtifactInfoReq : MsgBase {
    public const ushort wCmd = 2045; //2045 0x07ED
    public const bool isTCP = true;
    /// <summary>
    /// Body is the single unuse byte: 1 + 20 = 21.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return isTCP; }
    public byte unuse; // 无
    public MsgHead msgHead = new MsgHead();
    public CGMobileGetArtifactInfoReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(unuse);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.unuse);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 手机获取圣器信息返回 </summary>
public class GCMobileGetArtifactInfoRst : MsgBase {
    public const ushort wCmd = 2046; //2046 0x07EE
    public const bool isTCP = true;
    /// <summary>
    /// artifactInfo is the only body field, so the length is RoleArtifactStruct's size plus 20. Any
    /// change to that struct's layout changes this message's size without an edit here.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(RoleArtifactStruct.GetMsgLen() + 20); }
    public override bool IsTcp() { return isTCP; }
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Created together with the message so that Write(artifactInfo) has an object to serialize;
    /// Read takes it by ref and may replace it.
    /// </summary>
    public RoleArtifactStruct artifactInfo = new RoleArtifactStruct(); // 见RoleArtifactStruct
    public GCMobileGetArtifactInfoRst() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(artifactInfo);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.artifactInfo);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> C->GS, 手机获取精炼室信息请求 </summary>
public class CGMobileElemenBagReq : MsgBase {
    /// <summary>
    /// 3090 sits outside the 2045–2051 run of its neighbours, and its reply GCMobileElemenBagRst
    /// uses 2047, so request and response numbers are not consecutive here.
    /// </summary>
    public const ushort wCmd = 3090; //3090 0x0C12
    public const bool isTCP = true;
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return isTCP; }
    /// <summary>
    /// Declared bool, where the other placeholders in this file are byte. The 21 in GetMsgLen shows
    /// it still takes one byte on the wire.
    /// </summary>
    public bool unuse; //无
    public MsgHead msgHead = new MsgHead();
    public CGMobileElemenBagReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(unuse);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.unuse);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 手机获取精炼室信息结果 </summary>
public class GCMobileElemenBagRst : MsgBase {
    public const ushort wCmd = 2047; //2047 0x07EF
    public const bool isTCP = true;
    /// <summary>
    /// The 3 covers isBegin, isEnd and validEleNum at one byte each; bools count as one byte here,
    /// as in CGMobileElemenBagReq. Then come 60 ElementGridStruct slots and the 20.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(3 + (ushort)(60 * ElementGridStruct.GetMsgLen()) + 20); }
    public override bool IsTcp() { return isTCP; }
    /// <summary>
    /// isBegin and isEnd are independent bytes, so a single message can set both or neither.
    /// </summary>
    public bool isBegin; // true则代表是开始, false代表不是开始
    public bool isEnd; // true则代表是结束, false代表不是结束
    public byte validEleNum; // gem的idx=0，陨石的idx=[1,4]
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Fixed at 60 to match the multiplier in GetMsgLen and the constructor loop. The length always
    /// counts all 60 entries, whatever validEleNum holds.
    /// </summary>
    public ElementGridStruct[] elementList = new ElementGridStruct[60]; // 见ElementGridStruct
    public GCMobileElemenBagRst() {
		for(int index = 0; index < 60; index++)
		{
			elementList[index] = new ElementGridStruct();
		}
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        // The three one-byte fields go out before the element array, in the same order
        // FromByteArray reads them back.
        msgHead.Write(isBegin);
        msgHead.Write(isEnd);
        msgHead.Write(validEleNum);
        msgHead.Write(elementList);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.isBegin);
        msgHead.Read(inByteArray, inLen, ref this.isEnd);
        msgHead.Read(inByteArray, inLen, ref this.validEleNum);
        msgHead.Read(inByteArray, inLen, ref this.elementList);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> C->GS, 手机提升圣器等级请求 </summary>
public class CGMobileArtifactUpReq : MsgBase {
    public const ushort wCmd = 2048; //2048 0x07F0
    public const bool isTCP = true;
    /// <summary>
    /// Body is the single unuse byte: 1 + 20 = 21.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return isTCP; }
    public byte unuse; // 无
    public MsgHead msgHead = new MsgHead();
    public CGMobileArtifactUpReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(unuse);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.unuse);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 手机提升圣器等级结果 </summary>
public class GCMobileArtifactUpRst : MsgBase {
    public const ushort wCmd = 2049; //2049 0x07F1
    public const bool isTCP = true;
    /// <summary>
    /// 4 (errorCode) + 2 (newArtifactID as a ushort) + 20 = 26.
    /// </summary>
    public override ushort GetMsgLen() { return 26; }
    public override bool IsTcp() { return isTCP; }
    public int errorCode; //结果
    public ushort newArtifactID;//提升等级后的圣器ID
    public MsgHead msgHead = new MsgHead();
    public GCMobileArtifactUpRst() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        // errorCode comes first on the wire, so newArtifactID occupies the two bytes after it.
        msgHead.Write(errorCode);
        msgHead.Write(newArtifactID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.errorCode);
        msgHead.Read(inByteArray, inLen, ref this.newArtifactID);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> C->GS, 手机提升圣器星级请求 </summary>
public class CGMobileArtifactRankUpReq : MsgBase {
    public const ushort wCmd = 2050; //2050 0x07F2
    public const bool isTCP = true;
    /// <summary>
    /// Body is the single unuse byte: 1 + 20 = 21.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return isTCP; }
    public byte unuse; // 无
    public MsgHead msgHead = new MsgHead();
    public CGMobileArtifactRankUpReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(unuse);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.unuse);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 手机提升圣器星级结果 </summary>
public class GCMobileArtifactRankUpRst : MsgBase {
    public const ushort wCmd = 2051; //2051 0x07F3
    public const bool isTCP = true;
    /// <summary>
    /// Same 26-byte layout as GCMobileArtifactUpRst: a 4-byte errorCode, then a ushort. Here the
    /// ushort is a rank rather than an ID, and only wCmd separates the two messages.
    /// </summary>
    public override ushort GetMsgLen() { return 26; }
    public override bool IsTcp() { return isTCP; }
    public int errorCode; //结果
    public ushort newArtifactRank; // 提升后的星级
    public MsgHead msgHead = new MsgHead();
    public GCMobileArtifactRankUpRst() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(errorCode);
        msgHead.Write(newArtifactRank);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.errorCode);
        msgHead.Read(inByteArray, inLen, ref this.newArtifactRank);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> C->GS, 装备圣印精华石 请求 </summary>
public class CGMobileArtifactSignetEquipElementReq : MsgBase {
    public const ushort wCmd = 2052; //2052 0x07F4
    public const bool isTCP = true;
    /// <summary>
    /// elementPos 2 + elementID 2 + signetType 4 + isUnEquip 1 = 9, plus 20 gives 29.
    /// </summary>
    public override ushort GetMsgLen() { return 29; }
    public override bool IsTcp() { return isTCP; }
    public ushort elementPos; //精华，陨石在背包里的位置
    public ushort elementID; //gem或陨石的id
    public int signetType; //圣印类型:	GameDefine_Globe::ARTIFACT_ITEM_TYPE
    /// <summary>
    /// One request shape serves both equipping and unequipping; the reply carries its own isUnEquip
    /// field alongside the two grids.
    /// </summary>
    public bool isUnEquip; //是否为卸载
    public MsgHead msgHead = new MsgHead();
    public CGMobileArtifactSignetEquipElementReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(elementPos);
        msgHead.Write(elementID);
        msgHead.Write(signetType);
        // isUnEquip is written last, after the 4-byte signetType, so it is the final body byte.
        msgHead.Write(isUnEquip);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.elementPos);
        msgHead.Read(inByteArray, inLen, ref this.elementID);
        msgHead.Read(inByteArray, inLen, ref this.signetType);
        msgHead.Read(inByteArray, inLen, ref this.isUnEquip);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 装备圣印精华石 结果 </summary>
public class GCMobileArtifactSignetEquipElementRst : MsgBase {
    public const ushort wCmd = 2053; //2053 0x07F5
    public const bool isTCP = true;
    /// <summary>
    /// 4 for errorCode, two ElementGridStruct sizes for fromGrid and toGrid, the
    /// ArtifactSignetStruct size for signetInfo, 1 for isUnEquip, then 20. The terms follow the
    /// write order in GetBytes.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(4 + ElementGridStruct.GetMsgLen() + ElementGridStruct.GetMsgLen() + ArtifactSignetStruct.GetMsgLen() + 1 + 20); }
    public override bool IsTcp() { return isTCP; }
    public int errorCode; //结果
    public ElementGridStruct fromGrid = new ElementGridStruct();//原来所在的栏位信息(装备时:包裹精化石栏; 卸载时:圣印栏)
    public ElementGridStruct toGrid = new ElementGridStruct();//目标栏位信息信息(装备时:圣印栏; 卸载时:包裹精化石栏)
    public ArtifactSignetStruct signetInfo = new ArtifactSignetStruct(); // 圣印信息
    public bool isUnEquip; //是否为卸载
    public MsgHead msgHead = new MsgHead();
    public GCMobileArtifactSignetEquipElementRst() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(errorCode);
        // fromGrid must precede toGrid in both GetBytes and FromByteArray. Swapping one pair of
        // calls would exchange source and target on the other side, and no size change would
        // reveal it.
        msgHead.Write(fromGrid);
        msgHead.Write(toGrid);
        msgHead.Write(signetInfo);
        msgHead.Write(isUnEquip);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.errorCode);
        msgHead.Read(inByteArray, inLen, ref this.fromGrid);
        msgHead.Read(inByteArray, inLen, ref this.toGrid);
        // signetInfo is read after both grids and before the trailing isUnEquip byte, matching the
        // write order.
        msgHead.Read(inByteArray, inLen, ref this.signetInfo);
        msgHead.Read(inByteArray, inLen, ref this.isUnEquip);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> C->GS, 增加圣印经验 请求 </summary>
public class CGMobileArtifactSignetAddExpReq : MsgBase {
    public const ushort wCmd = 2054; //2054 0x07F6
    public const bool isTCP = true;
    /// <summary>
    /// uint exp 4 + int signetType 4 + 20 = 28.
    /// </summary>
    public override ushort GetMsgLen() { return 28; }
    public override bool IsTcp() { return isTCP; }
    /// <summary>
    /// Unsigned, so the field covers 0 to 4294967295 and has no way to express a negative amount.
    /// </summary>
    public uint exp; //经验值
    public int signetType; //圣印类型:	GameDefine_Globe::ARTIFACT_ITEM_TYPE, 当前只有1代表能量暴击
    public MsgHead msgHead = new MsgHead();
    public CGMobileArtifactSignetAddExpReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(exp);
        msgHead.Write(signetType);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.exp);
        msgHead.Read(inByteArray, inLen, ref this.signetType);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 增加圣印经验 结果 </summary>
public class GCMobileArtifactSignetAddExpRst : MsgBase {
    public const ushort wCmd = 2055; //2055 0x07F7
    public const bool isTCP = true;
    /// <summary>
    /// errorCode's 4 bytes plus the ArtifactSignetStruct size plus 20; like every struct-sized
    /// message here, it follows that struct's layout.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(4 + ArtifactSignetStruct.GetMsgLen() + 20); }
    public override bool IsTcp() { return isTCP; }
    public int errorCode;
    public ArtifactSignetStruct curSingetInfo = new ArtifactSignetStruct(); // 圣印当前信息
    public MsgHead msgHead = new MsgHead();
    public GCMobileArtifactSignetAddExpRst() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(errorCode);
        msgHead.Write(curSingetInfo);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.errorCode);
        // Read takes curSingetInfo by ref, so the object created with the message may be replaced
        // rather than filled in place.
        msgHead.Read(inByteArray, inLen, ref this.curSingetInfo);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> C->GS, 合成圣印精华石 请求 </summary>
public class CGMobileArtifactSignetCompoundReq : MsgBase {
    public const ushort wCmd = 2056; //2056 0x07F8
    public const bool isTCP = true;
    /// <summary>
    /// Three ushort IDs make 6 bytes, plus 20 gives 26. The IDs are separate fields rather than an
    /// array, so a fourth would need a field, a Write, a Read and a new length.
    /// </summary>
    public override ushort GetMsgLen() { return 26; }
    public override bool IsTcp() { return isTCP; }
    public ushort elementID1; //合成的第一个精化石ID
    public ushort elementID2; //合成的第二个精化石ID
    public ushort elementID3; //合成的第三个精化石ID
    public MsgHead msgHead = new MsgHead();
    public CGMobileArtifactSignetCompoundReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(elementID1);
        msgHead.Write(elementID2);
        msgHead.Write(elementID3);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.elementID1);
        msgHead.Read(inByteArray, inLen, ref this.elementID2);
        msgHead.Read(inByteArray, inLen, ref this.elementID3);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}
/// <summary> GS->C, 合成圣印精华石 结果 </summary>
public class GCMobileArtifactSignetCompoundRst : MsgBase {
    public const ushort wCmd = 2057; //2057 0x07F9
    public const bool isTCP = true;
    /// <summary>
    /// 4 + 1 + 20 = 25. The int errorCode and the one-byte isSuccess travel side by side and are
    /// decoded independently.
    /// </summary>
    public override ushort GetMsgLen() { return 25; }
    public override bool IsTcp() { return isTCP; }
    public int errorCode;
    public bool isSuccess; //是否合成成功, true则成功, false则否
    public MsgHead msgHead = new MsgHead();
    public GCMobileArtifactSignetCompoundRst() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(errorCode);
        msgHead.Write(isSuccess);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.errorCode);
        msgHead.Read(inByteArray, inLen, ref this.isSuccess);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}

// 翅膀
/// <summary> Client->GS 请求当前所拥有的翅膀信息 </summary>
public class CGGetWingInfoReq : MsgBase {
    public const ushort wCmd = 2059; //2059 0x07FB
    public const bool isTCP = true;
    /// <summary>
    /// One bool, unable, is the whole body: 1 + 20 = 21.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return isTCP; }
    public bool unable;
    public MsgHead msgHead = new MsgHead();
    public CGGetWingInfoReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(unable);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.unable);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}

/// <summary> C->GS, 请求自己升级的Buff信息 </summary>
public class CGBuffInfoOfUnionReq : MsgBase {
    public const ushort wCmd = 3070; //3070 0x0BFE
    public const bool isTCP = true;
    /// <summary>
    /// uint unionID 4 + 20 = 24.
    /// </summary>
    public override ushort GetMsgLen() { return 24; }
    public override bool IsTcp() { return isTCP; }
    public uint unionID; //家族ID
    public MsgHead msgHead = new MsgHead();
    public CGBuffInfoOfUnionReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(unionID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.unionID);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}

/// <summary> GS->C, 返回自己升级的Buff信息 </summary>
public class GCBuffInfoOfUnionRes : MsgBase {
    public const ushort wCmd = 3071; //3071 0x0BFF
    public const bool isTCP = true;
    /// <summary>
    /// 50 UsedBuffOfUnion slots plus 20. There is no count field, so the message carries nothing
    /// beside the 50 entries to say how many are in use.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)((ushort)(50 * UsedBuffOfUnion.GetMsgLen()) + 20); }
    public override bool IsTcp() { return isTCP; }
    public UsedBuffOfUnion[] buffInfoList = new UsedBuffOfUnion[50]; //详见UsedBuffOfUnion
    public MsgHead msgHead = new MsgHead();
    public GCBuffInfoOfUnionRes() {
		// Fills all 50 slots, the same count as the field and GetMsgLen, so Write(buffInfoList)
		// receives no null entries from a freshly built instance.
		for(int index = 0; index < 50; index++)
		{
			buffInfoList[index] = new UsedBuffOfUnion();
		}
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(buffInfoList);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.buffInfoList);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}

/// <summary> Client->GS 请求Buff信息 </summary>
public class CGBuffInfoOfUnionInPlayerReq : MsgBase {
    public const ushort wCmd = 3079; //3079 0x0C07
    public const bool isTCP = true;
    /// <summary>
    /// One bool, unable, is the whole body: 1 + 20 = 21, the same shape as CGGetWingInfoReq under a
    /// different wCmd.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return isTCP; }
    public bool unable;
    public MsgHead msgHead = new MsgHead();
    public CGBuffInfoOfUnionInPlayerReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(unable);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.unable);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}

/// <summary> GS-C, 返回Buff信息 </summary>
public class GCBuffInfoOfUnionInPlayerRes : MsgBase {
    public const ushort wCmd = 3072; //3072 0x0C00
    public const bool isTCP = true;
    /// <summary>
    /// 50 BuffInfoOfUnionInPlayer slots plus 20. As in GCBuffInfoOfUnionRes, the 50 appears in
    /// three places (field, constructor loop, GetMsgLen) that must stay equal.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)((ushort)(50 * BuffInfoOfUnionInPlayer.GetMsgLen()) + 20); }
    public override bool IsTcp() { return isTCP; }
    public BuffInfoOfUnionInPlayer[] buffListInfo = new BuffInfoOfUnionInPlayer[50]; // 详见BuffInfoOfUnionInPlayer
    public MsgHead msgHead = new MsgHead();
    public GCBuffInfoOfUnionInPlayerRes() {
		for(int index = 0; index < 50; index++)
		{
			buffListInfo[index] = new BuffInfoOfUnionInPlayer();
		}
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(buffListInfo);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // The whole 50-entry array is read by ref in one call; no other body field precedes it.
        msgHead.Read(inByteArray, inLen, ref this.buffListInfo);
        return true;
    }

    public override void PrepareForResend() {    
        msgHead.PrepareResendSeqID();
    }
}

/// <summary> C->GS, 激活联盟活动的临时BUFF </summary>
public class CGActivityBuffOfUnionReq : MsgBase {
    public const ushort wCmd = 3073; //3073 0x0C01
    public const bool isTCP = true;
    /// <summary>
    /// unionID 4 + buffID 2 + roleUID 8 + isAllMember 1 = 15, plus 20 gives 35.
    /// </summary>
    public override ushort GetMsgLen() { return 35; }
    public override bool IsTcp() { return isTCP; }
    public uint unionID; //家族ID
    public ushort buffID; //buffID
    public ulong roleUID; //角色ID
    public bool isAllMember; //是否添加全部成员
    public MsgHead msgHead = new MsgHead();
    public CGActivityBuffOfUnionReq() {
		msgHead.IncKeyMsgSeq();
	}

    public override byte[] GetBytes() {
        msgHead.SetHead(this.GetMsgLen(), wCmd);
        msgHead.Write(unionID);
        msgHead.Write(buffID);
        // roleUID is a ulong, the only 8-byte field in the file. It sits between buffID and
        // isAllMember, and FromByteArray reads it in that same position.
        msgHead.Write(roleUID);
        msgHead.Write(isAllMember);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen) {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref this.unionID);
        msgHead.Read(inByteArray, inLen, ref this.buffID);
        msgHead.Read(inByteArray, inLen, ref this.roleUID);
        msgHead.Read(inByteArray, inLen, ref this.isAllMember);
        return true;
    }

    public override void PrepareForResend() {    
        // As with every message here, a resend reuses this instance and its already-set fields;
        // only the sequence in msgHead is adjusted.
        msgHead.PrepareResendSeqID();
    }
}
