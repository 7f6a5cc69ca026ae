


public partial class MsgHead
{          
    /// <summary>
    /// Fills a caller-supplied ReportHurtInfo array slot by slot through the single-record Read
    /// overload. No element count is taken from the buffer, so outVal.Length alone decides how many
    /// records are consumed. An empty array reads nothing and still returns true, and a null array
    /// fails at outVal.Length before any byte is read.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref ReportHurtInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            // Passing ref outVal[i] hands the array slot itself to the per-record Read, so each
            // decoded record lands directly in the array instead of in a temporary.
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Serializes one ReportHurtInfo field by field and returns false at the first field write that
    /// fails. Fields already handed to Write before that point are not undone here, so a false
    /// result can leave a partial record in the output. The calls carry no names or tags, so the
    /// reading side has to take these seven fields in exactly this order.
    /// </summary>
    public bool Write(ReportHurtInfo inVal)
    {
        // Each guard ends the method on the first false, so no later field is attempted once one
        // write has failed.
        if (Write(inVal.atkerID) == false) return false;

        if (Write(inVal.defenderID) == false) return false;

        if (Write(inVal.skillTypeID) == false) return false;

        if (Write(inVal.isNormalSkill) == false) return false;

        if (Write(inVal.resMonsterTypeID) == false) return false;

        if (Write(inVal.damage) == false) return false;

        if (Write(inVal.infoFlag) == false) return false;

        return(true);
    }
    /// <summary>
    /// Writes every ReportHurtInfo in index order with no length prefix. Whoever decodes this must
    /// already know the count and pre-size an array for the array Read overload. For example, three
    /// records written here need a three-slot array on the reading side. Returns false at the first
    /// element that fails, leaving later elements unwritten. An empty array writes nothing and
    /// returns true, and a null array throws at inVal.Length.
    /// </summary>
    public bool Write(ReportHurtInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes one MobileHurtInfo. No offset is passed to the field reads, so fields come out in
    /// call order. The sequence defenderID, damage, leftHp, hitState, hitDirection, infoFlag
    /// matches Write(MobileHurtInfo) one to one. Reordering, adding or removing a field on only one
    /// side shifts every field after it.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileHurtInfo outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.defenderID);
        Read(inByteArray, inLen, ref outVal.damage);
        Read(inByteArray, inLen, ref outVal.leftHp);
        Read(inByteArray, inLen, ref outVal.hitState);
        Read(inByteArray, inLen, ref outVal.hitDirection);
        Read(inByteArray, inLen, ref outVal.infoFlag);
        return(true);
    }
    /// <summary>
    /// Uses the same in-place pattern as the ReportHurtInfo array Read. The pre-sized length sets
    /// how many records are taken, so an array of 4 consumes four consecutive MobileHurtInfo
    /// records.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileHurtInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Mirrors the MobileHurtInfo Read field for field. The first failing write returns false, and
    /// any fields written before it stay in the output.
    /// </summary>
    public bool Write(MobileHurtInfo inVal)
    {
        if (Write(inVal.defenderID) == false) return false;

        if (Write(inVal.damage) == false) return false;

        if (Write(inVal.leftHp) == false) return false;

        if (Write(inVal.hitState) == false) return false;

        if (Write(inVal.hitDirection) == false) return false;

        if (Write(inVal.infoFlag) == false) return false;

        return(true);
    }
    /// <summary>
    /// Writes the records back to back with no count, so the reader has to size its array to match.
    /// The method stops at the first record whose Write returns false.
    /// </summary>
    public bool Write(MobileHurtInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes one FightEffectInfo as eight consecutive fields. The order must stay identical to
    /// Write(FightEffectInfo), because nothing in the data marks where one field ends and the next
    /// begins.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref FightEffectInfo outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.skillUserID);
        Read(inByteArray, inLen, ref outVal.skillTypeID);
        // isSkillUserShadow sits between skillTypeID and isNormalSkill here and in the Write
        // overload. Moving it on one side only would swap the meaning of the fields around it.
        Read(inByteArray, inLen, ref outVal.isSkillUserShadow);
        Read(inByteArray, inLen, ref outVal.isNormalSkill);
        Read(inByteArray, inLen, ref outVal.targeterID);
        Read(inByteArray, inLen, ref outVal.petTypeID);
        Read(inByteArray, inLen, ref outVal.hitState);
        Read(inByteArray, inLen, ref outVal.hitDirection);
        return(true);
    }
    /// <summary>
    /// The array length chosen by the caller decides how many FightEffectInfo records are read. A
    /// zero-length array reads none and returns true.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref FightEffectInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Emits the eight FightEffectInfo fields in the same order the Read overload consumes them. It
    /// stops with false at the first field that cannot be written.
    /// </summary>
    public bool Write(FightEffectInfo inVal)
    {
        if (Write(inVal.skillUserID) == false) return false;

        if (Write(inVal.skillTypeID) == false) return false;

        if (Write(inVal.isSkillUserShadow) == false) return false;

        if (Write(inVal.isNormalSkill) == false) return false;

        if (Write(inVal.targeterID) == false) return false;

        if (Write(inVal.petTypeID) == false) return false;

        if (Write(inVal.hitState) == false) return false;

        if (Write(inVal.hitDirection) == false) return false;

        return(true);
    }
    /// <summary>
    /// Writes elements in index order with no count prefix, so the element count has to travel some
    /// other way to the decoder. It returns false as soon as one element fails.
    /// </summary>
    public bool Write(FightEffectInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes one MuxMailBriefInfo in the order nId, reason, haveRead, haveAttachment, sendTime,
    /// leftTime, the same order Write(MuxMailBriefInfo) uses.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MuxMailBriefInfo outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.nId);
        Read(inByteArray, inLen, ref outVal.reason);
        Read(inByteArray, inLen, ref outVal.haveRead);
        Read(inByteArray, inLen, ref outVal.haveAttachment);
        Read(inByteArray, inLen, ref outVal.sendTime);
        Read(inByteArray, inLen, ref outVal.leftTime);
        return(true);
    }
    /// <summary>
    /// Fills each pre-allocated slot in turn. For example, a 10-slot array consumes ten brief
    /// records, even if fewer were written.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MuxMailBriefInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Serializes the six MuxMailBriefInfo fields in read order and returns false on the first
    /// failed field.
    /// </summary>
    public bool Write(MuxMailBriefInfo inVal)
    {
        if (Write(inVal.nId) == false) return false;

        if (Write(inVal.reason) == false) return false;

        if (Write(inVal.haveRead) == false) return false;

        if (Write(inVal.haveAttachment) == false) return false;

        if (Write(inVal.sendTime) == false) return false;

        if (Write(inVal.leftTime) == false) return false;

        return(true);
    }
    /// <summary>
    /// Stops at the first failing brief record. Records before it have already been passed to
    /// Write, and records after it are skipped.
    /// </summary>
    public bool Write(MuxMailBriefInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes one MuxMailAttachmentBlob_CSharp as twelve consecutive fields, gold through
    /// sacredSeal, in the same order as its Write overload. Each call picks the Read overload that
    /// matches the declared type of its field.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MuxMailAttachmentBlob_CSharp outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.gold);
        Read(inByteArray, inLen, ref outVal.redCrystal);
        Read(inByteArray, inLen, ref outVal.blueCrystal);
        Read(inByteArray, inLen, ref outVal.seen);
        Read(inByteArray, inLen, ref outVal.honour);
        Read(inByteArray, inLen, ref outVal.exp);
        Read(inByteArray, inLen, ref outVal.medal);
        Read(inByteArray, inLen, ref outVal.unionContribution);
        Read(inByteArray, inLen, ref outVal.constellationFragment);
        Read(inByteArray, inLen, ref outVal.petSoul);
        // arrItem goes through whichever Read overload matches its declared type. sacredSeal is
        // read only after arrItem has been consumed, so any change to how arrItem is encoded also
        // moves sacredSeal.
        Read(inByteArray, inLen, ref outVal.arrItem);
        Read(inByteArray, inLen, ref outVal.sacredSeal);
        return (true);
    }
    /// <summary>
    /// The caller's array length sets how many attachment blobs are decoded, one full twelve-field
    /// record per slot.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MuxMailAttachmentBlob_CSharp[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes the twelve attachment fields in the order the Read overload expects. A false from any
    /// field, including the arrItem write, ends the method with false.
    /// </summary>
    public bool Write(MuxMailAttachmentBlob_CSharp inVal)
    {
        if (Write(inVal.gold) == false) return false;

        if (Write(inVal.redCrystal) == false) return false;

        if (Write(inVal.blueCrystal) == false) return false;

        if (Write(inVal.seen) == false) return false;

        if (Write(inVal.honour) == false) return false;

        if (Write(inVal.exp) == false) return false;

        if (Write(inVal.medal) == false) return false;

        if (Write(inVal.unionContribution) == false) return false;

        if (Write(inVal.constellationFragment) == false) return false;

        if (Write(inVal.petSoul) == false) return false;

        if (Write(inVal.arrItem) == false) return false;

        if (Write(inVal.sacredSeal) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes each attachment blob in turn with no count, returning false at the first blob that
    /// fails.
    /// </summary>
    public bool Write(MuxMailAttachmentBlob_CSharp[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes one MuxMail_CSharp, mixing plain fields with fixed-width strings. The width 26 given
    /// for pszSenderName, pszReceiverName and reasonArg0 to reasonArg2 must equal the width used in
    /// Write(MuxMail_CSharp). If it differed, every field after that string would be taken from the
    /// wrong place.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MuxMail_CSharp outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.nId);
        Read(inByteArray, inLen, ref outVal.nGId);
        Read(inByteArray, inLen, ref outVal.reason);
        // The width argument comes before the ref target in the string Read overload, so 26 here
        // is a width and not a field value.
        Read(inByteArray, inLen, 26, ref outVal.pszSenderName);
        Read(inByteArray, inLen, ref outVal.nSenderUid);
        Read(inByteArray, inLen, 26, ref outVal.pszReceiverName);
        Read(inByteArray, inLen, ref outVal.nReceiverUid);
        Read(inByteArray, inLen, ref outVal.sendTime);
        // stAttachment is decoded in the middle of the mail record, between sendTime and
        // nReadStatus. Its whole encoding therefore lies between those two fields, and changing
        // its type's layout moves every later field in the mail.
        Read(inByteArray, inLen, ref outVal.stAttachment);
        Read(inByteArray, inLen, ref outVal.nReadStatus);
        Read(inByteArray, inLen, ref outVal.nAttachmentStatus);
        Read(inByteArray, inLen, ref outVal.nMailType);
        Read(inByteArray, inLen, ref outVal.nLeftTime);
        // The three reasonArg strings use the same width of 26 as the two name fields, so a mail
        // record carries five fixed-width strings in total.
        Read(inByteArray, inLen, 26, ref outVal.reasonArg0);
        Read(inByteArray, inLen, 26, ref outVal.reasonArg1);
        Read(inByteArray, inLen, 26, ref outVal.reasonArg2);
        return (true);
    }
    /// <summary>
    /// Each slot receives one complete mail record, including its nested attachment. The number of
    /// mails read is exactly outVal.Length.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MuxMail_CSharp[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes MuxMail_CSharp field by field in the same order as its Read overload. It returns
    /// false at the first failure, leaving any earlier fields in the output.
    /// </summary>
    public bool Write(MuxMail_CSharp inVal)
    {
        if (Write(inVal.nId) == false) return false;

        if (Write(inVal.nGId) == false) return false;

        if (Write(inVal.reason) == false) return false;

        // In the string Write overload the width comes first and the value second. The 26 here
        // pairs with the 26 passed to Read for pszSenderName.
        if (Write(26, inVal.pszSenderName) == false) return false;

        if (Write(inVal.nSenderUid) == false) return false;

        if (Write(26, inVal.pszReceiverName) == false) return false;

        if (Write(inVal.nReceiverUid) == false) return false;

        if (Write(inVal.sendTime) == false) return false;

        // stAttachment is written through the overload that matches its declared type. If that
        // write fails, nReadStatus and all later fields are not written.
        if (Write(inVal.stAttachment) == false) return false;

        if (Write(inVal.nReadStatus) == false) return false;

        if (Write(inVal.nAttachmentStatus) == false) return false;

        if (Write(inVal.nMailType) == false) return false;

        if (Write(inVal.nLeftTime) == false) return false;

        if (Write(26, inVal.reasonArg0) == false) return false;

        if (Write(26, inVal.reasonArg1) == false) return false;

        if (Write(26, inVal.reasonArg2) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes mails back to back with no count prefix. The reader must size its array to the same
    /// number of mails.
    /// </summary>
    public bool Write(MuxMail_CSharp[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes a record whose only field is the string roleName, read with width 26.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref GMRoleNameInAccountInfoRst outVal)
    {
   
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        return(true);
    }
    /// <summary>
    /// Reads as many role-name records as the array has slots, each one a single 26-wide string.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref GMRoleNameInAccountInfoRst[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// The width 26 matches the Read overload. A different width on either side would misplace
    /// everything that follows in the buffer.
    /// </summary>
    public bool Write(GMRoleNameInAccountInfoRst inVal)
    {
        if (Write(26, inVal.roleName) == false) return false;

        return(true);
    }
    /// <summary>
    /// Writes the role-name records in index order and stops with false at the first failure.
    /// </summary>
    public bool Write(GMRoleNameInAccountInfoRst[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes one GMQryAccountInfoRst. accountName uses width 60, and the three strings after it
    /// use width 20. These widths must match Write(GMQryAccountInfoRst) exactly. arrayRoleUid and
    /// roleNameList are decoded through the overloads matching their declared types.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref GMQryAccountInfoRst outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.srvGrpId);
        Read(inByteArray, inLen, 60, ref outVal.accountName);
        // createDate, inGameTime and outGameTime each use width 20 here and in the Write overload.
        // Changing one width on only one side misreads all later fields, including accountUid.
        Read(inByteArray, inLen, 20, ref outVal.createDate);
        Read(inByteArray, inLen, 20, ref outVal.inGameTime);
        Read(inByteArray, inLen, 20, ref outVal.outGameTime);
        Read(inByteArray, inLen, ref outVal.accountUid);
        Read(inByteArray, inLen, ref outVal.arrayRoleUid);
        Read(inByteArray, inLen, ref outVal.roleNameList);
        Read(inByteArray, inLen, ref outVal.lockChatEndTime);
        Read(inByteArray, inLen, ref outVal.lockLoginEndTime);
        return (true);
    }
    /// <summary>
    /// The pre-sized array length decides how many account records are read. A zero-length array
    /// reads none.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref GMQryAccountInfoRst[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes the account record in the same order and with the same widths (60, then three times
    /// 20) as the Read overload. It returns false on the first failing field.
    /// </summary>
    public bool Write(GMQryAccountInfoRst inVal)
    {
        if (Write(inVal.srvGrpId) == false) return false;

        if (Write(60, inVal.accountName) == false) return false;

        if (Write(20, inVal.createDate) == false) return false;

        if (Write(20, inVal.inGameTime) == false) return false;

        if (Write(20, inVal.outGameTime) == false) return false;

        if (Write(inVal.accountUid) == false) return false;

        if (Write(inVal.arrayRoleUid) == false) return false;

        // roleNameList goes through the Write overload that matches its declared type. A false
        // result from it stops the method before the two lock end times are written.
        if (Write(inVal.roleNameList) == false) return false;

        if (Write(inVal.lockChatEndTime) == false) return false;

        if (Write(inVal.lockLoginEndTime) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes account records back to back and returns false as soon as one record fails.
    /// </summary>
    public bool Write(GMQryAccountInfoRst[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes a ConsignmentShopBriefInfo: nId first, then shopName at width 26, the same order and
    /// width as its Write overload.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref ConsignmentShopBriefInfo outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.nId);
        Read(inByteArray, inLen, 26, ref outVal.shopName);
        return (true);
    }
    /// <summary>
    /// Reads one brief shop record per pre-allocated slot.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref ConsignmentShopBriefInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes nId, then shopName at width 26, and returns false if either write fails.
    /// </summary>
    public bool Write(ConsignmentShopBriefInfo inVal)
    {
        if (Write(inVal.nId) == false) return false;

        if (Write(26, inVal.shopName) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes the brief shop records in index order with no count prefix.
    /// </summary>
    public bool Write(ConsignmentShopBriefInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes a ConsignmentShopDetailInfo. item is read first through the overload matching its
    /// type, and its full encoding comes before itemPrice and itemOnTime.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref ConsignmentShopDetailInfo outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.item);
        Read(inByteArray, inLen, ref outVal.itemPrice);
        Read(inByteArray, inLen, ref outVal.itemOnTime);
        return (true);
    }
    /// <summary>
    /// One detail record is read per array slot. For example, a 5-slot array consumes five item,
    /// price and time triples.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref ConsignmentShopDetailInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes item, itemPrice and itemOnTime in read order. A failure in the nested item write ends
    /// the method before the price is written.
    /// </summary>
    public bool Write(ConsignmentShopDetailInfo inVal)
    {
        if (Write(inVal.item) == false) return false;

        if (Write(inVal.itemPrice) == false) return false;

        if (Write(inVal.itemOnTime) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes the detail records in turn and returns false at the first failure.
    /// </summary>
    public bool Write(ConsignmentShopDetailInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes the nine RobotRoleExtraAttr fields in the fixed order attack through blockRate,
    /// matching Write(RobotRoleExtraAttr).
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref RobotRoleExtraAttr outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.attack);
        Read(inByteArray, inLen, ref outVal.defense);
        Read(inByteArray, inLen, ref outVal.maxHp);
        Read(inByteArray, inLen, ref outVal.maxMp);
        Read(inByteArray, inLen, ref outVal.hitRate);
        Read(inByteArray, inLen, ref outVal.dodgeRate);
        Read(inByteArray, inLen, ref outVal.critRate);
        Read(inByteArray, inLen, ref outVal.critAddRate);
        Read(inByteArray, inLen, ref outVal.blockRate);
        return (true);
    }
    /// <summary>
    /// Fills each pre-allocated slot with one nine-field record.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref RobotRoleExtraAttr[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes the nine fields in read order and stops with false at the first failure.
    /// </summary>
    public bool Write(RobotRoleExtraAttr inVal)
    {
        if (Write(inVal.attack) == false) return false;

        if (Write(inVal.defense) == false) return false;

        if (Write(inVal.maxHp) == false) return false;

        if (Write(inVal.maxMp) == false) return false;

        if (Write(inVal.hitRate) == false) return false;

        if (Write(inVal.dodgeRate) == false) return false;

        if (Write(inVal.critRate) == false) return false;

        if (Write(inVal.critAddRate) == false) return false;

        if (Write(inVal.blockRate) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes the records in index order without a count.
    /// </summary>
    public bool Write(RobotRoleExtraAttr[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes one DBPetInfo as ten fields in the same order as its Write overload. pets and
    /// PetSoulFragments are decoded through the overloads matching their declared types. Their
    /// encodings sit between roleUID and the later counters, so they decide where fightingPet and
    /// everything after it are read from.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref DBPetInfo outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.roleUID);
        Read(inByteArray, inLen, ref outVal.pets);
        Read(inByteArray, inLen, ref outVal.fightingPet);
        Read(inByteArray, inLen, ref outVal.isSoulStart);
        Read(inByteArray, inLen, ref outVal.petSoul);
        Read(inByteArray, inLen, ref outVal.PetSoulFragments);
        Read(inByteArray, inLen, ref outVal.leftDrawCount);
        Read(inByteArray, inLen, ref outVal.plunderCount);
        Read(inByteArray, inLen, ref outVal.lastResetCountTime);
        Read(inByteArray, inLen, ref outVal.plunderFlag);
        return (true);
    }
    /// <summary>
    /// The caller's array length sets how many DBPetInfo records are decoded.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref DBPetInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes the ten DBPetInfo fields in read order. The first failing field, nested or not,
    /// returns false.
    /// </summary>
    public bool Write(DBPetInfo inVal)
    {
        if (Write(inVal.roleUID) == false) return false;

        if (Write(inVal.pets) == false) return false;

        if (Write(inVal.fightingPet) == false) return false;

        if (Write(inVal.isSoulStart) == false) return false;

        if (Write(inVal.petSoul) == false) return false;

        if (Write(inVal.PetSoulFragments) == false) return false;

        if (Write(inVal.leftDrawCount) == false) return false;

        if (Write(inVal.plunderCount) == false) return false;

        if (Write(inVal.lastResetCountTime) == false) return false;

        if (Write(inVal.plunderFlag) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes each DBPetInfo in turn and stops at the first failure.
    /// </summary>
    public bool Write(DBPetInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes PlayerAstrologySys starting with getAstrologyList, cacheAstrologyList and
    /// equipAstrologyList through their type-matched overloads, followed by six more fields. The
    /// order is identical to Write(PlayerAstrologySys).
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref PlayerAstrologySys outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.getAstrologyList);
        Read(inByteArray, inLen, ref outVal.cacheAstrologyList);
        Read(inByteArray, inLen, ref outVal.equipAstrologyList);
        Read(inByteArray, inLen, ref outVal.equipAstrologyLimitGridNum);
        Read(inByteArray, inLen, ref outVal.decNum);
        Read(inByteArray, inLen, ref outVal.curFloor);
        Read(inByteArray, inLen, ref outVal.getAstrologyInCurFloor);
        Read(inByteArray, inLen, ref outVal.toSixFloorFirst);
        Read(inByteArray, inLen, ref outVal.nextUpdateTime);
        return (true);
    }
    /// <summary>
    /// Reads one PlayerAstrologySys per array slot, each including its three nested lists.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref PlayerAstrologySys[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes the three lists first and then the six remaining fields. It returns false at the
    /// first failure.
    /// </summary>
    public bool Write(PlayerAstrologySys inVal)
    {
        if (Write(inVal.getAstrologyList) == false) return false;

        if (Write(inVal.cacheAstrologyList) == false) return false;

        if (Write(inVal.equipAstrologyList) == false) return false;

        if (Write(inVal.equipAstrologyLimitGridNum) == false) return false;

        if (Write(inVal.decNum) == false) return false;

        if (Write(inVal.curFloor) == false) return false;

        if (Write(inVal.getAstrologyInCurFloor) == false) return false;

        if (Write(inVal.toSixFloorFirst) == false) return false;

        if (Write(inVal.nextUpdateTime) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes records in index order with no count prefix.
    /// </summary>
    public bool Write(PlayerAstrologySys[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes PetSoulPlunderTargetInfo in the order roleId, roleName at width 26, roleClass,
    /// roleLevel, soulFragmentId, isRobot, fightingPet. This matches its Write overload.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref PetSoulPlunderTargetInfo outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.roleId);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.roleClass);
        Read(inByteArray, inLen, ref outVal.roleLevel);
        Read(inByteArray, inLen, ref outVal.soulFragmentId);
        Read(inByteArray, inLen, ref outVal.isRobot);
        Read(inByteArray, inLen, ref outVal.fightingPet);
        return (true);
    }
    /// <summary>
    /// Reads as many plunder targets as the array holds.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref PetSoulPlunderTargetInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes the seven fields in read order, with roleName at the same width of 26.
    /// </summary>
    public bool Write(PetSoulPlunderTargetInfo inVal)
    {
        if (Write(inVal.roleId) == false) return false;

        if (Write(26, inVal.roleName) == false) return false;

        if (Write(inVal.roleClass) == false) return false;

        if (Write(inVal.roleLevel) == false) return false;

        if (Write(inVal.soulFragmentId) == false) return false;

        if (Write(inVal.isRobot) == false) return false;

        if (Write(inVal.fightingPet) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes the plunder targets back to back and returns false at the first failure.
    /// </summary>
    public bool Write(PetSoulPlunderTargetInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes PetRevengeInfo as twelve fields, seqId through plunderTime. roleName is the only
    /// fixed-width string, at width 26, and the order matches Write(PetRevengeInfo).
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref PetRevengeInfo outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.seqId);
        Read(inByteArray, inLen, ref outVal.roleId);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.roleClass);
        Read(inByteArray, inLen, ref outVal.roleLevel);
        Read(inByteArray, inLen, ref outVal.rolePetType);
        Read(inByteArray, inLen, ref outVal.rolePetEvoLevel);
        Read(inByteArray, inLen, ref outVal.plunderSoulFragmentId);
        Read(inByteArray, inLen, ref outVal.soulFragmentNum);
        Read(inByteArray, inLen, ref outVal.isNormalPlunder);
        Read(inByteArray, inLen, ref outVal.revengeFlag);
        Read(inByteArray, inLen, ref outVal.plunderTime);
        return (true);
    }
    /// <summary>
    /// Fills each pre-allocated slot with one revenge record.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref PetRevengeInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes the twelve fields in read order. roleName uses width 26, and the method stops with
    /// false at the first failure.
    /// </summary>
    public bool Write(PetRevengeInfo inVal)
    {
        if (Write(inVal.seqId) == false) return false;

        if (Write(inVal.roleId) == false) return false;

        if (Write(26, inVal.roleName) == false) return false;

        if (Write(inVal.roleClass) == false) return false;

        if (Write(inVal.roleLevel) == false) return false;

        if (Write(inVal.rolePetType) == false) return false;

        if (Write(inVal.rolePetEvoLevel) == false) return false;

        if (Write(inVal.plunderSoulFragmentId) == false) return false;

        if (Write(inVal.soulFragmentNum) == false) return false;

        if (Write(inVal.isNormalPlunder) == false) return false;

        if (Write(inVal.revengeFlag) == false) return false;

        if (Write(inVal.plunderTime) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes the revenge records in index order with no count.
    /// </summary>
    public bool Write(PetRevengeInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes WingData in the order isActivate, isShow, wingType, costSoul,
    /// currentLevelFailReturnSoul, currentLevelFailCount, wingOpenTime, matching its Write
    /// overload.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref WingData outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.isActivate);
        Read(inByteArray, inLen, ref outVal.isShow);
        Read(inByteArray, inLen, ref outVal.wingType);
        Read(inByteArray, inLen, ref outVal.costSoul);
        Read(inByteArray, inLen, ref outVal.currentLevelFailReturnSoul);
        Read(inByteArray, inLen, ref outVal.currentLevelFailCount);
        Read(inByteArray, inLen, ref outVal.wingOpenTime);
        return (true);
    }
    /// <summary>
    /// Reads one WingData per array slot. An empty array reads nothing.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref WingData[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes the seven WingData fields in read order and returns false on the first failure.
    /// </summary>
    public bool Write(WingData inVal)
    {
        if (Write(inVal.isActivate) == false) return false;

        if (Write(inVal.isShow) == false) return false;

        if (Write(inVal.wingType) == false) return false;

        if (Write(inVal.costSoul) == false) return false;

        if (Write(inVal.currentLevelFailReturnSoul) == false) return false;

        if (Write(inVal.currentLevelFailCount) == false) return false;

        if (Write(inVal.wingOpenTime) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes each WingData in turn without a count prefix.
    /// </summary>
    public bool Write(WingData[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes GuardianData as guardianType, endAbsoluteTime, isAutoResume, in the same order its
    /// Write overload emits them.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref GuardianData outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.guardianType);
        Read(inByteArray, inLen, ref outVal.endAbsoluteTime);
        Read(inByteArray, inLen, ref outVal.isAutoResume);
        return (true);
    }
    /// <summary>
    /// Reads as many GuardianData records as the array has slots.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref GuardianData[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes the three GuardianData fields in read order and stops at the first failure.
    /// </summary>
    public bool Write(GuardianData inVal)
    {
        if (Write(inVal.guardianType) == false) return false;

        if (Write(inVal.endAbsoluteTime) == false) return false;

        if (Write(inVal.isAutoResume) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes the records in index order with no count.
    /// </summary>
    public bool Write(GuardianData[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes QualifyingData as seventeen consecutive fields, selfHighestRank through
    /// worshipTargets, in the same order as Write(QualifyingData). worshipTargets comes last and is
    /// decoded through the overload matching its type. Inserting a field anywhere else shifts every
    /// field after it on any side that is not updated.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref QualifyingData outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.selfHighestRank);
        Read(inByteArray, inLen, ref outVal.currentRank);
        Read(inByteArray, inLen, ref outVal.prayedBuffId);
        Read(inByteArray, inLen, ref outVal.prayedBuffEndTime);
        Read(inByteArray, inLen, ref outVal.prayCount);
        Read(inByteArray, inLen, ref outVal.challengeFlag);
        Read(inByteArray, inLen, ref outVal.resetChallengeLeftCountTimes);
        Read(inByteArray, inLen, ref outVal.lastChallengeCdTime);
        Read(inByteArray, inLen, ref outVal.challengeLeftCount);
        Read(inByteArray, inLen, ref outVal.lastResetChallAndPrayTime);
        Read(inByteArray, inLen, ref outVal.rankOfLastRefresh);
        Read(inByteArray, inLen, ref outVal.lastDailyRewardPickTime);
        Read(inByteArray, inLen, ref outVal.openTime);
        Read(inByteArray, inLen, ref outVal.rankLastModifyTime);
        Read(inByteArray, inLen, ref outVal.lastRefreshTime);
        Read(inByteArray, inLen, ref outVal.beWorshipedCount);
        Read(inByteArray, inLen, ref outVal.worshipTargets);
        return (true);
    }
    /// <summary>
    /// Each pre-allocated slot receives one full seventeen-field QualifyingData record.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref QualifyingData[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes the seventeen fields in read order and returns false on the first failure. Earlier
    /// fields stay in the output.
    /// </summary>
    public bool Write(QualifyingData inVal)
    {
        if (Write(inVal.selfHighestRank) == false) return false;

        if (Write(inVal.currentRank) == false) return false;

        if (Write(inVal.prayedBuffId) == false) return false;

        if (Write(inVal.prayedBuffEndTime) == false) return false;

        if (Write(inVal.prayCount) == false) return false;

        if (Write(inVal.challengeFlag) == false) return false;

        if (Write(inVal.resetChallengeLeftCountTimes) == false) return false;

        if (Write(inVal.lastChallengeCdTime) == false) return false;

        if (Write(inVal.challengeLeftCount) == false) return false;

        if (Write(inVal.lastResetChallAndPrayTime) == false) return false;

        if (Write(inVal.rankOfLastRefresh) == false) return false;

        if (Write(inVal.lastDailyRewardPickTime) == false) return false;

        if (Write(inVal.openTime) == false) return false;

        if (Write(inVal.rankLastModifyTime) == false) return false;

        if (Write(inVal.lastRefreshTime) == false) return false;

        if (Write(inVal.beWorshipedCount) == false) return false;

        if (Write(inVal.worshipTargets) == false) return false;

        return (true);
    }
    /// <summary>
    /// Writes the QualifyingData records in index order without a count and stops at the first
    /// failing record.
    /// </summary>
    public bool Write(QualifyingData[] inVal)
    {
        for (int i = 0; i < inVal.Length; i++) 
        {
            if (Write(inVal[i]) == false) return false;
        }
 
        return(true);
    }
    /// <summary>
    /// Decodes QualifyingRankListItem in the order roleId, roleName at width 26, roleClass,
    /// roleLevel, roleRank, isRobot, robotDataId. This matches Write(QualifyingRankListItem) field
    /// for field.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref QualifyingRankListItem outVal)
    {
   
        Read(inByteArray, inLen, ref outVal.roleId);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.roleClass);
        Read(inByteArray, inLen, ref outVal.roleLevel);
        Read(inByteArray, inLen, ref outVal.roleRank);
        Read(inByteArray, inLen, ref outVal.isRobot);
        Read(inByteArray, inLen, ref outVal.robotDataId);
        return (true);
    }
    public bool Read(byte[] inByteArray, int inLen, ref QualifyingRankListItem[] outVal)
    {
        for (int i = 0; i < outVal.Length; i++) 
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
           
        return(true);
    }
    /// <summary>
    /// Writes the seven rank-list fields in the order the Read overload consumes them, with
    /// roleName at width 26. It returns false at the first field that fails.
    /// </summary>
    public bool Write(QualifyingRankListItem inVal)
    {
        if (Write(inVal.roleId) == false) return false;

        if (Write(26, inVal.roleName) == false) return false;

        if (Write(inVal.roleClass) == false) return false;

        if (Write(inVal.roleLevel) == false) return false;

        if (Write(inVal.roleRank) == false) return false;

        if (Write(inVal.isRobot) == false) return false;

        if (Write(inVal.robotDataId) == false) return false;

        return (true);
    }
}
