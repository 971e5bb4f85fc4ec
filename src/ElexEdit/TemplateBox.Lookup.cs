using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElexEdit
{
	public partial class TemplateBox
	{
		/// <summary>
		/// The names that the last search found, each filling both boxes when chosen.
		/// </summary>
		private ContextMenuStrip Suggestions = new ContextMenuStrip();

		/// <summary>
		/// Row 1 holds the template's name, row 2 its GUID. A name left empty is taken from the
		/// template cache when the GUID is known there.
		/// </summary>
		public TemplateBox(string name, string guid, bool editable)
		{
			InitializeComponent();
			Text = "Template";
			Name01.Text = "Name";
			Name02.Text = "GUID";
			MTB01.Text = name;
			MTB02.Text = guid;
			if (name.Length == 0)
			{
				MTB02_OnLeave(this, EventArgs.Empty);
			}
			IsReadOnly = !editable;
			MTB01.ReadOnly = IsReadOnly;
			MTB02.ReadOnly = IsReadOnly;
		}

		/// <summary>
		/// A name that the template cache holds puts its GUID into the second box.
		/// </summary>
		private void MTB01_OnLeave(object sender, EventArgs e)
		{
			foreach (KeyValuePair<string, string> template in Module1.TemplateCache)
			{
				if (string.Equals(template.Value, MTB01.Text, StringComparison.OrdinalIgnoreCase))
				{
					MTB02.Text = template.Key;
					return;
				}
			}
		}

		private void MTB02_OnLeave(object sender, EventArgs e)
		{
			string name = null;
			if (Module1.TemplateCache.TryGetValue(MTB02.Text, out name))
			{
				MTB01.Text = name;
			}
		}

		private void MTB01_OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None)
			{
				ShowSuggestions();
			}
		}

		private void BNEnter_Click(object sender, EventArgs e)
		{
			ShowSuggestions();
		}

		/// <summary>
		/// Lists the cached names that contain the typed text, ignoring case, below the name box.
		/// Nothing is offered in read-only mode.
		/// </summary>
		private void ShowSuggestions()
		{
			if (IsReadOnly)
			{
				return;
			}
			Suggestions.Items.Clear();
			foreach (KeyValuePair<string, string> template in Module1.TemplateCache)
			{
				if (template.Value.IndexOf(MTB01.Text, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					string guid = template.Key;
					string name = template.Value;
					Suggestions.Items.Add(name, null, delegate
					{
						MTB01.Text = name;
						MTB02.Text = guid;
					});
				}
			}
			Suggestions.Show(MTB01, 0, MTB01.Height);
		}
	}
}
