public partial class MsgHead
{
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionBidInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    public bool Write(MobileUnionBidInfo inVal)
    {
        if (!Write(inVal.unionID)) {
            return false;
        }
        if (!Write(26, inVal.unionName)) {
            return false;
        }
        if (!Write(inVal.bidUnionMoney)) {
            return false;
        }

        if (!Write(inVal.bidTime)) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Writes the items in index order and returns false as soon as one item fails, so later items
    /// are skipped. For example, with three items where item 1 fails, item 0 is written, item 1 is
    /// attempted and item 2 is never touched. An empty array writes nothing and returns true. No
    /// element count is written, so the reader must know the count beforehand.
    /// </summary>
    public bool Write(MobileUnionBidInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }

        return true;
    }
    
    /// <summary>
    /// Reads a joined member's fields in the same order that Write(MobileUnionFightJoinedMember)
    /// emits them: UID, name at width 26, job, level, fighting value, then open ID at width 35. The
    /// results of the field reads are not checked, so this method returns true whatever they
    /// report.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightJoinedMember outVal)
    {
        Read(inByteArray, inLen, ref outVal.roleUID);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.roleJob);
        Read(inByteArray, inLen, ref outVal.roleLevel);
        Read(inByteArray, inLen, ref outVal.roleFighting);
        // The open ID is read at width 35, not 26 like the name. The matching Write passes 35 as
        // well, and the two must stay equal.
        Read(inByteArray, inLen, 35, ref outVal.roleOpenID);
        return true;
    }
    
    /// <summary>
    /// Reads exactly outVal.Length members back to back, one per slot, in index order. The caller
    /// sizes the array beforehand. A zero-length array reads nothing.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightJoinedMember[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            // Each slot is passed by ref, so the member overload fills that array element
            // directly.
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the six member fields in the order the member Read expects. It stops at the first
    /// field whose Write returns false and passes that false up. This method does not undo fields
    /// it has already written.
    /// </summary>
    public bool Write(MobileUnionFightJoinedMember inVal)
    {
        if (!Write(inVal.roleUID)) {
            return false;
        }
        if (!Write(26, inVal.roleName)) {
            return false;
        }
        if (!Write(inVal.roleJob)) {
            return false;
        }
        if (!Write(inVal.roleLevel)) {
            return false;
        }

        if (!Write(inVal.roleFighting)) {
            return false;
        }
        // Width 35 here must match the 35 used by the member Read.
        if (!Write(35, inVal.roleOpenID)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Stops at the first member that fails to write and returns false. Members after it are not
    /// attempted. An empty array returns true without writing anything.
    /// </summary>
    public bool Write(MobileUnionFightJoinedMember[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// A nested record: the union ID comes first, then partiList, which is read by whichever Read
    /// overload matches its declared type. The nested data follows the ID directly, and this method
    /// reads no length or marker between them. Keep this order in step with the Write for this
    /// type.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightJoinedInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.unionId);
        Read(inByteArray, inLen, ref outVal.partiList);

        return true;
    }
    
    /// <summary>
    /// Decodes exactly outVal.Length joined-info records, so the caller decides how many records
    /// are read. Each record in turn reads its nested partiList through that field's own overload.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightJoinedInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the union ID and then partiList, in the order the matching Read consumes them. A
    /// false from the partiList overload, including one raised inside any nested element, ends this
    /// method with false.
    /// </summary>
    public bool Write(MobileUnionFightJoinedInfo inVal)
    {
        if (!Write(inVal.unionId)) {
            return false;
        }
        if (!Write(inVal.partiList)) {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Writes the records in index order. The first failing record stops the loop with false, and
    /// an empty array gives true.
    /// </summary>
    public bool Write(MobileUnionFightJoinedInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads a score entry as union ID, union name at width 26, then total score. This is the same
    /// field order the paired Write uses. The result is true in every case, because the field
    /// results are discarded.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightScoreInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.unionID);
        Read(inByteArray, inLen, 26, ref outVal.unionName);
        Read(inByteArray, inLen, ref outVal.totalScore);

        return true;
    }
    
    /// <summary>
    /// Fills each existing slot of outVal in index order. The number of score entries read equals
    /// the array length the caller chose.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightScoreInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes union ID, the 26-wide name, then total score. It returns false at the first failing
    /// field, so the remaining fields of this entry are not written.
    /// </summary>
    public bool Write(MobileUnionFightScoreInfo inVal)
    {
        if (!Write(inVal.unionID)) {
            return false;
        }
        if (!Write(26, inVal.unionName)) {
            return false;
        }
        if (!Write(inVal.totalScore)) {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Writes the score entries in index order and stops with false at the first one that fails.
    /// </summary>
    public bool Write(MobileUnionFightScoreInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads six PK fields in this fixed order: countdown, end flag, first and second union wins,
    /// score, joined member count. The Write for this type emits them in the same order. Inserting
    /// or reordering a field on only one side shifts every field after it.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightPKInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.fightCountdown);
        Read(inByteArray, inLen, ref outVal.endFlag);
        Read(inByteArray, inLen, ref outVal.firstUnionWin);
        Read(inByteArray, inLen, ref outVal.secondUnionWin);
        Read(inByteArray, inLen, ref outVal.score);
        Read(inByteArray, inLen, ref outVal.joinedMemberNum);

        return true;
    }
    
    /// <summary>
    /// Reads outVal.Length PK records, one per slot, and always returns true.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightPKInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the six PK fields in the order the PK Read expects. The first false from a field
    /// write is returned immediately.
    /// </summary>
    public bool Write(MobileUnionFightPKInfo inVal)
    {
        if (!Write(inVal.fightCountdown)) {
            return false;
        }
        if (!Write(inVal.endFlag)) {
            return false;
        }
        if (!Write(inVal.firstUnionWin)) {
            return false;
        }
        if (!Write(inVal.secondUnionWin)) {
            return false;
        }
        if (!Write(inVal.score)) {
            return false;
        }
        if (!Write(inVal.joinedMemberNum)) {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Writes each PK record in index order and short-circuits on the first false.
    /// </summary>
    public bool Write(MobileUnionFightPKInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// A composite record whose layout is the full score-info layout followed by the full PK-info
    /// layout, each produced by its own overload above. Any change to either of those methods
    /// changes this record's layout too.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.scoreInfo);
        Read(inByteArray, inLen, ref outVal.pkInfo);

        return true;
    }
    
    /// <summary>
    /// Fills every slot of the caller-sized array with a composite record, reading score info and
    /// then PK info for each slot.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes score info and then PK info through their own overloads. A failure inside either
    /// nested write comes back here as false and skips whatever follows.
    /// </summary>
    public bool Write(MobileUnionFightInfo inVal)
    {
        if (!Write(inVal.scoreInfo)) {
            return false;
        }
        if (!Write(inVal.pkInfo)) {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Writes the composite records in index order and returns false at the first failure.
    /// </summary>
    public bool Write(MobileUnionFightInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads a union ID followed by the union's total died-member count. This matches the two-field
    /// order of the paired Write.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightDieData outVal)
    {
        Read(inByteArray, inLen, ref outVal.unionId);
        Read(inByteArray, inLen, ref outVal.unionMemberDiedTotalCount);

        return true;
    }
    
    /// <summary>
    /// Reads as many die records as outVal already holds, one per slot.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionFightDieData[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the union ID and then the died count. It stops with false if the ID write fails, so
    /// the count is never written in that case.
    /// </summary>
    public bool Write(MobileUnionFightDieData inVal)
    {
        if (!Write(inVal.unionId)) {
            return false;
        }
        if (!Write(inVal.unionMemberDiedTotalCount)) {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Writes each die record in turn, stopping with false at the first one that fails.
    /// </summary>
    public bool Write(MobileUnionFightDieData[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads the smallest role record: UID, then name at width 26. The width must match the 26
    /// passed by the paired Write.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileFightRoleInfoBasic outVal)
    {
        Read(inByteArray, inLen, ref outVal.roleUID);
        Read(inByteArray, inLen, 26, ref outVal.roleName);

        return true;
    }
    
    /// <summary>
    /// Decodes outVal.Length basic role records, in index order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileFightRoleInfoBasic[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the UID, then the name at width 26, returning false at the first failing field.
    /// </summary>
    public bool Write(MobileFightRoleInfoBasic inVal)
    {
        if (!Write(inVal.roleUID)) {
            return false;
        }
        if (!Write(26, inVal.roleName)) {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Writes the role records in index order and stops with false on the first failure.
    /// </summary>
    public bool Write(MobileFightRoleInfoBasic[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads seven union-boss fields in a fixed order: passed boss index, last fight end time, used
    /// and left fight times, current boss index, then past and left fighting time. The Write for
    /// this type uses the same sequence, so each field lines up with its counterpart.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionBossInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.passedBossIndex);
        Read(inByteArray, inLen, ref outVal.lastFightEndTime);
        Read(inByteArray, inLen, ref outVal.usedFightTimes);
        Read(inByteArray, inLen, ref outVal.leftFightTimes);
        Read(inByteArray, inLen, ref outVal.currentFightingBossIndex);
        Read(inByteArray, inLen, ref outVal.currentBossFightingPastTime);
        Read(inByteArray, inLen, ref outVal.currentBossFightingLeftTime);

        return true;
    }
    
    /// <summary>
    /// Reads one union-boss record for each existing array slot and returns true.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionBossInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the seven union-boss fields in the order the union-boss Read consumes them. The first
    /// field whose Write returns false ends the method with false.
    /// </summary>
    public bool Write(MobileUnionBossInfo inVal)
    {
        if (!Write(inVal.passedBossIndex)) {
            return false;
        }
        if (!Write(inVal.lastFightEndTime)) {
            return false;
        }
        if (!Write(inVal.usedFightTimes)) {
            return false;
        }

        if (!Write(inVal.leftFightTimes)) {
            return false;
        }
        if (!Write(inVal.currentFightingBossIndex)) {
            return false;
        }

        if (!Write(inVal.currentBossFightingPastTime)) {
            return false;
        }
        if (!Write(inVal.currentBossFightingLeftTime)) {
            return false;
        }


        return true;
    }
    
    /// <summary>
    /// Writes the union-boss records in index order, stopping with false at the first failure.
    /// </summary>
    public bool Write(MobileUnionBossInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads twelve kingdom-boss fields. The owner union name, at width 26, is the seventh, between
    /// the owner union ID and the current fighting boss index. The two reset IDs come last. The
    /// paired Write uses the same order and width; changing either one shifts every later field.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileKindomBossInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.currentBossIndex);
        Read(inByteArray, inLen, ref outVal.lastFightEndTime);
        Read(inByteArray, inLen, ref outVal.leftHpPercent);
        Read(inByteArray, inLen, ref outVal.fightConsum);
        Read(inByteArray, inLen, ref outVal.fightNum);
        Read(inByteArray, inLen, ref outVal.ownerUnionID);
        Read(inByteArray, inLen, 26, ref outVal.ownerUnionName);
        Read(inByteArray, inLen, ref outVal.currentFightingBossIndex);
        Read(inByteArray, inLen, ref outVal.currentBossFightingPastTime);
        Read(inByteArray, inLen, ref outVal.currentBossFightingLeftTime);

        Read(inByteArray, inLen, ref outVal.resetWeekID);
        Read(inByteArray, inLen, ref outVal.resetFightID);

        return true;
    }
    
    /// <summary>
    /// Fills the caller-sized array with kingdom-boss records, one per slot, in index order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileKindomBossInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the twelve kingdom-boss fields in the order the kingdom-boss Read expects. Any
    /// failing field returns false at once, and the fields after it are skipped.
    /// </summary>
    public bool Write(MobileKindomBossInfo inVal)
    {
        if (!Write(inVal.currentBossIndex)) {
            return false;
        }
        if (!Write(inVal.lastFightEndTime)) {
            return false;
        }
        if (!Write(inVal.leftHpPercent)) {
            return false;
        }
        if (!Write(inVal.fightConsum)) {
            return false;
        }
        if (!Write(inVal.fightNum)) {
            return false;
        }

        if (!Write(inVal.ownerUnionID)) {
            return false;
        }
        // Width 26 must match the width used when the owner union name is read back.
        if (!Write(26, inVal.ownerUnionName)) {
            return false;
        }

        if (!Write(inVal.currentFightingBossIndex)) {
            return false;
        }
        if (!Write(inVal.currentBossFightingPastTime)) {
            return false;
        }

        if (!Write(inVal.currentBossFightingLeftTime)) {
            return false;
        }

        if (!Write(inVal.resetWeekID)) {
            return false;
        }

        if (!Write(inVal.resetFightID)) {
            return false;
        }


        return true;
    }
    
    /// <summary>
    /// Writes each kingdom-boss record in order, stopping with false on the first failure.
    /// </summary>
    public bool Write(MobileKindomBossInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads a rank entry as role UID, 26-wide role name, rank, then damage value, in the same
    /// order the rank Write uses.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileFightingRankInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.roleUID);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.playerRank);
        Read(inByteArray, inLen, ref outVal.dmgValue);

        return true;
    }
    
    /// <summary>
    /// Reads outVal.Length rank entries back to back.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileFightingRankInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes UID, 26-wide name, rank and damage value in turn, returning false at the first
    /// failure.
    /// </summary>
    public bool Write(MobileFightingRankInfo inVal)
    {
        if (!Write(inVal.roleUID)) {
            return false;
        }
        if (!Write(26, inVal.roleName)) {
            return false;
        }
        if (!Write(inVal.playerRank)) {
            return false;
        }

        if (!Write(inVal.dmgValue)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Writes the rank entries in index order. An empty array returns true without writing.
    /// </summary>
    public bool Write(MobileFightingRankInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads six union summary fields: ID, name at width 26, voice group ID, description at width
    /// 91, displayed member count and fight number. The two string widths differ, and each must
    /// equal the width the Write for this type uses at the same position.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionSimpleInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.unionID);
        Read(inByteArray, inLen, 26, ref outVal.unionName);
        Read(inByteArray, inLen, ref outVal.voiceGroupID);
        Read(inByteArray, inLen, 91, ref outVal.unionDesc);
        Read(inByteArray, inLen, ref outVal.displayMemberNum);
        Read(inByteArray, inLen, ref outVal.unionFightNum);

        return true;
    }
    
    /// <summary>
    /// Decodes one union summary per existing slot, so the caller's array length sets the count.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionSimpleInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the six summary fields in the order the summary Read expects, with the name at width
    /// 26 and the description at width 91. The first failure returns false.
    /// </summary>
    public bool Write(MobileUnionSimpleInfo inVal)
    {
        if (!Write(inVal.unionID)) {
            return false;
        }
        if (!Write(26, inVal.unionName)) {
            return false;
        }
        if (!Write(inVal.voiceGroupID)) {
            return false;
        }
        // Width 91 for the description must stay equal to the 91 in the summary Read.
        if (!Write(91, inVal.unionDesc)) {
            return false;
        }
        if (!Write(inVal.displayMemberNum)) {
            return false;
        }
        if (!Write(inVal.unionFightNum)) {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Writes the summaries in index order, stopping with false at the first one that fails.
    /// </summary>
    public bool Write(MobileUnionSimpleInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Starts by reading the embedded simpleInfo through the summary overload, then reads owner
    /// UID, apply condition and union money. The detail layout is therefore the full summary layout
    /// followed by three fields, and any change to the summary layout also moves these three.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionDetailInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.simpleInfo);
        Read(inByteArray, inLen, ref outVal.ownerRoleUID);
        Read(inByteArray, inLen, ref outVal.applyCond);
        Read(inByteArray, inLen, ref outVal.unionMoney);

        return true;
    }
    
    /// <summary>
    /// Reads outVal.Length detail records, each beginning with its embedded summary.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionDetailInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the embedded summary first and then the three detail fields, matching the detail
    /// Read. A failure inside the summary write stops the method before the owner UID is written.
    /// </summary>
    public bool Write(MobileUnionDetailInfo inVal)
    {
        if (!Write(inVal.simpleInfo)) {
            return false;
        }
        if (!Write(inVal.ownerRoleUID)) {
            return false;
        }
        if (!Write(inVal.applyCond)) {
            return false;
        }
        if (!Write(inVal.unionMoney)) {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Writes the detail records in index order and returns false on the first failure.
    /// </summary>
    public bool Write(MobileUnionDetailInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads seven member fields: UID, 26-wide name, job, level, fight capacity, donate times and
    /// info flag. The field order and the name width match the member Write.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionMemberSimpleInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.roleUID);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.roleJob);
        Read(inByteArray, inLen, ref outVal.roleLevel);
        Read(inByteArray, inLen, ref outVal.roleFightCapacity);
        Read(inByteArray, inLen, ref outVal.roleDonateTimes);
        Read(inByteArray, inLen, ref outVal.infoFlag);

        return true;
    }
    
    /// <summary>
    /// Reads one member summary for each slot already present in outVal.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionMemberSimpleInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the seven member fields in the order the member Read expects, returning false at the
    /// first field that fails.
    /// </summary>
    public bool Write(MobileUnionMemberSimpleInfo inVal)
    {
        if (!Write(inVal.roleUID)) {
            return false;
        }
        if (!Write(26, inVal.roleName)) {
            return false;
        }
        if (!Write(inVal.roleJob)) {
            return false;
        }
        if (!Write(inVal.roleLevel)) {
            return false;
        }

        if (!Write(inVal.roleFightCapacity)) {
            return false;
        }
        if (!Write(inVal.roleDonateTimes)) {
            return false;
        }
        if (!Write(inVal.infoFlag)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Writes the member summaries in index order, stopping with false at the first failure.
    /// </summary>
    public bool Write(MobileUnionMemberSimpleInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads the role UID followed by the last offline time, the same two-field order the paired
    /// Write uses.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionMemberSimpleInfoExt outVal)
    {
        Read(inByteArray, inLen, ref outVal.roleUID);
        Read(inByteArray, inLen, ref outVal.lastOfflineTime);

        return true;
    }
    
    /// <summary>
    /// Fills every slot of the caller-sized array, in index order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionMemberSimpleInfoExt[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the UID and then the last offline time, returning false if either write fails.
    /// </summary>
    public bool Write(MobileUnionMemberSimpleInfoExt inVal)
    {
        if (!Write(inVal.roleUID)) {
            return false;
        }
        if (!Write(inVal.lastOfflineTime)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Writes each extended member record in turn and stops with false on the first failure.
    /// </summary>
    public bool Write(MobileUnionMemberSimpleInfoExt[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads the request ID, then applyerInfo through the overload for its own type, then the apply
    /// time. The apply time therefore sits after however many bytes applyerInfo's layout takes.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionApplyInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.applyRequestID);
        Read(inByteArray, inLen, ref outVal.applyerInfo);
        Read(inByteArray, inLen, ref outVal.applyTime);

        return true;
    }
    
    /// <summary>
    /// Reads outVal.Length apply records, one per slot.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionApplyInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the request ID, the nested applicant info and the apply time, in that order. A
    /// failure inside the nested write returns false before the apply time is written.
    /// </summary>
    public bool Write(MobileUnionApplyInfo inVal)
    {
        if (!Write(inVal.applyRequestID)) {
            return false;
        }
        if (!Write(inVal.applyerInfo)) {
            return false;
        }
        if (!Write(inVal.applyTime)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Writes the apply records in index order and returns false at the first failure.
    /// </summary>
    public bool Write(MobileUnionApplyInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads the embedded member summary first, then contribution, offline time, today's donate
    /// times and the last occupy reward pick time. This keeps the detail layout as the summary
    /// layout plus four trailing fields.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionMemberDetailInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.simpleInfo);
        Read(inByteArray, inLen, ref outVal.roleContribution);
        Read(inByteArray, inLen, ref outVal.roleOfflineTime);
        Read(inByteArray, inLen, ref outVal.donateTimeOfToday);
        Read(inByteArray, inLen, ref outVal.lastPickRewardTimeOfOccupy);

        return true;
    }
    
    /// <summary>
    /// Decodes exactly outVal.Length member detail records.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionMemberDetailInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the summary and then the four detail fields, matching the member detail Read. It
    /// returns false at the first field that fails.
    /// </summary>
    public bool Write(MobileUnionMemberDetailInfo inVal)
    {
        if (!Write(inVal.simpleInfo)) {
            return false;
        }
        if (!Write(inVal.roleContribution)) {
            return false;
        }
        if (!Write(inVal.roleOfflineTime)) {
            return false;
        }
        if (!Write(inVal.donateTimeOfToday)) {
            return false;
        }
        if (!Write(inVal.lastPickRewardTimeOfOccupy)) {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Writes the member detail records in order and stops with false on the first failure.
    /// </summary>
    public bool Write(MobileUnionMemberDetailInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads boss index, union ID, 26-wide union name, used time and kill time, in the order the
    /// paired Write emits them.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionBossFastestKillInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.bossIndex);
        Read(inByteArray, inLen, ref outVal.unionID);
        Read(inByteArray, inLen, 26, ref outVal.unionName);
        Read(inByteArray, inLen, ref outVal.usedTime);
        Read(inByteArray, inLen, ref outVal.killTime);

        return true;
    }
    
    /// <summary>
    /// Reads one fastest-kill record per existing slot.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobileUnionBossFastestKillInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the five fastest-kill fields, returning false at the first failing field.
    /// </summary>
    public bool Write(MobileUnionBossFastestKillInfo inVal)
    {
        if (!Write(inVal.bossIndex)) {
            return false;
        }
        if (!Write(inVal.unionID)) {
            return false;
        }
        if (!Write(26, inVal.unionName)) {
            return false;
        }
        if (!Write(inVal.usedTime)) {
            return false;
        }
        if (!Write(inVal.killTime)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Writes the fastest-kill records in index order, stopping with false at the first failure.
    /// </summary>
    public bool Write(MobileUnionBossFastestKillInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads last finished task ID, current task ID, status and progress, in the same order the
    /// task Write uses.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobilePlayerTaskInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.lastFinishedTaskID);
        Read(inByteArray, inLen, ref outVal.currentTaskID);
        Read(inByteArray, inLen, ref outVal.currentTaskStatus);
        Read(inByteArray, inLen, ref outVal.currentTaskProgress);

        return true;
    }
    
    /// <summary>
    /// Fills the caller-sized array with task records, in index order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref MobilePlayerTaskInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the four task fields in order and returns false at the first failure.
    /// </summary>
    public bool Write(MobilePlayerTaskInfo inVal)
    {
        if (!Write(inVal.lastFinishedTaskID)) {
            return false;
        }
        if (!Write(inVal.currentTaskID)) {
            return false;
        }
        if (!Write(inVal.currentTaskStatus)) {
            return false;
        }
        if (!Write(inVal.currentTaskProgress)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Writes the task records in turn and stops with false on the first failure.
    /// </summary>
    public bool Write(MobilePlayerTaskInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads skill level first, then attached skill point, then skill ID, then the lock flag. The
    /// ID is not the first field, and the skill Write follows this same order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref SkillForMobile outVal)
    {
        Read(inByteArray, inLen, ref outVal.skillLevel);
        Read(inByteArray, inLen, ref outVal.attachSkillPoint);
        Read(inByteArray, inLen, ref outVal.skillID);
        Read(inByteArray, inLen, ref outVal.isLock);

        return true;
    }
    
    /// <summary>
    /// Reads outVal.Length skill records back to back.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref SkillForMobile[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the four skill fields in the order the skill Read expects, returning false at the
    /// first failure.
    /// </summary>
    public bool Write(SkillForMobile inVal)
    {
        if (!Write(inVal.skillLevel)) {
            return false;
        }
        if (!Write(inVal.attachSkillPoint)) {
            return false;
        }
        if (!Write(inVal.skillID)) {
            return false;
        }
        if (!Write(inVal.isLock)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Writes the skills in index order and stops with false on the first failure.
    /// </summary>
    public bool Write(SkillForMobile[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads nine occupant fields. The floor comes first, before the 26-wide player name and the
    /// UID, and the job comes last. The occupant Write uses the same order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref OccupantInfoInTower outVal)
    {
        Read(inByteArray, inLen, ref outVal.floor);
        Read(inByteArray, inLen, 26, ref outVal.playerName);
        Read(inByteArray, inLen, ref outVal.playerUID);
        Read(inByteArray, inLen, ref outVal.playerLevel);
        Read(inByteArray, inLen, ref outVal.playerFight);
        Read(inByteArray, inLen, ref outVal.remainTime);
        Read(inByteArray, inLen, ref outVal.protectEndTime);
        Read(inByteArray, inLen, ref outVal.pvpEnergyNum);
        Read(inByteArray, inLen, ref outVal.playerJob);

        return true;
    }
    
    /// <summary>
    /// Reads one occupant record for each slot the caller allocated.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref OccupantInfoInTower[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the nine occupant fields in the order the occupant Read consumes them. The first
    /// false from any field write ends the method with false.
    /// </summary>
    public bool Write(OccupantInfoInTower inVal)
    {
        if (!Write(inVal.floor)) {
            return false;
        }
        if (!Write(26, inVal.playerName)) {
            return false;
        }
        if (!Write(inVal.playerUID)) {
            return false;
        }
        if (!Write(inVal.playerLevel)) {
            return false;
        }
        if (!Write(inVal.playerFight)) {
            return false;
        }
        if (!Write(inVal.remainTime)) {
            return false;
        }
        if (!Write(inVal.protectEndTime)) {
            return false;
        }
        if (!Write(inVal.pvpEnergyNum)) {
            return false;
        }
        if (!Write(inVal.playerJob)) {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Writes the occupant records in index order, returning false at the first failure.
    /// </summary>
    public bool Write(OccupantInfoInTower[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// A single-field wrapper: its layout is exactly the layout of excelVal, read by that field's
    /// own overload.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref ItemExcelInfo_CSharp outVal)
    {
        Read(inByteArray, inLen, ref outVal.excelVal);

        return true;
    }
    
    /// <summary>
    /// Reads outVal.Length wrapper records, one per slot.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref ItemExcelInfo_CSharp[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes only excelVal and passes its result straight back.
    /// </summary>
    public bool Write(ItemExcelInfo_CSharp inVal)
    {
        if (!Write(inVal.excelVal)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Writes the wrapper records in turn and stops with false on the first failure.
    /// </summary>
    public bool Write(ItemExcelInfo_CSharp[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads the item ID and then the item count, the same two-field order the reward Write uses.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref PlayerQteReward outVal)
    {
        Read(inByteArray, inLen, ref outVal.itemID);
        Read(inByteArray, inLen, ref outVal.itemNum);

        return true;
    }
    
    /// <summary>
    /// Fills every existing slot with a reward record, in index order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref PlayerQteReward[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the item ID and then the count, returning false if either write fails.
    /// </summary>
    public bool Write(PlayerQteReward inVal)
    {
        if (!Write(inVal.itemID)) {
            return false;
        }
        if (!Write(inVal.itemNum)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Writes the rewards in index order and stops with false at the first failure.
    /// </summary>
    public bool Write(PlayerQteReward[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads map ID, invite type and team ID, the same three-field order the paired Write uses.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref CliChatInfo_JoinCopy outVal)
    {
        Read(inByteArray, inLen, ref outVal.bigMapID);
        Read(inByteArray, inLen, ref outVal.inviteType);
        Read(inByteArray, inLen, ref outVal.teamID);

        return true;
    }
    
    /// <summary>
    /// Reads one join-copy record per existing slot.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref CliChatInfo_JoinCopy[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the three join-copy fields in order, returning false at the first failure.
    /// </summary>
    public bool Write(CliChatInfo_JoinCopy inVal)
    {
        if (!Write(inVal.bigMapID)) {
            return false;
        }
        if (!Write(inVal.inviteType)) {
            return false;
        }
        if (!Write(inVal.teamID)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Writes the join-copy records in turn and stops with false on the first failure.
    /// </summary>
    public bool Write(CliChatInfo_JoinCopy[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads two nested fields, itemDB1 then additionInfo1, each through the overload for its own
    /// type. The record's size is the sum of those two layouts, with nothing read between them.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref CliChatInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.itemDB1);
        Read(inByteArray, inLen, ref outVal.additionInfo1);

        return true;
    }
    
    /// <summary>
    /// Decodes exactly outVal.Length chat records.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref CliChatInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes itemDB1 and then additionInfo1 through their own overloads. A false from the first
    /// one skips the second.
    /// </summary>
    public bool Write(CliChatInfo inVal)
    {
        if (!Write(inVal.itemDB1)) {
            return false;
        }
        if (!Write(inVal.additionInfo1)) {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Writes the chat records in index order and returns false at the first failure.
    /// </summary>
    public bool Write(CliChatInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) {
            if (!Write(inVal[i])) {
                return false;
            }
        }
        
        return true;
    }
    
    /// <summary>
    /// Reads seven item fields in this order: UID, type, level, stones, attach data,
    /// durability-or-count, flags. The stones and attach data are read by whatever overloads match
    /// their declared types. The item Write mirrors this order.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref ItemInMsg_CSharp outVal)
    {
        Read(inByteArray, inLen, ref outVal.itemUID);
        Read(inByteArray, inLen, ref outVal.itemType);
        Read(inByteArray, inLen, ref outVal.itemLev);
        Read(inByteArray, inLen, ref outVal.stones);
        Read(inByteArray, inLen, ref outVal.itemAttach);
        Read(inByteArray, inLen, ref outVal.itemDurableOrNum);
        Read(inByteArray, inLen, ref outVal.itemFlags);

        return true;
    }
    
    /// <summary>
    /// Reads one item record for each slot already present in outVal, and always returns true.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref ItemInMsg_CSharp[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }
    
    /// <summary>
    /// Writes the seven item fields in the order the item Read expects. It returns false at the
    /// first field whose Write fails, so the fields after it are not written.
    /// </summary>
    public bool Write(ItemInMsg_CSharp inVal)
    {
        if (!Write(inVal.itemUID)) {
            return false;
        }
        if (!Write(inVal.itemType)) {
            return false;
        }
        if (!Write(inVal.itemLev)) {
            return false;
        }
        if (!Write(inVal.stones)) {
            return false;
        }
        if (!Write(inVal.itemAttach)) {
            return false;
        }
        if (!Write(inVal.itemDurableOrNum)) {
            return false;
        }
        if (!Write(inVal.itemFlags)) {
            return false;
        }
        return true;
    }
    
}
