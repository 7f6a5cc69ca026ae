/*
 * Builds every guide once, in the constructor, grouping rows by guide_id and recording the first
 * page of each guide with id 10000 or more; GetGuideConfig then looks guides up by id. A malformed
 * number or an unknown enum or page name in any row throws.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The guide table Config/guide: one row a step (guide_id, step and the step's columns), a guide's
/// steps in file order.
/// </summary>
public class GuideConfigManager : TSingleton<GuideConfigManager>
{
	private Dictionary<int, GuideConfig> m_Guides = new Dictionary<int, GuideConfig>();

	/// <summary>The pages the branch guides (id 10000 and up) start on.</summary>
	public HashSet<GUIMenuConfig.E_UINameType> m_BranchGuideUI = new HashSet<GUIMenuConfig.E_UINameType>();

	public GuideConfigManager()
	{
		foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("guide", true))
		{
			int id = int.Parse(row["guide_id"]);
			GuideConfig cfg;
			// A guide's first row creates it and later rows append to it, so the order of rows in
			// the file decides step order.
			if (!m_Guides.TryGetValue(id, out cfg))
			{
				cfg = new GuideConfig();
				cfg.ID = id;
				m_Guides[id] = cfg;
			}
			GuideStep step = new GuideStep();
			step.Index = int.Parse(row["step"]);
			step.Level = int.Parse(row["level"]);
			step.SkipLevel = int.Parse(row["skip_level"]);
			step.UIPage = Page(row["ui_page"]);
			step.CityOrBattleOrPetBattle = int.Parse(row["city_or_battle"]);
			step.StepType = (EGuideStep)Enum.Parse(typeof(EGuideStep), row["step_type"]);
			step.ButtonName = row["button"];
			step.ArrowDir = (NewbieUI.E_ArrowDir)Enum.Parse(typeof(NewbieUI.E_ArrowDir), row["arrow_dir"]);
			step.ArrowText = row["arrow_text"];
			step.ArrowOffset = new Vector2(Num(row["arrow_x"]), Num(row["arrow_y"]));
			step.FrameOffset = new Vector2(Num(row["frame_x"]), Num(row["frame_y"]));
			step.TriggerCond = (EGuideTriggerCond)Enum.Parse(typeof(EGuideTriggerCond), row["trigger"]);
			step.TriggerParam = (int)Num(row["trigger_param"]);
			step.TriggerParamNum = (int)Num(row["trigger_num"]);
			step.CompleteCond = (EGuideCompleteCond)Enum.Parse(typeof(EGuideCompleteCond), row["complete"]);
			// A page name for OpenUI, else a number.
			int param;
			// TryParse leaves param at 0 when it fails, so "12" gives 12, a blank cell gives 0,
			// and "MenuBag" fails TryParse and becomes that page's enum value.
			step.CompleteParam = int.TryParse(row["complete_param"], out param) || row["complete_param"].Length == 0 ? param : (int)Page(row["complete_param"]);
			step.DialogID = (int)Num(row["dialog_id"]);
			step.Voice = row["voice"];
			string conflict = row["conflict_ui"];
			// A blank cell gives null, not an empty array.
			step.ConflictUIPage = conflict.Length == 0 ? null : Array.ConvertAll(conflict.Split(';'), Page);
			step.ShowButtonType = (int)Num(row["show_button_type"]);
			cfg.Steps.Add(step);
			// Steps.Count is 1 only at a guide's first row, so only that step's page is added.
			if (id >= 10000 && cfg.Steps.Count == 1)
				m_BranchGuideUI.Add(step.UIPage);
		}
	}

	static GUIMenuConfig.E_UINameType Page(string name)
	{
		return (GUIMenuConfig.E_UINameType)Enum.Parse(typeof(GUIMenuConfig.E_UINameType), name);
	}

	static float Num(string cell)
	{
		// Blank cells read as 0; the invariant culture makes "1.5" parse the same under any device
		// locale.
		return string.IsNullOrEmpty(cell) ? 0f : float.Parse(cell, System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>The guide of that id, or null.</summary>
	public GuideConfig GetGuideConfig(int id)
	{
		GuideConfig cfg;
		return m_Guides.TryGetValue(id, out cfg) ? cfg : null;
	}
}
