/*
 * Converts message payload structures to and from a byte stream one field at a time, handing each
 * field to whichever Read or Write overload of this partial class matches that field's type. Most
 * structures get four overloads: read one value, read an array, write one value and write an
 * array. The array versions loop over the elements and encode no count, so readers must size their
 * arrays beforehand. No offset or field tag is passed, so the order of calls in a Write must match
 * the order in the Read for the same structure. Writes stop at the first field that fails and
 * return false, while each Read issues all of its field reads and returns true.
 */
using UnityEngine;
using System.Net.Sockets;

public partial class MsgHead {
	/// <summary>
	/// Writes the fields in this order: instance ID, type, issuer ID, remaining tick. Any reader of
	/// this structure has to consume them in that same order. The first field write that reports
	/// false ends the method with false, and fields already emitted are left in place by this
	/// method.
	/// </summary>
	public bool Write(BuffInfo inVal) {
		if (!Write(inVal.buffInsID)) {
			return false;
		}
		if (!Write(inVal.buffType)) {
			return false;
		}
		if (!Write(inVal.buffIssuerID)) {
			return false;
		}
		if (!Write(inVal.leftTick)) {
			return false;
		}
		return true;
	}
	/// <summary>
	/// Writes the elements back to back with no length prefix or separator, so the receiver needs
	/// the element count from elsewhere. An empty array writes nothing and returns true, and a null
	/// array throws when Length is read. A false result means some leading elements may already
	/// have been written.
	/// </summary>
	public bool Write(BuffInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads the name with width 26 and then the ID. The Write overload for this structure uses the
	/// same order and width, and both must change together.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref FindUnionNameByUnionIDResStruct outVal) {
		// The value returned by each field read is not checked, so the result here is true once
		// both reads have been issued.
		Read(inByteArray, inLen, 26, ref outVal.unionName);
		Read(inByteArray, inLen, ref outVal.unionID);
		return true;
	}
	/// <summary>
	/// Fills the array in place, one element per existing slot, so the length the caller allocated
	/// decides how many elements are consumed. For example, a three-slot array reads exactly three
	/// name-and-ID pairs, and a zero-length array reads nothing.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref FindUnionNameByUnionIDResStruct[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Mirrors the Read above: the name at width 26 first, then the ID.
	/// </summary>
	public bool Write(FindUnionNameByUnionIDResStruct inVal) {
		if (!Write(26, inVal.unionName)) {
			return false;
		}
		if (!Write(inVal.unionID)) {
			return false;
		}
		return true;
	}
	/// <summary>
	/// Same loop as every array Write in this class: it stops at the first failing element and
	/// returns false.
	/// </summary>
	public bool Write(FindUnionNameByUnionIDResStruct[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// The order of these calls, not the order in which the fields are declared in the type, fixes
	/// the layout: type ID, instance ID, then drop position. The drop position goes through the
	/// overload chosen by its field type, so changing that type changes which overload runs here
	/// and in the matching Write.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref CrystalGatherCrystalInfo outVal) {
		Read(inByteArray, inLen, ref outVal.crystalTypeID);
		Read(inByteArray, inLen, ref outVal.crystalInsID);
		Read(inByteArray, inLen, ref outVal.dropPos);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref CrystalGatherCrystalInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the three fields in the same order the Read above consumes them.
	/// </summary>
	public bool Write(CrystalGatherCrystalInfo inVal) {
		if (!Write(inVal.crystalTypeID)) {
			return false;
		}
		if (!Write(inVal.crystalInsID)) {
			return false;
		}
		if (!Write(inVal.dropPos)) {
			return false;
		}
		return true;
	}
	public bool Write(CrystalGatherCrystalInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads six fields, starting with the line ID and ending with the remaining gather tick. To
	/// add a field, put it at the same position here and in the Write below, or the two sides stop
	/// lining up.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref PlayerCrystalGatherInfo outVal) {
		Read(inByteArray, inLen, ref outVal.lineID);
		Read(inByteArray, inLen, ref outVal.playerID);
		Read(inByteArray, inLen, ref outVal.gatherMode);
		Read(inByteArray, inLen, ref outVal.crystalGatherLeftTimes);
		Read(inByteArray, inLen, ref outVal.crystalGatherTgtID);
		Read(inByteArray, inLen, ref outVal.crystalGatherLeftTick);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref PlayerCrystalGatherInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the six gather fields in the order the Read above expects. A false from any of them
	/// stops the rest.
	/// </summary>
	public bool Write(PlayerCrystalGatherInfo inVal) {
		if (!Write(inVal.lineID)) {
			return false;
		}
		if (!Write(inVal.playerID)) {
			return false;
		}
		if (!Write(inVal.gatherMode)) {
			return false;
		}
		if (!Write(inVal.crystalGatherLeftTimes)) {
			return false;
		}
		if (!Write(inVal.crystalGatherTgtID)) {
			return false;
		}
		if (!Write(inVal.crystalGatherLeftTick)) {
			return false;
		}
		return true;
	}
	public bool Write(PlayerCrystalGatherInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads the name second, at width 26, between the UID and the value. The Write overload passes
	/// the same width at the same position.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref ActivityFightInfo outVal) {
		Read(inByteArray, inLen, ref outVal.resInsUID);
		Read(inByteArray, inLen, 26, ref outVal.resInsName);
		Read(inByteArray, inLen, ref outVal.resValue);
		Read(inByteArray, inLen, ref outVal.resPercent);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref ActivityFightInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes UID, the name at width 26, value and percent. A failure on the name leaves only the
	/// UID written by this call.
	/// </summary>
	public bool Write(ActivityFightInfo inVal) {
		if (!Write(inVal.resInsUID)) {
			return false;
		}
		if (!Write(26, inVal.resInsName)) {
			return false;
		}
		if (!Write(inVal.resValue)) {
			return false;
		}
		if (!Write(inVal.resPercent)) {
			return false;
		}
		return true;
	}
	/// <summary>
	/// Writes each entry in turn with no count written first, so readers must already know how many
	/// entries follow.
	/// </summary>
	public bool Write(ActivityFightInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads the longest layout in this file, sixteen fields. The union name comes second at width
	/// 26, and three rank info members come last. Each of those three is read by the overload
	/// chosen by its declared type, so their layout is defined there and not here.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref GoldenHallInfo outVal) {
		Read(inByteArray, inLen, ref outVal.guardUnionID);
		Read(inByteArray, inLen, 26, ref outVal.guardUnionName);
		Read(inByteArray, inLen, ref outVal.occupyStTime);
		Read(inByteArray, inLen, ref outVal.stateEndTime);
		Read(inByteArray, inLen, ref outVal.curState);
		Read(inByteArray, inLen, ref outVal.crystalHPMax);
		Read(inByteArray, inLen, ref outVal.goldenGuardAtkNum);
		Read(inByteArray, inLen, ref outVal.guardUnionLevel);
		Read(inByteArray, inLen, ref outVal.inFightingGuardNum);
		Read(inByteArray, inLen, ref outVal.inFightingAtkerNum);
		Read(inByteArray, inLen, ref outVal.inFightUnionNum);
		Read(inByteArray, inLen, ref outVal.crystalHP);
		Read(inByteArray, inLen, ref outVal.crystalAngry);
		Read(inByteArray, inLen, ref outVal.guardPlayerRankInfo);
		Read(inByteArray, inLen, ref outVal.atkPlayerRankInfo);
		Read(inByteArray, inLen, ref outVal.unionRankInfo);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref GoldenHallInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the sixteen fields in the order the Read above consumes them. A false from any field,
	/// including a nested rank info member, ends the method with false.
	/// </summary>
	public bool Write(GoldenHallInfo inVal) {
		if (!Write(inVal.guardUnionID)) {
			return false;
		}
		if (!Write(26, inVal.guardUnionName)) {
			return false;
		}
		if (!Write(inVal.occupyStTime)) {
			return false;
		}
		if (!Write(inVal.stateEndTime)) {
			return false;
		}
		if (!Write(inVal.curState)) {
			return false;
		}
		if (!Write(inVal.crystalHPMax)) {
			return false;
		}
		if (!Write(inVal.goldenGuardAtkNum)) {
			return false;
		}
		if (!Write(inVal.guardUnionLevel)) {
			return false;
		}
		if (!Write(inVal.inFightingGuardNum)) {
			return false;
		}
		if (!Write(inVal.inFightingAtkerNum)) {
			return false;
		}
		if (!Write(inVal.inFightUnionNum)) {
			return false;
		}
		if (!Write(inVal.crystalHP)) {
			return false;
		}
		if (!Write(inVal.crystalAngry)) {
			return false;
		}
		if (!Write(inVal.guardPlayerRankInfo)) {
			return false;
		}
		if (!Write(inVal.atkPlayerRankInfo)) {
			return false;
		}
		if (!Write(inVal.unionRankInfo)) {
			return false;
		}
		return true;
	}
	public bool Write(GoldenHallInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads four fields, with the result last. The Write below uses the same order.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref GoldenHandResStruct outVal) {
		Read(inByteArray, inLen, ref outVal.getCoinNum);
		Read(inByteArray, inLen, ref outVal.costCrystal);
		Read(inByteArray, inLen, ref outVal.critRate);
		Read(inByteArray, inLen, ref outVal.result);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref GoldenHandResStruct[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes coin count, crystal cost, crit rate and result. Each write is checked before the next
	/// one runs.
	/// </summary>
	public bool Write(GoldenHandResStruct inVal) {
		if (!Write(inVal.getCoinNum)) {
			return false;
		}
		if (!Write(inVal.costCrystal)) {
			return false;
		}
		if (!Write(inVal.critRate)) {
			return false;
		}
		if (!Write(inVal.result)) {
			return false;
		}
		return true;
	}
	public bool Write(GoldenHandResStruct[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Starts with the same UID, width-26 name and value as ActivityFightInfo, but the fourth field
	/// is the crit flag rather than a percent. The two layouts therefore diverge at the last field
	/// and cannot be read with each other's overload.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref GoldenHallThunderDmgInfo outVal) {
		Read(inByteArray, inLen, ref outVal.resInsUID);
		Read(inByteArray, inLen, 26, ref outVal.resInsName);
		Read(inByteArray, inLen, ref outVal.resValue);
		Read(inByteArray, inLen, ref outVal.isCrit);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref GoldenHallThunderDmgInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the same four fields, in the same order and with the same name width, that the Read
	/// above consumes.
	/// </summary>
	public bool Write(GoldenHallThunderDmgInfo inVal) {
		if (!Write(inVal.resInsUID)) {
			return false;
		}
		if (!Write(26, inVal.resInsName)) {
			return false;
		}
		if (!Write(inVal.resValue)) {
			return false;
		}
		if (!Write(inVal.isCrit)) {
			return false;
		}
		return true;
	}
	public bool Write(GoldenHallThunderDmgInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads seven fields with three string widths: 60 for the account name, 26 for the role name
	/// and 64 for the client IP. Each width is repeated in the Write overload and must stay
	/// identical there.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref MuxLogBase outVal) {
		Read(inByteArray, inLen, ref outVal.id);
		Read(inByteArray, inLen, ref outVal.accountUid);
		Read(inByteArray, inLen, 60, ref outVal.accountName);
		Read(inByteArray, inLen, ref outVal.roleUid);
		Read(inByteArray, inLen, 26, ref outVal.roleName);
		Read(inByteArray, inLen, 64, ref outVal.clientIP);
		Read(inByteArray, inLen, ref outVal.actionTime);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref MuxLogBase[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the seven base log fields. This overload is also called for the embedded base of the
	/// record types below, so a failure here also fails those records.
	/// </summary>
	public bool Write(MuxLogBase inVal) {
		if (!Write(inVal.id)) {
			return false;
		}
		if (!Write(inVal.accountUid)) {
			return false;
		}
		if (!Write(60, inVal.accountName)) {
			return false;
		}
		if (!Write(inVal.roleUid)) {
			return false;
		}
		if (!Write(26, inVal.roleName)) {
			return false;
		}
		if (!Write(64, inVal.clientIP)) {
			return false;
		}
		if (!Write(inVal.actionTime)) {
			return false;
		}
		return true;
	}
	public bool Write(MuxLogBase[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads the embedded base first through the MuxLogBase overload, so its whole seven-field
	/// layout comes before changeType. Any change to that base layout moves this record's fields
	/// too.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref MuxLogAccountChangeRecord outVal) {
		Read(inByteArray, inLen, ref outVal.logbase);
		Read(inByteArray, inLen, ref outVal.changeType);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref MuxLogAccountChangeRecord[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// The nested base is written first, and changeType is not written when the base fails.
	/// </summary>
	public bool Write(MuxLogAccountChangeRecord inVal) {
		if (!Write(inVal.logbase)) {
			return false;
		}
		if (!Write(inVal.changeType)) {
			return false;
		}
		return true;
	}
	public bool Write(MuxLogAccountChangeRecord[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Also starts with the nested MuxLogBase, then reads six bag-change fields ending with
	/// extParam. As a result, the first bytes of every record type here share one layout.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref MuxLogRoleBagChangeRecord outVal) {
		Read(inByteArray, inLen, ref outVal.logbase);
		Read(inByteArray, inLen, ref outVal.propType);
		Read(inByteArray, inLen, ref outVal.incDecFlag);
		Read(inByteArray, inLen, ref outVal.changeNum);
		Read(inByteArray, inLen, ref outVal.triggerType);
		Read(inByteArray, inLen, ref outVal.finalNum);
		Read(inByteArray, inLen, ref outVal.extParam);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref MuxLogRoleBagChangeRecord[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the base, then the six change fields in the order the Read above consumes them. It
	/// stops at the first false.
	/// </summary>
	public bool Write(MuxLogRoleBagChangeRecord inVal) {
		if (!Write(inVal.logbase)) {
			return false;
		}
		if (!Write(inVal.propType)) {
			return false;
		}
		if (!Write(inVal.incDecFlag)) {
			return false;
		}
		if (!Write(inVal.changeNum)) {
			return false;
		}
		if (!Write(inVal.triggerType)) {
			return false;
		}
		if (!Write(inVal.finalNum)) {
			return false;
		}
		if (!Write(inVal.extParam)) {
			return false;
		}
		return true;
	}
	public bool Write(MuxLogRoleBagChangeRecord[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Uses the same widths as MuxLogBase for the account name (60) and role name (26), plus 210
	/// for the content, the widest string field in this file.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref PlayerFeedBackMsg outVal) {
		Read(inByteArray, inLen, ref outVal.id);
		Read(inByteArray, inLen, 60, ref outVal.accountName);
		Read(inByteArray, inLen, 26, ref outVal.roleName);
		Read(inByteArray, inLen, ref outVal.sendTime);
		Read(inByteArray, inLen, 210, ref outVal.content);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref PlayerFeedBackMsg[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the string fields with the widths the Read above uses: 60, 26 and 210.
	/// </summary>
	public bool Write(PlayerFeedBackMsg inVal) {
		if (!Write(inVal.id)) {
			return false;
		}
		if (!Write(60, inVal.accountName)) {
			return false;
		}
		if (!Write(26, inVal.roleName)) {
			return false;
		}
		if (!Write(inVal.sendTime)) {
			return false;
		}
		if (!Write(210, inVal.content)) {
			return false;
		}
		return true;
	}
	public bool Write(PlayerFeedBackMsg[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads the active code at width 16 and the used account at width 60, each followed by a time
	/// field. The Write overload passes the same widths in the same positions.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref ActiveCodeData outVal) {
		Read(inByteArray, inLen, 16, ref outVal.activeCode);
		Read(inByteArray, inLen, ref outVal.generatedTime);
		Read(inByteArray, inLen, 60, ref outVal.usedAccount);
		Read(inByteArray, inLen, ref outVal.usedTime);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref ActiveCodeData[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	public bool Write(ActiveCodeData inVal) {
		if (!Write(16, inVal.activeCode)) {
			return false;
		}
		if (!Write(inVal.generatedTime)) {
			return false;
		}
		if (!Write(60, inVal.usedAccount)) {
			return false;
		}
		if (!Write(inVal.usedTime)) {
			return false;
		}
		return true;
	}
	public bool Write(ActiveCodeData[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads eight tower fields. The sequence of these calls defines where each value sits in the
	/// stream, and the Write below repeats it exactly.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref PlayerTowerInfo outVal) {
		Read(inByteArray, inLen, ref outVal.lastComTowerNum);
		Read(inByteArray, inLen, ref outVal.nextOneButtonTime);
		Read(inByteArray, inLen, ref outVal.totalOfOccupyTowerTime);
		Read(inByteArray, inLen, ref outVal.lastOccTowerNum);
		Read(inByteArray, inLen, ref outVal.nextChallengeTime);
		Read(inByteArray, inLen, ref outVal.nextResetChallengeTime);
		Read(inByteArray, inLen, ref outVal.firstTimeLoginTime);
		Read(inByteArray, inLen, ref outVal.oneButton_TowerNum);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref PlayerTowerInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the eight tower fields in the Read order. If an early field fails, the later fields
	/// are not attempted.
	/// </summary>
	public bool Write(PlayerTowerInfo inVal) {
		if (!Write(inVal.lastComTowerNum)) {
			return false;
		}
		if (!Write(inVal.nextOneButtonTime)) {
			return false;
		}
		if (!Write(inVal.totalOfOccupyTowerTime)) {
			return false;
		}
		if (!Write(inVal.lastOccTowerNum)) {
			return false;
		}
		if (!Write(inVal.nextChallengeTime)) {
			return false;
		}
		if (!Write(inVal.nextResetChallengeTime)) {
			return false;
		}
		if (!Write(inVal.firstTimeLoginTime)) {
			return false;
		}
		if (!Write(inVal.oneButton_TowerNum)) {
			return false;
		}
		return true;
	}
	public bool Write(PlayerTowerInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads five action point fields: the current value, two next-add times, the use count and the
	/// reset time.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref ActionPoint_CSharp outVal) {
		Read(inByteArray, inLen, ref outVal.curActionPoint);
		Read(inByteArray, inLen, ref outVal.nextAddOnePointTime);
		Read(inByteArray, inLen, ref outVal.nextAddSixtyPointTime);
		Read(inByteArray, inLen, ref outVal.addActionPointUseTimes);
		Read(inByteArray, inLen, ref outVal.nextResetAddAPNumTime);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref ActionPoint_CSharp[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the five fields in the same order as the Read above.
	/// </summary>
	public bool Write(ActionPoint_CSharp inVal) {
		if (!Write(inVal.curActionPoint)) {
			return false;
		}
		if (!Write(inVal.nextAddOnePointTime)) {
			return false;
		}
		if (!Write(inVal.nextAddSixtyPointTime)) {
			return false;
		}
		if (!Write(inVal.addActionPointUseTimes)) {
			return false;
		}
		if (!Write(inVal.nextResetAddAPNumTime)) {
			return false;
		}
		return true;
	}
	public bool Write(ActionPoint_CSharp[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads a wrapper with a single field, so it consumes exactly what the overload for cliSpace's
	/// type consumes.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref ClientSpace outVal) {
		Read(inByteArray, inLen, ref outVal.cliSpace);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref ClientSpace[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// The result is that of the single field write.
	/// </summary>
	public bool Write(ClientSpace inVal) {
		if (!Write(inVal.cliSpace)) {
			return false;
		}
		return true;
	}
	public bool Write(ClientSpace[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads nine fields. The position is carried as three separate coordinate fields, X, Y and Z,
	/// and the isToBorn flag comes after them.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref BasicMonsterInfo outVal) {
		Read(inByteArray, inLen, ref outVal.monsterTypeID);
		Read(inByteArray, inLen, ref outVal.monsterRegion);
		Read(inByteArray, inLen, ref outVal.monsterInsID);
		Read(inByteArray, inLen, ref outVal.monsterHp);
		Read(inByteArray, inLen, ref outVal.maxMonsterHp);
		Read(inByteArray, inLen, ref outVal.monsterPosX);
		Read(inByteArray, inLen, ref outVal.monsterPosY);
		Read(inByteArray, inLen, ref outVal.monsterPosZ);
		Read(inByteArray, inLen, ref outVal.isToBorn);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref BasicMonsterInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the nine monster fields in the order the Read above expects.
	/// </summary>
	public bool Write(BasicMonsterInfo inVal) {
		if (!Write(inVal.monsterTypeID)) {
			return false;
		}
		if (!Write(inVal.monsterRegion)) {
			return false;
		}
		if (!Write(inVal.monsterInsID)) {
			return false;
		}
		if (!Write(inVal.monsterHp)) {
			return false;
		}
		if (!Write(inVal.maxMonsterHp)) {
			return false;
		}
		if (!Write(inVal.monsterPosX)) {
			return false;
		}
		if (!Write(inVal.monsterPosY)) {
			return false;
		}
		if (!Write(inVal.monsterPosZ)) {
			return false;
		}
		if (!Write(inVal.isToBorn)) {
			return false;
		}
		return true;
	}
	public bool Write(BasicMonsterInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads the nested BasicMonsterInfo first, so all nine of its fields come before monsterMark.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref MonsterInfoCliExt outVal) {
		Read(inByteArray, inLen, ref outVal.basicMonsterInfo);
		Read(inByteArray, inLen, ref outVal.monsterMark);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref MonsterInfoCliExt[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the nested monster info, then the mark. A false from the nested write skips the mark.
	/// </summary>
	public bool Write(MonsterInfoCliExt inVal) {
		if (!Write(inVal.basicMonsterInfo)) {
			return false;
		}
		if (!Write(inVal.monsterMark)) {
			return false;
		}
		return true;
	}
	public bool Write(MonsterInfoCliExt[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads attacker ID, attack tick, damage value and the info flag, in the order the Write below
	/// uses.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref AttackInfo outVal) {
		Read(inByteArray, inLen, ref outVal.attackerID);
		Read(inByteArray, inLen, ref outVal.attackTick);
		Read(inByteArray, inLen, ref outVal.dmgVal);
		Read(inByteArray, inLen, ref outVal.infoFlag);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref AttackInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	public bool Write(AttackInfo inVal) {
		if (!Write(inVal.attackerID)) {
			return false;
		}
		if (!Write(inVal.attackTick)) {
			return false;
		}
		if (!Write(inVal.dmgVal)) {
			return false;
		}
		if (!Write(inVal.infoFlag)) {
			return false;
		}
		return true;
	}
	public bool Write(AttackInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads three shop item fields: type ID, count and required contribution.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref MobileUnionShopItemInfo outVal) {
		Read(inByteArray, inLen, ref outVal.itemTypeID);
		Read(inByteArray, inLen, ref outVal.itemNum);
		Read(inByteArray, inLen, ref outVal.needContribution);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref MobileUnionShopItemInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	public bool Write(MobileUnionShopItemInfo inVal) {
		if (!Write(inVal.itemTypeID)) {
			return false;
		}
		if (!Write(inVal.itemNum)) {
			return false;
		}
		if (!Write(inVal.needContribution)) {
			return false;
		}
		return true;
	}
	public bool Write(MobileUnionShopItemInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads the union name at width 26, then the voice group ID, matching the Write below.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref MobileUnionCreateInfo outVal) {
		Read(inByteArray, inLen, 26, ref outVal.unionName);
		Read(inByteArray, inLen, ref outVal.voiceGroupID);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref MobileUnionCreateInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	public bool Write(MobileUnionCreateInfo inVal) {
		if (!Write(26, inVal.unionName)) {
			return false;
		}
		if (!Write(inVal.voiceGroupID)) {
			return false;
		}
		return true;
	}
	public bool Write(MobileUnionCreateInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads the update time, then unionShopItems through the overload for that field's type. If
	/// that field is an array, the array must already have its final length before this call,
	/// because the array Read overloads only fill existing slots.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref MobileUnionShopInfo outVal) {
		Read(inByteArray, inLen, ref outVal.lastUpdateTime);
		Read(inByteArray, inLen, ref outVal.unionShopItems);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref MobileUnionShopInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the update time and then the items. A failure inside the items write stops with
	/// false.
	/// </summary>
	public bool Write(MobileUnionShopInfo inVal) {
		if (!Write(inVal.lastUpdateTime)) {
			return false;
		}
		if (!Write(inVal.unionShopItems)) {
			return false;
		}
		return true;
	}
	public bool Write(MobileUnionShopInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads two flags with the role UID between them. The Write below keeps that order.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref MobileUnionMemberBossFightInfo outVal) {
		Read(inByteArray, inLen, ref outVal.isInFighting);
		Read(inByteArray, inLen, ref outVal.roleUID);
		Read(inByteArray, inLen, ref outVal.isBuffBuyed);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref MobileUnionMemberBossFightInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	public bool Write(MobileUnionMemberBossFightInfo inVal) {
		if (!Write(inVal.isInFighting)) {
			return false;
		}
		if (!Write(inVal.roleUID)) {
			return false;
		}
		if (!Write(inVal.isBuffBuyed)) {
			return false;
		}
		return true;
	}
	public bool Write(MobileUnionMemberBossFightInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads fourteen fields. Each of the three union names (first, second and occupying) is read
	/// at width 26 directly after its union ID, and the two total scores follow the second union's
	/// pair.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref MobileUnionSingleManorInfo outVal) {
		Read(inByteArray, inLen, ref outVal.manorId);
		Read(inByteArray, inLen, ref outVal.manorState);
		Read(inByteArray, inLen, ref outVal.firstUnionID);
		Read(inByteArray, inLen, 26, ref outVal.firstUnionName);
		Read(inByteArray, inLen, ref outVal.secondUnionID);
		Read(inByteArray, inLen, 26, ref outVal.secondUnionName);
		Read(inByteArray, inLen, ref outVal.firstUnionTotalScore);
		Read(inByteArray, inLen, ref outVal.secondUnionTotalScore);
		Read(inByteArray, inLen, ref outVal.fightStateCountdownTime);
		Read(inByteArray, inLen, ref outVal.occupyUnionID);
		Read(inByteArray, inLen, 26, ref outVal.occupyUnionName);
		Read(inByteArray, inLen, ref outVal.occupyLeftTime);
		Read(inByteArray, inLen, ref outVal.openState);
		Read(inByteArray, inLen, ref outVal.currentBidUnionCount);
		return true;
	}
	public bool Read(byte[] inByteArray, int inLen, ref MobileUnionSingleManorInfo[] outVal) {
		for(int i = 0; i < outVal.Length; i++) {
			Read(inByteArray, inLen, ref outVal[i]);
		}
		return true;
	}
	/// <summary>
	/// Writes the fourteen manor fields in the Read order, with the same width of 26 for each union
	/// name.
	/// </summary>
	public bool Write(MobileUnionSingleManorInfo inVal) {
		if (!Write(inVal.manorId)) {
			return false;
		}
		if (!Write(inVal.manorState)) {
			return false;
		}
		if (!Write(inVal.firstUnionID)) {
			return false;
		}
		if (!Write(26, inVal.firstUnionName)) {
			return false;
		}
		if (!Write(inVal.secondUnionID)) {
			return false;
		}
		if (!Write(26, inVal.secondUnionName)) {
			return false;
		}
		if (!Write(inVal.firstUnionTotalScore)) {
			return false;
		}
		if (!Write(inVal.secondUnionTotalScore)) {
			return false;
		}
		if (!Write(inVal.fightStateCountdownTime)) {
			return false;
		}
		if (!Write(inVal.occupyUnionID)) {
			return false;
		}
		if (!Write(26, inVal.occupyUnionName)) {
			return false;
		}
		if (!Write(inVal.occupyLeftTime)) {
			return false;
		}
		if (!Write(inVal.openState)) {
			return false;
		}
		if (!Write(inVal.currentBidUnionCount)) {
			return false;
		}
		return true;
	}
	public bool Write(MobileUnionSingleManorInfo[] inVal) {
		for(int i = 0; i < inVal.Length; i++) {
			if (!Write(inVal[i])) {
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Reads the union ID, the name at width 26, the bid amount and the bid time, the same
	/// ID-then-name pattern the manor fields use.
	/// </summary>
	public bool Read(byte[] inByteArray, int inLen, ref MobileUnionBidInfo outVal) {
		Read(inByteArray, inLen, ref outVal.unionID);
		Read(inByteArray, inLen, 26, ref outVal.unionName);
		Read(inByteArray, inLen, ref outVal.bidUnionMoney);
		Read(inByteArray, inLen, ref outVal.bidTime);
		return true;
	}
}
