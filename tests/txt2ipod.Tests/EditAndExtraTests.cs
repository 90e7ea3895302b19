/*
 * UI tests for the main window's editing commands, its language switch, window fitting and the two
 * help windows. Each test opens a startform through Ui.OnStartform on its own STA thread, sets up
 * the RichTextBox directly, clicks a menu item or toolbar button by its designer name and checks
 * the editor text, its RTF, the menu texts or the open forms. Several commands exist both as a
 * menu item and as a toolbar button, and the crop test alternates between the two so that both are
 * covered.
 */
using System.Linq;
using System.Windows.Forms;
using txt2ipod_release_120;
using Xunit;

namespace txt2ipod.Tests
{
    public class EditAndExtraTests
    {
        [Fact]
        public void Crop_KeepsTheSelection_AndCropBackwardRestoresEachStep()
        {
            Ui.OnStartform(form =>
            {
                var editor = Ui.Editor(form);
                editor.Text = "eins zwei drei";
                // Select(5, 9) covers "zwei drei", the nine characters after "eins ".
                editor.Select(5, 9);
                Ui.Click(form, "freistellenToolStripMenuItem");
                Assert.Equal("zwei drei", editor.Text);
                editor.Select(0, 4);
                Ui.Click(form, "tool_croptext");
                // Two crops leave three states; each crop backward is expected to restore one
                // earlier state, newest first.
                Assert.Equal("zwei", editor.Text);

                Ui.Click(form, "freistellenrückgängigToolStripMenuItem");
                Assert.Equal("zwei drei", editor.Text);
                Ui.Click(form, "tool_undocrop");
                Assert.Equal("eins zwei drei", editor.Text);
                // A third crop backward has nothing left to restore, so the text must stay as it
                // is.
                Ui.Click(form, "tool_undocrop");
                Assert.Equal("eins zwei drei", editor.Text);
            });
        }

        [Fact]
        public void StepBackward_UndoesTheLastEdit()
        {
            Ui.OnStartform(form =>
            {
                var editor = Ui.Editor(form);
                editor.Text = "Hallo";
                editor.SelectionStart = 5;
                // The edit is made by replacing an empty selection at the end, so undo is expected
                // to remove exactly " Welt".
                editor.SelectedText = " Welt";

                Ui.Click(form, "bearbeitungRückgängigToolStripMenuItem");

                Assert.Equal("Hallo", editor.Text);
            });
        }

        [Fact]
        public void Paste_ReplacesTheText_PasteAtCursorInsertsPlainText()
        {
            Ui.OnStartform(form =>
            {
                var editor = Ui.Editor(form);
                editor.Text = "alter Text";
                Clipboard.SetText("Hallo Welt");
                Ui.Click(form, "einfügenToolStripMenuItem");
                Assert.Equal("Hallo Welt", editor.Text);

                Clipboard.SetText("schöne ");
                editor.Select(6, 0);
                // Italic is set at the cursor with an empty selection, which would style inserted
                // text, so the check below shows that the paste at the cursor drops formatting.
                editor.SelectionFont = new System.Drawing.Font(editor.Font, System.Drawing.FontStyle.Italic);
                Ui.Click(form, "einfügenAnPositionToolStripMenuItem");
                Assert.Equal("Hallo schöne Welt", editor.Text);
                // \i is the RTF italic control word, so its absence means no italic survived
                // anywhere.
                Assert.DoesNotContain("\\i", editor.Rtf);
            });
        }

        [Fact]
        public void StandardFormat_DropsTheTextsFormatting()
        {
            Ui.OnStartform(form =>
            {
                var editor = Ui.Editor(form);
                editor.Text = "Hallo Welt";
                editor.Select(0, 5);
                editor.SelectionFont = new System.Drawing.Font("Arial", 20, System.Drawing.FontStyle.Italic);
                // This precondition makes the later absence meaningful; 20 pt appears as \fs40
                // because RTF gives font sizes in half-points.
                Assert.Contains("\\i", editor.Rtf);

                // toolStripButton1 is the standard format button: the characters must stay while
                // italic and size go.
                Ui.Click(form, "toolStripButton1");

                Assert.Equal("Hallo Welt", editor.Text);
                Assert.DoesNotContain("\\i", editor.Rtf);
                Assert.DoesNotContain("\\fs40", editor.Rtf);
            });
        }

        [Fact]
        public void Language_SwitchesMenusAndToolbar()
        {
            Ui.OnStartform(form =>
            {
                // The thread culture is de-DE here, so German is clicked first and English second,
                // which exercises both directions of the switch.
                Ui.Click(form, "tool_selLang_DE");
                Assert.Equal("&Datei|&Bearbeiten|E&xtras|&Hilfe", Ui.MenuTexts(form));
                // tool_undocrop sits inside a drop-down; Ui.Item still finds it because it walks
                // nested item collections.
                Assert.Equal("Freistellen &rückgängig", Ui.Item<ToolStripItem>(form, "tool_undocrop").Text);
                Assert.Equal("Sprache", Ui.Item<ToolStripItem>(form, "tool_LangSelect").Text);

                Ui.Click(form, "tool_selLang_EN");
                Assert.Equal("&File|E&dit|E&xtra|&Help", Ui.MenuTexts(form));
                Assert.Equal("Crop backwar&d", Ui.Item<ToolStripItem>(form, "tool_undocrop").Text);
            }, "de-DE");
        }

        [Fact]
        public void FitToIPodNano_SetsTheWindowSize()
        {
            Ui.OnStartform(form =>
            {
                Ui.Click(form, "anIPodNanoAnpassenToolStripMenuItem");
                // The expected outer window size is 528 by 310 pixels.
                Assert.Equal(528, form.Width);
                Assert.Equal(310, form.Height);
            });
        }

        [Theory]
        [InlineData("en-US", "This program is for split long textfiles")]
        [InlineData("de-DE", "Dieses Programm dient zur Aufteilung langer Textdateien")]
        public void Description_ShowsTheCulturesText_AndClosesWithItsButton(string culture, string text)
        {
            Ui.OnStartform(form =>
            {
                // Click returns while the window is open, so it is shown modelessly; a modal
                // dialog would block here.
                Ui.Click(form, "beschreibungToolStripMenuItem");
                var description = Ui.Open<Beschreibung>().Single();
                // The text starts with the program line and a blank line, then the text for the
                // thread culture, which is chosen without any use of the language menu.
                Assert.StartsWith("txt2iPod v.1.2\n\n" + text, Ui.Control<RichTextBox>(description, "richTextBox1").Text);

                Ui.Control<Button>(description, "cmd_close").PerformClick();
                // DoEvents lets the close complete so the window has left OpenForms before the
                // check.
                Application.DoEvents();
                Assert.Empty(Ui.Open<Beschreibung>());
            }, culture);
        }

        [Fact]
        public void Info_OpensTheInfoWindow()
        {
            Ui.OnStartform(form =>
            {
                // As with the description, the Info window must open modelessly for Click to
                // return.
                Ui.Click(form, "infoToolStripMenuItem");
                var info = Ui.Open<Info>().Single();
                Assert.Equal("txt2iPod v.1.2", Ui.Control<Label>(info, "lbl_version").Text);
                Assert.Equal("(c)Th.Lorsabex 2007", Ui.Control<Label>(info, "lbl_copyright").Text);

                Ui.Control<Button>(info, "cmd_close").PerformClick();
                Application.DoEvents();
                Assert.Empty(Ui.Open<Info>());
            });
        }
    }
}
