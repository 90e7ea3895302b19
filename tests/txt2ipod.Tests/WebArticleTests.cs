/*
 * Unit tests for how WebArticle turns a page into plain text (myText), keeps the raw page (HTML)
 * and collects a table from link name to address (Links). Read writes the HTML to a uniquely named
 * temporary file, builds a WebArticle from its file URI and deletes the file in finally, so the
 * constructor must have read the page before it returns. Each test feeds a small page and compares
 * the exact resulting text or link entries.
 */
using System;
using System.IO;
using System.Linq;
using txt2ipod_release_120;
using Xunit;

namespace txt2ipod.Tests
{
    /// <summary>The rules by which WebArticle turns a page into plain text and a link list, read from local files.</summary>
    public class WebArticleTests
    {
        static WebArticle Read(string html)
        {
            string file = Path.Combine(Path.GetTempPath(), "txt2ipod-" + Guid.NewGuid().ToString("N") + ".html");
            File.WriteAllText(file, html);
            // The finally block deletes the file even when the constructor throws.
            try { return new WebArticle(new Uri(file)); }
            finally { File.Delete(file); }
        }

        [Fact]
        public void Convert_DropsHeadScriptsCommentsFormsAndTheirContent()
        {
            // The head, style, script, noscript, comment, form and processing-instruction blocks
            // must vanish with their content, including the "<b>" inside the script string.
            var page = Read("<html><head><title>Titel</title><style>p {}</style></head>\n<body><!-- Kommentar\nzweizeilig -->"
                + "<script type=\"text/javascript\">var a = \"<b>\";</script><noscript>kein Skript</noscript>"
                + "<form action=\"/suche\"><label>Suche</label><input name=\"q\"></form><?php echo 1; ?>Inhalt</body></html>");

            Assert.Equal("Inhalt", page.myText);
            // HTML holds the page as read, untouched by the conversion.
            Assert.Contains("<title>Titel</title>", page.HTML);

            // A "<?" that is never closed is expected to stay in the text, while the link's text
            // stays and its address lands in Links.
            page = Read("<p>Inhalt</p><p><a href=\"/wiki/Erde\" title=\"Erde\">Erde</a></p>offen <? ohne Ende");
            Assert.StartsWith("Inhalt\n\nErde\noffen <", page.myText);
            Assert.EndsWith("? ohne Ende", page.myText);
            Assert.Equal("/wiki/Erde", page.Links["Erde"]);
        }

        [Fact]
        public void Read_APageDeclaringUtf8InCapitals_IsReadAsUtf8()
        {
            // The charset is written in capitals, and the umlauts and ß only come out right if it
            // is recognised.
            Assert.Equal("Straße in Köln", Read("<html><head><meta charset=\"UTF-8\"></head><body>Straße in Köln</body></html>").myText);
        }

        [Fact]
        public void Convert_TurnsBlockTagsIntoLineBreaks_AndSqueezesWhitespace()
        {
            var page = Read("<p class=\"a\">Eins</p><p>Zwei<br/>Drei<br>Vier</p><table><tr><td>A</td><td>B</td></tr></table>"
                + "<ul><li>x</li><li class=\"b\">y</li></ul><hr>\t<strong>fett</strong>   <span id=\"s\">und</span> <img src=\"i.png\" alt=\"Bild\">  Ende \n\n\n\n\n Schluss");

            // Paragraphs give a blank line, br, td and li a single line break, and other tags
            // vanish; runs of spaces and tabs shrink to one space, and five newlines shrink to
            // two.
            Assert.Equal("Eins\n\nZwei\nDrei\nVier\nA\nB\n\nx\ny\nfett und Ende\n\nSchluss", page.myText);
        }

