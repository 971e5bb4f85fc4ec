/// <summary>
/// Holds one info condition as nine string fields, each set to an empty string by the constructor,
/// so none starts null.
/// </summary>
public class InfoConditionRef
{
	public string Condition;

	public string Version;

	public string Entity1;

	public string Entity2;

	public string ID1;

	public string ID2;

	public string ID3;

	public string ID4;

	public string LocString;

	public InfoConditionRef()
	{
		Condition = "";
		Version = "";
		Entity1 = "";
		Entity2 = "";
		ID1 = "";
		ID2 = "";
		ID3 = "";
		ID4 = "";
		LocString = "";
	}
}
