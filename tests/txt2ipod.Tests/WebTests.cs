/*
 * UI tests for loading Wikipedia articles and web pages through the toolbar field: by its search
 * button, by Enter and by double-clicking a listed link. Type focuses the field before setting the
 * text, because focusing clears the placeholder. PressEnter raises the hosted TextBox's protected
 * OnKeyUp through reflection, as a real key release would. Each test then checks the window title,
 * the editor text and the link list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using txt2ipod_release_120;
using Xunit;

namespace txt2ipod.Tests
{
    /// <summary>
    /// Loads pages through the toolbar field, against the stand-in web server in stubs/ that
    /// tests/run.sh starts and names in http_proxy.
    /// </summary>
    public class WebTests
    {
        static void Type(Form form, string text)
        {
            var field = Ui.Item<ToolStripTextBox>(form, "tool_WikiField");
            // Focusing clears a placeholder such as "Wikipedia (de)", so text set before the focus
            // would be wiped.
            field.Focus();
            Application.DoEvents();
            field.Text = text;
        }

        static void PressEnter(Form form)
        {
            // OnKeyUp is raised on the TextBox that the ToolStripTextBox hosts, because that
            // control receives the key events.
            Ui.Raise(Ui.Item<ToolStripTextBox>(form, "tool_WikiField").TextBox, "OnKeyUp", new KeyEventArgs(Keys.Return));
        }

        static string[] Links(Form form)
        {
            return Ui.Control<ListBox>(form, "list_links").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void GermanArticle_LoadsPlainTextAndLinks()
        {
            Ui.OnStartform(form =>
            {
                Type(form, "Berlin");
                Ui.Click(form, "tool_searchInWiki");

                // The title is built from the article name and the wiki mode.
                Assert.Equal("Berlin-Wikipedia(de)", form.Text);
                Assert.Equal("Berlin\n\nBerlin ist die Hauptstadt der Bundesrepublik Deutschland und mit über 3,7 Millionen Einwohnern die größte Stadt des Landes.\n\n"
                    + "Die Stadt ist ganz vom Land Brandenburg umgeben, dessen Hauptstadt Potsdam im Südwesten an Berlin grenzt.\n\nLage [bearbeiten]", Ui.Editor(form).Text);
                Assert.Equal(new[] { "Brandenburg", "Potsdam" }, Links(form));
            });
        }

        [Fact]
        public void EnglishArticle_LoadsWithEnter()
        {
            Ui.OnStartform(form =>
            {
                Ui.Click(form, "menu_wiki_en");
                Type(form, "London");
                // Enter is expected to load the article just as the search button does.
                PressEnter(form);

                Assert.Equal("London-Wikipedia(en)", form.Text);
                Assert.StartsWith("London\n\nLondon is the capital", Ui.Editor(form).Text);
                Assert.Contains("River Thames in the south-east of England.", Ui.Editor(form).Text);
                Assert.Equal(new[] { "Thames" }, Links(form));
            });
        }

        [Fact]
        public void Website_LoadsByItsAddress()
        {
            Ui.OnStartform(form =>
            {
                // Website mode empties the field, so the address goes into an empty field.
                Ui.Click(form, "menu_askWebsite");
                Type(form, "http://www.example.org/");
                PressEnter(form);

                // In website mode the title is the address itself.
                Assert.Equal("http://www.example.org/", form.Text);
                Assert.Equal("Willkommen auf der Beispielseite\n\nDiese Seite dient als Beispiel für eine einfache Website.\n\nKontakt\n\nE-Mail", Ui.Editor(form).Text);
                Assert.Equal(new[] { "Kontakt" }, Links(form));

                Ui.Click(form, "menu_askWebsite");
                string message = null;
                // The error box is modal, so the Answer timer must be running before Enter is
                // raised.
                var answered = Ui.Answer(box => { message = Ui.Field<string>(box, "msgbox_text"); box.Close(); });
                PressEnter(form);
                Assert.Single(answered);
                Assert.Equal("Website konnte nicht geladen werden!", message);
                // A failed load keeps the previous page in the editor.
                Assert.StartsWith("Willkommen auf der Beispielseite", Ui.Editor(form).Text);
            });
        }

        [Fact]
        public void Link_DoubleClickLoadsItsPage()
        {
            Ui.OnStartform(form =>
            {
                Type(form, "Berlin");
                PressEnter(form);
                var list = Ui.Control<ListBox>(form, "list_links");
                list.SelectedItem = "Potsdam";
                // Selecting the item and then raising OnDoubleClick mimic a double-click on it.
                Ui.Raise(list, "OnDoubleClick", EventArgs.Empty);

                // A link loads by its full address, so the title shows the URL rather than the
                // article-and-wiki form.
                Assert.Equal("http://de.wikipedia.org/wiki/Potsdam", form.Text);
                Assert.StartsWith("Potsdam\n\nPotsdam ist die Landeshauptstadt von Brandenburg.", Ui.Editor(form).Text);
                Assert.Equal(new[] { "Berlin" }, Links(form));
                // The check runs before and after the window shrinks to the Nano size, which must
                // not push the field into the toolbar's overflow.
                FieldBesideChooser(form);
                Ui.Click(form, "anIPodNanoAnpassenToolStripMenuItem");
                FieldBesideChooser(form);
            });
        }

        /// <summary>The field keeps its width on the toolbar, right of the chooser's drop-down arrow.</summary>
        static void FieldBesideChooser(Form form)
        {
            var field = Ui.Item<ToolStripTextBox>(form, "tool_WikiField");
            Assert.Equal(150, field.Width);
            // Main placement means the field stays on the toolbar itself, not in its overflow
            // drop-down.
            Assert.Equal(ToolStripItemPlacement.Main, field.Placement);
            Assert.True(Ui.Item<ToolStripItem>(form, "tool_selectWiki").Bounds.Right <= field.Bounds.Left);
        }

        [Fact]
        public void WikiMode_SetsIconAndPlaceholder_EnteringTheFieldClearsIt()
        {
            Ui.OnStartform(form =>
            {
                var field = Ui.Item<ToolStripTextBox>(form, "tool_WikiField");
                var chooser = Ui.Item<ToolStripItem>(form, "tool_selectWiki");
                Assert.Equal(150, field.TextBox.Width);
                Ui.Click(form, "menu_wiki_en");
                Assert.Same(Ui.Item<ToolStripItem>(form, "menu_wiki_en").Image, chooser.Image);
                Assert.Equal("Wikipedia (en)", field.Text);
                Ui.Click(form, "menu_wiki_de");
                Assert.Same(Ui.Item<ToolStripItem>(form, "menu_wiki_de").Image, chooser.Image);
                Assert.Equal("Wikipedia (de)", field.Text);

                field.Focus();
                Application.DoEvents();
                // Entering the field clears the placeholder.
                Assert.Equal("", field.Text);

                field.Text = "Eigener Text";
                Ui.Click(form, "menu_wiki_en");
                // A user's own text survives a change of wiki mode; only the placeholder is
                // replaced.
                Assert.Equal("Eigener Text", field.Text);
                Ui.Click(form, "menu_askWebsite");
                Assert.Same(Ui.Item<ToolStripItem>(form, "menu_askWebsite").Image, chooser.Image);
                // Website mode empties the field even over the user's text.
                Assert.Equal("", field.Text);
            });
        }

        [Fact]
        public void MissingPage_ShowsTheMessage()
        {
            Ui.OnStartform(form =>
            {
                Type(form, "Gibtsnicht");
                PressEnter(form);

                // For an article that cannot be loaded, the message goes into the editor rather
                // than a message box, and no links are listed.
                Assert.Equal("Website konnte nicht geladen werden!", Ui.Editor(form).Text);
                Assert.Empty(Links(form));
            });
        }
    }
}