        [Fact]
        public void Convert_DecodesUmlautsAndEntities()
        {
            var page = Read("<p>&Auml;rger &uuml;ber &ouml;de Stra&SZLIG;e &hellip; a &gt; b &amp;quot;Zitat&quot; &#8222;de&#8220; "
                + "&#8216;en&#8217; 1&#8211;2 &#151; Caf&#233; 20&deg; &copy; &middot; a&nbsp;b&#160;c x&#124;y &AUML;</p>");

            // Entities are matched case-sensitively except &SZLIG;, so &AUML; stays as written;
            // &amp;quot; decodes twice, ending as a quote.
            Assert.Equal("Ärger über öde Straße ... a > b \"Zitat\" \"de\" 'en' 1-2 - Café 20º © · a b c x\ny &AUML;", page.myText);
        }

        [Fact]
        public void ConvertLinks_KeepsTitledAndNamedLinks_DropsMailFragmentQueryAndScriptLinks()
        {
            var page = Read("<a href=\"/wiki/Erde\" title=\"Erde\">Planet</a> <a href='/wiki/Mond'>Mond</a> <a href=/wiki/Venus title=Venus>Venus</a> "
                + "<a href=\"/w/index.php?title=Rotes_Rathaus&amp;oldid=5\" title=\"Rotes Rathaus\">R</a> <a href=\"/wiki/Rotes_Meer\" title=\"Rotes Meer\">M</a> "
                + "<a href=\"/wiki/Sonne\"\ntitle=\"Sonne\">Stern</a> <a\nhref=\"/wiki/Zeile\" title=\"Zeile\">Zeile</a> <a href=\"/wiki/Erde2\" title=\"Erde\">noch einmal</a> "
                + "<a href=\"mailto:a@b.de\">Post</a> <a href=\"#oben\">Oben</a> <a href=\"?seite=2\">Weiter</a> "
                + "<a href=\"JavaScript:void(0)\">Skript</a> <a href=\"/wiki/Leer\"></a> <a name=\"anker\">Anker</a>");

            // A link's key is its title, else its text. A repeated title keeps its first address,
            // and mail, fragment, query-only, script and empty links are dropped, as is the link
            // whose href follows a line break inside the tag.
            Assert.Equal(new[] { "Erde", "Mond", "Rotes Meer", "Rotes Rathaus", "Sonne", "Venus" }, page.Links.Keys.Cast<string>().OrderBy(k => k));
            Assert.Equal("/wiki/Erde", page.Links["Erde"]);
            Assert.Equal("/wiki/Mond", page.Links["Mond"]);
            Assert.Equal("/wiki/Venus", page.Links["Venus"]);
            // &amp; in the address is decoded to &.
            Assert.Equal("/w/index.php?title=Rotes_Rathaus&oldid=5", page.Links["Rotes Rathaus"]);
            Assert.Equal("/wiki/Rotes_Meer", page.Links["Rotes Meer"]);
            // Every link's text stays in the plain text, dropped links included.
            Assert.Equal("Planet Mond Venus R M Stern Zeile noch einmal Post Oben Weiter Skript Anker", page.myText);
        }

        [Fact]
        public void ConvertLinks_ResolvesRelativeAddressesBesideThePage_AndKeepsTheirCase()
        {
            var page = Read("<a href=\"./Unterseite.HTML\" title=\"Unter\">u</a> <a href=\"HTTP://Example.ORG/Seite\" title=\"Fremd\">f</a>");

            // A relative address is resolved against the page's own folder with its case kept, and
            // an absolute one is stored exactly as written.
            Assert.Equal(new Uri(Path.Combine(Path.GetTempPath(), "Unterseite.HTML")).AbsoluteUri, page.Links["Unter"]);
            Assert.Equal("HTTP://Example.ORG/Seite", page.Links["Fremd"]);
        }

        [Fact]
        public void PageThatCannotBeRead_GivesTheMessageAndNoLinks()
        {
            var page = new WebArticle(new Uri(Path.Combine(Path.GetTempPath(), "txt2ipod-fehlt.html")));

            // A page that cannot be read gives the error text as the article, and Links is null
            // rather than an empty table.
            Assert.Equal("Website konnte nicht geladen werden!", page.myText);
            Assert.Null(page.Links);
        }
    }
}
