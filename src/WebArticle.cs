/*
 * Downloads a web page and turns its HTML into plain text plus a table of links. The constructor
 * stores the URI and calls readUri synchronously. readUri fetches the raw page into HTML, reading
 * Wikipedia pages as UTF-8 and other pages after a first pass that looks for a charset hint. It
 * then copies HTML to myText and runs Convert, which strips and decodes the markup. Midway,
 * Convert calls convertLinks while the anchor tags are still present, and that fills Links.
 * Callers read the public fields after construction.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections;
using System.Net;
using System.IO;

namespace txt2ipod_release_120 {
internal class WebArticle {

    /// <summary>
    /// Used in convertLinks to prefix root-relative links with the host and to resolve "."-relative
    /// links.
    /// </summary>
    private Uri uri;
	public string HTML;
    public string myText;
    /// <summary>
    /// Maps a link title to its URL. convertLinks fills it, so it stays null when the page could
    /// not be read.
    /// </summary>
    public Hashtable Links;

    public WebArticle(Uri uri) {
        this.uri = uri;
		readUri();
        // HTML is null when readUri caught a WebException before any page text was read.
        if (HTML == null) { myText = "Website konnte nicht geladen werden!"; }
    }

    private void readUri() {
		StreamReader reader = null;
        try {
            WebClient webClient = new WebClient();
            webClient.Headers.Add("user-agent", "Mozilla/4.0 (compatible; Txt2iPod_rssExt; Windows; .NET;)");
            Stream strm;
            // The test looks at the whole URL string, so "wikipedia.org" anywhere in it, even in
            // the query, selects this branch.
            if (uri.ToString().Contains("wikipedia.org")) {
                strm = webClient.OpenRead(uri);
                // The final true lets a byte order mark in the stream override UTF-8.
                reader = new StreamReader(strm, System.Text.Encoding.UTF8,true);                
                HTML = reader.ReadToEnd();
                HTML = HTML.Trim();
                strm.Close();
            } else {
                strm = webClient.OpenRead(uri);
                // This reader only scans lines for charset hints; its encoding does not matter for
                // the ASCII words searched.
                reader = new StreamReader(strm);
                int utf8char = 0;
                string buffer = "";
                // The scan ends at the first line containing "charset", at end of stream, or at
                // "</head>". "utf-8" selects UTF-8 in any case of its letters.
                while (!(buffer.ToLower().Contains("charset"))) {
                    buffer = reader.ReadLine();
                    if (buffer == null) { break; }
                    // "utf-8" anywhere in a scanned line sets the flag, not only inside a charset
                    // attribute.
                    if (buffer.ToLower().Contains("utf-8")) { utf8char = 1; }
                    if (buffer.ToLower().Contains("</head>")) { break; }
                }
                buffer = null;
                strm.Close();
                // The page is requested a second time because the first stream was already partly
                // read. This second read uses the chosen encoding for the whole text.
                strm = webClient.OpenRead(uri);

                if (utf8char == 1) {
                    reader = new StreamReader(strm, System.Text.Encoding.UTF8, true);
                } else {
                    // Encoding.Default is the system's ANSI code page on .NET Framework. A byte
                    // order mark still takes precedence.
                    reader = new StreamReader(strm, System.Text.Encoding.Default, true);
                }
                HTML = reader.ReadToEnd();
                HTML = HTML.Trim();
                strm.Close();
            }
            
            this.myText = HTML;
            // Convert works on myText, so HTML keeps the raw, trimmed page.
            Convert();
        } catch (WebException) {
        } finally {
            // Closes the reader that was created last.
            if (reader != null) reader.Close();
        }
    }

    // Link 
    private void convertLinks() {
        // Each call starts a fresh table, so links from an earlier conversion are dropped.
        Links = new Hashtable();
        string tmpLink, tmpTitle, tmpText;
        int beginLink, endLink;

        // Matches lazily from "<a " to the nearest "</a>", across newlines, case-insensitively.
        string REstring = "<a (.|\\n)*?</a>";
        Regex tmpRE = new Regex(REstring, RegexOptions.IgnoreCase);
        for (Match oneLink = tmpRE.Match(myText); oneLink.Success; oneLink = oneLink.NextMatch()) {
            tmpLink = oneLink.ToString();
            // After this, all quoting uses single quotes, which the attribute parsing below relies
            // on.
            tmpLink = Regex.Replace(tmpLink, "\"", "\'", RegexOptions.IgnoreCase);
            tmpLink = Regex.Replace(tmpLink, "&nbsp;", " ", RegexOptions.IgnoreCase);
            tmpLink = Regex.Replace(tmpLink, "\n", " ", RegexOptions.IgnoreCase);
            // Anchors without an href, such as named anchors, are skipped.
            if (tmpLink.Contains("href=")) {
                // Repeats until no double space remains; for example, four spaces shrink to two
                // and then to one.
                while (tmpLink.Contains("  ")) { 
                    tmpLink = Regex.Replace(tmpLink, "  ", " ", RegexOptions.IgnoreCase);
                }
                // Keeps the whole anchor, inner text included, for the title fallback below.
                tmpText = tmpLink;
                //Link anfang
                beginLink = tmpLink.IndexOf("<a",0) + 2;
                endLink = tmpLink.IndexOf(">",beginLink) + 1;
                // Keeps the attribute part from after "<a" up to and including the first ">". For
                // example, "<a href='x'>T</a>" gives "href='x'>".
                tmpLink = tmpLink.Substring(beginLink,endLink-beginLink);
                tmpLink = tmpLink.Trim();
                // These replacements quote every attribute value. For example, "href=/wiki/X
                // title=Y>" becomes "href='/wiki/X' title='Y'>". An already quoted value is passed
                // over, so its "=" and spaces stay, and the quote added after it is collapsed back.
                tmpLink = Regex.Replace(tmpLink, "('[^']*')|=([^' >]+)", m => m.Groups[1].Success ? m.Value : "=\'" + m.Groups[2].Value + "\'");
                tmpLink = Regex.Replace(tmpLink, "('[^']*')| ", m => m.Groups[1].Success ? m.Value : "\' ");
                tmpLink = Regex.Replace(tmpLink, ">", "\'>", RegexOptions.IgnoreCase);
                tmpLink = Regex.Replace(tmpLink,"\'\'","\'",RegexOptions.IgnoreCase);
                // Title
                if (tmpLink.Contains("title=")){
                    //Title anfang
                    beginLink = tmpLink.IndexOf("title=\'", 0) + 7;
                    endLink = tmpLink.IndexOf("\'", beginLink);
                    tmpTitle = tmpLink.Substring(beginLink,endLink-beginLink);
                    tmpTitle = tmpTitle.Trim();
                } else {
                    tmpTitle = "";
                }

                //Url verkürzen Anfang
                beginLink = tmpLink.IndexOf("href=\'", 0) + 6;
                endLink = tmpLink.IndexOf("\'", beginLink);
                tmpLink = tmpLink.Substring(beginLink, endLink - beginLink);
                tmpLink = tmpLink.Trim();
                
                //Titel zur URL suchen
                if (tmpTitle == "") {
                    //Titel aus tmpText holen
                    beginLink = tmpText.IndexOf(">", 0) + 1;
                    endLink = tmpText.IndexOf("<", beginLink - 1);
                    tmpTitle = tmpText.Substring(beginLink, endLink - beginLink);
                    tmpTitle = tmpTitle.Trim();
                }

                // Skips links with an empty title or URL and in-page "#" jumps. It also skips
                // mailto links, query-only "?" links and wiki edit links.
                if ((beginLink != endLink) && (tmpTitle.Length > 0) && (tmpLink != "") && !tmpLink.StartsWith("mailto") && !tmpLink.StartsWith("#") && !tmpLink.Contains("&action=edit") && !tmpLink.StartsWith("?")) {
                    if (tmpLink.StartsWith("/")) {
                        // Root-relative paths become host plus path without a scheme. For example,
                        // "/wiki/X" on de.wikipedia.org gives "de.wikipedia.org/wiki/X".
                        tmpLink = uri.Host + tmpLink;
                    }
                    if (tmpLink.StartsWith(".")) {
                        tmpLink = new Uri(uri, tmpLink).AbsoluteUri;
                    }

                    // The first URL seen for a title wins, and later duplicates are ignored. URLs
                    // containing "javascript" in any case are left out.
                    if (!(Links.ContainsKey(tmpTitle)) && !(tmpLink.ToLower().Contains("javascript"))) {
                        Links.Add(tmpTitle, tmpLink);
                    }
                }
            }
        }
    }

    //Standardisierung der HTML-Datei
    private void Convert() {
        // Named umlaut entities are decoded before any other step.
        myText = delUml(myText);
        
        // Comments go first, so markup that is commented out is not processed by the steps below.
        myText = Regex.Replace(myText, "<!--(.|\\n)*?-->", string.Empty, RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "<script(.|\\n)*?</script>", string.Empty, RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "<noscript(.|\\n)*?</noscript>", string.Empty, RegexOptions.IgnoreCase);

        // Removes the whole head block, title included. The next step catches title tags outside a
        // head.
        myText = Regex.Replace(myText, "<head(.|\\n)*?</head>", string.Empty, RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "<title(.|\\n)*?</title>", string.Empty, RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "<form(.|\\n)*?</form>", string.Empty, RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "<label(.|\\n)*?</label>", string.Empty, RegexOptions.IgnoreCase);
        
        // Drops "<?...?>" blocks. The arguments are regex patterns, hence the escaped question
        // marks.
        myText = delTags(myText, "<\\?", "\\?>");
        
        // Ends of cells, rows and paragraphs, plus rules, become line breaks so text does not run
        // together.
        myText = Regex.Replace(myText, "</td>", "\n", RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "</tr>", "\n", RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "<hr>", "\n", RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "</p>", "\n", RegexOptions.IgnoreCase);
        
        // A doubled "<####>" marker counts as one, and each remaining marker becomes a line break.
        myText = Regex.Replace(myText, "<####><####>", "<####>", RegexOptions.IgnoreCase);
        myText = Regex.Replace(myText, "<####>", "\n", RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "<br(.|\\n)*?>", "\n", RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "<li(.|\\n)*?>", "\n", RegexOptions.IgnoreCase);
        
        // Matches any tag starting with "<p" in any case, up to its first ">". Closing "</p>" tags
        // were already turned into breaks above.
        myText = Regex.Replace(myText, "<p(.|\\n)*?>", "\n", RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "<strong(.|\\n)*?>", "", RegexOptions.IgnoreCase);

        myText = Regex.Replace(myText, "</strong>", "", RegexOptions.IgnoreCase);
        
        myText = Regex.Replace(myText, "<span(.|\\n)*?>", "", RegexOptions.IgnoreCase);

        myText = Regex.Replace(myText, "</span>", "", RegexOptions.IgnoreCase);


        myText = Regex.Replace(myText, "<img(.|\\n)*?>", string.Empty, RegexOptions.IgnoreCase);
        
        //Ersetzung diverser Sondertags und Sonderzeichen
        //&hellip; -> ...
        myText = ReplaceSpecChar(myText, "&hellip;", "...");
        
        //&#124; -> \n
        myText = ReplaceSpecChar(myText, "&#124; ","\n");
        // The variant with a trailing space is replaced first, so that space is removed along with
        // the entity.
        myText = ReplaceSpecChar(myText, "&#124;", "\n");

        // Decoded "&gt;" characters can later be taken as part of a tag by the tag-stripping step
        // below.
        myText = ReplaceSpecChar(myText, "&gt;", ">");
        
        // Because "&amp;" is decoded before the entities below, a double-escaped "&amp;quot;" ends
        // up as a plain quote.
        myText = ReplaceSpecChar(myText, "&amp;", "&");
        
        //Aus &quot;Aequator&quot; wird "Aequator"
        myText = ReplaceSpecChar(myText, "&quot;", "\"");
        myText = ReplaceSpecChar(myText, "&#8211;", "-");
        myText = ReplaceSpecChar(myText, "&#8220;", "\"");
        
        myText = ReplaceSpecChar(myText, "&#34;", "\"");
        
        myText = ReplaceSpecChar(myText, "&#8216;", "'");
        myText = ReplaceSpecChar(myText, "&#8217;", "'");
        
        //ang. Gedankenstrich zu - 
        myText = ReplaceSpecChar(myText, "&#151;", "-");
        
        //engl. Anfuehrungszeichen zu "
        myText = ReplaceSpecChar(myText, "&#8221;", "\"");
        myText = ReplaceSpecChar(myText, "&#8222;", "\"");

        //div Replacements
        myText = ReplaceSpecChar(myText, "&#132;", "\"");
        myText = ReplaceSpecChar(myText, "&#147;", "\"");
        myText = ReplaceSpecChar(myText, "&#160;", " ");
        myText = ReplaceSpecChar(myText, "&#233;", "é");
   
        myText = ReplaceSpecChar(myText, "&nbsp;", " ");
        
        myText = ReplaceSpecChar(myText, "&deg;", "º");
        
        myText = ReplaceSpecChar(myText, "&copy;", "©");
        
        myText = ReplaceSpecChar(myText, "&middot;", "·");
        // Links are collected only now: entities in titles are already decoded, and the anchors
        // still exist before the next line removes every remaining tag.
        convertLinks();
        myText = Regex.Replace(myText, "<[^>]*>", string.Empty, RegexOptions.IgnoreCase);
        
        myText = ReplaceSpecChar(myText, "\t"," ");
        
        // ReplaceSpecChar repeats until none is left, so any run of spaces ends as one; for
        // example, five spaces become one.
        myText = ReplaceSpecChar(myText, "  "," ");
        myText = ReplaceSpecChar(myText, " \n","\n");
        myText = ReplaceSpecChar(myText, "\n ", "\n");
        myText = ReplaceSpecChar(myText, "\r\n","\n");
        // Repeated until no triple remains, so at most one blank line separates paragraphs; five
        // newlines become two.
        myText = ReplaceSpecChar(myText, "\n\n\n","\n\n");
        // A line holding only a middle dot is joined to the following line.
        myText = ReplaceSpecChar(myText,("\n" + "·" + "\n"),("\n" + "·"));
        myText = myText.Trim();
    }

    /// <summary>
    /// Replaces the named entities case-sensitively, except "&amp;szlig;", which matches in any
    /// case.
    /// </summary>
    private string delUml(string myText) {
        myText = Regex.Replace(myText, "&auml;", "ä" );
        myText = Regex.Replace(myText, "&Auml;", "Ä");
        myText = Regex.Replace(myText, "&uuml;", "ü");
        myText = Regex.Replace(myText, "&Uuml;", "Ü");
        myText = Regex.Replace(myText, "&ouml;", "ö" );
        myText = Regex.Replace(myText, "&Ouml;", "Ö");
        myText = Regex.Replace(myText, "&szlig;", "ß", RegexOptions.IgnoreCase);
        return myText;
    }
    /// <summary>
    /// Each regex match is rewritten as the pattern text itself, so the plain, case-sensitive
    /// Contains and IndexOf below find every occurrence. With "&lt;\\?" this turns "&lt;?" into the
    /// literal "&lt;\?". Each loop pass removes one span from the first opener through its closer,
    /// so "a&lt;?x?&gt;b" becomes "ab". An unmatched opener stays in that rewritten form.
    /// </summary>
    private string delTags(string myText, string BeginTag, string EndTag) {
        BeginTag = BeginTag.ToLower();
        EndTag = EndTag.ToLower();
        myText = Regex.Replace(myText, BeginTag, BeginTag, RegexOptions.IgnoreCase);
        myText = Regex.Replace(myText, EndTag, EndTag, RegexOptions.IgnoreCase);

        int position = 0, tagBegin = 0, tagEnd = 0, distTag = 0; 

        while (myText.Contains(BeginTag)) {
            tagBegin = myText.IndexOf(BeginTag, position);

            tagEnd = myText.IndexOf(EndTag, tagBegin);
            // An opener without a closer is left in the text.
            if (tagEnd < 0) { break; }
            distTag = tagEnd - tagBegin + EndTag.Length;

            myText = myText.Remove(tagBegin, distTag);
        }
        return myText;
    }
    /// <summary>
    /// oldChar is used as a case-insensitive regex pattern. The loop repeats while the plain text
    /// still contains it, so replacements that create new matches are applied again. For example,
    /// four spaces with "  " become two after one pass and one after the next.
    /// </summary>
    private string ReplaceSpecChar(string myText, string oldChar, string newChar) {
        while (myText.Contains(oldChar)) {
            myText = Regex.Replace(myText, oldChar, newChar, RegexOptions.IgnoreCase);
        }
        return myText;
    }
    /// <summary>
    /// For each occurrence of oldTag, inserts newTag right after the next "&gt;" and then removes
    /// the tag from its start through that "&gt;". For example, oldTag "&lt;b" and newTag "\n" turn
    /// "&lt;b class=x&gt;hi" into "\nhi".
    /// </summary>
    private string ReplaceTags(string myText, string oldTag, string newTag) {
        string beginTag = oldTag.ToLower();
        string limitTag = ">";
        int position = 0, tagBegin = 0, tagLimit = 0, distTag = 0; 

        myText = Regex.Replace(myText, beginTag, beginTag, RegexOptions.IgnoreCase);

        while (myText.Contains(beginTag)) {
            tagBegin = myText.IndexOf(beginTag, position);

            tagLimit = myText.IndexOf(limitTag, tagBegin);
            distTag = tagLimit - tagBegin + limitTag.Length;

            myText = myText.Insert(tagLimit + limitTag.Length, newTag);
            myText = myText.Remove(tagBegin, distTag);
        }
        return myText;
    }
}    
}
