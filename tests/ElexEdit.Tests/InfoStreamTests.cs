/*
 * Drives Module1 directly. It covers loading an info stream with its template list, filtering by
 * owner, quest and name, saving and reloading, refusing files that are not info streams, and
 * copying the resource manager path into a fixed-size native buffer.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace ElexEdit.Tests
{
    public class InfoStreamTests
    {
        private static string[] Names()
        {
            return Module1.InfoCache.Select(entry => entry.Name).ToArray();
        }

        [Fact]
        public void LoadFilterSaveAndLoadAgain()
        {
            string path = Data.WriteInfoStream();
            Assert.True(Module1.LoadInfoStream(path));
            Assert.Equal(new[] { "Info_Duras_Hello", "Info_Duras_Trade", "Info_Ray_Hello" }, Names());
            Assert.Equal("MQ_Arrival", Module1.InfoCache[0].Quest);
            Assert.Equal("Duras", Module1.InfoCache[0].Owner);
            // TemplateCache maps GUID to name, read from templates.txt beside the stream.
            Assert.Equal("It_Potion_Health", Module1.TemplateCache[Data.Potion]);

            Module1.FilterByOwner("dURAS");
            Assert.Equal(new[] { "Info_Duras_Hello", "Info_Duras_Trade" }, Names());
            // After filtering, the entry at index 1 of CachedInfos is the same object as Infos at
            // index 1, not a copy.
            Assert.Same(Module1.Infos[1], Module1.CachedInfos[1]);
            Module1.FilterByOwner("Nobody");
            Assert.Empty(Names());
            // Info_Ray_Hello has no quest: a null field counts as empty.
            Module1.FilterByQuest("q_");
            Assert.Equal(new[] { "Info_Duras_Hello", "Info_Duras_Trade" }, Names());
            Module1.FilterByQuest("");
            // Each filter starts from all infos. The earlier owner filter no longer applies, so an
            // empty quest filter gives back all three.
            Assert.Equal(3, Names().Length);
            Module1.FilterByName("hello");
            Assert.Equal(new[] { "Info_Duras_Hello", "Info_Ray_Hello" }, Names());

            // The End command starts without UseValues, so setting it shows that the flag survives
            // the round trip.
            Module1.Infos[0].InfoCommands[1].UseValues = true;
            string copy = Path.Combine(Path.GetDirectoryName(path), "copy.xml");
            Module1.SaveInfoStream(copy);
            Assert.True(Module1.LoadInfoStream(copy));
            InfoRef info = Module1.Infos[0];
            Assert.Equal(3, Module1.Infos.Count);
            Assert.Equal(new[] { "CreateItem", "End" }, info.InfoCommands.Select(c => c.Command));
            Assert.Equal(Data.Rusty, info.InfoCommands[0].ID1);
            Assert.Equal("True", info.InfoCommands[0].Value1);
            Assert.True(info.InfoCommands[1].UseValues);
            Assert.Equal("gEInfoQuestStatus_Running", info.InfoConditions[0].ID2);
            Assert.Equal("20", info.RequiredPerks[0].Value);
            Assert.Null(Module1.Infos[2].Quest);
            // Loading resets InfoCache to every info, though the last filter had left two.
            Assert.Equal(3, Module1.InfoCache.Count);
        }

        [Fact]
        public void AFileThatIsNotAnInfoStreamKeepsWhatWasLoaded()
        {
            string path = Data.WriteInfoStream();
            Assert.True(Module1.LoadInfoStream(path));
            string other = Path.Combine(Path.GetDirectoryName(path), "other.xml");
            File.WriteAllText(other, "<Settings><PathElexresman>x</PathElexresman></Settings>");
            string text = Path.Combine(Path.GetDirectoryName(path), "templates.txt");

            // A settings XML, the plain template list and a missing path each return false.
            Assert.False(Module1.LoadInfoStream(other));
            Assert.False(Module1.LoadInfoStream(text));
            Assert.False(Module1.LoadInfoStream(path + ".missing"));
            // The failed loads leave the earlier infos and templates in place.
            Assert.Equal(3, Module1.Infos.Count);
            Assert.Equal(3, Module1.TemplateCache.Count);
        }

        [Fact]
        public void NoTemplateFileGivesAnEmptyTemplateCache()
        {
            string path = Data.WriteInfoStream();
            Assert.True(Module1.LoadInfoStream(path));
            File.Delete(Path.Combine(Path.GetDirectoryName(path), "templates.txt"));
            Assert.True(Module1.LoadInfoStream(path));
            // Reloading without templates.txt clears the cache rather than keeping the old three.
            Assert.Empty(Module1.TemplateCache);
        }

        [Fact]
        public unsafe void SystemStringCutsToTheBufferAndEndsWithZero()
        {
            sbyte* buffer = stackalloc sbyte[8];
            string saved = Settings.path_elexresman;
            Settings.path_elexresman = "/usr/bin/resman";
            // With a buffer of 8, at most 7 characters are copied and the eighth byte ends the
            // string, so "/usr/bin/resman" becomes "/usr/bi".
            Settings.GetPath_Elexresman(buffer, 8);
            // The shared setting is put back before any assertion can fail.
            Settings.path_elexresman = saved;
            Assert.Equal("/usr/bi", new string(buffer));
            Assert.Equal(0, buffer[7]);
        }
    }
}
