/*
 * Converts game message structures to and from bytes, one field at a time, by adding to the
 * partial MsgHead class a Read and a Write overload for each structure and for arrays of it. Each
 * Write passes the fields in a fixed order to lower-level Write overloads and returns false as
 * soon as one of them fails. Each Read fetches the same fields in the same order and returns true
 * after its last call. Neither Read argument is passed by reference, so the read position comes
 * from state outside these methods, and each Read must list its fields exactly as the paired Write
 * does. Nested fields go through whichever overload matches their type, so changing one pair's
 * field order also changes the bytes of any structure that embeds it.
 */
using System;


partial class MsgHead
{
    /// <summary>
    /// Writes the elements in index order. At the first element whose Write returns false it stops
    /// and returns false, and the elements before it stay written. An empty array writes nothing
    /// and returns true. A null array throws when Length is read.
    /// </summary>
    public bool Write(ItemInMsg_CSharp[] inVal)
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
    /// Reads itemType and then itemNum into the caller's value through ref, in the same order
    /// Write(ItemNotiInfo) uses. The two field reads' return values are not inspected, so this
    /// returns true whatever they report.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref ItemNotiInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.itemType);
        Read(inByteArray, inLen, ref outVal.itemNum);
        return true;
    }

    /// <summary>
    /// Fills an array the caller has already allocated. The element count comes from outVal.Length,
    /// not from the buffer, so the caller must size the array to the number of elements the sender
    /// wrote. For example, a three-element array consumes exactly three itemType/itemNum pairs. A
    /// zero-length array reads nothing.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref ItemNotiInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            // Passing ref outVal[i] lets the element overload write straight into the array slot
            // rather than into a temporary copy.
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes itemType before itemNum. A false from either call ends the method, so after a failure
    /// only the fields before the failing one have been written.
    /// </summary>
    public bool Write(ItemNotiInfo inVal)
    {
        if (false == Write(inVal.itemType))
            return false;

        if (false == Write(inVal.itemNum))
            return false;

        return true;
    }

    /// <summary>
    /// Uses the same stop-at-first-failure loop as the other array writers. A false result means
    /// elements up to the failing one may already be in the output.
    /// </summary>
    public bool Write(ItemNotiInfo[] inVal)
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
    /// The single field goes to the overload chosen by the static type of resItemInfo, so this
    /// structure's layout is exactly that nested value's layout.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref MobilePickableItem outVal)
    {
        Read(inByteArray, inLen, ref outVal.resItemInfo);
        return true;
    }

    /// <summary>
    /// The element count is taken from the array the caller supplies. Nothing here reads a count
    /// from the buffer.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref MobilePickableItem[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes only resItemInfo and returns its result. This pairs with the single read in the Read
    /// overload above.
    /// </summary>
    public bool Write(MobilePickableItem inVal)
    {
        if (false == Write(inVal.resItemInfo))
            return false;

        return true;
    }

    public bool Write(MobilePickableItem[] inVal)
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
    /// Reads seven fields. roleOpenID and roleName use the overload that takes an explicit width,
    /// 35 and 26. Write(CopyTeamInfoChg) passes the same widths, and the two sides must keep them
    /// identical, just as they keep the field order identical.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref CopyTeamInfoChg outVal)
    {
        Read(inByteArray, inLen, ref outVal.infoType);
        Read(inByteArray, inLen, ref outVal.roleUID);
        Read(inByteArray, inLen, 35, ref outVal.roleOpenID);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.roleJob);
        Read(inByteArray, inLen, ref outVal.roleLevel);
        // scoreMatchInfoOfRole comes last and is read through the overload that matches its type,
        // whatever that type's own field sequence is.
        Read(inByteArray, inLen, ref outVal.scoreMatchInfoOfRole);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref CopyTeamInfoChg[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes the seven fields in Read's order. The first false stops the method, so a failure
    /// partway leaves only the earlier fields written.
    /// </summary>
    public bool Write(CopyTeamInfoChg inVal)
    {
        if (false == Write(inVal.infoType))
            return false;

        if (false == Write(inVal.roleUID))
            return false;

        // In Write the width comes before the value, while in Read it comes before the ref target.
        // Both sides use 35 for roleOpenID and 26 for roleName.
        if (false == Write(35, inVal.roleOpenID))
            return false;

        if (false == Write(26, inVal.roleName))
            return false;

        if (false == Write(inVal.roleJob))
            return false;

        if (false == Write(inVal.roleLevel))
            return false;

        if (false == Write(inVal.scoreMatchInfoOfRole))
            return false;

        return true;
    }

    /// <summary>
    /// Writes each element through Write(CopyTeamInfoChg). Because each element is variable in
    /// content but fixed in field sequence, a failure inside element i leaves elements 0 to i-1
    /// complete and element i partial.
    /// </summary>
    public bool Write(CopyTeamInfoChg[] inVal)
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
    /// Reads the seven fields in the same sequence as Write(PlayerLevelStruct). Adding a field
    /// means adding it at the same position in both methods. Field names such as
    /// addChallnegeNumToday are used exactly as the structure spells them.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref PlayerLevelStruct outVal)
    {
        Read(inByteArray, inLen, ref outVal.levelGetStarNumOrComTowerNum);
        Read(inByteArray, inLen, ref outVal.historyBestTime);
        Read(inByteArray, inLen, ref outVal.challengeNumToday);
        Read(inByteArray, inLen, ref outVal.addChallnegeNumToday);
        Read(inByteArray, inLen, ref outVal.sweepNumToday);
        Read(inByteArray, inLen, ref outVal.resetSweepNumToday);
        Read(inByteArray, inLen, ref outVal.levelLock);
        return true;
    }

    /// <summary>
    /// The caller fixes how many PlayerLevelStruct entries are read by the length of the array it
    /// passes in.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref PlayerLevelStruct[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes the seven fields in order and stops at the first one whose Write reports false.
    /// </summary>
    public bool Write(PlayerLevelStruct inVal)
    {
        if (false == Write(inVal.levelGetStarNumOrComTowerNum))
            return false;

        if (false == Write(inVal.historyBestTime))
            return false;

        if (false == Write(inVal.challengeNumToday))
            return false;

        if (false == Write(inVal.addChallnegeNumToday))
            return false;

        if (false == Write(inVal.sweepNumToday))
            return false;

        if (false == Write(inVal.resetSweepNumToday))
            return false;

        if (false == Write(inVal.levelLock))
            return false;

        return true;
    }

    /// <summary>
    /// Writes every element in index order and returns false at the first element that fails.
    /// </summary>
    public bool Write(PlayerLevelStruct[] inVal)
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
    /// Reads petType, exp, evolutionLevel and petMaxHp in that order. This mirrors Write(PetData).
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref PetData outVal)
    {
        Read(inByteArray, inLen, ref outVal.petType);
        Read(inByteArray, inLen, ref outVal.exp);
        Read(inByteArray, inLen, ref outVal.evolutionLevel);
        Read(inByteArray, inLen, ref outVal.petMaxHp);
        return true;
    }

    /// <summary>
    /// Fills each pre-allocated slot in turn. A zero-length array leaves the buffer position where
    /// it was.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref PetData[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes the four fields of PetData in Read's order. Each call's false result is passed
    /// straight back.
    /// </summary>
    public bool Write(PetData inVal)
    {
        if (false == Write(inVal.petType))
            return false;

        if (false == Write(inVal.exp))
            return false;

        if (false == Write(inVal.evolutionLevel))
            return false;

        if (false == Write(inVal.petMaxHp))
            return false;

        return true;
    }

    /// <summary>
    /// Loops over the pets in index order. An empty array returns true without writing.
    /// </summary>
    public bool Write(PetData[] inVal)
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
    /// Reads star before elementLv. Swapping them here without swapping them in
    /// Write(SignetInRemotePlayer) would give each field the other's value.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref SignetInRemotePlayer outVal)
    {
        Read(inByteArray, inLen, ref outVal.star);
        Read(inByteArray, inLen, ref outVal.elementLv);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref SignetInRemotePlayer[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes star and then elementLv. A failure on star skips elementLv entirely.
    /// </summary>
    public bool Write(SignetInRemotePlayer inVal)
    {
        if (false == Write(inVal.star))
            return false;

        if (false == Write(inVal.elementLv))
            return false;

        return true;
    }

    public bool Write(SignetInRemotePlayer[] inVal)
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
    /// The whole structure is the one field signetList, read by the overload that matches its
    /// declared type. How much of the buffer that consumes is decided there.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref RemotePlayerArtifactSignetList outVal)
    {
        Read(inByteArray, inLen, ref outVal.signetList);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref RemotePlayerArtifactSignetList[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes signetList through the overload for its type and passes its false result on.
    /// </summary>
    public bool Write(RemotePlayerArtifactSignetList inVal)
    {
        if (false == Write(inVal.signetList))
            return false;

        return true;
    }

    public bool Write(RemotePlayerArtifactSignetList[] inVal)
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
    /// Reads artifactID and then artifactRank, matching Write(RemotePlayerArtifactData).
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref RemotePlayerArtifactData outVal)
    {
        Read(inByteArray, inLen, ref outVal.artifactID);
        Read(inByteArray, inLen, ref outVal.artifactRank);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref RemotePlayerArtifactData[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes artifactID before artifactRank. If the first write fails, the rank is not attempted.
    /// </summary>
    public bool Write(RemotePlayerArtifactData inVal)
    {
        if (false == Write(inVal.artifactID))
            return false;

        if (false == Write(inVal.artifactRank))
            return false;

        return true;
    }

    public bool Write(RemotePlayerArtifactData[] inVal)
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
    /// Reads twenty-two fields. playerRoleName is the only one given a width, 26. playerID comes
    /// before roleUID here, while RemotePlayerInfoForMC reads roleUID first, so the two layouts
    /// differ from their very first field and cannot be read with each other's overload.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref RemotePlayerInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.playerID);
        Read(inByteArray, inLen, ref outVal.roleUID);
        Read(inByteArray, inLen, 26, ref outVal.playerRoleName);
        Read(inByteArray, inLen, ref outVal.playerRoleLevel);
        Read(inByteArray, inLen, ref outVal.playerRoleJob);
        Read(inByteArray, inLen, ref outVal.playerTeamNum);
        Read(inByteArray, inLen, ref outVal.playerEquipSkill);
        // playerEquip and playerEquipSkill are read through the overloads matching their types.
        // For arrays, that overload uses the length the field already has.
        Read(inByteArray, inLen, ref outVal.playerEquip);
        Read(inByteArray, inLen, ref outVal.wingType);
        Read(inByteArray, inLen, ref outVal.guardianType);
        Read(inByteArray, inLen, ref outVal.unionID);
        Read(inByteArray, inLen, ref outVal.playerMaxHp);
        Read(inByteArray, inLen, ref outVal.playerMaxMp);
        Read(inByteArray, inLen, ref outVal.playerCurHp);
        Read(inByteArray, inLen, ref outVal.playerCurMp);
        Read(inByteArray, inLen, ref outVal.playerFightNum);
        Read(inByteArray, inLen, ref outVal.unionFightMemberIndex);
        // artifactData is nested and goes through its own overload. Any change to its field order
        // shifts every field read after it here: wingDressID, equipDressID, titleID and
        // crossBattleGroupType.
        Read(inByteArray, inLen, ref outVal.artifactData);
        Read(inByteArray, inLen, ref outVal.wingDressID);
        Read(inByteArray, inLen, ref outVal.equipDressID);
        Read(inByteArray, inLen, ref outVal.titleID);
        Read(inByteArray, inLen, ref outVal.crossBattleGroupType);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref RemotePlayerInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes the twenty-two fields in the same order as the Read above, with playerRoleName at
    /// width 26. The first false return ends the method.
    /// </summary>
    public bool Write(RemotePlayerInfo inVal)
    {
        if (false == Write(inVal.playerID))
            return false;

        if (false == Write(inVal.roleUID))
            return false;

        if (false == Write(26, inVal.playerRoleName))
            return false;

        if (false == Write(inVal.playerRoleLevel))
            return false;

        if (false == Write(inVal.playerRoleJob))
            return false;

        if (false == Write(inVal.playerTeamNum))
            return false;

        if (false == Write(inVal.playerEquipSkill))
            return false;

        if (false == Write(inVal.playerEquip))
            return false;

        if (false == Write(inVal.wingType))
            return false;

        if (false == Write(inVal.guardianType))
            return false;

        if (false == Write(inVal.unionID))
            return false;

        if (false == Write(inVal.playerMaxHp))
            return false;

        if (false == Write(inVal.playerMaxMp))
            return false;

        if (false == Write(inVal.playerCurHp))
            return false;

        if (false == Write(inVal.playerCurMp))
            return false;

        if (false == Write(inVal.playerFightNum))
            return false;

        if (false == Write(inVal.unionFightMemberIndex))
            return false;

        // The nested artifactData is written at the same position that Read reads it from, between
        // unionFightMemberIndex and wingDressID.
        if (false == Write(inVal.artifactData))
            return false;

        if (false == Write(inVal.wingDressID))
            return false;

        if (false == Write(inVal.equipDressID))
            return false;

        if (false == Write(inVal.titleID))
            return false;

        if (false == Write(inVal.crossBattleGroupType))
            return false;

        return true;
    }

    /// <summary>
    /// Writes each RemotePlayerInfo in turn and stops at the first that reports false.
    /// </summary>
    public bool Write(RemotePlayerInfo[] inVal)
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
    /// Reads itemType and then itemLev. These are the same two positions
    /// Write(RemotePlayerEquipInfoForMC) produces.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref RemotePlayerEquipInfoForMC outVal)
    {
        Read(inByteArray, inLen, ref outVal.itemType);
        Read(inByteArray, inLen, ref outVal.itemLev);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref RemotePlayerEquipInfoForMC[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes itemType before itemLev and returns false if either lower-level write does.
    /// </summary>
    public bool Write(RemotePlayerEquipInfoForMC inVal)
    {
        if (false == Write(inVal.itemType))
            return false;

        if (false == Write(inVal.itemLev))
            return false;

        return true;
    }

    public bool Write(RemotePlayerEquipInfoForMC[] inVal)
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
    /// Reads fourteen fields, starting with roleUID and then playerID, the reverse of
    /// RemotePlayerInfo. It has vip and playerPetInfo where RemotePlayerInfo has its HP, MP and
    /// fight fields. playerRoleName again uses width 26.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref RemotePlayerInfoForMC outVal)
    {
        Read(inByteArray, inLen, ref outVal.roleUID);
        Read(inByteArray, inLen, ref outVal.playerID);
        Read(inByteArray, inLen, 26, ref outVal.playerRoleName);
        Read(inByteArray, inLen, ref outVal.playerRoleLevel);
        Read(inByteArray, inLen, ref outVal.playerRoleJob);
        Read(inByteArray, inLen, ref outVal.playerTeamNum);
        Read(inByteArray, inLen, ref outVal.playerEquipSkill);
        Read(inByteArray, inLen, ref outVal.playerEquip);
        Read(inByteArray, inLen, ref outVal.wingType);
        Read(inByteArray, inLen, ref outVal.guardianType);
        Read(inByteArray, inLen, ref outVal.unionID);
        Read(inByteArray, inLen, ref outVal.vip);
        Read(inByteArray, inLen, ref outVal.playerPetInfo);
        Read(inByteArray, inLen, ref outVal.titleID);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref RemotePlayerInfoForMC[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes the fourteen fields in Read's order, with roleUID first. Stopping at the first false
    /// leaves a prefix of the structure in the output.
    /// </summary>
    public bool Write(RemotePlayerInfoForMC inVal)
    {
        if (false == Write(inVal.roleUID))
            return false;

        if (false == Write(inVal.playerID))
            return false;

        if (false == Write(26, inVal.playerRoleName))
            return false;

        if (false == Write(inVal.playerRoleLevel))
            return false;

        if (false == Write(inVal.playerRoleJob))
            return false;

        if (false == Write(inVal.playerTeamNum))
            return false;

        if (false == Write(inVal.playerEquipSkill))
            return false;

        if (false == Write(inVal.playerEquip))
            return false;

        if (false == Write(inVal.wingType))
            return false;

        if (false == Write(inVal.guardianType))
            return false;

        if (false == Write(inVal.unionID))
            return false;

        if (false == Write(inVal.vip))
            return false;

        if (false == Write(inVal.playerPetInfo))
            return false;

        if (false == Write(inVal.titleID))
            return false;

        return true;
    }

    /// <summary>
    /// Writes each element in index order and returns false at the first element that fails.
    /// </summary>
    public bool Write(RemotePlayerInfoForMC[] inVal)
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
    /// Reads winTimes and fightNum, then the nested playerInfo through the overload for its type.
    /// The nested value sits last, so its size does not affect where the two counters are read
    /// from.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref IngroupPvpRankInfoEle outVal)
    {
        Read(inByteArray, inLen, ref outVal.winTimes);
        Read(inByteArray, inLen, ref outVal.fightNum);
        Read(inByteArray, inLen, ref outVal.playerInfo);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref IngroupPvpRankInfoEle[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes the two counters and then playerInfo, the same order as the Read above.
    /// </summary>
    public bool Write(IngroupPvpRankInfoEle inVal)
    {
        if (false == Write(inVal.winTimes))
            return false;

        if (false == Write(inVal.fightNum))
            return false;

        if (false == Write(inVal.playerInfo))
            return false;

        return true;
    }

    public bool Write(IngroupPvpRankInfoEle[] inVal)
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
    /// Reads eight fields. Unlike the remote-player structures, roleName comes first, at width 26,
    /// before roleID, and the remaining fields follow in the order Write(BasicRoleInfo_CSharp)
    /// uses.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref BasicRoleInfo_CSharp outVal)
    {
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.roleID);
        Read(inByteArray, inLen, ref outVal.roleClass);
        Read(inByteArray, inLen, ref outVal.roleLevel);
        Read(inByteArray, inLen, ref outVal.hasLocked);
        Read(inByteArray, inLen, ref outVal.artifactID);
        Read(inByteArray, inLen, ref outVal.wingDressID);
        Read(inByteArray, inLen, ref outVal.equipDressID);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref BasicRoleInfo_CSharp[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes roleName at width 26 and then the seven other fields. The first false aborts the
    /// remaining writes.
    /// </summary>
    public bool Write(BasicRoleInfo_CSharp inVal)
    {
        if (false == Write(26, inVal.roleName))
            return false;

        if (false == Write(inVal.roleID))
            return false;

        if (false == Write(inVal.roleClass))
            return false;

        if (false == Write(inVal.roleLevel))
            return false;

        if (false == Write(inVal.hasLocked))
            return false;

        if (false == Write(inVal.artifactID))
            return false;

        if (false == Write(inVal.wingDressID))
            return false;

        if (false == Write(inVal.equipDressID))
            return false;

        return true;
    }

    public bool Write(BasicRoleInfo_CSharp[] inVal)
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
    /// Reads basicInfo first through its own overload, then thirty-five further fields in a fixed
    /// sequence. Because basicInfo leads, any change to that nested structure's layout moves every
    /// field after it. Names such as glodNum and unionFightMemerIndex are used as the structure
    /// spells them.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref DetailRoleInfo_CSharp outVal)
    {
        Read(inByteArray, inLen, ref outVal.basicInfo);
        Read(inByteArray, inLen, ref outVal.curStr);
        Read(inByteArray, inLen, ref outVal.curInt);
        Read(inByteArray, inLen, ref outVal.curAgi);
        Read(inByteArray, inLen, ref outVal.curCon);
        Read(inByteArray, inLen, ref outVal.curExp);
        Read(inByteArray, inLen, ref outVal.curMoney);
        Read(inByteArray, inLen, ref outVal.curHp);
        Read(inByteArray, inLen, ref outVal.curMp);
        Read(inByteArray, inLen, ref outVal.maxHp);
        Read(inByteArray, inLen, ref outVal.maxMp);
        Read(inByteArray, inLen, ref outVal.glodNum);
        Read(inByteArray, inLen, ref outVal.blueCrystal);
        Read(inByteArray, inLen, ref outVal.redCrystal);
        Read(inByteArray, inLen, ref outVal.prestigeVal);
        Read(inByteArray, inLen, ref outVal.honorVal);
        Read(inByteArray, inLen, ref outVal.knowledgeVal);
        Read(inByteArray, inLen, ref outVal.vipLev);
        Read(inByteArray, inLen, ref outVal.vipCharged);
        Read(inByteArray, inLen, ref outVal.skillPoint);
        Read(inByteArray, inLen, ref outVal.dragonSummonedNum);
        Read(inByteArray, inLen, ref outVal.dragonPill);
        Read(inByteArray, inLen, ref outVal.dragonSoul);
        Read(inByteArray, inLen, ref outVal.dragonSoulPiece);
        Read(inByteArray, inLen, ref outVal.bagNum);
        Read(inByteArray, inLen, ref outVal.actionPoint);
        Read(inByteArray, inLen, ref outVal.validSweepTimes);
        Read(inByteArray, inLen, ref outVal.reviveCoinNum);
        Read(inByteArray, inLen, ref outVal.medalNum);
        Read(inByteArray, inLen, ref outVal.leftPvpTimes);
        Read(inByteArray, inLen, ref outVal.unionFightMemerIndex);
        Read(inByteArray, inLen, ref outVal.skillPoint2);
        Read(inByteArray, inLen, ref outVal.crystalGatherLeftTimes);
        Read(inByteArray, inLen, ref outVal.curTitleID);
        Read(inByteArray, inLen, ref outVal.isFinish5Star);
        Read(inByteArray, inLen, ref outVal.sacredSeal);
        return true;
    }

    /// <summary>
    /// The number of DetailRoleInfo_CSharp entries read equals the length of the array the caller
    /// allocated.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref DetailRoleInfo_CSharp[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes basicInfo and then the thirty-five fields in Read's order, thirty-six writes in all.
    /// The first false ends the method.
    /// </summary>
    public bool Write(DetailRoleInfo_CSharp inVal)
    {
        if (false == Write(inVal.basicInfo))
            return false;

        if (false == Write(inVal.curStr))
            return false;

        if (false == Write(inVal.curInt))
            return false;

        if (false == Write(inVal.curAgi))
            return false;

        if (false == Write(inVal.curCon))
            return false;

        if (false == Write(inVal.curExp))
            return false;

        if (false == Write(inVal.curMoney))
            return false;

        if (false == Write(inVal.curHp))
            return false;

        if (false == Write(inVal.curMp))
            return false;

        if (false == Write(inVal.maxHp))
            return false;

        if (false == Write(inVal.maxMp))
            return false;

        if (false == Write(inVal.glodNum))
            return false;

        if (false == Write(inVal.blueCrystal))
            return false;

        if (false == Write(inVal.redCrystal))
            return false;

        if (false == Write(inVal.prestigeVal))
            return false;

        if (false == Write(inVal.honorVal))
            return false;

        if (false == Write(inVal.knowledgeVal))
            return false;

        if (false == Write(inVal.vipLev))
            return false;

        if (false == Write(inVal.vipCharged))
            return false;

        if (false == Write(inVal.skillPoint))
            return false;

        if (false == Write(inVal.dragonSummonedNum))
            return false;

        if (false == Write(inVal.dragonPill))
            return false;

        if (false == Write(inVal.dragonSoul))
            return false;

        if (false == Write(inVal.dragonSoulPiece))
            return false;

        if (false == Write(inVal.bagNum))
            return false;

        if (false == Write(inVal.actionPoint))
            return false;

        if (false == Write(inVal.validSweepTimes))
            return false;

        if (false == Write(inVal.reviveCoinNum))
            return false;

        if (false == Write(inVal.medalNum))
            return false;

        if (false == Write(inVal.leftPvpTimes))
            return false;

        if (false == Write(inVal.unionFightMemerIndex))
            return false;

        if (false == Write(inVal.skillPoint2))
            return false;

        if (false == Write(inVal.crystalGatherLeftTimes))
            return false;

        if (false == Write(inVal.curTitleID))
            return false;

        if (false == Write(inVal.isFinish5Star))
            return false;

        if (false == Write(inVal.sacredSeal))
            return false;

        return true;
    }

    /// <summary>
    /// Writes each role in index order and stops at the first failed element.
    /// </summary>
    public bool Write(DetailRoleInfo_CSharp[] inVal)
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
    /// Reads intX, intY and intZ in that order.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref PosInMsg_CSharp outVal)
    {
        Read(inByteArray, inLen, ref outVal.intX);
        Read(inByteArray, inLen, ref outVal.intY);
        Read(inByteArray, inLen, ref outVal.intZ);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref PosInMsg_CSharp[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes the three coordinates in the same X, Y, Z order. A failure on one skips those after
    /// it.
    /// </summary>
    public bool Write(PosInMsg_CSharp inVal)
    {
        if (false == Write(inVal.intX))
            return false;

        if (false == Write(inVal.intY))
            return false;

        if (false == Write(inVal.intZ))
            return false;

        return true;
    }

    public bool Write(PosInMsg_CSharp[] inVal)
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
    /// Reads seven fields, two of them with explicit widths: accountName at 60 and pszContent at
    /// 300. Write(BroadcastInfo_CSharp) passes the same two widths at the same positions.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref BroadcastInfo_CSharp outVal)
    {
        Read(inByteArray, inLen, ref outVal.nId);
        Read(inByteArray, inLen, 60, ref outVal.accountName);
        Read(inByteArray, inLen, ref outVal.nBeginTime);
        Read(inByteArray, inLen, ref outVal.nEndTime);
        Read(inByteArray, inLen, ref outVal.nIntervalTime);
        Read(inByteArray, inLen, 300, ref outVal.pszContent);
        Read(inByteArray, inLen, ref outVal.nBroadcastType);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref BroadcastInfo_CSharp[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes the seven fields in Read's order, with the same widths of 60 and 300 for the two
    /// width-bounded fields.
    /// </summary>
    public bool Write(BroadcastInfo_CSharp inVal)
    {
        if (false == Write(inVal.nId))
            return false;

        if (false == Write(60, inVal.accountName))
            return false;

        if (false == Write(inVal.nBeginTime))
            return false;

        if (false == Write(inVal.nEndTime))
            return false;

        if (false == Write(inVal.nIntervalTime))
            return false;

        if (false == Write(300, inVal.pszContent))
            return false;

        if (false == Write(inVal.nBroadcastType))
            return false;

        return true;
    }

    public bool Write(BroadcastInfo_CSharp[] inVal)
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
    /// Reads vecX, vecY and vecZ in that order, the same order Write(MobileVec) uses.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref MobileVec outVal)
    {
        Read(inByteArray, inLen, ref outVal.vecX);
        Read(inByteArray, inLen, ref outVal.vecY);
        Read(inByteArray, inLen, ref outVal.vecZ);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref MobileVec[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    public bool Write(MobileVec inVal)
    {
        if (false == Write(inVal.vecX))
            return false;

        if (false == Write(inVal.vecY))
            return false;

        if (false == Write(inVal.vecZ))
            return false;

        return true;
    }

    public bool Write(MobileVec[] inVal)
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
    /// Reads direction and speed, then the nested stPt through the overload for its type. This
    /// mirrors Write(MobileMoveInfo).
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref MobileMoveInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.direction);
        Read(inByteArray, inLen, ref outVal.speed);
        Read(inByteArray, inLen, ref outVal.stPt);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref MobileMoveInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes direction, speed and stPt in the same order as Read, and stops at the first false.
    /// </summary>
    public bool Write(MobileMoveInfo inVal)
    {
        if (false == Write(inVal.direction))
            return false;

        if (false == Write(inVal.speed))
            return false;

        if (false == Write(inVal.stPt))
            return false;

        return true;
    }

    public bool Write(MobileMoveInfo[] inVal)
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
    /// Reads skillTypeID and then minSkillInterval, the pair's fixed order.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref SkillCDInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.skillTypeID);
        Read(inByteArray, inLen, ref outVal.minSkillInterval);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref SkillCDInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes skillTypeID before minSkillInterval and returns the first failure it meets.
    /// </summary>
    public bool Write(SkillCDInfo inVal)
    {
        if (false == Write(inVal.skillTypeID))
            return false;

        if (false == Write(inVal.minSkillInterval))
            return false;

        return true;
    }

    public bool Write(SkillCDInfo[] inVal)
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
    /// Reads monsterTypeID and then monsterNum, matching Write(KillMonsterInfo).
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref KillMonsterInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.monsterTypeID);
        Read(inByteArray, inLen, ref outVal.monsterNum);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref KillMonsterInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    public bool Write(KillMonsterInfo inVal)
    {
        if (false == Write(inVal.monsterTypeID))
            return false;

        if (false == Write(inVal.monsterNum))
            return false;

        return true;
    }

    public bool Write(KillMonsterInfo[] inVal)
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
    /// Reads rgnID and then the nested rgnKillInfo through the overload for its type. The region ID
    /// therefore always precedes the kill data in the buffer.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref RgnKillMonsterInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.rgnID);
        Read(inByteArray, inLen, ref outVal.rgnKillInfo);
        return true;
    }

    public bool Read(Byte[] inByteArray, int inLen, ref RgnKillMonsterInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i)
        {
            Read(inByteArray, inLen, ref outVal[i]);
        }
        return true;
    }

    /// <summary>
    /// Writes rgnID and then rgnKillInfo. A failed ID write skips the kill data.
    /// </summary>
    public bool Write(RgnKillMonsterInfo inVal)
    {
        if (false == Write(inVal.rgnID))
            return false;

        if (false == Write(inVal.rgnKillInfo))
            return false;

        return true;
    }

    /// <summary>
    /// Writes each region entry in index order and returns false at the first element whose Write
    /// fails.
    /// </summary>
    public bool Write(RgnKillMonsterInfo[] inVal)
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
    /// Reads seven fields in a fixed order, starting with atkerID and defenderID and ending with
    /// infoFlag, into the caller's value through ref. As with the other readers, the individual
    /// results are not inspected and the method returns true.
    /// </summary>
    public bool Read(Byte[] inByteArray, int inLen, ref ReportHurtInfo outVal)
    {
        Read(inByteArray, inLen, ref outVal.atkerID);
        Read(inByteArray, inLen, ref outVal.defenderID);
        Read(inByteArray, inLen, ref outVal.skillTypeID);
        Read(inByteArray, inLen, ref outVal.isNormalSkill);
        Read(inByteArray, inLen, ref outVal.resMonsterTypeID);
        Read(inByteArray, inLen, ref outVal.damage);
        Read(inByteArray, inLen, ref outVal.infoFlag);
        return true;
    }
};
