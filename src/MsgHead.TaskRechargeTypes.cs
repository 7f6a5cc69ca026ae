public partial class MsgHead
{ 
	/// <summary>
	/// Fields are read in exactly the order Write(DailyTaskList) emits them, and the format carries
	/// no field tags or lengths. Reordering, adding or removing a field on one side only shifts
	/// every later field out of place.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref DailyTaskList outVal)
	{
		// Each sub-Read returns a bool, but it is not checked here. The method returns true
		// whatever those calls report, so callers cannot use the result to detect a short or
		// malformed buffer.
		Read(inByteArray, inLen, ref outVal.taskList);
		// No offset is passed to any sub-Read, so where each field starts is not decided here. It
		// follows from the calls already made on this MsgHead, which is why the call order is
		// fixed. round begins wherever taskList stopped, so taskList must take the same width the
		// writer produced.
		Read(inByteArray, inLen, ref outVal.round);
		// inLen is handed unchanged to every nested call. This method never compares it with the
		// size of the record, so any bounds handling belongs to the overloads that read the
		// individual fields.
		Read(inByteArray, inLen, ref outVal.nextResetDailyTaskTime);
		Read(inByteArray, inLen, ref outVal.curGirdID);
		Read(inByteArray, inLen, ref outVal.roundValuableBox);
		// alreadyUseCount, changeUseCountByAward and addUseCountByVIP are read as three separate
		// values. Nothing here combines them into a total or checks one against another, so any
		// derived count is left to the caller.
		Read(inByteArray, inLen, ref outVal.alreadyUseCount);
		Read(inByteArray, inLen, ref outVal.changeUseCountByAward);
		Read(inByteArray, inLen, ref outVal.addUseCountByVIP);
		Read(inByteArray, inLen, ref outVal.lastDicePoint);
		Read(inByteArray, inLen, ref outVal.levelYesterday);
		// isFirst and alreadyAcceptTask are the last two of the twelve fields. A buffer that ends
		// early would affect these first, and the true returned below would not reveal that.
		Read(inByteArray, inLen, ref outVal.isFirst);
		Read(inByteArray, inLen, ref outVal.alreadyAcceptTask);
		return true;
	}
	
	/// <summary>
	/// The element count comes from outVal.Length, not from the buffer. The caller must size the
	/// array to the count the sender wrote, because Write emits no length prefix. A null array
	/// throws on .Length, and an empty array reads nothing and returns true.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref DailyTaskList[] outVal)
	{
		// A zero-length array skips the loop entirely, so no bytes are consumed for it. For a
		// length of 3, records are read for index 0, then 1, then 2, each taking all twelve fields
		// before the next begins.
		for(int i = 0; i < outVal.Length; ++i)
		{
			// Elements are filled in place through ref, so the array is read strictly in index
			// order.
			Read(inByteArray, inLen, ref outVal[i]);
		}
		// True is returned for any array length and whatever the element reads reported, so the
		// result carries no information about the buffer.
		return true;
	}
	
	/// <summary>
	/// Each field is written in declaration order, and the method stops at the first one that
	/// fails. Fields written before the failure stay in the output, so a false result can leave a
	/// partly written record.
	/// </summary>
	public bool Write(DailyTaskList inVal)
	{
		// taskList goes out first, matching the first field consumed by Read(DailyTaskList). If it
		// fails, false comes back before any other field of this record is written.
		if(false == Write(inVal.taskList))
		{
			return false;
		}
		if(false == Write(inVal.round))
		{
			return false;
		}
		// nextResetDailyTaskTime is written as one value in third place. Its encoding is whatever
		// the matching field overload produces, and Read(DailyTaskList) expects it in this same
		// slot.
		if(false == Write(inVal.nextResetDailyTaskTime))
		{
			return false;
		}
		if(false == Write(inVal.curGirdID))
		{
			return false;
		}
		if(false == Write(inVal.roundValuableBox))
		{
			return false;
		}
		if(false == Write(inVal.alreadyUseCount))
		{
			return false;
		}
		if(false == Write(inVal.changeUseCountByAward))
		{
			return false;
		}
		if(false == Write(inVal.addUseCountByVIP))
		{
			return false;
		}
		if(false == Write(inVal.lastDicePoint))
		{
			return false;
		}
		if(false == Write(inVal.levelYesterday))
		{
			return false;
		}
		if(false == Write(inVal.isFirst))
		{
			return false;
		}
		if(false == Write(inVal.alreadyAcceptTask))
		{
			return false;
		}
		// Reaching this return means all twelve fields reported success, in the order taskList,
		// round, nextResetDailyTaskTime, curGirdID, roundValuableBox, alreadyUseCount,
		// changeUseCountByAward, addUseCountByVIP, lastDicePoint, levelYesterday, isFirst,
		// alreadyAcceptTask.
		return true;
	}
	
	/// <summary>
	/// No count is written ahead of the elements. The reader has to know the element count in
	/// advance. For example, three AchievementStruct entries are written back to back as id,
	/// isEstablished, isRewarded three times.
	/// </summary>
	public bool Write(DailyTaskList[] inVal)
	{
		// An empty array writes nothing and returns true. A null array throws when Length is read,
		// before any output is produced.
		for(int i = 0; i < inVal.Length; ++i)
		{
			// Stops on the first element that fails. Elements before it have already been written.
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// The layout is id, isEstablished, isRewarded. Write(AchievementStruct) must keep the same
	/// order.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref AchievementStruct outVal)
	{
		// id is the first of three fields. For an array of two elements, the stream holds id,
		// isEstablished, isRewarded for index 0 and then the same three for index 1, with nothing
		// in between.
		Read(inByteArray, inLen, ref outVal.id);
		Read(inByteArray, inLen, ref outVal.isEstablished);
		Read(inByteArray, inLen, ref outVal.isRewarded);
		// True is returned whether or not the three field reads succeeded.
		return true;
	}
	
	/// <summary>
	/// The element count is the length the caller allocated. With Length 0 the loop body never runs
	/// and nothing is consumed.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref AchievementStruct[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// The three fields go out in the order Read(AchievementStruct) consumes them. The first field
	/// that fails ends the record and returns false.
	/// </summary>
	public bool Write(AchievementStruct inVal)
	{
		if(false == Write(inVal.id))
		{
			return false;
		}
		if(false == Write(inVal.isEstablished))
		{
			return false;
		}
		if(false == Write(inVal.isRewarded))
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// If element k fails, false is returned with elements 0 to k-1 already written, and no later
	/// element is attempted.
	/// </summary>
	public bool Write(AchievementStruct[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// The nested list is read before itemNum, so its array must be allocated to its full size
	/// before this call. itemNum is not used to size it.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref AchievementListPage outVal)
	{
		Read(inByteArray, inLen, ref outVal.achievementListPage);
		// itemNum is only stored. Nothing here compares it with the length of achievementListPage,
		// so after a read the two can disagree.
		Read(inByteArray, inLen, ref outVal.itemNum);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref AchievementListPage[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// The nested list is written first by the overload that matches its type, then itemNum. No
	/// length goes ahead of the list, so the receiver has to allocate it at the same size before
	/// calling Read(AchievementListPage).
	/// </summary>
	public bool Write(AchievementListPage inVal)
	{
		if(false == Write(inVal.achievementListPage))
		{
			return false;
		}
		if(false == Write(inVal.itemNum))
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// For each page this writes its whole nested list and its itemNum before moving to the next
	/// page, so pages sit back to back with no separators.
	/// </summary>
	public bool Write(AchievementListPage[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref AchievementParamStruct outVal)
	{
		// condition comes before param, and Write(AchievementParamStruct) emits them in the same
		// order. If both fields share a type, swapping the order on one side would not fail but
		// would exchange their values.
		Read(inByteArray, inLen, ref outVal.condition);
		Read(inByteArray, inLen, ref outVal.param);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref AchievementParamStruct[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Stops at the first failing field. A failure on param leaves condition already written.
	/// </summary>
	public bool Write(AchievementParamStruct inVal)
	{
		if(false == Write(inVal.condition))
		{
			return false;
		}
		if(false == Write(inVal.param))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(AchievementParamStruct[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Same layout as AchievementListPage: the fixed-size nested array comes first, then itemNum.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref AchievementParamListPage outVal)
	{
		Read(inByteArray, inLen, ref outVal.achievementParamListPage);
		// As in AchievementListPage, itemNum is read after the list. It is neither used to size
		// the list nor checked against it.
		Read(inByteArray, inLen, ref outVal.itemNum);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref AchievementParamListPage[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// The list goes out before itemNum, mirroring Read(AchievementParamListPage). Every element of
	/// the list is written before itemNum is attempted.
	/// </summary>
	public bool Write(AchievementParamListPage inVal)
	{
		if(false == Write(inVal.achievementParamListPage))
		{
			return false;
		}
		if(false == Write(inVal.itemNum))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(AchievementParamListPage[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Basket items come before floor items, and both arrays must already be sized by the caller.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref MineOutputStruct outVal)
	{
		Read(inByteArray, inLen, ref outVal.awardItemListInBasket);
		// awardItemListOnFloor starts only after the basket list has taken its full preallocated
		// length. A basket array sized wrongly moves the start of the floor list.
		Read(inByteArray, inLen, ref outVal.awardItemListOnFloor);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref MineOutputStruct[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Basket items are written before floor items, in the same order Read(MineOutputStruct)
	/// expects. A failure in the basket list means no floor items are written.
	/// </summary>
	public bool Write(MineOutputStruct inVal)
	{
		if(false == Write(inVal.awardItemListInBasket))
		{
			return false;
		}
		if(false == Write(inVal.awardItemListOnFloor))
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Each element contributes both of its lists in turn, so element 1 starts right after element
	/// 0's floor list.
	/// </summary>
	public bool Write(MineOutputStruct[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// mineID and startTime come before the nested mine data. curMineStatus is last, so it is only
	/// correct if every earlier nested array had the expected size.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref ScoopMineSysStruct outVal)
	{
		// mineID and startTime are plain leading fields. Because they come before the nested data,
		// they are the only fields here whose position does not depend on the sizes of mine,
		// coinAndExp or coinAndExpOnFloor.
		Read(inByteArray, inLen, ref outVal.mineID);
		Read(inByteArray, inLen, ref outVal.startTime);
		// mine is read by whatever overload matches its type, and the width it takes decides where
		// coinAndExp begins.
		Read(inByteArray, inLen, ref outVal.mine);
		Read(inByteArray, inLen, ref outVal.coinAndExp);
		// coinAndExpOnFloor follows coinAndExp. If the two share a type, a reversed order on one
		// side would read without error but exchange their contents.
		Read(inByteArray, inLen, ref outVal.coinAndExpOnFloor);
		Read(inByteArray, inLen, ref outVal.curMineStatus);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref ScoopMineSysStruct[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// The fields go out in the same six-step order Read(ScoopMineSysStruct) takes them: mineID,
	/// startTime, mine, coinAndExp, coinAndExpOnFloor, curMineStatus. A failure in any nested write
	/// ends the record there.
	/// </summary>
	public bool Write(ScoopMineSysStruct inVal)
	{
		if(false == Write(inVal.mineID))
		{
			return false;
		}
		if(false == Write(inVal.startTime))
		{
			return false;
		}
		if(false == Write(inVal.mine))
		{
			return false;
		}
		if(false == Write(inVal.coinAndExp))
		{
			return false;
		}
		if(false == Write(inVal.coinAndExpOnFloor))
		{
			return false;
		}
		if(false == Write(inVal.curMineStatus))
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Each element is written in full, all six fields, before the next one starts.
	/// </summary>
	public bool Write(ScoopMineSysStruct[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// This has the same two-field layout as LoginSevenDaysGiftStruct, but the two types are
	/// separate overloads. Changing one does not change the other.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref AbandonedLoginSevenDaysGiftStruct outVal)
	{
		// loginNum is read first and revStatus second. The reader never sees the type name, so
		// only the field order and types tie this record to its writer.
		Read(inByteArray, inLen, ref outVal.loginNum);
		Read(inByteArray, inLen, ref outVal.revStatus);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref AbandonedLoginSevenDaysGiftStruct[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Emits loginNum then revStatus. This is byte-for-byte the same shape as
	/// Write(LoginSevenDaysGiftStruct) as long as the field types match, but each overload is kept
	/// on its own.
	/// </summary>
	public bool Write(AbandonedLoginSevenDaysGiftStruct inVal)
	{
		if(false == Write(inVal.loginNum))
		{
			return false;
		}
		if(false == Write(inVal.revStatus))
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// A failure on element k returns false with elements 0 to k-1 already written.
	/// </summary>
	public bool Write(AbandonedLoginSevenDaysGiftStruct[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// loginNum is followed by revStatus. This must stay in step with
	/// Write(LoginSevenDaysGiftStruct).
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref LoginSevenDaysGiftStruct outVal)
	{
		Read(inByteArray, inLen, ref outVal.loginNum);
		Read(inByteArray, inLen, ref outVal.revStatus);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref LoginSevenDaysGiftStruct[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// loginNum then revStatus, in the order Read(LoginSevenDaysGiftStruct) consumes them.
	/// </summary>
	public bool Write(LoginSevenDaysGiftStruct inVal)
	{
		if(false == Write(inVal.loginNum))
		{
			return false;
		}
		if(false == Write(inVal.revStatus))
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Array length is not written. A reader must allocate the same number of
	/// LoginSevenDaysGiftStruct entries for the following fields to line up.
	/// </summary>
	public bool Write(LoginSevenDaysGiftStruct[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionReachFightNum outVal)
	{
		// Action_ReachFightNum_ID is followed by isRev. OperateOtherActionStruct also starts with
		// a field of this name but has three ID fields and no isRev, so the two records cannot be
		// read with each other's overload.
		Read(inByteArray, inLen, ref outVal.Action_ReachFightNum_ID);
		Read(inByteArray, inLen, ref outVal.isRev);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionReachFightNum[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Writes the ID then isRev, returning false on the first failure.
	/// </summary>
	public bool Write(OperateActionReachFightNum inVal)
	{
		if(false == Write(inVal.Action_ReachFightNum_ID))
		{
			return false;
		}
		if(false == Write(inVal.isRev))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(OperateActionReachFightNum[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// The three IDs are read in the order fight, tower, consume. Write(OperateOtherActionStruct)
	/// uses the same order.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref OperateOtherActionStruct outVal)
	{
		Read(inByteArray, inLen, ref outVal.Action_ReachFightNum_ID);
		Read(inByteArray, inLen, ref outVal.Action_ReachTowerNum_ID);
		Read(inByteArray, inLen, ref outVal.Action_TotalOfConsume_ID);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref OperateOtherActionStruct[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// The three IDs are written in the order fight, tower, consume, matching
	/// Read(OperateOtherActionStruct).
	/// </summary>
	public bool Write(OperateOtherActionStruct inVal)
	{
		if(false == Write(inVal.Action_ReachFightNum_ID))
		{
			return false;
		}
		if(false == Write(inVal.Action_ReachTowerNum_ID))
		{
			return false;
		}
		if(false == Write(inVal.Action_TotalOfConsume_ID))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(OperateOtherActionStruct[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Four fields in the order status, saveTime, activityTagID, alreadyRev_days.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref RedEnvelopeStructInPlayerInfo outVal)
	{
		Read(inByteArray, inLen, ref outVal.redEnvelopeStatusType);
		Read(inByteArray, inLen, ref outVal.saveTime);
		Read(inByteArray, inLen, ref outVal.activityTagID);
		Read(inByteArray, inLen, ref outVal.alreadyRev_days);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref RedEnvelopeStructInPlayerInfo[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Mirrors the read order: redEnvelopeStatusType, saveTime, activityTagID, alreadyRev_days.
	/// activityTagID also appears in OperateActionTaskTagStruct, but nothing here links the two.
	/// </summary>
	public bool Write(RedEnvelopeStructInPlayerInfo inVal)
	{
		if(false == Write(inVal.redEnvelopeStatusType))
		{
			return false;
		}
		if(false == Write(inVal.saveTime))
		{
			return false;
		}
		if(false == Write(inVal.activityTagID))
		{
			return false;
		}
		if(false == Write(inVal.alreadyRev_days))
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Elements are written back to back. A reader has to allocate the same count of
	/// RedEnvelopeStructInPlayerInfo entries to keep later fields aligned.
	/// </summary>
	public bool Write(RedEnvelopeStructInPlayerInfo[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// targetName is read with an explicit width of 26. Write(FriendListItem) passes the same 26,
	/// and the two widths must match or every field after the name shifts.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref FriendListItem outVal)
	{
		// targetId is read first, so it is the only field whose position does not depend on the
		// fixed width used for targetName.
		Read(inByteArray, inLen, ref outVal.targetId);
		// The width argument goes before the ref. This selects the fixed-width string overload
		// instead of the plain field overload.
		Read(inByteArray, inLen, 26, ref outVal.targetName);
		Read(inByteArray, inLen, ref outVal.targetLevel);
		Read(inByteArray, inLen, ref outVal.targetJob);
		// offlineTime and beFriendTime are two separate values read one after the other. Nothing
		// here relates or orders them.
		Read(inByteArray, inLen, ref outVal.offlineTime);
		Read(inByteArray, inLen, ref outVal.beFriendTime);
		// isCanSendAP and isCanRecvAP close the record. They are read as stored and not combined
		// or checked against each other.
		Read(inByteArray, inLen, ref outVal.isCanSendAP);
		Read(inByteArray, inLen, ref outVal.isCanRecvAP);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref FriendListItem[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Writes the eight fields in read order: targetId, targetName at width 26, targetLevel,
	/// targetJob, offlineTime, beFriendTime, isCanSendAP, isCanRecvAP. A false from any of them
	/// ends the record early.
	/// </summary>
	public bool Write(FriendListItem inVal)
	{
		if(false == Write(inVal.targetId))
		{
			return false;
		}
		// Must match the 26 used when reading targetName.
		if(false == Write(26, inVal.targetName))
		{
			return false;
		}
		if(false == Write(inVal.targetLevel))
		{
			return false;
		}
		if(false == Write(inVal.targetJob))
		{
			return false;
		}
		if(false == Write(inVal.offlineTime))
		{
			return false;
		}
		if(false == Write(inVal.beFriendTime))
		{
			return false;
		}
		if(false == Write(inVal.isCanSendAP))
		{
			return false;
		}
		if(false == Write(inVal.isCanRecvAP))
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Friend items are written one after another with no count. The receiver must size its
	/// FriendListItem array to the same length.
	/// </summary>
	public bool Write(FriendListItem[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// This has the same leading layout as FriendListItem up to offlineTime, including the 26-wide
	/// name. Here vipLv follows instead of the two friend-time fields and the AP flags.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref FriendInviteListItem outVal)
	{
		Read(inByteArray, inLen, ref outVal.targetId);
		Read(inByteArray, inLen, 26, ref outVal.targetName);
		Read(inByteArray, inLen, ref outVal.targetLevel);
		Read(inByteArray, inLen, ref outVal.targetJob);
		Read(inByteArray, inLen, ref outVal.offlineTime);
		// vipLv is the sixth and last field. The FriendListItem overloads never read it, so a
		// FriendInviteListItem stream parsed with the FriendListItem overload would misalign after
		// offlineTime.
		Read(inByteArray, inLen, ref outVal.vipLv);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref FriendInviteListItem[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Six fields in the order Read(FriendInviteListItem) takes them. Only targetName uses the
	/// width-first overload.
	/// </summary>
	public bool Write(FriendInviteListItem inVal)
	{
		if(false == Write(inVal.targetId))
		{
			return false;
		}
		// Must match the 26 used when reading targetName in FriendInviteListItem.
		if(false == Write(26, inVal.targetName))
		{
			return false;
		}
		if(false == Write(inVal.targetLevel))
		{
			return false;
		}
		if(false == Write(inVal.targetJob))
		{
			return false;
		}
		if(false == Write(inVal.offlineTime))
		{
			return false;
		}
		if(false == Write(inVal.vipLv))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(FriendInviteListItem[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref FriendRecvAPInfo outVal)
	{
		// totalRecvTimes is read before curRecvTimes. The two counters are taken independently,
		// and no relation between them is applied here.
		Read(inByteArray, inLen, ref outVal.totalRecvTimes);
		Read(inByteArray, inLen, ref outVal.curRecvTimes);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref FriendRecvAPInfo[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Writes totalRecvTimes, then curRecvTimes. A failure on the first means the second is never
	/// attempted.
	/// </summary>
	public bool Write(FriendRecvAPInfo inVal)
	{
		if(false == Write(inVal.totalRecvTimes))
		{
			return false;
		}
		if(false == Write(inVal.curRecvTimes))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(FriendRecvAPInfo[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref ItemInOperateActionTask outVal)
	{
		// itemID, itemNum, itemLevel are read in that order. ItemInOpenValueableBoxReward and
		// RechargePointItemExchange also carry itemID and itemNum, but in different positions.
		Read(inByteArray, inLen, ref outVal.itemID);
		Read(inByteArray, inLen, ref outVal.itemNum);
		Read(inByteArray, inLen, ref outVal.itemLevel);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref ItemInOperateActionTask[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Emits itemID, itemNum and itemLevel in the read order, stopping at the first failure.
	/// </summary>
	public bool Write(ItemInOperateActionTask inVal)
	{
		if(false == Write(inVal.itemID))
		{
			return false;
		}
		if(false == Write(inVal.itemNum))
		{
			return false;
		}
		if(false == Write(inVal.itemLevel))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(ItemInOperateActionTask[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// itemList is read last and its length comes from the existing array. That array must be
	/// allocated before this call.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionTaskPurcharse outVal)
	{
		Read(inByteArray, inLen, ref outVal.activityID);
		Read(inByteArray, inLen, ref outVal.rechargeID);
		// needBlueCrystal is read as a single value after activityID and rechargeID. Nothing here
		// checks it against the item list that follows.
		Read(inByteArray, inLen, ref outVal.needBlueCrystal);
		Read(inByteArray, inLen, ref outVal.itemList);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionTaskPurcharse[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// activityID, rechargeID, needBlueCrystal, then itemList through the overload that matches its
	/// type. If itemList is an array, no count is written with it.
	/// </summary>
	public bool Write(OperateActionTaskPurcharse inVal)
	{
		if(false == Write(inVal.activityID))
		{
			return false;
		}
		if(false == Write(inVal.rechargeID))
		{
			return false;
		}
		if(false == Write(inVal.needBlueCrystal))
		{
			return false;
		}
		if(false == Write(inVal.itemList))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(OperateActionTaskPurcharse[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// This struct has two fixed-width strings, tagName and tagPic, both 26 wide. The priority
	/// field sits between them, so a width change on either string shifts label_the_priority or
	/// tagPic.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionTaskTagStruct outVal)
	{
		Read(inByteArray, inLen, ref outVal.activityTagID);
		Read(inByteArray, inLen, 26, ref outVal.tagName);
		Read(inByteArray, inLen, ref outVal.label_the_priority);
		Read(inByteArray, inLen, 26, ref outVal.tagPic);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionTaskTagStruct[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Four fields: activityTagID, tagName at width 26, label_the_priority, tagPic at width 26.
	/// Both string writes use the width-first overload, so the string-width rule applies to each of
	/// them.
	/// </summary>
	public bool Write(OperateActionTaskTagStruct inVal)
	{
		if(false == Write(inVal.activityTagID))
		{
			return false;
		}
		// Same 26 width as the read of tagName.
		if(false == Write(26, inVal.tagName))
		{
			return false;
		}
		if(false == Write(inVal.label_the_priority))
		{
			return false;
		}
		// Same 26 width as the read of tagPic.
		if(false == Write(26, inVal.tagPic))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(OperateActionTaskTagStruct[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// tagInfo is a nested OperateActionTaskTagStruct. Its two 26-wide strings come before
	/// startTime, so every later field depends on those widths.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionTaskStruct outVal)
	{
		Read(inByteArray, inLen, ref outVal.activityID);
		// tagInfo is read as a whole nested record. Its own fields are consumed before startTime,
		// so any change to the tag layout shifts every field that follows here.
		Read(inByteArray, inLen, ref outVal.tagInfo);
		Read(inByteArray, inLen, ref outVal.startTime);
		Read(inByteArray, inLen, ref outVal.endTime);
		Read(inByteArray, inLen, ref outVal.Completion_condition_type);
		// completionCondition_Min and completionCondition_Max are read as two separate values
		// after Completion_condition_type. No ordering between them is applied here.
		Read(inByteArray, inLen, ref outVal.completionCondition_Min);
		Read(inByteArray, inLen, ref outVal.completionCondition_Max);
		Read(inByteArray, inLen, ref outVal.neededLevel);
		Read(inByteArray, inLen, ref outVal.canRev_num);
		// consumption_item is read before consumption_item_num. The reader takes them as a pair
		// only by position, so their order must match the writer.
		Read(inByteArray, inLen, ref outVal.consumption_item);
		Read(inByteArray, inLen, ref outVal.consumption_item_num);
		Read(inByteArray, inLen, ref outVal.packageOfGift);
		// subContent uses a width of 13, unlike the 26 used elsewhere.
		// Write(OperateActionTaskStruct) passes 13 as well.
		Read(inByteArray, inLen, 13, ref outVal.subContent);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionTaskStruct[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Thirteen fields, in the same order as Read(OperateActionTaskStruct). tagInfo is written
	/// through the nested struct's Write, which itself returns false at its first failing field.
	/// </summary>
	public bool Write(OperateActionTaskStruct inVal)
	{
		if(false == Write(inVal.activityID))
		{
			return false;
		}
		// A false from the nested tag write stops this record after activityID and whatever part
		// of tagInfo was written.
		if(false == Write(inVal.tagInfo))
		{
			return false;
		}
		if(false == Write(inVal.startTime))
		{
			return false;
		}
		if(false == Write(inVal.endTime))
		{
			return false;
		}
		if(false == Write(inVal.Completion_condition_type))
		{
			return false;
		}
		if(false == Write(inVal.completionCondition_Min))
		{
			return false;
		}
		if(false == Write(inVal.completionCondition_Max))
		{
			return false;
		}
		if(false == Write(inVal.neededLevel))
		{
			return false;
		}
		if(false == Write(inVal.canRev_num))
		{
			return false;
		}
		if(false == Write(inVal.consumption_item))
		{
			return false;
		}
		if(false == Write(inVal.consumption_item_num))
		{
			return false;
		}
		if(false == Write(inVal.packageOfGift))
		{
			return false;
		}
		// Must match the 13 used when reading subContent.
		if(false == Write(13, inVal.subContent))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(OperateActionTaskStruct[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// The counters are read in the order A, B, rev, canRevNum, then taskStatus last.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionTaskExeInfo outVal)
	{
		// activityID leads this record, just as it leads OperateActionTaskStruct and
		// OperateActionTaskStructInConfig. Any matching between the records by ID is left to
		// callers.
		Read(inByteArray, inLen, ref outVal.activityID);
		Read(inByteArray, inLen, ref outVal.countOfFinishA);
		Read(inByteArray, inLen, ref outVal.countOfFinishB);
		Read(inByteArray, inLen, ref outVal.countOfRev);
		Read(inByteArray, inLen, ref outVal.canRevNum);
		Read(inByteArray, inLen, ref outVal.taskStatus);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionTaskExeInfo[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Six fields in read order, ending with taskStatus. A failure part way leaves the earlier
	/// counters written.
	/// </summary>
	public bool Write(OperateActionTaskExeInfo inVal)
	{
		if(false == Write(inVal.activityID))
		{
			return false;
		}
		if(false == Write(inVal.countOfFinishA))
		{
			return false;
		}
		if(false == Write(inVal.countOfFinishB))
		{
			return false;
		}
		if(false == Write(inVal.countOfRev))
		{
			return false;
		}
		if(false == Write(inVal.canRevNum))
		{
			return false;
		}
		if(false == Write(inVal.taskStatus))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(OperateActionTaskExeInfo[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionTaskStructInConfig outVal)
	{
		// Although OperateActionTaskStruct also holds activityID, startTime and endTime, there
		// tagInfo sits between activityID and startTime. This record is therefore not a prefix of
		// that one and cannot be read with its overload.
		Read(inByteArray, inLen, ref outVal.activityID);
		Read(inByteArray, inLen, ref outVal.startTime);
		Read(inByteArray, inLen, ref outVal.endTime);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref OperateActionTaskStructInConfig[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Writes activityID, startTime, endTime in that order. No relation between startTime and
	/// endTime is checked here.
	/// </summary>
	public bool Write(OperateActionTaskStructInConfig inVal)
	{
		if(false == Write(inVal.activityID))
		{
			return false;
		}
		if(false == Write(inVal.startTime))
		{
			return false;
		}
		if(false == Write(inVal.endTime))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(OperateActionTaskStructInConfig[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// unitType is a fixed-width string of 6 in the middle of the record. getCrystal and the fields
	/// after it depend on that width.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref RechargeListItem outVal)
	{
		Read(inByteArray, inLen, ref outVal.cardID);
		Read(inByteArray, inLen, ref outVal.cardType);
		// needMoney is read before unitType. Both are separate fields, so any pairing of the
		// amount with the unit is left to the caller.
		Read(inByteArray, inLen, ref outVal.needMoney);
		// Width 6, which must match Write(RechargeListItem).
		Read(inByteArray, inLen, 6, ref outVal.unitType);
		Read(inByteArray, inLen, ref outVal.getCrystal);
		// getCrystal, getExtCrystal and extCrystalType sit after the 6-wide unitType. They are
		// read as three separate values and not combined here.
		Read(inByteArray, inLen, ref outVal.getExtCrystal);
		Read(inByteArray, inLen, ref outVal.extCrystalType);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref RechargeListItem[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Seven fields in read order: cardID, cardType, needMoney, unitType at width 6, getCrystal,
	/// getExtCrystal, extCrystalType.
	/// </summary>
	public bool Write(RechargeListItem inVal)
	{
		if(false == Write(inVal.cardID))
		{
			return false;
		}
		if(false == Write(inVal.cardType))
		{
			return false;
		}
		if(false == Write(inVal.needMoney))
		{
			return false;
		}
		// Must match the 6 used when reading unitType.
		if(false == Write(6, inVal.unitType))
		{
			return false;
		}
		if(false == Write(inVal.getCrystal))
		{
			return false;
		}
		if(false == Write(inVal.getExtCrystal))
		{
			return false;
		}
		if(false == Write(inVal.extCrystalType))
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Items are written back to back with no count. A reader has to preallocate the same number of
	/// RechargeListItem entries.
	/// </summary>
	public bool Write(RechargeListItem[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// The two bit-flag fields are read as whole values, and no bits are unpacked here.
	/// lastRechargeBillno is last, with a width of 64.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref RechargeSys outVal)
	{
		// monthCardStartTime, monthCardEndTime and lastMonthCardRewardTime are three separate
		// values read in that order. Nothing here compares them with each other.
		Read(inByteArray, inLen, ref outVal.monthCardStartTime);
		Read(inByteArray, inLen, ref outVal.monthCardEndTime);
		Read(inByteArray, inLen, ref outVal.lastMonthCardRewardTime);
		Read(inByteArray, inLen, ref outVal.monthCardRemindMailFlag);
		Read(inByteArray, inLen, ref outVal.monthCardReward);
		// fristRechargeTime comes right before the two bit-flag fields, which are read as whole
		// values.
		Read(inByteArray, inLen, ref outVal.fristRechargeTime);
		Read(inByteArray, inLen, ref outVal.fristRechargeRewardBitFlag);
		Read(inByteArray, inLen, ref outVal.rechargeCardBuyBitFlag);
		// Width 64, which must match Write(RechargeSys).
		Read(inByteArray, inLen, 64, ref outVal.lastRechargeBillno);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref RechargeSys[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// Nine fields in read order, ending with lastRechargeBillno at width 64. The eight fields
	/// before it are written through the plain overloads.
	/// </summary>
	public bool Write(RechargeSys inVal)
	{
		if(false == Write(inVal.monthCardStartTime))
		{
			return false;
		}
		if(false == Write(inVal.monthCardEndTime))
		{
			return false;
		}
		if(false == Write(inVal.lastMonthCardRewardTime))
		{
			return false;
		}
		if(false == Write(inVal.monthCardRemindMailFlag))
		{
			return false;
		}
		if(false == Write(inVal.monthCardReward))
		{
			return false;
		}
		if(false == Write(inVal.fristRechargeTime))
		{
			return false;
		}
		if(false == Write(inVal.fristRechargeRewardBitFlag))
		{
			return false;
		}
		if(false == Write(inVal.rechargeCardBuyBitFlag))
		{
			return false;
		}
		// Must match the 64 used when reading lastRechargeBillno.
		if(false == Write(64, inVal.lastRechargeBillno))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(RechargeSys[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// productID is a fixed-width string of 36 read after cardID.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref RechargeProductInfo outVal)
	{
		// cardID is read first. RechargeListItem also starts with cardID, but that record
		// continues with cardType, so the two are not interchangeable on the wire.
		Read(inByteArray, inLen, ref outVal.cardID);
		Read(inByteArray, inLen, 36, ref outVal.productID);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref RechargeProductInfo[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// cardID, then productID at width 36. A false from either returns before anything further is
	/// written.
	/// </summary>
	public bool Write(RechargeProductInfo inVal)
	{
		if(false == Write(inVal.cardID))
		{
			return false;
		}
		// Must match the 36 used when reading productID.
		if(false == Write(36, inVal.productID))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(RechargeProductInfo[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// configID comes before itemID and itemNum, and Write(ItemInOpenValueableBoxReward) keeps that
	/// order.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref ItemInOpenValueableBoxReward outVal)
	{
		Read(inByteArray, inLen, ref outVal.configID);
		Read(inByteArray, inLen, ref outVal.itemID);
		Read(inByteArray, inLen, ref outVal.itemNum);
		return true;
	}
	
	public bool Read(byte[] inByteArray, int inLen, ref ItemInOpenValueableBoxReward[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
	/// <summary>
	/// configID, itemID, itemNum in read order. A failure part way leaves the earlier fields
	/// already written.
	/// </summary>
	public bool Write(ItemInOpenValueableBoxReward inVal)
	{
		if(false == Write(inVal.configID))
		{
			return false;
		}
		if(false == Write(inVal.itemID))
		{
			return false;
		}
		if(false == Write(inVal.itemNum))
		{
			return false;
		}
		return true;
	}
	
	public bool Write(ItemInOpenValueableBoxReward[] inVal)
	{
		for(int i = 0; i < inVal.Length; ++i)
		{
			if(false == Write(inVal[i]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// roleName, 26 wide, is read first, so dataTime and the nested item start only after those
	/// bytes. item is read through the ItemInOpenValueableBoxReward overload.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref BroadcastInOpenValueableBox outVal)
	{
		Read(inByteArray, inLen, 26, ref outVal.roleName);
		Read(inByteArray, inLen, ref outVal.dataTime);
		Read(inByteArray, inLen, ref outVal.item);
		return true;
	}
	
	/// <summary>
	/// As with the other array reads, the element count is taken from the preallocated array and
	/// not from the buffer.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref BroadcastInOpenValueableBox[] outVal)
	{
		for(int i = 0; i < outVal.Length; ++i)
		{
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	
    // Read and Write for the data types whose fields no overload above covered, in field order.
    public bool Read(byte[] inByteArray, int inLen, ref AccountAgentInfoItem outVal)
    {
        // id is read first, then account with a width of 60. That is wider than the 26 used for
        // names elsewhere, and Write(AccountAgentInfoItem) passes the same 60.
        Read(inByteArray, inLen, ref outVal.id);
        Read(inByteArray, inLen, 60, ref outVal.account);
        Read(inByteArray, inLen, ref outVal.lockLoginEndTime);
        // role1 through role5 are five separate fields, not an array. Exactly five are read
        // whatever their values.
        Read(inByteArray, inLen, ref outVal.role1);
        Read(inByteArray, inLen, ref outVal.role2);
        Read(inByteArray, inLen, ref outVal.role3);
        Read(inByteArray, inLen, ref outVal.role4);
        Read(inByteArray, inLen, ref outVal.role5);
        return true;
    }
    /// <summary>
    /// The same eight fields in read order, returning false at the first failure. This method and
    /// the ones below use the ! form in place of false ==, with the same meaning.
    /// </summary>
    public bool Write(AccountAgentInfoItem inVal)
    {
        if (!Write(inVal.id)) return false;
        if (!Write(60, inVal.account)) return false;
        if (!Write(inVal.lockLoginEndTime)) return false;
        if (!Write(inVal.role1)) return false;
        if (!Write(inVal.role2)) return false;
        if (!Write(inVal.role3)) return false;
        if (!Write(inVal.role4)) return false;
        if (!Write(inVal.role5)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref AccountAgentInfoItem[] outVal)
    {
        // The element count comes from the preallocated array, as in the other array reads.
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(AccountAgentInfoItem[] inVal)
    {
        // A failure on element k returns false with elements 0 to k-1 already written.
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ArtifactSignetStruct outVal)
    {
        return true;
    }
    public bool Write(ArtifactSignetStruct inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ArtifactSignetStruct[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(ArtifactSignetStruct[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// Counterpart of Read(BroadcastInOpenValueableBox): roleName at width 26, then dataTime, then
    /// item through the ItemInOpenValueableBoxReward write.
    /// </summary>
    public bool Write(BroadcastInOpenValueableBox inVal)
    {
        if (!Write(26, inVal.roleName)) return false;
        if (!Write(inVal.dataTime)) return false;
        if (!Write(inVal.item)) return false;
        return true;
    }
    /// <summary>
    /// Elements are written back to back with no count. The reader relies on its preallocated array
    /// length.
    /// </summary>
    public bool Write(BroadcastInOpenValueableBox[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref BuffInfoOfUnionInPlayer outVal)
    {
        // buffID is followed by leftTime. Both are read as stored, and leftTime is not adjusted
        // here.
        Read(inByteArray, inLen, ref outVal.buffID);
        Read(inByteArray, inLen, ref outVal.leftTime);
        return true;
    }
    public bool Write(BuffInfoOfUnionInPlayer inVal)
    {
        if (!Write(inVal.buffID)) return false;
        if (!Write(inVal.leftTime)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref BuffInfoOfUnionInPlayer[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(BuffInfoOfUnionInPlayer[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref BuffOfUnionActivityRecordStruct outVal)
    {
        // buffID comes before the 26-wide roleName. isAllMember and updateTime start only after
        // that width, and Write(BuffOfUnionActivityRecordStruct) passes the same 26.
        Read(inByteArray, inLen, ref outVal.buffID);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.isAllMember);
        Read(inByteArray, inLen, ref outVal.updateTime);
        return true;
    }
    /// <summary>
    /// Four fields in read order. Only roleName uses the width-first overload.
    /// </summary>
    public bool Write(BuffOfUnionActivityRecordStruct inVal)
    {
        if (!Write(inVal.buffID)) return false;
        if (!Write(26, inVal.roleName)) return false;
        if (!Write(inVal.isAllMember)) return false;
        if (!Write(inVal.updateTime)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref BuffOfUnionActivityRecordStruct[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(BuffOfUnionActivityRecordStruct[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CanBePlunderEscort outVal)
    {
        return true;
    }
    public bool Write(CanBePlunderEscort inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CanBePlunderEscort[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(CanBePlunderEscort[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CarnivalReward outVal)
    {
        return true;
    }
    public bool Write(CarnivalReward inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CarnivalReward[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(CarnivalReward[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CarnivalRoleTaskInfo outVal)
    {
        return true;
    }
    public bool Write(CarnivalRoleTaskInfo inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CarnivalRoleTaskInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(CarnivalRoleTaskInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CarnivalTaskStruct outVal)
    {
        return true;
    }
    public bool Write(CarnivalTaskStruct inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CarnivalTaskStruct[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(CarnivalTaskStruct[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CrossBattleEndPlayerInfo outVal)
    {
        // roleName at width 26 is the first field. All eight fields after it, from roleJob to
        // groupType, depend on that width matching Write(CrossBattleEndPlayerInfo).
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        Read(inByteArray, inLen, ref outVal.roleJob);
        Read(inByteArray, inLen, ref outVal.roleLv);
        Read(inByteArray, inLen, ref outVal.roleFighting);
        Read(inByteArray, inLen, ref outVal.killNum);
        Read(inByteArray, inLen, ref outVal.dieNum);
        Read(inByteArray, inLen, ref outVal.point);
        Read(inByteArray, inLen, ref outVal.saveHalidomNum);
        Read(inByteArray, inLen, ref outVal.groupType);
        return true;
    }
    /// <summary>
    /// Nine fields in read order. roleName is written with the same 26 that
    /// Read(CrossBattleEndPlayerInfo) uses.
    /// </summary>
    public bool Write(CrossBattleEndPlayerInfo inVal)
    {
        if (!Write(26, inVal.roleName)) return false;
        if (!Write(inVal.roleJob)) return false;
        if (!Write(inVal.roleLv)) return false;
        if (!Write(inVal.roleFighting)) return false;
        if (!Write(inVal.killNum)) return false;
        if (!Write(inVal.dieNum)) return false;
        if (!Write(inVal.point)) return false;
        if (!Write(inVal.saveHalidomNum)) return false;
        if (!Write(inVal.groupType)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CrossBattleEndPlayerInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(CrossBattleEndPlayerInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    /// <summary>
    /// itemID then itemNum. This has the same two-field shape as the first two fields of
    /// ItemInOperateActionTask, but that record goes on to an itemLevel field.
    /// </summary>
    public bool Read(byte[] inByteArray, int inLen, ref CrossBattleEndRewardItem outVal)
    {
        Read(inByteArray, inLen, ref outVal.itemID);
        Read(inByteArray, inLen, ref outVal.itemNum);
        return true;
    }
    public bool Write(CrossBattleEndRewardItem inVal)
    {
        if (!Write(inVal.itemID)) return false;
        if (!Write(inVal.itemNum)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CrossBattleEndRewardItem[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(CrossBattleEndRewardItem[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CrossBattleGroupChgInfo outVal)
    {
        // groupType is followed by totalPoint, both read as stored.
        Read(inByteArray, inLen, ref outVal.groupType);
        Read(inByteArray, inLen, ref outVal.totalPoint);
        return true;
    }
    public bool Write(CrossBattleGroupChgInfo inVal)
    {
        if (!Write(inVal.groupType)) return false;
        if (!Write(inVal.totalPoint)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CrossBattleGroupChgInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(CrossBattleGroupChgInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CrossBattleHalidomInfo outVal)
    {
        // halidomID, halidomItemID, halidomStatus and pos are read in that order.
        // Write(CrossBattleHalidomInfo) emits the same sequence.
        Read(inByteArray, inLen, ref outVal.halidomID);
        Read(inByteArray, inLen, ref outVal.halidomItemID);
        Read(inByteArray, inLen, ref outVal.halidomStatus);
        Read(inByteArray, inLen, ref outVal.pos);
        return true;
    }
    public bool Write(CrossBattleHalidomInfo inVal)
    {
        if (!Write(inVal.halidomID)) return false;
        if (!Write(inVal.halidomItemID)) return false;
        if (!Write(inVal.halidomStatus)) return false;
        if (!Write(inVal.pos)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CrossBattlePlaceItemInfo outVal)
    {
        return true;
    }
    public bool Write(CrossBattlePlaceItemInfo inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CrossBattlePlaceItemInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(CrossBattlePlaceItemInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref CrossBattlePlayerInfo outVal)
    {
        // Eight fields read in order. opTgtID and opTgtID2 are two separate fields, taken in that
        // order.
        Read(inByteArray, inLen, ref outVal.playerID);
        Read(inByteArray, inLen, ref outVal.playerStatus);
        Read(inByteArray, inLen, ref outVal.groupType);
        Read(inByteArray, inLen, ref outVal.opTgtID);
        Read(inByteArray, inLen, ref outVal.opTgtID2);
        Read(inByteArray, inLen, ref outVal.opEndTime);
        Read(inByteArray, inLen, ref outVal.playerPoint);
        Read(inByteArray, inLen, ref outVal.pos);
        return true;
    }
    /// <summary>
    /// Eight fields in read order, stopping at the first that fails.
    /// </summary>
    public bool Write(CrossBattlePlayerInfo inVal)
    {
        if (!Write(inVal.playerID)) return false;
        if (!Write(inVal.playerStatus)) return false;
        if (!Write(inVal.groupType)) return false;
        if (!Write(inVal.opTgtID)) return false;
        if (!Write(inVal.opTgtID2)) return false;
        if (!Write(inVal.opEndTime)) return false;
        if (!Write(inVal.playerPoint)) return false;
        if (!Write(inVal.pos)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref DailyTaskActivenessBoxInfo outVal)
    {
        // boxID then boxStatus. boxStatus is read as a whole value and not interpreted here.
        Read(inByteArray, inLen, ref outVal.boxID);
        Read(inByteArray, inLen, ref outVal.boxStatus);
        return true;
    }
    public bool Write(DailyTaskActivenessBoxInfo inVal)
    {
        if (!Write(inVal.boxID)) return false;
        if (!Write(inVal.boxStatus)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref DailyTaskActivenessBoxInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(DailyTaskActivenessBoxInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref DevilSquareRewardInfo outVal)
    {
        // reward is read before rewardNum. They are paired only by their position in the stream.
        Read(inByteArray, inLen, ref outVal.reward);
        Read(inByteArray, inLen, ref outVal.rewardNum);
        return true;
    }
    public bool Write(DevilSquareRewardInfo inVal)
    {
        if (!Write(inVal.reward)) return false;
        if (!Write(inVal.rewardNum)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref DevilSquareRewardInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(DevilSquareRewardInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ElementGridStruct outVal)
    {
        return true;
    }
    public bool Write(ElementGridStruct inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ElementGridStruct[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(ElementGridStruct[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ExchangeItemBaseInfoInPlayer outVal)
    {
        return true;
    }
    public bool Write(ExchangeItemBaseInfoInPlayer inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ExchangeItemBaseInfoInPlayer[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(ExchangeItemBaseInfoInPlayer[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ExchangeItemConfigBaseInfo outVal)
    {
        return true;
    }
    public bool Write(ExchangeItemConfigBaseInfo inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ExchangeItemConfigBaseInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(ExchangeItemConfigBaseInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref GoldTreeRecordStruct outVal)
    {
        return true;
    }
    public bool Write(GoldTreeRecordStruct inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref GoldTreeRecordStruct[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(GoldTreeRecordStruct[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref MobileExchangeItemConfigInfo outVal)
    {
        return true;
    }
    public bool Write(MobileExchangeItemConfigInfo inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref MobileExchangeItemConfigInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(MobileExchangeItemConfigInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RechargePointActivityInfo outVal)
    {
        // isActivityOpen is read first, and the remaining fields are read whatever its value.
        // Nothing branches on it, so a closed activity still carries the full record.
        Read(inByteArray, inLen, ref outVal.isActivityOpen);
        Read(inByteArray, inLen, ref outVal.activityStartTime);
        Read(inByteArray, inLen, ref outVal.activityEndTime);
        Read(inByteArray, inLen, ref outVal.activityID);
        Read(inByteArray, inLen, ref outVal.activityTagID);
        // activityTagName uses width 26 and sits between activityTagID and activityTagPriority.
        // Write(RechargePointActivityInfo) passes the same 26.
        Read(inByteArray, inLen, 26, ref outVal.activityTagName);
        Read(inByteArray, inLen, ref outVal.activityTagPriority);
        // intervalList is read before exchangeList, and the matching Write uses the same order.
        // Their sizes come from the objects already in outVal, not from the buffer.
        Read(inByteArray, inLen, ref outVal.intervalList);
        Read(inByteArray, inLen, ref outVal.exchangeList);
        return true;
    }
    /// <summary>
    /// Nine fields in read order. The two lists go last, intervalList before exchangeList.
    /// </summary>
    public bool Write(RechargePointActivityInfo inVal)
    {
        if (!Write(inVal.isActivityOpen)) return false;
        if (!Write(inVal.activityStartTime)) return false;
        if (!Write(inVal.activityEndTime)) return false;
        if (!Write(inVal.activityID)) return false;
        if (!Write(inVal.activityTagID)) return false;
        if (!Write(26, inVal.activityTagName)) return false;
        if (!Write(inVal.activityTagPriority)) return false;
        if (!Write(inVal.intervalList)) return false;
        if (!Write(inVal.exchangeList)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RechargePointPlayerInfo outVal)
    {
        // point is read first, then rechargeInfo and exchangeInfo through the overloads that match
        // their types. The sizes of those two fields come from outVal, not from the buffer.
        Read(inByteArray, inLen, ref outVal.point);
        Read(inByteArray, inLen, ref outVal.rechargeInfo);
        Read(inByteArray, inLen, ref outVal.exchangeInfo);
        return true;
    }
    public bool Write(RechargePointPlayerInfo inVal)
    {
        if (!Write(inVal.point)) return false;
        if (!Write(inVal.rechargeInfo)) return false;
        if (!Write(inVal.exchangeInfo)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RedEnvelopeConfigBaseInfo outVal)
    {
        return true;
    }
    public bool Write(RedEnvelopeConfigBaseInfo inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RedEnvelopeConfigBaseInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(RedEnvelopeConfigBaseInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RoleAgentInfoItem outVal)
    {
        // The 60-wide account is read first here, while AccountAgentInfoItem reads id before
        // account. The two layouts differ, even though both carry an account at width 60.
        Read(inByteArray, inLen, 60, ref outVal.account);
        Read(inByteArray, inLen, ref outVal.uid);
        Read(inByteArray, inLen, 26, ref outVal.name);
        Read(inByteArray, inLen, ref outVal.lockChatEndTime);
        return true;
    }
    /// <summary>
    /// account at 60, uid, name at 26, lockChatEndTime, in the order Read(RoleAgentInfoItem) takes
    /// them.
    /// </summary>
    public bool Write(RoleAgentInfoItem inVal)
    {
        if (!Write(60, inVal.account)) return false;
        if (!Write(inVal.uid)) return false;
        if (!Write(26, inVal.name)) return false;
        if (!Write(inVal.lockChatEndTime)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RoleAgentInfoItem[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(RoleAgentInfoItem[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RoleArtifactStruct outVal)
    {
        // artifactID and artifactRank come before signetList. The size of signetList is taken from
        // outVal, not from the buffer.
        Read(inByteArray, inLen, ref outVal.artifactID);
        Read(inByteArray, inLen, ref outVal.artifactRank);
        Read(inByteArray, inLen, ref outVal.signetList);
        return true;
    }
    public bool Write(RoleArtifactStruct inVal)
    {
        if (!Write(inVal.artifactID)) return false;
        if (!Write(inVal.artifactRank)) return false;
        if (!Write(inVal.signetList)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RoleNameInfo outVal)
    {
        // roleUid is followed by roleName at width 26. Write(RoleNameInfo) uses the same width.
        Read(inByteArray, inLen, ref outVal.roleUid);
        Read(inByteArray, inLen, 26, ref outVal.roleName);
        return true;
    }
    public bool Write(RoleNameInfo inVal)
    {
        if (!Write(inVal.roleUid)) return false;
        if (!Write(26, inVal.roleName)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RoleNameInfo[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(RoleNameInfo[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RoleVipLvData outVal)
    {
        // roleUID is followed by vipLv.
        Read(inByteArray, inLen, ref outVal.roleUID);
        Read(inByteArray, inLen, ref outVal.vipLv);
        return true;
    }
    public bool Write(RoleVipLvData inVal)
    {
        if (!Write(inVal.roleUID)) return false;
        if (!Write(inVal.vipLv)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RoleVipLvData[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(RoleVipLvData[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ServerIdentity outVal)
    {
        // server_type is read before server_index. The pair is taken as two separate values.
        Read(inByteArray, inLen, ref outVal.server_type);
        Read(inByteArray, inLen, ref outVal.server_index);
        return true;
    }
    public bool Write(ServerIdentity inVal)
    {
        if (!Write(inVal.server_type)) return false;
        if (!Write(inVal.server_index)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ServerIdentity[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(ServerIdentity[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ServerStatusData outVal)
    {
        // Five fields in order: server_id, srv_grp_id, server_status, use_ram_size, active_user.
        // Write(ServerStatusData) emits the same sequence.
        Read(inByteArray, inLen, ref outVal.server_id);
        Read(inByteArray, inLen, ref outVal.srv_grp_id);
        Read(inByteArray, inLen, ref outVal.server_status);
        Read(inByteArray, inLen, ref outVal.use_ram_size);
        Read(inByteArray, inLen, ref outVal.active_user);
        return true;
    }
    public bool Write(ServerStatusData inVal)
    {
        if (!Write(inVal.server_id)) return false;
        if (!Write(inVal.srv_grp_id)) return false;
        if (!Write(inVal.server_status)) return false;
        if (!Write(inVal.use_ram_size)) return false;
        if (!Write(inVal.active_user)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref ServerStatusData[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(ServerStatusData[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref SupplicationInfo outVal)
    {
        return true;
    }
    public bool Write(SupplicationInfo inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref TitleInMsg outVal)
    {
        return true;
    }
    public bool Write(TitleInMsg inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref TitleInMsg[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(TitleInMsg[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref TssData outVal)
    {
        // The record has a single field, so its wire form is whatever the overload for the tssData
        // field produces.
        Read(inByteArray, inLen, ref outVal.tssData);
        return true;
    }
    public bool Write(TssData inVal)
    {
        if (!Write(inVal.tssData)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref UsedBuffOfUnion outVal)
    {
        return true;
    }
    public bool Write(UsedBuffOfUnion inVal)
    {
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref UsedBuffOfUnion[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(UsedBuffOfUnion[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }

    public bool Read(byte[] inByteArray, int inLen, ref RechargePointInterval outVal)
    {
        // minRechargeNum and maxRechargeNum are read as two separate bounds, followed by
        // getPointNum and maxRewardNum. No ordering between the bounds is applied here.
        Read(inByteArray, inLen, ref outVal.minRechargeNum);
        Read(inByteArray, inLen, ref outVal.maxRechargeNum);
        Read(inByteArray, inLen, ref outVal.getPointNum);
        Read(inByteArray, inLen, ref outVal.maxRewardNum);
        return true;
    }
    public bool Write(RechargePointInterval inVal)
    {
        // Four fields in read order, returning false at the first that fails.
        if (!Write(inVal.minRechargeNum)) return false;
        if (!Write(inVal.maxRechargeNum)) return false;
        if (!Write(inVal.getPointNum)) return false;
        if (!Write(inVal.maxRewardNum)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RechargePointInterval[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(RechargePointInterval[] inVal)
    {
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RechargePointItemExchange outVal)
    {
        // itemID, itemNum, needPoint, maxExchangeNum, in that order. needPoint and maxExchangeNum
        // are not checked against anything here.
        Read(inByteArray, inLen, ref outVal.itemID);
        Read(inByteArray, inLen, ref outVal.itemNum);
        Read(inByteArray, inLen, ref outVal.needPoint);
        Read(inByteArray, inLen, ref outVal.maxExchangeNum);
        return true;
    }
    public bool Write(RechargePointItemExchange inVal)
    {
        // Mirrors Read(RechargePointItemExchange). A failure part way leaves the earlier fields
        // already written.
        if (!Write(inVal.itemID)) return false;
        if (!Write(inVal.itemNum)) return false;
        if (!Write(inVal.needPoint)) return false;
        if (!Write(inVal.maxExchangeNum)) return false;
        return true;
    }
    public bool Read(byte[] inByteArray, int inLen, ref RechargePointItemExchange[] outVal)
    {
        for (int i = 0; i < outVal.Length; ++i) Read(inByteArray, inLen, ref outVal[i]);
        return true;
    }
    public bool Write(RechargePointItemExchange[] inVal)
    {
        // Elements are written back to back with no count. The reader must preallocate the same
        // number of RechargePointItemExchange entries.
        for (int i = 0; i < inVal.Length; ++i) if (!Write(inVal[i])) return false;
        return true;
    }

}
