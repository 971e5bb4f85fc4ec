/*
 * Loads a list of info records from an XML file, along with a GUID-to-name template table from a
 * text file in the same folder, and keeps a filtered view of those records that each filter call
 * rebuilds. It also maps command and condition names to numeric codes. Pointer helpers index into
 * packed native arrays whose first eight bytes hold a base address. The rest is a fixed-size
 * byte-string copy and the Windows Forms entry point. All state is static and shared, and a
 * successful LoadInfoStream ends by listing every info.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using ElexEdit;
using ProtonEngine;
using ProtonEngine.IO;
using ProtonEngine.PTL;

internal class Module1
{
	/// <summary>
	/// All infos of the opened info stream, in file order.
	/// </summary>
	internal static List<InfoRef> Infos = new List<InfoRef>();

	/// <summary>
	/// The listed infos: an entry each, and at the same index the info it stands for.
	/// </summary>
	internal static List<InfoCacheEntry> InfoCache = new List<InfoCacheEntry>();

	/// <summary>
	/// Kept parallel to InfoCache: FillInfoCache adds to both in the same step, so index i in one
	/// list and index i in the other refer to the same info.
	/// </summary>
	internal static List<InfoRef> CachedInfos = new List<InfoRef>();

	/// <summary>
	/// Template names by GUID, from templates.txt beside the info stream.
	/// </summary>
	internal static Dictionary<string, string> TemplateCache = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

	/// <summary>
	/// The info stream is the XML that XmlSerializer writes for a list of InfoRef. A missing file
	/// or one that isn't an info stream returns false and keeps what was loaded before.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool LoadInfoStream(string path)
	{
		List<InfoRef> infos = null;
		if (!System.IO.File.Exists(path))
		{
			return false;
		}
		// Only InvalidOperationException is caught, which is how XmlSerializer reports malformed
		// or mismatched XML. Other errors, such as a file that can't be opened, still propagate to
		// the caller.
		try
		{
			using (System.IO.FileStream file = System.IO.File.OpenRead(path))
			{
				infos = (List<InfoRef>)new XmlSerializer(typeof(List<InfoRef>)).Deserialize(file);
			}
		}
		catch (InvalidOperationException)
		{
			return false;
		}
		Infos = infos;
		// One template a line: its GUID in braces, a tab, its name.
		TemplateCache.Clear();
		// The templates file is found through the full path's directory, so a relative stream path
		// resolves against the current directory. The cache is cleared above even when this file
		// is missing, so names from an earlier stream don't linger.
		string templates = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path)), "templates.txt");
		if (System.IO.File.Exists(templates))
		{
			foreach (string line in System.IO.File.ReadAllLines(templates))
			{
				int tab = line.IndexOf('\t');
				// A line with no tab (-1) or one starting with a tab (0) is skipped. With
				// "{A}\tGate", key "{A}" maps to "Gate". A repeated key keeps the later name, and
				// keys compare ignoring case.
				if (tab > 0)
				{
					TemplateCache[line.Substring(0, tab)] = line.Substring(tab + 1);
				}
			}
		}
		// Empty text matches every info, so this replaces any earlier filter with the full list.
		FilterByName("");
		return true;
	}

	internal static void SaveInfoStream(string path)
	{
		// File.Create truncates an existing file, and the whole Infos list is written regardless
		// of the current filter.
		using (System.IO.FileStream file = System.IO.File.Create(path))
		{
			new XmlSerializer(typeof(List<InfoRef>)).Serialize(file, Infos);
		}
	}

	/// <summary>
	/// Each filter rebuilds the listing from all infos; filters don't narrow one another.
	/// </summary>
	internal static void FilterByOwner(string owner)
	{
		FillInfoCache(owner, info => info.Owner);
	}

	internal static void FilterByQuest(string quest)
	{
		FillInfoCache(quest, info => info.Quest);
	}

	internal static void FilterByName(string name)
	{
		FillInfoCache(name, info => info.Name);
	}

	/// <summary>
	/// Lists the infos whose field contains text, ignoring case; empty text lists every info and
	/// a null field counts as empty.
	/// </summary>
	private static void FillInfoCache(string text, Func<InfoRef, string> field)
	{
		InfoCache.Clear();
		CachedInfos.Clear();
		foreach (InfoRef info in Infos)
		{
			// IndexOf returns 0 for empty text, so every info passes. With text "talk", the name
			// "GuardTalk" matches at index 5.
			if ((field(info) ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
			{
				// The entry holds the three values as read now, so later changes to the info show
				// only after the next filter.
				InfoCache.Add(new InfoCacheEntry { Name = info.Name, Quest = info.Quest, Owner = info.Owner });
				CachedInfos.Add(info);
			}
		}
	}

	/// <summary>
	/// Copies text into buffer as single-byte characters, at most size - 1 of them, and ends it
	/// with 0.
	/// </summary>
	internal unsafe static void SystemString(sbyte* buffer, string text, int size)
	{
		// With size 5 and "Hello!", length is 4, so "Hell" is written and the 0 goes at index 4.
		// The cast keeps only the low 8 bits of each char.
		int length = MinInt(text.Length, size - 1);
		for (int i = 0; i < length; i++)
		{
			buffer[i] = (sbyte)text[i];
		}
		buffer[length] = 0;
	}

	internal unsafe static void ReleaseBack(InfoCommandBack* command, Stream* stream)
	{
	}

	internal unsafe static void ReleaseEnd(InfoCommandEnd* command, Stream* stream)
	{
	}

	/// <summary>
	/// Comparisons are exact and case-sensitive. An unknown name falls through to 0, the same code
	/// as "AddCrewMember". The codes are not contiguous, so they can't be derived from the order of
	/// the names.
	/// </summary>
	internal static ushort SelectCommandIndex(string name)
	{
		ushort code = 0;
		if (name == "AddCrewMember")
		{
			code = 0;
		}
		else if (name == "AddInfoSystemEndScript")
		{
			code = 1;
		}
		else if (name == "AddLogText")
		{
			code = 2;
		}
		else if (name == "AddQuestActor")
		{
			code = 3;
		}
		else if (name == "Attack")
		{
			code = 4;
		}
		else if (name == "Back")
		{
			code = 5;
		}
		else if (name == "ClearGameEvent")
		{
			code = 6;
		}
		else if (name == "CloseQuest")
		{
			code = 7;
		}
		else if (name == "CreateItem")
		{
			code = 8;
		}
		else if (name == "Description")
		{
			code = 9;
		}
		else if (name == "DestroyItem")
		{
			code = 10;
		}
		else if (name == "End")
		{
			code = 11;
		}
		else if (name == "Give")
		{
			code = 14;
		}
		else if (name == "GiveXP")
		{
			code = 15;
		}
		else if (name == "InfoWait")
		{
			code = 16;
		}
		else if (name == "KillNPC")
		{
			code = 17;
		}
		else if (name == "PlayJingle")
		{
			code = 23;
		}
		else if (name == "RemoveCrewMember")
		{
			code = 24;
		}
		else if (name == "RemoveQuestActor")
		{
			code = 26;
		}
		else if (name == "RunAIScript")
		{
			code = 27;
		}
		else if (name == "RunQuest")
		{
			code = 29;
		}
		else if (name == "RunScript")
		{
			code = 30;
		}
		else if (name == "Say")
		{
			code = 31;
		}
		else if (name == "SayConfirm")
		{
			code = 32;
		}
		else if (name == "SaySVM")
		{
			code = 35;
		}
		else if (name == "SetGameEvent")
		{
			code = 37;
		}
		else if (name == "SetPartyEnabled")
		{
			code = 39;
		}
		else if (name == "SetRoutine")
		{
			code = 40;
		}
		else if (name == "SetSectorStatus")
		{
			code = 41;
		}
		else if (name == "SetTeachEnabled")
		{
			code = 42;
		}
		else if (name == "SetTradeEnabled")
		{
			code = 43;
		}
		else if (name == "Sleep")
		{
			code = 46;
		}
		else if (name == "StartEffect")
		{
			code = 47;
		}
		else if (name == "StartFixCamera")
		{
			code = 48;
		}
		else if (name == "StopFixCamera")
		{
			code = 50;
		}
		else if (name == "SucceedQuest")
		{
			code = 51;
		}
		else if (name == "SwitchCase")
		{
			code = 52;
		}
		else if (name == "SwitchDefault")
		{
			code = 53;
		}
		else if (name == "SwitchEnd")
		{
			code = 54;
		}
		return code;
	}

	internal unsafe static ElexTemplateCache* GetTemplateCacheAt(TemplateCacheArray* array, uint index)
	{
		// The first 8 bytes at array hold the base address of a packed run of 144-byte entries. Index
		// 3 gives base + 432. index is widened to ulong before multiplying, so large indices don't
		// wrap at 32 bits. No bounds check is made, so callers must keep index below the entry
		// count.
		return (ElexTemplateCache*)(*(long*)array + (long)(index * 144uL));
	}

	/// <summary>
	/// Computes the same address as GetTemplateCacheAt, taking the array through a different
	/// pointer type.
	/// </summary>
	internal unsafe static ElexTemplateCache* GetTemplateCacheAtAlt(ByteBlock24C* array, uint index)
	{
		return (ElexTemplateCache*)(*(long*)array + (long)(index * 144uL));
	}

	internal unsafe static void ReleaseStopFixCamera(InfoCommandStopFixCamera* command, Stream* stream)
	{
	}

	internal unsafe static void ReleaseSwitchDefault(InfoCommandSwitchDefault* command, Stream* stream)
	{
	}

	internal unsafe static void ReleaseSwitchEnd(InfoCommandSwitchEnd* command, Stream* stream)
	{
	}

	/// <summary>
	/// Like SelectCommandIndex, an unknown or differently cased name returns 0, the same as
	/// "CanTeachSkill". Here the codes run 0 to 15 without gaps.
	/// </summary>
	internal static ushort SelectConditionIndex(string name)
	{
		ushort code = 0;
		if (name == "CanTeachSkill")
		{
			code = 0;
		}
		else if (name == "GameVariable")
		{
			code = 1;
		}
		else if (name == "ItemAmount")
		{
			code = 2;
		}
		else if (name == "LastExecutionTimestamp")
		{
			code = 3;
		}
		else if (name == "NPCAreaStatus")
		{
			code = 4;
		}
		else if (name == "NPCCrewMember")
		{
			code = 5;
		}
		else if (name == "NPCRoutineStatus")
		{
			code = 6;
		}
		else if (name == "NPCStatus")
		{
			code = 7;
		}
		else if (name == "OwnerInArea")
		{
			code = 8;
		}
		else if (name == "OwnerNearEntity")
		{
			code = 9;
		}
		else if (name == "PlayerKnows")
		{
			code = 10;
		}
		else if (name == "PlayerNotKnows")
		{
			code = 11;
		}
		else if (name == "QuestStatus")
		{
			code = 12;
		}
		else if (name == "Script")
		{
			code = 13;
		}
		else if (name == "SkillValue")
		{
			code = 14;
		}
		else if (name == "TeachEnabled")
		{
			code = 15;
		}
		return code;
	}

	internal unsafe static InfoRequiredPerk* GetRequiredPerkAt(RequiredPerkArray* array, uint index)
	{
		// Same layout as GetTemplateCacheAt with a 64-byte stride, so index 2 gives base + 128.
		return (InfoRequiredPerk*)(*(long*)array + (long)(index * 64uL));
	}

	internal unsafe static InfoCommand* GetCommandAt(CommandArray* array, uint index)
	{
		// 1152-byte stride, so index 1 gives base + 1152. There is no bounds check.
		return (InfoCommand*)(*(long*)array + (long)(index * 1152uL));
	}

	internal unsafe static InfoCondition* GetConditionAt(ConditionArray* array, uint index)
	{
		// 400-byte stride, so index 3 gives base + 1200.
		return (InfoCondition*)(*(long*)array + (long)(index * 400uL));
	}

	internal unsafe static ElexInfo* GetElexInfoAt(ElexInfoArray* array, uint index)
	{
		// 848-byte stride, so index 2 gives base + 1696.
		return (ElexInfo*)(*(long*)array + (long)(index * 848uL));
	}

	/// <summary>
	/// Each Alt helper computes the same address as its counterpart, reading the base from the
	/// first 8 bytes of a differently typed pointer.
	/// </summary>
	internal unsafe static InfoRequiredPerk* GetRequiredPerkAtAlt(ByteBlock24F* array, uint index)
	{
		return (InfoRequiredPerk*)(*(long*)array + (long)(index * 64uL));
	}

	internal unsafe static InfoCommand* GetCommandAtAlt(ByteBlock24D* array, uint index)
	{
		return (InfoCommand*)(*(long*)array + (long)(index * 1152uL));
	}

	internal unsafe static InfoCondition* GetConditionAtAlt(ByteBlock24E* array, uint index)
	{
		return (InfoCondition*)(*(long*)array + (long)(index * 400uL));
	}

	internal unsafe static ElexInfo* GetElexInfoAtAlt(ByteBlock24A* array, uint index)
	{
		return (ElexInfo*)(*(long*)array + (long)(index * 848uL));
	}

	[STAThread]
	internal static void Main(string[] args)
	{
		// Both settings must come before any window is created; SetCompatibleTextRenderingDefault
		// throws if a window already exists.
		System.Windows.Forms.Application.EnableVisualStyles();
		System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
		// The command-line arguments are handed to the form unchanged.
		MainForm mainForm = new MainForm(args);
		try
		{
			System.Windows.Forms.Application.Run(mainForm);
		}
		finally
		{
			// Disposed once, whether Run returns or throws.
			mainForm.Dispose();
		}
	}

	internal unsafe static ElexInfoCache* GetInfoCacheAt(InfoCacheArray* array, uint index)
	{
		// 144-byte stride, the same as the template cache entries, so index 1 gives base + 144.
		return (ElexInfoCache*)(*(long*)array + (long)(index * 144uL));
	}

	internal unsafe static ElexInfoCache* GetInfoCacheAtAlt(ByteBlock24B* array, uint index)
	{
		return (ElexInfoCache*)(*(long*)array + (long)(index * 144uL));
	}

	internal unsafe static Char48* GetCharBufferAt(CharArray* array, uint index)
	{
		// 48-byte stride, so index 3 gives base + 144.
		return (Char48*)(*(long*)array + (long)(index * 48uL));
	}

	internal unsafe static Char48* GetCharBufferAtAlt(ByteBlock24G* array, uint index)
	{
		return (Char48*)(*(long*)array + (long)(index * 48uL));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool StringIsValid(string text)
	{
		// The result is true only when text has at least one non-whitespace character: null, ""
		// and " \t" all give false.
		bool valid;
		if (text == null || text.Length == 0)
		{
			valid = false;
		}
		else if (string.IsNullOrEmpty(text))
		{
			valid = false;
		}
		else if (string.IsNullOrWhiteSpace(text))
		{
			valid = false;
		}
		else
		{
			valid = true;
		}
		return valid;
	}

	internal static int MinInt(int first, int second)
	{
		int min;
		// When the two are equal, second is returned, which is the same value.
		if (first < second)
		{
			min = first;
		}
		else
		{
			min = second;
		}
		return min;
	}
}
