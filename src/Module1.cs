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
		string templates = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path)), "templates.txt");
		if (System.IO.File.Exists(templates))
		{
			foreach (string line in System.IO.File.ReadAllLines(templates))
			{
				int tab = line.IndexOf('\t');
				if (tab > 0)
				{
					TemplateCache[line.Substring(0, tab)] = line.Substring(tab + 1);
				}
			}
		}
		FilterByName("");
		return true;
	}

	internal static void SaveInfoStream(string path)
	{
		using (System.IO.FileStream file = System.IO.File.Create(path))
		{
			new XmlSerializer(typeof(List<InfoRef>)).Serialize(file, Infos);
		}
	}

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
			if ((field(info) ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
			{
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
		int length = MinInt(text.Length, size - 1);
		for (int i = 0; i < length; i++)
		{
			buffer[i] = (sbyte)text[i];
		}
		buffer[length] = 0;
	}

	internal unsafe static void ReleaseBack(InfoCommandBack* e, Stream* stream)
	{
	}

	internal unsafe static void ReleaseEnd(InfoCommandEnd* e, Stream* stream)
	{
	}

	internal static ushort SelectCommandIndex(string @string)
	{
		ushort _ = default(ushort);
		// Codes are not contiguous: 12, 13, 18 to 22 and others have no name here. Comparison is
		// ordinal and case-sensitive. An unknown or null name falls through to 0, the same code as
		// AddCrewMember.
		if (@string == "AddCrewMember")
		{
			_ = 0;
		}
		else if (@string == "AddInfoSystemEndScript")
		{
			_ = 1;
		}
		else if (@string == "AddLogText")
		{
			_ = 2;
		}
		else if (@string == "AddQuestActor")
		{
			_ = 3;
		}
		else if (@string == "Attack")
		{
			_ = 4;
		}
		else if (@string == "Back")
		{
			_ = 5;
		}
		else if (@string == "ClearGameEvent")
		{
			_ = 6;
		}
		else if (@string == "CloseQuest")
		{
			_ = 7;
		}
		else if (@string == "CreateItem")
		{
			_ = 8;
		}
		else if (@string == "Description")
		{
			_ = 9;
		}
		else if (@string == "DestroyItem")
		{
			_ = 10;
		}
		else if (@string == "End")
		{
			_ = 11;
		}
		else if (@string == "Give")
		{
			_ = 14;
		}
		else if (@string == "GiveXP")
		{
			_ = 15;
		}
		else if (@string == "InfoWait")
		{
			_ = 16;
		}
		else if (@string == "KillNPC")
		{
			_ = 17;
		}
		else if (@string == "PlayJingle")
		{
			_ = 23;
		}
		else if (@string == "RemoveCrewMember")
		{
			_ = 24;
		}
		else if (@string == "RemoveQuestActor")
		{
			_ = 26;
		}
		else if (@string == "RunAIScript")
		{
			_ = 27;
		}
		else if (@string == "RunQuest")
		{
			_ = 29;
		}
		else if (@string == "RunScript")
		{
			_ = 30;
		}
		else if (@string == "Say")
		{
			_ = 31;
		}
		else if (@string == "SayConfirm")
		{
			_ = 32;
		}
		else if (@string == "SaySVM")
		{
			_ = 35;
		}
		else if (@string == "SetGameEvent")
		{
			_ = 37;
		}
		else if (@string == "SetPartyEnabled")
		{
			_ = 39;
		}
		else if (@string == "SetRoutine")
		{
			_ = 40;
		}
		else if (@string == "SetSectorStatus")
		{
			_ = 41;
		}
		else if (@string == "SetTeachEnabled")
		{
			_ = 42;
		}
		else if (@string == "SetTradeEnabled")
		{
			_ = 43;
		}
		else if (@string == "Sleep")
		{
			_ = 46;
		}
		else if (@string == "StartEffect")
		{
			_ = 47;
		}
		else if (@string == "StartFixCamera")
		{
			_ = 48;
		}
		else if (@string == "StopFixCamera")
		{
			_ = 50;
		}
		else if (@string == "SucceedQuest")
		{
			_ = 51;
		}
		else if (@string == "SwitchCase")
		{
			_ = 52;
		}
		else if (@string == "SwitchDefault")
		{
			_ = 53;
		}
		else if (@string == "SwitchEnd")
		{
			_ = 54;
		}
		return _;
	}

	internal unsafe static ElexTemplateCache* GetTemplateCacheAt(TemplateCacheArray* e, uint index)
	{
		// The first 8 bytes at e hold the base address of a packed run of 144-byte entries. Index
		// 3 gives base + 432. index is widened to ulong before multiplying, so large indices don't
		// wrap at 32 bits. No bounds check is made, so callers must keep index below the entry
		// count.
		ElexTemplateCache* _ = (ElexTemplateCache*)(*(long*)e + (long)(index * 144uL));
		return _;
	}

	internal unsafe static ElexTemplateCache* GetTemplateCacheAtAlt(ByteBlock24C* e, uint index)
	{
		ElexTemplateCache* _ = (ElexTemplateCache*)(*(long*)e + (long)(index * 144uL));
		return _;
	}

	internal unsafe static void ReleaseStopFixCamera(InfoCommandStopFixCamera* e, Stream* stream)
	{
	}

	internal unsafe static void ReleaseSwitchDefault(InfoCommandSwitchDefault* e, Stream* stream)
	{
	}

	internal unsafe static void ReleaseSwitchEnd(InfoCommandSwitchEnd* e, Stream* stream)
	{
	}

	internal static ushort SelectConditionIndex(string @string)
	{
		ushort _ = default(ushort);
		// Unknown or null names return 0, which cannot be told apart from CanTeachSkill.
		if (@string == "CanTeachSkill")
		{
			_ = 0;
		}
		else if (@string == "GameVariable")
		{
			_ = 1;
		}
		else if (@string == "ItemAmount")
		{
			_ = 2;
		}
		else if (@string == "LastExecutionTimestamp")
		{
			_ = 3;
		}
		else if (@string == "NPCAreaStatus")
		{
			_ = 4;
		}
		else if (@string == "NPCCrewMember")
		{
			_ = 5;
		}
		else if (@string == "NPCRoutineStatus")
		{
			_ = 6;
		}
		else if (@string == "NPCStatus")
		{
			_ = 7;
		}
		else if (@string == "OwnerInArea")
		{
			_ = 8;
		}
		else if (@string == "OwnerNearEntity")
		{
			_ = 9;
		}
		else if (@string == "PlayerKnows")
		{
			_ = 10;
		}
		else if (@string == "PlayerNotKnows")
		{
			_ = 11;
		}
		else if (@string == "QuestStatus")
		{
			_ = 12;
		}
		else if (@string == "Script")
		{
			_ = 13;
		}
		else if (@string == "SkillValue")
		{
			_ = 14;
		}
		else if (@string == "TeachEnabled")
		{
			_ = 15;
		}
		return _;
	}

	internal unsafe static InfoRequiredPerk* GetRequiredPerkAt(RequiredPerkArray* e, uint index)
	{
		InfoRequiredPerk* _ = (InfoRequiredPerk*)(*(long*)e + (long)(index * 64uL));
		return _;
	}

	/// <summary>
	/// Entries are 1152 bytes apart, so index 2 is at base + 2304. The caller keeps index in range.
	/// </summary>
	internal unsafe static InfoCommand* GetCommandAt(CommandArray* e, uint index)
	{
		InfoCommand* _ = (InfoCommand*)(*(long*)e + (long)(index * 1152uL));
		return _;
	}

	internal unsafe static InfoCondition* GetConditionAt(ConditionArray* e, uint index)
	{
		// Entries are 400 bytes apart. Index 1 is at base + 400.
		InfoCondition* _ = (InfoCondition*)(*(long*)e + (long)(index * 400uL));
		return _;
	}

	internal unsafe static ElexInfo* GetElexInfoAt(ElexInfoArray* e, uint index)
	{
		// Entries are 848 bytes apart, so index 2 is at base + 1696.
		ElexInfo* _ = (ElexInfo*)(*(long*)e + (long)(index * 848uL));
		return _;
	}

	internal unsafe static InfoRequiredPerk* GetRequiredPerkAtAlt(ByteBlock24F* e, uint index)
	{
		InfoRequiredPerk* _ = (InfoRequiredPerk*)(*(long*)e + (long)(index * 64uL));
		return _;
	}

	internal unsafe static InfoCommand* GetCommandAtAlt(ByteBlock24D* e, uint index)
	{
		InfoCommand* _ = (InfoCommand*)(*(long*)e + (long)(index * 1152uL));
		return _;
	}

	internal unsafe static InfoCondition* GetConditionAtAlt(ByteBlock24E* e, uint index)
	{
		InfoCondition* _ = (InfoCondition*)(*(long*)e + (long)(index * 400uL));
		return _;
	}

	/// <summary>
	/// Same layout and stride as GetElexInfoAt, read through a different header type.
	/// </summary>
	internal unsafe static ElexInfo* GetElexInfoAtAlt(ByteBlock24A* e, uint index)
	{
		ElexInfo* _ = (ElexInfo*)(*(long*)e + (long)(index * 848uL));
		return _;
	}

	[STAThread]
	internal static void Main(string[] args)
	{
		MainForm mainForm = null;
		// Visual styles and text rendering must be set before the first form is created, which
		// here is MainForm.
		System.Windows.Forms.Application.EnableVisualStyles();
		System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
		MainForm mainForm2 = new MainForm(args);
		int num = 0;
		try
		{
			mainForm = mainForm2;
			System.Windows.Forms.Application.Run(mainForm);
			num = 1;
		}
		finally
		{
			// num stays 0 only if Run throws. The form is then disposed here and the exception
			// continues. On a normal exit it is disposed once, after the try.
			if (num == 0)
			{
				((IDisposable)mainForm).Dispose();
			}
		}
		((IDisposable)mainForm).Dispose();
	}

	internal unsafe static ElexInfoCache* GetInfoCacheAt(InfoCacheArray* e, uint index)
	{
		ElexInfoCache* _ = (ElexInfoCache*)(*(long*)e + (long)(index * 144uL));
		return _;
	}

	internal unsafe static ElexInfoCache* GetInfoCacheAtAlt(ByteBlock24B* e, uint index)
	{
		ElexInfoCache* _ = (ElexInfoCache*)(*(long*)e + (long)(index * 144uL));
		return _;
	}

	internal unsafe static Char48* GetCharBufferAt(CharArray* e, uint index)
	{
		// Fixed 48-byte character buffers. Index 5 is at base + 240.
		Char48* _ = (Char48*)(*(long*)e + (long)(index * 48uL));
		return _;
	}

	internal unsafe static Char48* GetCharBufferAtAlt(ByteBlock24G* e, uint index)
	{
		Char48* _ = (Char48*)(*(long*)e + (long)(index * 48uL));
		return _;
	}

	/// <summary>
	/// Marshalled as a one-byte bool for native callers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool StringIsValid(string sstring)
	{
		bool _;
		// Returns false for null, empty or whitespace-only text, and true otherwise. The later
		// tests also cover the earlier ones, so the order does not change the result.
		if (sstring == null || sstring.Length == 0)
		{
			_ = false;
		}
		else if (string.IsNullOrEmpty(sstring))
		{
			_ = false;
		}
		else if (string.IsNullOrWhiteSpace(sstring))
		{
			_ = false;
		}
		else
		{
			_ = true;
		}
		return _;
	}

	internal static int MinInt(int first, int second)
	{
		int _;
		// When the values are equal, second is returned.
		if (first < second)
		{
			_ = first;
		}
		else
		{
			_ = second;
		}
		return _;
	}
}
