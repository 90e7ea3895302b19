/*
 * UI tests for the main window's start, its file menu and saving for iPod. xUnit creates a new
 * instance for each test, so each test gets its own temporary folder from the constructor, and
 * Dispose deletes it with its content afterwards. StartProgram runs the real entry point and hands
 * over the window on its first idle, so the job runs inside Main's message loop and must close the
 * window. The other tests use Ui.OnStartform. File dialogs and message boxes are answered by
 * Ui.Answer's timer, whose returned list shows how many dialogs actually opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using txt2ipod_release_120;
using Xunit;

namespace txt2ipod.Tests
{
    public class StartformTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps each test's folder apart from other tests and from earlier
        /// runs.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "txt2ipod-" + Guid.NewGuid().ToString("N"));

        public StartformTests() { Directory.CreateDirectory(folder); }

        /// <summary>
        /// The delete is recursive because SaveForIPod writes into nested subfolders.
        /// </summary>
        public void Dispose() { Directory.Delete(folder, true); }

        /// <summary>Starts the program through its entry point and hands the main window to job on its first idle.</summary>
        static void StartProgram(Action<startform> job)
        {
            Ui.Run(() =>
            {
                // It is declared null first because the lambda refers to itself to unsubscribe,
                // and a variable cannot be used in its own initializer.
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    // Until the window is shown it is not in OpenForms, so an earlier idle is
                    // skipped and a later one is awaited.
                    var form = Ui.Open<startform>().FirstOrDefault();
                    if (form == null) return;
                    // Unsubscribing before job runs makes it run only once, even though Idle fires
                    // again after messages that job itself pumps.
                    Application.Idle -= idle;
                    job(form);
                };
                Application.Idle += idle;
                // Invoke blocks in Main's Application.Run until the window closes, so a job that
                // leaves it open ends in Ui.Run's 60-second timeout.
                typeof(startform).Assembly.EntryPoint.Invoke(null, null);
            });
        }

        [Fact]
        public void Start_OpensTheMainWindowInEnglish()
        {
            // The values are captured inside the job and asserted only after the message loop has
            // ended.
            string title = null, menus = null, field = null;
            StartProgram(form =>
            {
                title = form.Text;
                menus = Ui.MenuTexts(form);
                field = Ui.Item<ToolStripTextBox>(form, "tool_WikiField").Text;
                form.Close();
            });
            Assert.Equal("txt2iPod - unknown", title);
            Assert.Equal("&File|E&dit|E&xtra|&Help", menus);
            Assert.Equal("Wikipedia (de)", field);
        }

        [Fact]
        public void Start_UnderGermanCulture_ShowsGermanTexts()
        {
            Ui.OnStartform(form =>
            {
                Assert.Equal("txt2iPod - unbekannt", form.Text);
                Assert.Equal("&Datei|&Bearbeiten|E&xtras|&Hilfe", Ui.MenuTexts(form));
                Assert.Equal("Datei &öffnen", Ui.Item<ToolStripItem>(form, "menu_openFile").Text);
            }, "de-DE");
        }

        [Fact]
        public void Exit_EndsTheProgram()
        {
            bool clicked = false;
            // Exit must end Main's message loop; otherwise StartProgram would time out instead of
            // returning.
            StartProgram(form => { clicked = true; Ui.Item<ToolStripItem>(form, "menu_exit").PerformClick(); });
            Assert.True(clicked);
        }

        [Fact]
        public void NewDocument_ResetsTitleEditorLinksAndWikiMode()
        {
            Ui.OnStartform(form =>
            {
                // Each piece of state that New should reset is changed first: the text, the link
                // list, the wiki mode and the title.
                Ui.Editor(form).Text = "alter Text";
                Ui.Control<ListBox>(form, "list_links").Items.Add("Link");
                Ui.Click(form, "menu_wiki_en");
                form.Text = "txt2iPod - alt.txt";

                Ui.Click(form, "neuToolStripMenuItem");

                Assert.Equal("txt2iPod - unknown", form.Text);
                Assert.Equal("", Ui.Editor(form).Text);
                Assert.Empty(Ui.Control<ListBox>(form, "list_links").Items);
                Assert.Equal("Wikipedia (de)", Ui.Item<ToolStripTextBox>(form, "tool_WikiField").Text);
                // The chooser is expected to show the very Image object of the German menu entry,
                // which is how the wiki mode is checked.
                Assert.Same(Ui.Item<ToolStripItem>(form, "menu_wiki_de").Image, Ui.Item<ToolStripItem>(form, "tool_selectWiki").Image);
            });
        }

        [Fact]
        public void OpenFile_ShowsTextCountAndName()
        {
            string file = Path.Combine(folder, "notiz.txt");
            // The stray carriage return before the line break is expected to disappear on loading,
            // leaving one \r\n.
            File.WriteAllText(file, "Erste Zeile\r\r\nZweite Zeile");
            Ui.OnStartform(form =>
            {
                Ui.Control<ListBox>(form, "list_links").Items.Add("Link");
                // Answer is started before the click because the file dialog is modal: the timer
                // keeps ticking in the dialog's own loop and fills in the name.
                var answered = Ui.Answer(Ui.FileName(file));

                Ui.Click(form, "menu_openFile");

                Assert.Single(answered);
                Assert.Equal("Erste Zeile\r\nZweite Zeile", Ui.Editor(form).Text);
                // The count is derived from the editor text after loading, for example 11 + 2 + 12
                // = 25 gives "25 Zeichen".
                Assert.Equal(Ui.Editor(form).Text.Length + " Zeichen", Ui.Item<ToolStripItem>(form, "status_statustext").Text);
                Assert.Equal("txt2iPod - notiz.txt", form.Text);
                Assert.Empty(Ui.Control<ListBox>(form, "list_links").Items);
            });
        }

        [Fact]
        public void SaveFile_WritesTheEditorText()
        {
            string file = Path.Combine(folder, "gespeichert.txt");
            Ui.OnStartform(form =>
            {
                Ui.Editor(form).Text = "Hallo Welt";
                var answered = Ui.Answer(Ui.FileName(file));

                Ui.Click(form, "menu_savefile");

                Assert.Single(answered);
            });
            // The file is read after OnStartform returns, once the window and its thread have
            // finished.
            Assert.Equal("Hallo Welt", File.ReadAllText(file));
        }

        [Fact]
        public void SaveFile_AnUnwritableFileGivesAMessage_AndAnEmptyEditorAsksNothing()
        {
            // A name of 300 characters is longer than a Windows file name may be, so the write
            // fails.
            string file = Path.Combine(folder, new string('x', 300) + ".txt");
            Ui.OnStartform(form =>
            {
                Ui.Editor(form).Text = "Hallo";
                string message = null;
                var answered = Ui.Answer(Ui.FileName(file), box => { message = Ui.Field<string>(box, "msgbox_text"); box.Close(); });
                Ui.Click(form, "tool_save");
                // Two dialogs are expected: the save dialog, then the error box, whose text is
                // read from its private msgbox_text field.
                Assert.Equal(2, answered.Count);
                Assert.Equal("Die Datei unknown konnte nicht geschrieben werden!", message);

                Ui.Editor(form).Text = "";
                // With an empty editor no dialog may open; Wait pumps messages for half a second
                // so a dialog would have time to appear and be counted.
                var asked = Ui.Answer(dialog => dialog.Close());
                Ui.Click(form, "tool_save");
                Ui.Wait();
                Assert.Empty(asked);
            });
            // Neither attempt may leave a file behind.
            Assert.False(File.Exists(file));
        }

        static string Sentences(int count)
        {
            // Each sentence is exactly 31 characters: 25 for "Dies ist der Satz Nummer ", four
            // digits, the full stop and the newline; the split test relies on this length.
            return string.Concat(Enumerable.Range(0, count).Select(i => "Dies ist der Satz Nummer " + i.ToString("0000") + ".\n"));
        }

        /// <summary>Saves text for iPod into a new folder, answering the folder dialog, and returns the notes written.</summary>
        string[] SaveForIPod(string text)
        {
            // A fresh subfolder for each call keeps the two saves of one test from mixing their
            // files.
            string into = Path.Combine(folder, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(into);
            Ui.OnStartform(form =>
            {
                Ui.Editor(form).Text = text;
                // SelectedPath is preset through the private field, so answering the dialog only
                // needs its OK button.
                Ui.Field<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = into;
                var answered = Ui.Answer(dialog => ((Button)dialog.AcceptButton).PerformClick());
                Ui.Click(form, "fürIPodSpeichernToolStripMenuItem");
                // No dialog is expected for empty text, so Wait gives one the time to appear
                // before the count is checked.
                if (text == "") Ui.Wait();
                Assert.Equal(text == "" ? 0 : 1, answered.Count);
            });
            // Each file becomes "relative path: content", sorted, so that a whole set of notes can
            // be compared as strings.
            return Directory.GetFiles(into, "*", SearchOption.AllDirectories).OrderBy(f => f)
                .Select(f => f.Substring(into.Length + 1) + ": " + File.ReadAllText(f)).ToArray();
        }

        [Fact]
        public void SaveForIPod_SplitsALongTextIntoLinkedNotes()
        {
            string[] notes = SaveForIPod(Sentences(300));

            // 300 sentences are 9300 characters; the first two notes end after sentences 124 and
            // 249, so each holds 125 sentences, or 3875 characters.
            Assert.Equal(3, notes.Length);
            Assert.StartsWith("unknown_ipod/000_unknown.txt: Dies ist der Satz Nummer 0000.\n", notes[0]);
            Assert.EndsWith("Nummer 0124.\n\n<A HREF=\"001_unknown.txt\">Txt2iPod...next...</A>", notes[0]);
            Assert.StartsWith("unknown_ipod/001_unknown.txt: <A HREF=\"000_unknown.txt\">Txt2iPod...back...</A>\nDies ist der Satz Nummer 0125.\n", notes[1]);
            Assert.EndsWith("Nummer 0249.\n\n<A HREF=\"002_unknown.txt\">Txt2iPod...next...</A>", notes[1]);
            // Substring(250 * 31) is the text from sentence 250 on. Each later note starts with a
            // back link, and only the last one ends with the closing credit lines.
            Assert.Equal("unknown_ipod/002_unknown.txt: <A HREF=\"001_unknown.txt\">Txt2iPod...back...</A>\n" + Sentences(300).Substring(250 * 31)
                + "\n\nconverted with txt2ipod\n(c)Th.Lorsabex 2007", notes[2]);
        }

        [Fact]
        public void SaveForIPod_ShortTextIsOneUnchangedFile_EmptyTextNothing()
        {
            // Text that fits in one note gets neither links nor closing lines.
            Assert.Equal(new[] { "unknown_ipod/000_unknown.txt: Kurzer Text.\n" }, SaveForIPod("Kurzer Text.\n"));
            Assert.Empty(SaveForIPod(""));
        }

        [Fact]
        public void SaveForIPod_CutsAtASentenceEndBeforeALaterLineBreak_ElseAtASpace()
        {
            // The first part is 3002 characters, ending in a full stop and a newline; the next
            // line break comes 500 characters later, yet the cut is expected right after the
            // sentence end.
            string sentence = new string('a', 3000) + ".\n", rest = new string('b', 500) + "\n" + new string('c', 1000);
            string[] notes = SaveForIPod(sentence + rest);
            Assert.EndsWith(": " + sentence + "\n<A HREF=\"001_unknown.txt\">Txt2iPod...next...</A>", notes[0]);
            Assert.EndsWith("</A>\n" + rest + "\n\nconverted with txt2ipod\n(c)Th.Lorsabex 2007", notes[1]);

            // 1000 repetitions of "wort " are 5000 characters with no sentence end, so the cut
            // must fall near a space.
            string words = string.Concat(Enumerable.Repeat("wort ", 1000));
            notes = SaveForIPod(words);
            // 3900 characters are 780 whole five-character words.
            Assert.EndsWith(": " + words.Substring(0, 3900) + "w\n<A HREF=\"001_unknown.txt\">Txt2iPod...next...</A>", notes[0]);
        }
    }
}
