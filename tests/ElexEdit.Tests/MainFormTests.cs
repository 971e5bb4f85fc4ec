/*
 * Drives MainForm through its controls. It covers opening a stream, the filter boxes, the new,
 * open and delete buttons for commands, conditions and perks in edit and read-only mode, saving,
 * and the menu windows. Each modal dialog is answered by UI.Answer, set up before the click that
 * opens it. The checks then run on Module1's infos once the dialog has closed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElexEdit.Tests
{
    public class MainFormTests
    {
        private static string[] Items(ListBox box)
        {
            return box.Items.Cast<string>().ToArray();
        }

        [Fact]
        public void StartOpensTheInfoStreamAndShowsTheSelectedInfo()
        {
            // Not in edit mode; the first info is selected.
            MainForm form = UI.OpenMainForm(Data.WriteInfoStream(), false);
            Assert.Equal(3, UI.Field<ListView>(form, "LVInfos").Items.Count);
            ListView fields = UI.Field<ListView>(form, "LVInfoFields");
            // The first field row is Name, with its value in the second column.
            Assert.Equal("Name", fields.Items[0].Text);
            Assert.Equal("Info_Duras_Hello", fields.Items[0].SubItems[1].Text);
            // The three lists show the selected info's command names, condition names and perk
            // names.
            Assert.Equal(new[] { "CreateItem", "End" }, Items(UI.Field<ListBox>(form, "LBCommands")));
            Assert.Equal(new[] { "QuestStatus" }, Items(UI.Field<ListBox>(form, "LBConditions")));
            Assert.Equal(new[] { "gESkill_Strength" }, Items(UI.Field<ListBox>(form, "LBPerks")));
            form.Close();
        }

        [Fact]
        public void OpeningAFileThatIsNotAnInfoStreamShowsAnError()
        {
            string path = Data.WriteInfoStream();
            string title = null;
            // The constructor shows the error modally, so the answer is set up before the form is
            // built.
            UI.Answer<MessageForm>(message => { title = message.Text; UI.Click(message, "BNOK"); });
            MainForm form = new MainForm(new[] { Path.Combine(Path.GetDirectoryName(path), "templates.txt") });
            Assert.Equal("Error", title);
            // The failed load leaves the info list empty.
            Assert.Empty(UI.Field<ListView>(form, "LVInfos").Items);
            form.Close();
        }

        [Fact]
        public void EnterInAFilterBoxListsTheMatchingInfos()
        {
            MainForm form = UI.OpenMainForm(Data.WriteInfoStream(), false);
            ListView infos = UI.Field<ListView>(form, "LVInfos");
            UI.Field<MaskedTextBox>(form, "MTBOwner").Text = "duras";
            // The handler is called directly, with the box as sender and Enter without modifiers.
            UI.Call(form, "Filter_OnKeyDown", UI.Field<MaskedTextBox>(form, "MTBOwner"), new KeyEventArgs(Keys.Enter));
            Assert.Equal(new[] { "Info_Duras_Hello", "Info_Duras_Trade" }, infos.Items.Cast<ListViewItem>().Select(item => item.Text));
            UI.Field<MaskedTextBox>(form, "MTBQuest").Text = "SQ_";
            UI.Call(form, "Filter_OnKeyDown", UI.Field<MaskedTextBox>(form, "MTBQuest"), new KeyEventArgs(Keys.Enter));
            // Only Info_Duras_Trade has a quest containing "SQ_".
            Assert.Equal("Info_Duras_Trade", infos.Items.Cast<ListViewItem>().Single().Text);
            infos.Items[0].Selected = true;
            // Selecting a filtered row shows that info's fields.
            Assert.Equal("Info_Duras_Trade", UI.Field<ListView>(form, "LVInfoFields").Items[0].SubItems[1].Text);
            UI.Field<MaskedTextBox>(form, "MTBName").Text = "xyz";
            UI.Call(form, "Filter_OnKeyDown", UI.Field<MaskedTextBox>(form, "MTBName"), new KeyEventArgs(Keys.Enter));
            Assert.Empty(infos.Items);
            // With no info left, the command list is cleared as well.
            Assert.Empty(UI.Field<ListBox>(form, "LBCommands").Items);
            form.Close();
        }

        [Fact]
        public void CommandsNewOpenAndDelete()
        {
            string path = Data.WriteInfoStream();
            MainForm form = UI.OpenMainForm(path, true);
            ListBox commands = UI.Field<ListBox>(form, "LBCommands");
            // Index 5 in the command list is Back; Save with no other fields set adds it.
            UI.Answer<InfoCommandForm>(dialog => { UI.Find<ComboBox>(dialog, "CBInfoCommand").SelectedIndex = 5; UI.Click(dialog, "BNSave"); });
            UI.Click(form, "BNCommandNew");
            // A new command goes at the end of the list.
            Assert.Equal(new[] { "CreateItem", "End", "Back" }, Items(commands));

            // Modify loads the stored values and Save writes them back, prefixes and all.
            InfoCommandRef command = Module1.Infos[0].InfoCommands[0];
            // Cleared so that the assertion below shows that Save sets it.
            command.UseValues = false;
            commands.SelectedIndex = 0;
            // MTB03 in the command dialog feeds ID2; only the trimmed value is compared.
            UI.Answer<InfoCommandForm>(dialog => { UI.Find<MaskedTextBox>(dialog, "MTB03").Text = "5"; UI.Click(dialog, "BNSave"); });
            UI.Click(form, "BNCommandOpen");
            Assert.Equal("5", command.ID2.Trim());
            // The fields not touched keep their loaded values.
            Assert.Equal(Data.Rusty, command.ID1);
            Assert.Equal("Player", command.Entity1);
            Assert.Equal("True", command.Value1);
            Assert.True(command.UseValues);

            // A rejected name is not kept once the dialog is cancelled.
            commands.SelectedIndex = 0;
            UI.Answer<InfoCommandForm>(dialog =>
            {
                UI.Find<ComboBox>(dialog, "CBInfoCommand").Text = " ";
                // Ctrl+S with a blank name shows an error. The message is answered inside the
                // dialog's own answer, set up before the key is sent.
                UI.Answer<MessageForm>(message => UI.Click(message, "BNOK"));
                UI.Call(dialog, "InfoCommand_OnKeyDown", null, new KeyEventArgs(Keys.Control | Keys.S));
                // Cancel closes the dialog without writing the rejected name back.
                UI.Click(dialog, "BNCancel");
            });
            UI.Click(form, "BNCommandOpen");
            Assert.Equal("CreateItem", command.Command);

            commands.SelectedIndex = 1;
            UI.Answer<UserDialog>(dialog => UI.Click(dialog, "BNNo"));
            UI.Click(form, "BNCommandDelete");
            // Answering No keeps all three commands.
            Assert.Equal(3, commands.Items.Count);
            commands.SelectedIndex = 1;
            UI.Answer<UserDialog>(dialog => UI.Click(dialog, "BNYes"));
            UI.Click(form, "BNCommandDelete");
            // Yes removes the selected End command.
            Assert.Equal(new[] { "CreateItem", "Back" }, Items(commands));

            // Save writes to the path that was opened, so reloading it shows the deletion.
            UI.Menu(form, "MenuSave");
            Assert.True(Module1.LoadInfoStream(path));
            Assert.Equal(new[] { "CreateItem", "Back" }, Module1.Infos[0].InfoCommands.Select(c => c.Command));
            form.Close();
        }

        [Fact]
        public void ReadOnlyDialogsChangeNothingAndNewAndDeleteAreRefused()
        {
            MainForm form = UI.OpenMainForm(Data.WriteInfoStream(), false);
            InfoCommandRef command = Module1.Infos[0].InfoCommands[0];
            UI.Field<ListBox>(form, "LBCommands").SelectedIndex = 0;
            bool readOnly = false;
            UI.Answer<InfoCommandForm>(dialog =>
            {
                // Read while the dialog is shown: the name box is read-only and the command combo
                // is disabled.
                readOnly = UI.Find<MaskedTextBox>(dialog, "MTB01").ReadOnly && !UI.Find<ComboBox>(dialog, "CBInfoCommand").Enabled;
                UI.Find<MaskedTextBox>(dialog, "MTB01").Text = "Changed";
                UI.Click(dialog, "BNSave");
            });
            UI.Click(form, "BNCommandOpen");
            Assert.True(readOnly);
            // Save in read-only mode leaves the command as it was.
            Assert.Equal("Player", command.Entity1);

            foreach (string button in new[] { "BNCommandNew", "BNConditionDelete", "BNPerkNew" })
            {
                string title = null;
                // A condition is selected on each pass so that Delete has a target.
                UI.Field<ListBox>(form, "LBConditions").SelectedIndex = 0;
                UI.Answer<MessageForm>(message => { title = message.Text; UI.Click(message, "BNOK"); });
                UI.Click(form, button);
                // Outside edit mode, each button shows a message titled Caution instead of acting.
                Assert.Equal("Caution", title);
            }
            // Nothing was added or removed.
            Assert.Equal(2, Module1.Infos[0].InfoCommands.Count);
            Assert.Single(Module1.Infos[0].InfoConditions);
            Assert.Single(Module1.Infos[0].RequiredPerks);
            form.Close();
        }

        [Fact]
        public void ConditionsNewOpenAndDelete()
        {
            MainForm form = UI.OpenMainForm(Data.WriteInfoStream(), true);
            ListBox conditions = UI.Field<ListBox>(form, "LBConditions");
            UI.Answer<InfoConditionForm>(dialog =>
            {
                // Index 10 in the condition list is PlayerKnows; MTB01 becomes its ID1.
                UI.Find<ComboBox>(dialog, "CBInfoCondition").SelectedIndex = 10;
                UI.Find<MaskedTextBox>(dialog, "MTB01").Text = "Info_Ray_Hello";
                UI.Click(dialog, "BNSave");
            });
            UI.Click(form, "BNConditionNew");
            Assert.Equal(new[] { "QuestStatus", "PlayerKnows" }, Items(conditions));
            Assert.Equal("Info_Ray_Hello", Module1.Infos[0].InfoConditions[1].ID1);

            InfoConditionRef condition = Module1.Infos[0].InfoConditions[0];
            conditions.SelectedIndex = 0;
            // Combo02 sets the quest status. Save stores it with the gEInfoQuestStatus_ prefix,
            // and ID1 keeps its loaded value.
            UI.Answer<InfoConditionForm>(dialog => { UI.Find<ComboBox>(dialog, "Combo02").Text = "Success"; UI.Click(dialog, "BNSave"); });
            UI.Click(form, "BNConditionOpen");
            Assert.Equal("gEInfoQuestStatus_Success", condition.ID2);
            Assert.Equal("MQ_Arrival", condition.ID1);

            conditions.SelectedIndex = 0;
            UI.Answer<UserDialog>(dialog => UI.Click(dialog, "BNYes"));
            UI.Click(form, "BNConditionDelete");
            // Yes removes QuestStatus, leaving the new condition.
            Assert.Equal(new[] { "PlayerKnows" }, Items(conditions));
            form.Close();
        }

        [Fact]
        public void PerksNewOpenAndDelete()
        {
            MainForm form = UI.OpenMainForm(Data.WriteInfoStream(), true);
            ListBox perks = UI.Field<ListBox>(form, "LBPerks");
            string error = null;
            UI.Answer<InfoPerkForm>(dialog =>
            {
                // Save with no perk named shows an error and the dialog stays open. The message is
                // therefore answered first, and a second Save follows.
                UI.Answer<MessageForm>(message => { error = message.Text; UI.Click(message, "BNOK"); });
                UI.Click(dialog, "BNSave");
                UI.Find<ComboBox>(dialog, "CBInfoPerk").Text = "Dexterity";
                // "Dexterity" is stored as gESkill_Dexterity.
                UI.Click(dialog, "BNSave");
            });
            UI.Click(form, "BNPerkNew");
            Assert.Equal("Error", error);
            Assert.Equal(new[] { "gESkill_Strength", "gESkill_Dexterity" }, Items(perks));

            InfoRequiredPerkRef perk = Module1.Infos[0].RequiredPerks[0];
            perks.SelectedIndex = 0;
            // MTB01 holds the perk's value.
            UI.Answer<InfoPerkForm>(dialog => { UI.Find<MaskedTextBox>(dialog, "MTB01").Text = "35"; UI.Click(dialog, "BNSave"); });
            UI.Click(form, "BNPerkOpen");
            Assert.Equal("gESkill_Strength", perk.Perk);
            Assert.Equal("35", perk.Value.Trim());
            // The perk name and InvertTest keep their loaded values.
            Assert.Equal("False", perk.InvertTest);

            perks.SelectedIndex = 0;
            UI.Answer<UserDialog>(dialog => UI.Click(dialog, "BNYes"));
            UI.Click(form, "BNPerkDelete");
            Assert.Equal(new[] { "gESkill_Dexterity" }, Items(perks));
            form.Close();
        }

        [Fact]
        public void QuestsCreditsAndAboutOpenTheirWindows()
        {
            // No file argument, so the windows open without a stream.
            MainForm form = new MainForm(new string[0]);
            string about = null;
            // The quest window is closed directly rather than by a button.
            UI.Answer<QuestForm>(quests => quests.Close());
            UI.Menu(form, "MenuQuests");
            UI.Answer<CreditBox>(credits => UI.Click(credits, "BNOK"));
            UI.Menu(form, "MenuCredits");
            UI.Answer<AboutBox>(box => { about = UI.Field<Label>(box, "AboutText").Text; UI.Click(box, "BNOK"); });
            UI.Menu(form, "MenuAbout");
            // The About text starts with the program name.
            Assert.StartsWith("ElexEdit", about);
            form.Close();
        }
    }
}
