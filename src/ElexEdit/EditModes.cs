namespace ElexEdit
{
	/// <summary>
	/// Show is read-only, Modify edits a loaded command and New starts an empty one, which
	/// LoadGUIFromCommandData does not load.
	/// </summary>
	public enum InfoCommandEditMode
	{
		Show,
		Modify,
		New
	}

	public enum InfoConditionEditMode
	{
		Show,
		Edit,
		New
	}

	public enum InfoPerkEditMode
	{
		No_edit,
		Edit
	}
}
