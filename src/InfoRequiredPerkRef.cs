/// <summary>
/// Holds one required perk entry as three strings, each starting empty.
/// </summary>
public class InfoRequiredPerkRef
{
	public string Perk;

	public string Value;

	public string InvertTest;

	public InfoRequiredPerkRef()
	{
		Perk = "";
		Value = "";
		InvertTest = "";
	}
}
