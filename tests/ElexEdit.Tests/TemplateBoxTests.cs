/*
 * Exercises the template picker in two settings. From the command dialog, its chosen GUID lands in
 * the command and the saved stream. On its own, it covers name and GUID lookups in both directions
 * and the suggestion menu in edit and read-only mode.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElexEdit.Tests
{
    public class TemplateBoxTests
    {
        [Fact]
        public void ThePickerPutsTheChosenTemplateIntoTheCommandAndTheInfoStream()
        {
            string path = Data.WriteInfoStream();
            MainForm form = UI.OpenMainForm(path, true);
            UI.Field<ListBox>(form, "LBCommands").SelectedIndex = 0;
            string picked = null;
            UI.Answer<InfoCommandForm>(dialog =>
            {
                // MTB02 in the command dialog holds the command's ID1, the template GUID.
                MaskedTextBox item = UI.Find<MaskedTextBox>(dialog, "MTB02");
                UI.Answer<TemplateBox>(picker =>
                {
                    // The picker opens with the name found from the command's GUID.
                    Assert.Equal("It_Sword_Rusty", picker.GetName());
                    UI.Find<MaskedTextBox>(picker, "MTB01").Text = "poti";
                    UI.Call(picker, "MTB01_OnKeyDown", null, new KeyEventArgs(Keys.Enter));
                    // "poti" matches only It_Potion_Health, so it is the first suggestion.
                    UI.Field<ContextMenuStrip>(picker, "Suggestions").Items[0].PerformClick();
                    UI.Click(picker, "BNOK");
                });
                // Called with the box as sender, the handler opens the picker modally and writes
                // its GUID into that box.
                UI.Call(dialog, "Template_OnClick", item, null);
                picked = item.Text;

                // Ctrl+S closes the picker with OK, as the OK button does.
                UI.Answer<TemplateBox>(picker =>
                {
                    // The GUID is typed with no leave event, so OK takes the GUID box as it
                    // stands.
                    UI.Find<MaskedTextBox>(picker, "MTB02").Text = Data.Great;
                    UI.Call(picker, "OnKeyDown", null, new KeyEventArgs(Keys.Control | Keys.S));
                });
                UI.Call(dialog, "Template_OnClick", item, null);
                UI.Click(dialog, "BNSave");
            });
            UI.Click(form, "BNCommandOpen");
            Assert.Equal(Data.Potion, picked);
            Assert.Equal(Data.Great, Module1.Infos[0].InfoCommands[0].ID1);
            UI.Menu(form, "MenuSave");
            Assert.Contains(Data.Great, File.ReadAllText(path));
            form.Close();
        }

        [Fact]
        public void NameAndGuidAreLookedUpBothWays()
        {
            Assert.True(Module1.LoadInfoStream(Data.WriteInfoStream()));
            // The lowercased GUID still finds the name, so the GUID lookup ignores case.
            TemplateBox box = new TemplateBox("", Data.Great.ToLower(), true);
            Assert.Equal("It_Sword_Great", box.GetName());
            UI.Find<MaskedTextBox>(box, "MTB01").Text = "it_potion_health";
            // The name match ignores case as well.
            UI.Call(box, "MTB01_OnLeave", null, null);
            Assert.Equal(Data.Potion, box.GetGUID());
            UI.Find<MaskedTextBox>(box, "MTB02").Text = "{00000000-0000-0000-0000-000000000000}";
            UI.Call(box, "MTB02_OnLeave", null, null);
            // A GUID not in the cache leaves the name box as typed.
            Assert.Equal("it_potion_health", box.GetName());
        }

        [Fact]
        public void SuggestionsListTheMatchingNamesButNotInReadOnlyMode()
        {
            Assert.True(Module1.LoadInfoStream(Data.WriteInfoStream()));
            // "SWORD" matches both sword names, ignoring case.
            TemplateBox box = new TemplateBox("SWORD", "", true);
            box.Show();
            UI.Click(box, "BN_Enter");
            ToolStripItemCollection items = UI.Field<ContextMenuStrip>(box, "Suggestions").Items;
            Assert.Equal(new[] { "It_Sword_Rusty", "It_Sword_Great" }, items.Cast<ToolStripItem>().Select(item => item.Text));
            // Choosing the second suggestion fills both boxes.
            items[1].PerformClick();
            Assert.Equal("It_Sword_Great", box.GetName());
            Assert.Equal(Data.Great, box.GetGUID());
            box.Close();

            TemplateBox readOnly = new TemplateBox("Sword", "", false);
            readOnly.Show();
            UI.Click(readOnly, "BN_Enter");
            // Read-only mode offers no suggestions and locks the name box.
            Assert.Empty(UI.Field<ContextMenuStrip>(readOnly, "Suggestions").Items);
            Assert.True(UI.Find<MaskedTextBox>(readOnly, "MTB01").ReadOnly);
            readOnly.Close();
        }
    }
}
