using UnityEngine;

/// <summary>
/// One step of a newbie guide, a row of the guide table: where it shows (page, city or battle,
/// button), what it asks (step type, complete condition) and when it may start (level range,
/// trigger condition).
/// </summary>
public class GuideStep
{
	public int Index;
	/// <summary>The player's level range the guide starts in: [Level, SkipLevel); from SkipLevel on the step is skipped.</summary>
	public int Level;
	public int SkipLevel;
	public GUIMenuConfig.E_UINameType UIPage;
	/// <summary>0 city, 1 battle, 2 pet battle.</summary>
	public int CityOrBattleOrPetBattle;
	public EGuideStep StepType;
	public string ButtonName;
	public NewbieUI.E_ArrowDir ArrowDir;
	public string ArrowText;
	public Vector2 ArrowOffset;
	public Vector2 FrameOffset;
	public EGuideTriggerCond TriggerCond;
	public int TriggerParam;
	public int TriggerParamNum;
	public EGuideCompleteCond CompleteCond;
	public int CompleteParam;
	public int DialogID;
	public string Voice;
	/// <summary>Pages whose being open holds the step back.</summary>
	public GUIMenuConfig.E_UINameType[] ConflictUIPage;
	public int ShowButtonType;
}
