/*
 * Shared fixtures for the stream and window tests. Data writes a small info stream and its
 * template list into a fresh temp folder. UI reaches private fields and handlers by reflection and
 * answers modal dialogs from a timer. Parallel runs are turned off because the tests share static
 * state such as Module1's caches and Settings.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ElexEdit.Tests
{
    internal static class Data
    {
        /// <summary>
        /// GUIDs in braces. templates.txt pairs each with an item name, and Rusty is also the first
        /// command's ID1.
        /// </summary>
        internal const string Rusty = "{3F2504E0-4F89-11D3-9A0C-0305E82C3301}";
        internal const string Potion = "{6B29FC40-CA47-1067-B31D-00DD010662DA}";
        internal const string Great = "{7C9E6679-7425-40DE-944B-E07FC1F90AE7}";

        /// <summary>
        /// Writes three infos (the first with two commands, a condition and a perk) and
        /// templates.txt into a new folder; returns the info stream's path.
        /// </summary>
        internal static string WriteInfoStream()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // One template per line, GUID then tab then name; the loader reads this file from
            // beside the info stream.
            File.WriteAllText(Path.Combine(folder, "templates.txt"),
                Rusty + "\tIt_Sword_Rusty\n" + Potion + "\tIt_Potion_Health\n" + Great + "\tIt_Sword_Great\n");
            string path = Path.Combine(folder, "infos.xml");
            File.WriteAllText(path, @"<?xml version=""1.0"" encoding=""utf-8""?>
<ArrayOfInfoRef>
  <InfoRef>
    <Name>Info_Duras_Hello</Name><Owner>Duras</Owner><Quest>MQ_Arrival</Quest>
    <RequiredPerks>
      <InfoRequiredPerkRef><Perk>gESkill_Strength</Perk><Value>20</Value><InvertTest>False</InvertTest></InfoRequiredPerkRef>
    </RequiredPerks>
    <InfoCommands>
      <InfoCommandRef><Command>CreateItem</Command><Entity1>Player</Entity1><ID1>" + Rusty + @"</ID1><ID2>1</ID2><Value0>False</Value0><Value1>True</Value1><UseValues>true</UseValues></InfoCommandRef>
      <InfoCommandRef><Command>End</Command></InfoCommandRef>
    </InfoCommands>
    <InfoConditions>
      <InfoConditionRef><Condition>QuestStatus</Condition><ID1>MQ_Arrival</ID1><ID2>gEInfoQuestStatus_Running</ID2></InfoConditionRef>
    </InfoConditions>
  </InfoRef>
  <InfoRef><Name>Info_Duras_Trade</Name><Owner>Duras</Owner><Quest>SQ_Trade</Quest></InfoRef>
  <InfoRef><Name>Info_Ray_Hello</Name><Owner>Ray</Owner></InfoRef>
</ArrayOfInfoRef>
");
            return path;
        }
    }

    internal static class UI
    {
        internal static T Field<T>(object owner, string name)
        {
            // Reads a non-public instance field such as a designer control. An unknown name gives
            // a null FieldInfo and so a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static void Call(object owner, string method, params object[] args)
        {
            // DeclaredOnly keeps the search to the form's own class, so a name that a base class
            // also uses, such as OnKeyDown, finds the class's handler.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(owner, args);
        }

        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        internal static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        internal static void Menu(Form form, string item)
        {
            // Menu items are ToolStripItems, not Controls, so they are reached by field.
            Field<ToolStripMenuItem>(form, item).PerformClick();
        }

        /// <summary>
        /// Answers the next dialog of type T once it shows, so that a modal dialog is never left
        /// open.
        /// </summary>
        internal static void Answer<T>(Action<T> answer) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread and keeps ticking inside a modal
            // dialog's message loop, so Answer must be called before the action that opens the
            // dialog.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        // Stopping first keeps a later tick from answering again while the answer,
                        // which may open a nested dialog, still runs.
                        timer.Stop();
                        answer((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// The main window on the written info stream, shown, with its first info selected.
        /// </summary>
        internal static MainForm OpenMainForm(string path, bool editMode)
        {
            MainForm form = new MainForm(new string[] { path });
            form.Show();
            if (editMode)
            {
                Menu(form, "MenuEditMode");
            }
            // Selecting the first row fills the field list and the command, condition and perk
            // lists.
            Field<ListView>(form, "LVInfos").Items[0].Selected = true;
            return form;
        }
    }
}
