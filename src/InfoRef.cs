/*
 * Holds one info record, with its scalar values all kept as strings plus lists of required perks,
 * commands and conditions. Only the lists get values at construction, so every string field starts
 * null.
 */
using System.Collections.Generic;

public class InfoRef
{
	public string Name;

	public string MainSortID;

	public string SortID;

	public string Owner;

	public string Partner;

	public string InfoGiven;

	public string LastExecutionTimestamp;

	public string Parent;

	public string Quest;

	public string ConditionType;

	public string InfoType;

	public string GameModeType;

	public string GoldCost;

	public string GoldCostScript;

	public string GoldCostItem;

	/// <summary>
	/// A list, since one record can carry several required perks; the constructor makes it empty,
	/// never null.
	/// </summary>
	public List<InfoRequiredPerkRef> RequiredPerks;

	public string DialogPartnerAutoPositioningEnabled;

	public string ClearChildren;

	public string Permanent;

	public string CurrentInfoCommandIndex;

	public string InfoIsRunnig;

	public string StartChapter;

	public string EndChapter;

	public string CommentGivenCmdIndex;

	public string SmalltalkPartner;

	public string SmalltalkGivenCmdIndex;

	public string SmalltalkRewind;

	public string SmalltalkInnerRange;

	public string SmalltalkInnerRangeTestWithLOS;

	public string SmalltalkOuterRange;

	public string SmalltalkExitRoutineName;

	public string SmalltalkPartnerExitRoutineName;

	public List<InfoCommandRef> InfoCommands;

	public List<InfoConditionRef> InfoConditions;

	/// <summary>
	/// Leaves the string fields null, unlike the two entry classes whose strings start empty, so
	/// readers must test them for null.
	/// </summary>
	public InfoRef()
	{
		RequiredPerks = new List<InfoRequiredPerkRef>();
		InfoCommands = new List<InfoCommandRef>();
		InfoConditions = new List<InfoConditionRef>();
	}
}
