using System.Runtime.InteropServices;

// The records of the program's native half. This build keeps the infos in managed code (Module1),
// so nothing fills them: each is declared empty with the size that Module1's pointer helpers
// step by.
namespace ProtonEngine
{
	[StructLayout(LayoutKind.Sequential, Size = 848)]
	public struct ElexInfo { }

	[StructLayout(LayoutKind.Sequential, Size = 1152)]
	public struct InfoCommand { }

	[StructLayout(LayoutKind.Sequential, Size = 400)]
	public struct InfoCondition { }

	[StructLayout(LayoutKind.Sequential, Size = 64)]
	public struct InfoRequiredPerk { }

	[StructLayout(LayoutKind.Sequential, Size = 144)]
	public struct ElexInfoCache { }

	[StructLayout(LayoutKind.Sequential, Size = 144)]
	public struct ElexTemplateCache { }

	[StructLayout(LayoutKind.Sequential, Size = 48)]
	public struct Char48 { }

	public struct InfoCommandBack { }

	public struct InfoCommandEnd { }

	public struct InfoCommandStopFixCamera { }

	public struct InfoCommandSwitchDefault { }

	public struct InfoCommandSwitchEnd { }
}

// Array headers: 24 bytes, the base pointer of the packed entries first.
namespace ProtonEngine.PTL
{
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct ElexInfoArray { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct CommandArray { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct ConditionArray { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct RequiredPerkArray { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct InfoCacheArray { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct TemplateCacheArray { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct CharArray { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct ByteBlock24A { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct ByteBlock24B { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct ByteBlock24C { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct ByteBlock24D { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct ByteBlock24E { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct ByteBlock24F { }

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct ByteBlock24G { }
}

namespace ProtonEngine.IO
{
	public struct Stream { }
}
