/// <summary>
/// One info command held as public strings: its Command name, three entities, three IDs, a
/// LocString, fifteen values Value0 to Value14, and the UseValues flag. The info stream XML gives
/// each as an element of the same name.
/// </summary>
public class InfoCommandRef
{
	public string Command;

	public string Entity1;

	public string Entity2;

	public string Entity3;

	public string ID1;

	public string ID2;

	public string ID3;

	public string LocString;

	public string Value0;

	public string Value1;

	public string Value2;

	public string Value3;

	public string Value4;

	public string Value5;

	public string Value6;

	public string Value7;

	public string Value8;

	public string Value9;

	public string Value10;

	public string Value11;

	public string Value12;

	public string Value13;

	public string Value14;

	/// <summary>
	/// The command dialog's Save sets this to true, even when it was false before.
	/// </summary>
	public bool UseValues;

	/// <summary>
	/// Every string starts empty, never null, since the command form calls Length and Insert on
	/// them.
	/// </summary>
	public InfoCommandRef()
	{
		Command = "";
		Entity1 = "";
		Entity2 = "";
		Entity3 = "";
		ID1 = "";
		ID2 = "";
		ID3 = "";
		LocString = "";
		Value0 = "";
		Value1 = "";
		Value2 = "";
		Value3 = "";
		Value4 = "";
		Value5 = "";
		Value6 = "";
		Value7 = "";
		Value8 = "";
		Value9 = "";
		Value10 = "";
		Value11 = "";
		Value12 = "";
		Value13 = "";
		Value14 = "";
	}
}
