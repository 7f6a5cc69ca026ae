public partial class MsgHead
{
    /// <summary>
    /// Writes the elements in index order, each through the single-item Write overload for its
    /// type. No element count is written, so the reader must already know how many records follow.
    /// An empty array writes nothing and returns true. A null array throws NullReferenceException
    /// when Length is read.
    /// </summary>
    public bool Write(QualifyingRankListItem[] inVal)
    {
        // The loop stops at the first element whose Write returns false. For three items where
        // item 1 fails, item 0 is fully written, item 1 may be partly written, item 2 is never
        // reached, and the method returns false.
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Fills the caller's record field by field with the same field order as
    /// Write(QualifyingChallengeRecord). Every call gets the same inByteArray and inLen, so call
    /// order alone decides which bytes land in which field. Reordering, adding or removing a line
    /// here without the same change on the Write side shifts every later field.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref QualifyingChallengeRecord outVal)
    {
        // The per-field Read results are not checked. This method returns true in every case that
        // does not throw.
        Read(inByteArray, inLen, ref outVal.challengeSuccess);
        Read(inByteArray, inLen, ref outVal.challengeChangedRank);
        Read(inByteArray, inLen, ref outVal.challengeTime);
        Read(inByteArray, inLen, ref outVal.targetRoleId);
        // The name is read through the sized overload with a width of 26. The Write side passes
        // the same 26, and the two must stay equal for the fields after the name to line up.
        Read(inByteArray, inLen, 26, ref outVal.targetName);
        Read(inByteArray, inLen, ref outVal.targetClass);
        Read(inByteArray, inLen, ref outVal.targetLevel);
        Read(inByteArray, inLen, ref outVal.targetType);
        Read(inByteArray, inLen, ref outVal.activeChallenge);
        Read(inByteArray, inLen, ref outVal.targetVipLev);
        return true;
    }
    /// <summary>
    /// The length of the caller's array sets how many records are read, so the array must be
    /// allocated to the expected count first. An empty array reads nothing. The return true follows
    /// the loop on the same line and runs once, after all elements.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref QualifyingChallengeRecord[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes the ten fields in the same order Read uses. It returns false at the first field whose
    /// Write fails. Fields earlier in the order have already been handed to Write by then, and
    /// later ones are skipped.
    /// </summary>
    public bool Write(QualifyingChallengeRecord inVal)
    {
        if (!Write(inVal.challengeSuccess)) return false;
        if (!Write(inVal.challengeChangedRank)) return false;
        if (!Write(inVal.challengeTime)) return false;
        if (!Write(inVal.targetRoleId)) return false;
        // Uses the same width of 26 as the Read side for targetName.
        if (!Write(26, inVal.targetName)) return false;
        if (!Write(inVal.targetClass)) return false;
        if (!Write(inVal.targetLevel)) return false;
        if (!Write(inVal.targetType)) return false;
        if (!Write(inVal.activeChallenge)) return false;
        if (!Write(inVal.targetVipLev)) return false;
        return true;
    }
    /// <summary>
    /// Same loop as the other array writers: index order, no count prefix, stops at the first
    /// failing record.
    /// </summary>
    public bool Write(QualifyingChallengeRecord[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads the nine fields of a challenge target. targetId comes first and targetRobotDataId
    /// comes last. This order must match Write(QualifyingChallengeTarget) exactly.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref QualifyingChallengeTarget outVal)
    {
        Read(inByteArray, inLen, ref outVal.targetId);
        // The sized read uses width 26, matching the Write side.
        Read(inByteArray, inLen, 26, ref outVal.targetName);
        Read(inByteArray, inLen, ref outVal.targetClass);
        Read(inByteArray, inLen, ref outVal.targetLevel);
        Read(inByteArray, inLen, ref outVal.targetRank);
        Read(inByteArray, inLen, ref outVal.targetFightingCapable);
        Read(inByteArray, inLen, ref outVal.targetType);
        Read(inByteArray, inLen, ref outVal.targetVipLev);
        Read(inByteArray, inLen, ref outVal.targetRobotDataId);
        return true;
    }
    /// <summary>
    /// Reads outVal.Length targets into the existing array slots. The array's size is the only
    /// thing that bounds how many records are consumed.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref QualifyingChallengeTarget[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Mirrors the Read order for the nine target fields. It stops with false at the first failing
    /// field.
    /// </summary>
    public bool Write(QualifyingChallengeTarget inVal)
    {
        if (!Write(inVal.targetId)) return false;
        if (!Write(26, inVal.targetName)) return false;
        if (!Write(inVal.targetClass)) return false;
        if (!Write(inVal.targetLevel)) return false;
        if (!Write(inVal.targetRank)) return false;
        if (!Write(inVal.targetFightingCapable)) return false;
        if (!Write(inVal.targetType)) return false;
        if (!Write(inVal.targetVipLev)) return false;
        if (!Write(inVal.targetRobotDataId)) return false;
        return true;
    }
    /// <summary>
    /// Writes each target in index order without any leading count. An empty array returns true.
    /// </summary>
    public bool Write(QualifyingChallengeTarget[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads six fields: roleId, the name at width 26, roleClass, roleLevel, roleRank and
    /// FightingCapable. LevelRankListItem uses the same six fields in the same order, but each type
    /// has its own pair of methods. A change to one layout does not carry over to the other.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref FightingRankListItem outVal)
    {
        Read(inByteArray, inLen, ref outVal.roleId);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.roleClass);
        Read(inByteArray, inLen, ref outVal.roleLevel);
        Read(inByteArray, inLen, ref outVal.roleRank);
        Read(inByteArray, inLen, ref outVal.FightingCapable);
        return true;
    }
    /// <summary>
    /// Fills the caller-sized array in index order. Element i is read only after element i-1, since
    /// each record's fields follow directly after the previous one's.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref FightingRankListItem[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Same six-field order as the Read side. The first false result ends the write.
    /// </summary>
    public bool Write(FightingRankListItem inVal)
    {
        if (!Write(inVal.roleId)) return false;
        if (!Write(26, inVal.roleName)) return false;
        if (!Write(inVal.roleClass)) return false;
        if (!Write(inVal.roleLevel)) return false;
        if (!Write(inVal.roleRank)) return false;
        if (!Write(inVal.FightingCapable)) return false;
        return true;
    }
    /// <summary>
    /// Writes each rank entry in turn. On failure, entries before the failing one have already been
    /// written.
    /// </summary>
    public bool Write(FightingRankListItem[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Same field sequence as FightingRankListItem. The name is again read with width 26.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref LevelRankListItem outVal)
    {
        Read(inByteArray, inLen, ref outVal.roleId);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.roleClass);
        Read(inByteArray, inLen, ref outVal.roleLevel);
        Read(inByteArray, inLen, ref outVal.roleRank);
        Read(inByteArray, inLen, ref outVal.FightingCapable);
        return true;
    }
    /// <summary>
    /// Reads exactly outVal.Length entries; the array must be sized by the caller beforehand.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref LevelRankListItem[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes the six fields in the order the Read side expects. It returns false as soon as one
    /// Write fails.
    /// </summary>
    public bool Write(LevelRankListItem inVal)
    {
        if (!Write(inVal.roleId)) return false;
        if (!Write(26, inVal.roleName)) return false;
        if (!Write(inVal.roleClass)) return false;
        if (!Write(inVal.roleLevel)) return false;
        if (!Write(inVal.roleRank)) return false;
        if (!Write(inVal.FightingCapable)) return false;
        return true;
    }
    /// <summary>
    /// Stops at the first element whose Write returns false; later elements are not written.
    /// </summary>
    public bool Write(LevelRankListItem[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads five fields. Unlike the role rank items, the rank comes first here, ahead of unionID
    /// and the name at width 26, followed by fightingCapable and memberNum.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref UnionRankListItem outVal)
    {
        Read(inByteArray, inLen, ref outVal.unionRank);
        Read(inByteArray, inLen, ref outVal.unionID);
        Read(inByteArray, inLen, 26, ref outVal.unionName);
        Read(inByteArray, inLen, ref outVal.fightingCapable);
        Read(inByteArray, inLen, ref outVal.memberNum);
        return true;
    }
    /// <summary>
    /// One record is read per existing array slot; an empty array consumes nothing.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref UnionRankListItem[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes unionRank first, matching the Read order. Swapping it with unionID on one side only
    /// would exchange their values on the other.
    /// </summary>
    public bool Write(UnionRankListItem inVal)
    {
        if (!Write(inVal.unionRank)) return false;
        if (!Write(inVal.unionID)) return false;
        if (!Write(26, inVal.unionName)) return false;
        if (!Write(inVal.fightingCapable)) return false;
        if (!Write(inVal.memberNum)) return false;
        return true;
    }
    /// <summary>
    /// Writes each union entry in index order with no count prefix.
    /// </summary>
    public bool Write(UnionRankListItem[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads nine fields: rank, two ids, the name at width 26, job, level, fighting, rankValue and
    /// otherValue. The Write side uses the same order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref NewRankListItemStruct outVal)
    {
        Read(inByteArray, inLen, ref outVal.rank);
        Read(inByteArray, inLen, ref outVal.id);
        Read(inByteArray, inLen, ref outVal.id2);
        Read(inByteArray, inLen, 26, ref outVal.name);
        Read(inByteArray, inLen, ref outVal.job);
        Read(inByteArray, inLen, ref outVal.level);
        Read(inByteArray, inLen, ref outVal.fighting);
        Read(inByteArray, inLen, ref outVal.rankValue);
        Read(inByteArray, inLen, ref outVal.otherValue);
        return true;
    }
    /// <summary>
    /// The array's preset length decides how many of these nine-field records are read.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref NewRankListItemStruct[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Mirrors the Read order. It returns false at the first failing field, leaving the rest
    /// unwritten.
    /// </summary>
    public bool Write(NewRankListItemStruct inVal)
    {
        if (!Write(inVal.rank)) return false;
        if (!Write(inVal.id)) return false;
        if (!Write(inVal.id2)) return false;
        if (!Write(26, inVal.name)) return false;
        if (!Write(inVal.job)) return false;
        if (!Write(inVal.level)) return false;
        if (!Write(inVal.fighting)) return false;
        if (!Write(inVal.rankValue)) return false;
        if (!Write(inVal.otherValue)) return false;
        return true;
    }
    /// <summary>
    /// Index-order write of all entries; it stops at the first failure.
    /// </summary>
    public bool Write(NewRankListItemStruct[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads seven fields, from totalRecharge through lastResetTime. Each field goes through the
    /// Read overload chosen for its declared type, so changing a field's type changes how it is
    /// read on both sides.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref VipData outVal)
    {
        Read(inByteArray, inLen, ref outVal.totalRecharge);
        Read(inByteArray, inLen, ref outVal.vipLevel);
        Read(inByteArray, inLen, ref outVal.vipLevelLastModifyTime);
        Read(inByteArray, inLen, ref outVal.getRewards);
        Read(inByteArray, inLen, ref outVal.getDailyRewards);
        Read(inByteArray, inLen, ref outVal.startVipLevelOfDailyRewards);
        Read(inByteArray, inLen, ref outVal.lastResetTime);
        return true;
    }
    /// <summary>
    /// Reads outVal.Length records into the given array.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref VipData[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes the seven fields in the same order as Read, stopping at the first false.
    /// </summary>
    public bool Write(VipData inVal)
    {
        if (!Write(inVal.totalRecharge)) return false;
        if (!Write(inVal.vipLevel)) return false;
        if (!Write(inVal.vipLevelLastModifyTime)) return false;
        if (!Write(inVal.getRewards)) return false;
        if (!Write(inVal.getDailyRewards)) return false;
        if (!Write(inVal.startVipLevelOfDailyRewards)) return false;
        if (!Write(inVal.lastResetTime)) return false;
        return true;
    }
    /// <summary>
    /// Writes every record in index order; an empty array returns true with nothing written.
    /// </summary>
    public bool Write(VipData[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads fifteen fields in a fixed order. unuseArg and unuseArg2 are still read, so the layout
    /// keeps their places. Dropping them here but not in Write shifts any data that follows.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref EscortData outVal)
    {
        Read(inByteArray, inLen, ref outVal.currentProgress);
        Read(inByteArray, inLen, ref outVal.currentEscortId);
        Read(inByteArray, inLen, ref outVal.successTotalCount);
        Read(inByteArray, inLen, ref outVal.failTotalCount);
        Read(inByteArray, inLen, ref outVal.cancelTotalCount);
        Read(inByteArray, inLen, ref outVal.crystalTotalCount);
        Read(inByteArray, inLen, ref outVal.plunderCount);
        Read(inByteArray, inLen, ref outVal.countLastResetTime);
        Read(inByteArray, inLen, ref outVal.progressLastResetTime);
        // progressRewardPickedInfos is read through whatever overload matches its declared type.
        // If that type is an array, its existing length sets how many items are consumed.
        Read(inByteArray, inLen, ref outVal.progressRewardPickedInfos);
        Read(inByteArray, inLen, ref outVal.progressRewardId);
        Read(inByteArray, inLen, ref outVal.getEscortLevel);
        Read(inByteArray, inLen, ref outVal.isCrystalEscort);
        Read(inByteArray, inLen, ref outVal.unuseArg);
        Read(inByteArray, inLen, ref outVal.unuseArg2);
        return true;
    }
    /// <summary>
    /// One fifteen-field record is read per array slot, in index order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref EscortData[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes the fifteen fields in the Read order, including both unuseArg fields. The first
    /// failing field ends the write with false.
    /// </summary>
    public bool Write(EscortData inVal)
    {
        if (!Write(inVal.currentProgress)) return false;
        if (!Write(inVal.currentEscortId)) return false;
        if (!Write(inVal.successTotalCount)) return false;
        if (!Write(inVal.failTotalCount)) return false;
        if (!Write(inVal.cancelTotalCount)) return false;
        if (!Write(inVal.crystalTotalCount)) return false;
        if (!Write(inVal.plunderCount)) return false;
        if (!Write(inVal.countLastResetTime)) return false;
        if (!Write(inVal.progressLastResetTime)) return false;
        if (!Write(inVal.progressRewardPickedInfos)) return false;
        if (!Write(inVal.progressRewardId)) return false;
        if (!Write(inVal.getEscortLevel)) return false;
        if (!Write(inVal.isCrystalEscort)) return false;
        if (!Write(inVal.unuseArg)) return false;
        if (!Write(inVal.unuseArg2)) return false;
        return true;
    }
    /// <summary>
    /// Writes each record fully before starting the next; it stops at the first failure.
    /// </summary>
    public bool Write(EscortData[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads the seven level fields, from isLock through isAddBuff, in the same order the Write
    /// side uses.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref AbyssLevel outVal)
    {
        Read(inByteArray, inLen, ref outVal.isLock);
        Read(inByteArray, inLen, ref outVal.passLevelFightNum);
        Read(inByteArray, inLen, ref outVal.passLevelPlayerLevel);
        Read(inByteArray, inLen, ref outVal.canGetAward);
        Read(inByteArray, inLen, ref outVal.canSweep);
        Read(inByteArray, inLen, ref outVal.abyssLevelID);
        Read(inByteArray, inLen, ref outVal.isAddBuff);
        return true;
    }
    /// <summary>
    /// The caller's array length sets how many levels are read.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref AbyssLevel[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Mirrors the Read order and returns false at the first failing field.
    /// </summary>
    public bool Write(AbyssLevel inVal)
    {
        if (!Write(inVal.isLock)) return false;
        if (!Write(inVal.passLevelFightNum)) return false;
        if (!Write(inVal.passLevelPlayerLevel)) return false;
        if (!Write(inVal.canGetAward)) return false;
        if (!Write(inVal.canSweep)) return false;
        if (!Write(inVal.abyssLevelID)) return false;
        if (!Write(inVal.isAddBuff)) return false;
        return true;
    }
    /// <summary>
    /// Writes levels in index order with no leading count.
    /// </summary>
    public bool Write(AbyssLevel[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads four fields. Overload resolution on abyssLevel's declared type picks the Read that
    /// runs. If that is an AbyssLevel or AbyssLevel[] field, the overloads in this class read it in
    /// place before nextResetLevelTime.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref AbyssSys outVal)
    {
        Read(inByteArray, inLen, ref outVal.abyssLevel);
        Read(inByteArray, inLen, ref outVal.nextResetLevelTime);
        Read(inByteArray, inLen, ref outVal.refreshLevelNum);
        Read(inByteArray, inLen, ref outVal.isFirst);
        return true;
    }
    /// <summary>
    /// Reads outVal.Length records into the existing slots.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref AbyssSys[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes abyssLevel first, then the three scalar fields, matching the Read order. A failure
    /// inside the nested write returns false here too.
    /// </summary>
    public bool Write(AbyssSys inVal)
    {
        if (!Write(inVal.abyssLevel)) return false;
        if (!Write(inVal.nextResetLevelTime)) return false;
        if (!Write(inVal.refreshLevelNum)) return false;
        if (!Write(inVal.isFirst)) return false;
        return true;
    }
    /// <summary>
    /// Writes each record in turn and stops at the first false.
    /// </summary>
    public bool Write(AbyssSys[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads two fields, attribute then attributeVal; the Write side uses the same order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref HoleAttInMayaSys outVal)
    {
        Read(inByteArray, inLen, ref outVal.attribute);
        Read(inByteArray, inLen, ref outVal.attributeVal);
        return true;
    }
    /// <summary>
    /// The array must already be sized; each slot receives one two-field record.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref HoleAttInMayaSys[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes attribute then attributeVal. If attribute fails, attributeVal is not written.
    /// </summary>
    public bool Write(HoleAttInMayaSys inVal)
    {
        if (!Write(inVal.attribute)) return false;
        if (!Write(inVal.attributeVal)) return false;
        return true;
    }
    /// <summary>
    /// Writes the records in index order and stops at the first failure.
    /// </summary>
    public bool Write(HoleAttInMayaSys[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads isLock, quality and then attribute. attribute goes through the overload matching its
    /// declared type; if that is HoleAttInMayaSys or an array of it, the overloads above handle it.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref HoleInMayaSys outVal)
    {
        Read(inByteArray, inLen, ref outVal.isLock);
        Read(inByteArray, inLen, ref outVal.quality);
        Read(inByteArray, inLen, ref outVal.attribute);
        return true;
    }
    /// <summary>
    /// Reads exactly outVal.Length records.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref HoleInMayaSys[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes the three fields in the Read order, with a false result from a nested write passed
    /// straight up.
    /// </summary>
    public bool Write(HoleInMayaSys inVal)
    {
        if (!Write(inVal.isLock)) return false;
        if (!Write(inVal.quality)) return false;
        if (!Write(inVal.attribute)) return false;
        return true;
    }
    /// <summary>
    /// Writes each record in index order.
    /// </summary>
    public bool Write(HoleInMayaSys[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads limbGroup, holeIdx and attribute in that order; Write keeps the same sequence.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref CacheAddMayaAtt outVal)
    {
        Read(inByteArray, inLen, ref outVal.limbGroup);
        Read(inByteArray, inLen, ref outVal.holeIdx);
        Read(inByteArray, inLen, ref outVal.attribute);
        return true;
    }
    /// <summary>
    /// One record is read per pre-allocated slot.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref CacheAddMayaAtt[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes the three fields in the Read order and stops at the first false.
    /// </summary>
    public bool Write(CacheAddMayaAtt inVal)
    {
        if (!Write(inVal.limbGroup)) return false;
        if (!Write(inVal.holeIdx)) return false;
        if (!Write(inVal.attribute)) return false;
        return true;
    }
    /// <summary>
    /// Writes every record in index order; it stops at the first failure.
    /// </summary>
    public bool Write(CacheAddMayaAtt[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// The record holds a single field, holeList. Its encoding is whatever the overload for its
    /// declared type produces, so this method adds no bytes of its own.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref LimbGroupInMayaSys outVal)
    {
        Read(inByteArray, inLen, ref outVal.holeList);
        return true;
    }
    /// <summary>
    /// Reads outVal.Length records, each consisting only of its holeList.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref LimbGroupInMayaSys[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Returns the result of writing holeList unchanged.
    /// </summary>
    public bool Write(LimbGroupInMayaSys inVal)
    {
        if (!Write(inVal.holeList)) return false;
        return true;
    }
    /// <summary>
    /// Writes each record's holeList in index order.
    /// </summary>
    public bool Write(LimbGroupInMayaSys[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads limbGroup and cacheAddMayaAtt through their type-matched overloads, then two scalar
    /// counters. Any nested arrays take their item counts from their existing lengths.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MayaSys outVal)
    {
        Read(inByteArray, inLen, ref outVal.limbGroup);
        Read(inByteArray, inLen, ref outVal.cacheAddMayaAtt);
        Read(inByteArray, inLen, ref outVal.alreadyUse_freeUpdateQualityNum);
        Read(inByteArray, inLen, ref outVal.nextUpdateTime_freeUpdateQualityNum);
        return true;
    }
    /// <summary>
    /// One record is read per existing array slot.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MayaSys[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes the four fields in the Read order. A false from either nested write stops it before
    /// the counters are written.
    /// </summary>
    public bool Write(MayaSys inVal)
    {
        if (!Write(inVal.limbGroup)) return false;
        if (!Write(inVal.cacheAddMayaAtt)) return false;
        if (!Write(inVal.alreadyUse_freeUpdateQualityNum)) return false;
        if (!Write(inVal.nextUpdateTime_freeUpdateQualityNum)) return false;
        return true;
    }
    /// <summary>
    /// Writes the records in index order and stops at the first failure.
    /// </summary>
    public bool Write(MayaSys[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Single-field record; only hasReceiveGift is read.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref RewardToReachLevel outVal)
    {
        Read(inByteArray, inLen, ref outVal.hasReceiveGift);
        return true;
    }
    /// <summary>
    /// Each slot receives its hasReceiveGift value in index order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref RewardToReachLevel[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Returns the result of writing hasReceiveGift unchanged.
    /// </summary>
    public bool Write(RewardToReachLevel inVal)
    {
        if (!Write(inVal.hasReceiveGift)) return false;
        return true;
    }
    /// <summary>
    /// Index-order write with no count prefix.
    /// </summary>
    public bool Write(RewardToReachLevel[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads five fields, from alreadyReceiveNum through resetReceiveNumTime, in the order Write
    /// uses.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref SignDailySys outVal)
    {
        Read(inByteArray, inLen, ref outVal.alreadyReceiveNum);
        Read(inByteArray, inLen, ref outVal.alreadyReceiveBaseGift);
        Read(inByteArray, inLen, ref outVal.alreadyReceiveVipGift);
        Read(inByteArray, inLen, ref outVal.nextResetSignTime);
        Read(inByteArray, inLen, ref outVal.resetReceiveNumTime);
        return true;
    }
    /// <summary>
    /// Reads outVal.Length records.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref SignDailySys[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes the five fields in the Read order and returns false on the first failure.
    /// </summary>
    public bool Write(SignDailySys inVal)
    {
        if (!Write(inVal.alreadyReceiveNum)) return false;
        if (!Write(inVal.alreadyReceiveBaseGift)) return false;
        if (!Write(inVal.alreadyReceiveVipGift)) return false;
        if (!Write(inVal.nextResetSignTime)) return false;
        if (!Write(inVal.resetReceiveNumTime)) return false;
        return true;
    }
    /// <summary>
    /// Writes each record in index order.
    /// </summary>
    public bool Write(SignDailySys[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads twenty fields. Two of them are sized text fields with different widths: roleName at 26
    /// and accountName at 60. Each width must match the Write side, or every field after it is
    /// misaligned.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref GMQryRoleInfoRst_BasicInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.srvGrpId);
        Read(inByteArray, inLen, ref outVal.roleUid);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        // This width of 60 differs from the 26 used for names elsewhere in this class. It must
        // stay equal to the value passed in Write.
        Read(inByteArray, inLen, 60, ref outVal.accountName);
        Read(inByteArray, inLen, ref outVal.job);
        Read(inByteArray, inLen, ref outVal.level);
        Read(inByteArray, inLen, ref outVal.exp);
        Read(inByteArray, inLen, ref outVal.goldNum);
        Read(inByteArray, inLen, ref outVal.redCrystal);
        Read(inByteArray, inLen, ref outVal.blueCrystal);
        Read(inByteArray, inLen, ref outVal.honoursNum);
        Read(inByteArray, inLen, ref outVal.knowledgeVal);
        Read(inByteArray, inLen, ref outVal.unionID);
        Read(inByteArray, inLen, ref outVal.union_enterleave_time);
        // wingData and guardianData are read through the overloads for their declared types. Any
        // array they hold takes its count from its existing length.
        Read(inByteArray, inLen, ref outVal.wingData);
        Read(inByteArray, inLen, ref outVal.guardianData);
        Read(inByteArray, inLen, ref outVal.playerSeen);
        Read(inByteArray, inLen, ref outVal.totalOfLoginTime);
        Read(inByteArray, inLen, ref outVal.lastLogoutTime);
        Read(inByteArray, inLen, ref outVal.vipLv);
        return true;
    }
    /// <summary>
    /// The array length sets how many twenty-field records are read.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref GMQryRoleInfoRst_BasicInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes the twenty fields in the Read order, using widths 26 and 60 for the two text fields.
    /// It stops with false at the first failure.
    /// </summary>
    public bool Write(GMQryRoleInfoRst_BasicInfo inVal)
    {
        if (!Write(inVal.srvGrpId)) return false;
        if (!Write(inVal.roleUid)) return false;
        if (!Write(26, inVal.roleName)) return false;
        if (!Write(60, inVal.accountName)) return false;
        if (!Write(inVal.job)) return false;
        if (!Write(inVal.level)) return false;
        if (!Write(inVal.exp)) return false;
        if (!Write(inVal.goldNum)) return false;
        if (!Write(inVal.redCrystal)) return false;
        if (!Write(inVal.blueCrystal)) return false;
        if (!Write(inVal.honoursNum)) return false;
        if (!Write(inVal.knowledgeVal)) return false;
        if (!Write(inVal.unionID)) return false;
        if (!Write(inVal.union_enterleave_time)) return false;
        if (!Write(inVal.wingData)) return false;
        if (!Write(inVal.guardianData)) return false;
        if (!Write(inVal.playerSeen)) return false;
        if (!Write(inVal.totalOfLoginTime)) return false;
        if (!Write(inVal.lastLogoutTime)) return false;
        if (!Write(inVal.vipLv)) return false;
        return true;
    }
    /// <summary>
    /// Writes each record in index order and stops at the first failure.
    /// </summary>
    public bool Write(GMQryRoleInfoRst_BasicInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads currentLevel and then three fields through their type-matched overloads. Array fields
    /// are filled up to their pre-set lengths.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref SingleEquipGatherData outVal)
    {
        Read(inByteArray, inLen, ref outVal.currentLevel);
        Read(inByteArray, inLen, ref outVal.angerSkills);
        Read(inByteArray, inLen, ref outVal.attrs);
        Read(inByteArray, inLen, ref outVal.pickRewardFlags);
        return true;
    }
    /// <summary>
    /// One record is read per pre-sized slot.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref SingleEquipGatherData[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes the four fields in the Read order, with a nested false passed straight up.
    /// </summary>
    public bool Write(SingleEquipGatherData inVal)
    {
        if (!Write(inVal.currentLevel)) return false;
        if (!Write(inVal.angerSkills)) return false;
        if (!Write(inVal.attrs)) return false;
        if (!Write(inVal.pickRewardFlags)) return false;
        return true;
    }
    /// <summary>
    /// Writes every record in index order.
    /// </summary>
    public bool Write(SingleEquipGatherData[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads four scalar fields, then gatherSet. If gatherSet is a SingleEquipGatherData array, it
    /// is read by the array overload above, one record per existing element.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref DBEquipGatherInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.nRoleUid);
        Read(inByteArray, inLen, ref outVal.defaultSkillId);
        Read(inByteArray, inLen, ref outVal.selectSetIndex);
        Read(inByteArray, inLen, ref outVal.selectedSkillId);
        Read(inByteArray, inLen, ref outVal.gatherSet);
        return true;
    }
    /// <summary>
    /// Reads outVal.Length records into the given array.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref DBEquipGatherInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes gatherSet last, matching the Read order. A failure inside it returns false after the
    /// four scalars are already written.
    /// </summary>
    public bool Write(DBEquipGatherInfo inVal)
    {
        if (!Write(inVal.nRoleUid)) return false;
        if (!Write(inVal.defaultSkillId)) return false;
        if (!Write(inVal.selectSetIndex)) return false;
        if (!Write(inVal.selectedSkillId)) return false;
        if (!Write(inVal.gatherSet)) return false;
        return true;
    }
    /// <summary>
    /// Writes the records in index order and stops at the first failure.
    /// </summary>
    public bool Write(DBEquipGatherInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Single-field record holding canRev.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref RoundValuableBoxForDailyTask outVal)
    {
        Read(inByteArray, inLen, ref outVal.canRev);
        return true;
    }
    /// <summary>
    /// Each pre-allocated slot receives one canRev value.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref RoundValuableBoxForDailyTask[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Returns the result of writing canRev unchanged.
    /// </summary>
    public bool Write(RoundValuableBoxForDailyTask inVal)
    {
        if (!Write(inVal.canRev)) return false;
        return true;
    }
    /// <summary>
    /// Index-order write of the records.
    /// </summary>
    public bool Write(RoundValuableBoxForDailyTask[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Reads taskID, challengeNum and curTaskStatus in the same order Write uses.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref DailyTaskStruct outVal)
    {
        Read(inByteArray, inLen, ref outVal.taskID);
        Read(inByteArray, inLen, ref outVal.challengeNum);
        Read(inByteArray, inLen, ref outVal.curTaskStatus);
        return true;
    }
    /// <summary>
    /// The caller's array length decides how many task records are read.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref DailyTaskStruct[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]); return true;
    }
    /// <summary>
    /// Writes the three fields in the Read order and stops at the first false.
    /// </summary>
    public bool Write(DailyTaskStruct inVal)
    {
        if (!Write(inVal.taskID)) return false;
        if (!Write(inVal.challengeNum)) return false;
        if (!Write(inVal.curTaskStatus)) return false;
        return true;
    }
    /// <summary>
    /// Writes each task in index order with no count prefix. An empty array returns true.
    /// </summary>
    public bool Write(DailyTaskStruct[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
}
