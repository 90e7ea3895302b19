/*
 * Runs the main window of a tool that loads text from a file, the clipboard or a web page into a
 * rich text box, lets the user trim it, and writes it out either as one text file or as a numbered
 * series of linked parts. On load the window picks German or English from the current culture,
 * fills the control texts from a two-row string table and starts an empty document. Page loads go
 * through WebArticle: its text fills the editor and its link names fill the side list, where a
 * double-click loads that link the same way. Saving for the player first splits the editor text
 * with convertParts, then save2ipod writes one file per part, each chained to its neighbours by
 * anchor tags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace txt2ipod_release_120
{
    public partial class startform : Form
    {
        /// <summary>
        /// Prefix of the anchor text in the back and next links that save2ipod writes into each
        /// part file.
        /// </summary>
        string LinkInfo = "Txt2iPod";
        /// <summary>
        /// Snapshots of the whole editor text taken before each crop, newest on top, so
        /// tool_undocrop can restore them one by one.
        /// </summary>
        Stack<string> undoCrop = new Stack<string>();
        /// <summary>
        /// Full path of the last opened file; Filename and Path are the two halves it is split
        /// into.
        /// </summary>
        string dat;
        string Filename;
        string Path;
        string Wiki;

        /// <summary>
        /// Base name for the save dialog, the window title, the output folder and the part file
        /// names. It is set by newDoc, by opening a file and by every page load.
        /// </summary>
        string DocName;

        /// <summary>
        /// Number of parts that convertParts produced, read by save2ipod as its loop bound.
        /// </summary>
        int Tiles;
        /// <summary>
        /// Longest text, in characters, that goes into one output file without splitting.
        /// </summary>
        int MaxTextSize = 4000;
        /// <summary>
        /// Parts of the split text with the first part on top, so save2ipod pops them in reading
        /// order.
        /// </summary>
        Stack<string> Textinhalt;

        /// <summary>
        /// Last page loaded by getWebsite, kept because list_links_DoubleClick looks up the link
        /// target in its Links.
        /// </summary>
        WebArticle website;

        /// <summary>
        /// Row 0 holds German texts and row 1 English; the column is the same text in both rows,
        /// and Lang picks the row.
        /// </summary>
        string[,] LangFieldNames = new string[2,35];
        int Lang = 0; // 0= deutsch, 1=englisch

        public startform()
        {
            InitializeComponent();
        }

        #region Buttons_Eventhandlers
        /// <summary>
        /// Keeps only the selected text. With nothing selected the editor ends up empty, which the
        /// pushed snapshot can undo.
        /// </summary>
        private void tool_croptext_Click(object sender, EventArgs e)
        {
            // A snapshot is pushed only while at most 20 are stored, so the stack holds at most
            // 21; a crop beyond that still happens but cannot be taken back with tool_undocrop.
            if (undoCrop.Count <= 20)
            { 
                undoCrop.Push(richTextBox1.Text);
            }
            
            // The selection is read before Clear, because clearing drops the selection.
            string t = richTextBox1.SelectedText;
            richTextBox1.Clear();
            richTextBox1.Text = t;
        }

        private void tool_undo_Click(object sender, EventArgs e)
        {
            // Uses the control's own edit history, which is separate from the crop snapshots in
            // undoCrop.
            richTextBox1.Undo();
        }

        private void tool_undocrop_Click(object sender, EventArgs e)
        {
            if (undoCrop.Count > 0)
            {
                richTextBox1.Text = undoCrop.Pop();
            }
        }

        private void tool_pasteText_Click(object sender, EventArgs e)
        {
            // Replaces the whole editor content rather than inserting, and does nothing when the
            // clipboard holds no text.
            if(Clipboard.ContainsText())
            {
              richTextBox1.Text = Clipboard.GetText();
            }
        }

        private void tool_pasteThisPos_Click(object sender, EventArgs e)
        {
            // Paste inserts at the caret and may bring rich formatting with it; setTextFormat then
            // turns the whole content back into plain text.
            richTextBox1.Paste();
            setTextFormat();
        }

        private void menu_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void tool_save_Click(object sender, EventArgs e)
        {
            // An empty editor opens no dialog at all.
            if(richTextBox1.Text != "")
            {
            // The dialog starts with the current document name, such as the opened file name or
            // the name of the last loaded page.
            saveFileDialog1.FileName = DocName;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Writes with the system's default ANSI code page, the same encoding
                        // tool_openFile reads with, so a file saved here reopens with the same
                        // characters.
                        File.WriteAllText(saveFileDialog1.FileName, richTextBox1.Text, Encoding.Default);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Die Datei " + DocName + " konnte nicht geschrieben werden!");

                    }
                }
            }
        }

        private void tool_openFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                dat = openFileDialog1.FileName;
                // The file name and folder are split at the last directory separator in the path.
                Filename = dat.Substring(dat.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                // The dialog returns a full path, so the last separator is found; the folder part
                // stops just before it.
                Path = dat.Substring(0, dat.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                string t = File.ReadAllText(dat, Encoding.Default);
                // Collapses doubled carriage returns so such line ends show as single breaks in
                // the editor.
                richTextBox1.Text = t.Replace("\r\r\n", "\r\n");
                setStatus(richTextBox1.Text.Length.ToString() + " Zeichen");
                DocName = Filename;
                this.Text = "txt2iPod - " + DocName;
                // Links of a previously loaded page no longer belong to the new document, so the
                // side list is emptied.
                list_links.Items.Clear();
            }

        }
        /// <summary>
        /// Reads the plain text and writes it back after Clear, so only the characters survive and
        /// any pasted formatting or embedded objects are dropped.
        /// </summary>
        private void setTextFormat()
        {
            string t = richTextBox1.Text;

            richTextBox1.Clear();
            richTextBox1.Text = t;

        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            setTextFormat();

        }
        #endregion

        #region Window_resize_Eventhandlers
        private void anIPodNanoAnpassenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the outer window size, borders included, not the client area.
            this.Width = 528;
            this.Height = 310;
        }
        #endregion
        #region eigeneFunktionen

        private void setStatus(string newText)
        {
            status_statustext.Text = newText;
        }
        private void startform_Load(object sender, EventArgs e)
        {
            // Order matters: setLanguage needs Lang chosen first, and newDoc reads
            // LangFieldNames[Lang, 20], which is still null until setLanguage has filled the
            // table.
            selectLanguage();
            setLanguage();
            newDoc();
        }

        // Spracheinstellungen
        private void selectLanguage()
        {
            // Only the exact culture name de-DE selects German; de-AT or de-CH, for example,
            // lower-case to a different string and fall to English.
            string actCult = CultureInfo.CurrentCulture.ToString().ToLower();
            switch(actCult) {
                case "de-de":
                    Lang = 0;
                    break;
                default:
                    Lang = 1;
                    break;
            }
        }

        private void setLanguage()
        {
            /* 0 = deutsch
             * 1 = englisch
             */

            LangFieldNames[0, 0] = "&Datei";
            // Both rows are filled on every call, so switching language later only needs Lang
            // changed and this method run again.
            LangFieldNames[0, 1] = "neu";
            LangFieldNames[0, 2] = "Datei &öffnen";
            LangFieldNames[0, 3] = "Datei &speichern";
            LangFieldNames[0, 4] = "für iPod speichern";
            LangFieldNames[0, 5] = "B&eenden";
            LangFieldNames[0, 6] = "&Bearbeiten";
            LangFieldNames[0, 7] = "Bearbeitung &rückgängig";
            LangFieldNames[0, 8] = "&Freistellen";
            LangFieldNames[0, 9] = "Freistellen &rückgängig";
            LangFieldNames[0, 10] = "Einf&ügen";
            LangFieldNames[0, 11] = "Einfügen an &Position";
            LangFieldNames[0, 12] = "E&xtras";
            LangFieldNames[0, 13] = "Fenstergröße";
            LangFieldNames[0, 14] = "an iPod nano anpassen";
            LangFieldNames[0, 15] = "&Hilfe";
            LangFieldNames[0, 16] = "Beschreibung";
            LangFieldNames[0, 17] = "Info";

            LangFieldNames[0, 18] = "neues Dolument";
            LangFieldNames[0, 19] = "Datei öffnen";
            // Columns 20, 24, 25 and 27 feed no control here: 20 is the name of a new document, 24
            // and 25 are the next and back link words in the part files, and 27 is the per-file
            // write error.
            LangFieldNames[0, 20] = "unbekannt";
            LangFieldNames[0, 21] = "Datei speichern";
            LangFieldNames[0, 22] = "konvertieren und für iPod speichern";
            LangFieldNames[0, 23] = "Text freistellen";
            LangFieldNames[0, 24] = "vor";
            LangFieldNames[0, 25] = "zurück";
            LangFieldNames[0, 26] = "Einfügen";
            LangFieldNames[0, 27] = "Eine Datei kontte nicht geschrieben wwerden!\nDatei-Nr.: ";
            LangFieldNames[0, 28] = "setze Text auf Standardformat";
            LangFieldNames[0, 29] = "Suche";
            
            LangFieldNames[0, 30] = "Alle Dateien|*.*";
            LangFieldNames[0, 31] = "Text-Dateien|*.txt|Alle Dateien|*.*";

            LangFieldNames[0, 32] = "Sprache";
            LangFieldNames[0, 33] = "Deutsch";
            LangFieldNames[0, 34] = "Englisch";


            LangFieldNames[1, 0] = "&File";
            LangFieldNames[1, 1] = "new";
            LangFieldNames[1, 2] = "&open File";
            LangFieldNames[1, 3] = "&save File";
            LangFieldNames[1, 4] = "save for iPod";
            LangFieldNames[1, 5] = "&Exit";
            LangFieldNames[1, 6] = "E&dit";
            LangFieldNames[1, 7] = "Step &backward";
            LangFieldNames[1, 8] = "&Crop";
            LangFieldNames[1, 9] = "Crop backwar&d";
            LangFieldNames[1, 10] = "&Paste";
            LangFieldNames[1, 11] = "Paste &at Cursor Position";
            LangFieldNames[1, 12] = "E&xtra";
            LangFieldNames[1, 13] = "Windowsize";
            LangFieldNames[1, 14] = "fit to &iPod nano";
            LangFieldNames[1, 15] = "&Help";
            LangFieldNames[1, 16] = "Description";
            LangFieldNames[1, 17] = "Info";

            LangFieldNames[1, 18] = "new Document";
            LangFieldNames[1, 19] = "open File";
            LangFieldNames[1, 20] = "unknown";
            LangFieldNames[1, 21] = "save File";
            LangFieldNames[1, 22] = "Convert and Save as iPod Notes";
            LangFieldNames[1, 23] = "Crop Text";
            LangFieldNames[1, 24] = "next";
            LangFieldNames[1, 25] = "back";
            LangFieldNames[1, 26] = "Paste";
            LangFieldNames[1, 27] = "Could not write File no.: ";
            LangFieldNames[1, 28] = "set text to standard format";
            LangFieldNames[1, 29] = "Search Wikipedia or Connect to URL";

            LangFieldNames[1, 30] = "all Files|*.*";
            LangFieldNames[1, 31] = "Textfiles|*.txt|all Files|*.*";

            LangFieldNames[1, 32] = "Language";
            LangFieldNames[1, 33] = "German";
            LangFieldNames[1, 34] = "English";

            // menu and labels
            menu_File.Text = LangFieldNames[Lang, 0];
            // Only control texts change here; DocName and the window title keep their old language
            // until newDoc or a load sets them again.
            neuToolStripMenuItem.Text = LangFieldNames[Lang, 1];
            menu_openFile.Text = LangFieldNames[Lang, 2];
            menu_savefile.Text = LangFieldNames[Lang, 3];
            fürIPodSpeichernToolStripMenuItem.Text = LangFieldNames[Lang, 4];
            menu_exit.Text = LangFieldNames[Lang, 5];

            bearbeitenToolStripMenuItem.Text = LangFieldNames[Lang, 6];
            bearbeitungRückgängigToolStripMenuItem.Text = LangFieldNames[Lang, 7];
            freistellenToolStripMenuItem.Text = LangFieldNames[Lang, 8];
            freistellenrückgängigToolStripMenuItem.Text = LangFieldNames[Lang, 9];
            einfügenToolStripMenuItem.Text = LangFieldNames[Lang, 10];
            einfügenAnPositionToolStripMenuItem.Text = LangFieldNames[Lang, 11];

            extrasToolStripMenuItem.Text = LangFieldNames[Lang, 12];
            fenstergrößeToolStripMenuItem.Text = LangFieldNames[Lang, 13];
            anIPodNanoAnpassenToolStripMenuItem.Text = LangFieldNames[Lang, 14];

            hilfeToolStripMenuItem.Text = LangFieldNames[Lang, 15];
            beschreibungToolStripMenuItem.Text = LangFieldNames[Lang, 16];
            infoToolStripMenuItem.Text = LangFieldNames[Lang, 17];


            // Toolstrip 
            tool_newDoc.Text = LangFieldNames[Lang, 18];
            tool_openFile.Text = LangFieldNames[Lang, 19];
            tool_openFile.ToolTipText = LangFieldNames[Lang, 19];
            tool_save.Text = LangFieldNames[Lang, 21];
            tool_save2ipod.Text = LangFieldNames[Lang, 22];
            tool_croptext.Text = LangFieldNames[Lang, 23];
            // The undo buttons reuse the menu texts of columns 9 and 7 instead of columns of their
            // own.
            tool_undocrop.Text = LangFieldNames[Lang, 9];
            tool_undo.Text = LangFieldNames[Lang, 7];
            tool_pasteText.Text = LangFieldNames[Lang, 26];
            tool_pasteThisPos.Text = LangFieldNames[Lang, 11];
            toolStripButton1.ToolTipText = LangFieldNames[Lang, 28];
            tool_searchInWiki.Text = LangFieldNames[Lang, 29];

            // Dialogbox
            openFileDialog1.Filter = LangFieldNames[Lang, 30];
            // The filters are translated too, because their descriptions are shown in the dialogs.
            saveFileDialog1.Filter = LangFieldNames[Lang, 31];

            tool_LangSelect.Text = LangFieldNames[Lang, 32];
            tool_selLang_DE.Text = LangFieldNames[Lang, 33];
            tool_selLang_EN.Text = LangFieldNames[Lang, 34];
        }

        private void menu_wiki_en_Click(object sender, EventArgs e)
        {
            // Wiki drives which URL getWebsite builds; the gray field text is only a placeholder.
            tool_selectWiki.Image = menu_wiki_en.Image;
            Wiki = "en";
            // A query the user typed is kept; only an empty field or the other wiki's placeholder
            // is replaced.
            if (tool_WikiField.Text == "" || tool_WikiField.Text == "Wikipedia (de)")
            {
                tool_WikiField.ForeColor = Color.DarkGray;
                tool_WikiField.Text = "Wikipedia (en)";
            }
        }

        private void menu_wiki_de_Click(object sender, EventArgs e)
        {
            tool_selectWiki.Image = menu_wiki_de.Image;
            Wiki = "de";
            if (tool_WikiField.Text == "" || tool_WikiField.Text == "Wikipedia (en)")
            {
                tool_WikiField.ForeColor = Color.DarkGray;
                tool_WikiField.Text = "Wikipedia (de)";
            }
        }

        private void tool_WikiField_Enter(object sender, EventArgs e)
        {
            tool_WikiField.ForeColor = Color.Black;
            // Entering the field clears only a placeholder, so typed text stays when the user
            // comes back to it.
            if (tool_WikiField.Text == "" || tool_WikiField.Text == "Wikipedia (en)" || tool_WikiField.Text == "Wikipedia (de)")
            { tool_WikiField.Text = ""; }
        }

        private void tool_askWebsite_Click(object sender, EventArgs e)
        {
            tool_selectWiki.Image = menu_askWebsite.Image;
            tool_WikiField.Text = "";
            // An empty Wiki makes getWebsite treat the field text as a web address instead of an
            // article title.
            Wiki = "";
        }

        private void tool_newDoc_Click(object sender, EventArgs e)
        {
            newDoc();
        }

        private void newDoc()
        {
            // The unknown-document text in the current language becomes the name, so saving an
            // untitled text uses that word in the dialog and folder names.
            DocName = LangFieldNames[Lang, 20];
            this.Text = "txt2iPod - " + DocName;

            // Every new document returns the search box to German Wikipedia with its gray
            // placeholder.
            tool_selectWiki.Image = menu_wiki_de.Image;
            Wiki = "de";
            tool_WikiField.ForeColor = Color.DarkGray;
            tool_WikiField.Text = "Wikipedia (de)";
            richTextBox1.Text = "";
            list_links.Items.Clear();
        }

        private void tool_save2ipod_Click(object sender, EventArgs e)
        {
            save2ipod();
        }

        private void convertParts()
        {
            // Cut position inside the remaining text for the current part.
            int zahl = 0;
            // Collects the parts in cutting order, so the last part ends up on top until they are
            // reversed below.
            Stack<string> stapel = new Stack<string>();
            Textinhalt = new Stack<string>();
            string txt = richTextBox1.Text;

            // A text that already fits is kept as one part, and it gets no closing credit line
            // because the credit-line check below never passes for it.
            if (txt.Length <= MaxTextSize && stapel.Count == 0)
            {
                stapel.Push(txt);
            }

            // Example: with 9000 characters and the last ".\n" before index 3900 at index 3500,
            // zahl becomes 3501, the part takes indexes 0 to 3501 (3502 characters, newline
            // included) and 5498 remain for the next round.
            while (txt.Length > MaxTextSize)
            {
                // The breaks are tried in order of preference: the end of a sentence before a
                // newline, then a closing quote, an exclamation mark or a question mark before a
                // newline, then any newline. After that come bare punctuation, then a space, and
                // where there is no break at all, the cut falls at 3900.
                // LastIndexOf returns -1 when nothing is found, so after the +1 a result below 1
                // means "try the next kind of break".
                zahl = txt.LastIndexOf(".\n", MaxTextSize - 100) + 1;
                if (zahl < 1) zahl = txt.LastIndexOf("\"\n", MaxTextSize - 100) + 1;
                if (zahl < 1) zahl = txt.LastIndexOf("!\n", MaxTextSize - 100) + 1;
                if (zahl < 1) zahl = txt.LastIndexOf("?\n", MaxTextSize - 100) + 1;
                if (zahl < 1) zahl = txt.LastIndexOf("\n", MaxTextSize - 100) + 1;

                if (zahl < 1) zahl = txt.LastIndexOf(".", MaxTextSize - 100) + 1;
                if (zahl < 1) zahl = txt.LastIndexOf("!", MaxTextSize - 100) + 1;
                if (zahl < 1) zahl = txt.LastIndexOf("?", MaxTextSize - 100) + 1;
                if (zahl < 1) zahl = txt.LastIndexOf(" ", MaxTextSize - 100) + 1;
                // No break of any kind before index 3900, so the part is cut hard and holds 3901
                // characters.
                if (zahl < 1) zahl = MaxTextSize - 100;
                stapel.Push(txt.Substring(0, zahl + 1));
                txt = txt.Remove(0, zahl + 1);
            }

            // The remainder is never longer than MaxTextSize here; it gets the credit line only
            // when at least one cut was made, because only then is it shorter than the editor
            // text.
            if (txt.Length > 0 && txt.Length < richTextBox1.Text.Length)
            {
                stapel.Push(txt + "\n\nconverted with txt2ipod\n(c)Th.Lorsabex 2007");
            }

            // Reversing puts the first part on top of Textinhalt, which is the order save2ipod
            // pops them in.
            while (stapel.Count > 0)
            {
                Textinhalt.Push(stapel.Pop());
            }


            // An empty editor still yields one empty part, so Tiles is at least 1.
            Tiles = Textinhalt.Count;

        }
        private void save2ipod()
        {
            // Parts are built before the empty check, so Textinhalt and Tiles are refreshed even
            // when nothing is written.
            convertParts();
            if (richTextBox1.Text != "")
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The folder name is built before the .txt suffix is added below, so it uses
                    // DocName as it stands at this point.
                    string zielordner = folderBrowserDialog1.SelectedPath+"\\"+ DocName + "_ipod";

                    string text = "";

                    int vorher = 0;
                    int nachher = 0;

                    try
                    {
                        Directory.CreateDirectory(zielordner);

                        // Example with three parts: 000_ holds part one and a next link to 001_;
                        // 001_ starts with a back link to 000_ and ends with a next link to 002_;
                        // 002_ has only a back link and the credit line.
                        for (int i = 0; i < Tiles; i++)
                        {
                            // Textteile nach ipod_Notes konvertieren 
                            if (!DocName.Contains(".txt"))
                            {
                                // This changes the DocName field itself, so later saves, titles
                                // and output folders carry the .txt suffix.
                                DocName = DocName + ".txt";
                            }
                            // The format "000_" gives a three-digit zero-padded index, for example
                            // 7 becomes 007_, so the files sort in reading order.
                            string filename = zielordner + "\\" + i.ToString("000_") + DocName;
                            if (i > 0)
                            {
                                vorher = i - 1;
                            }
                            if (i < Tiles)
                            {
                                nachher = i + 1;
                            }
                            // Verlinkung nach vorne einfuegen
                            if (i > 0)
                            {
                                // Assigning here, not appending, also discards the previous
                                // iteration's text.
                                text = "<A HREF=\"" + vorher.ToString("000");
                                text += "_" + DocName;
                                text += "\">" + LinkInfo + "..." + LangFieldNames[Lang, 25] + "...</A>\n";
                            }

                            // Inhalt anhaengen
                            text += Textinhalt.Pop();

                            // Verlinkung nach hinten einfuegen
                            if (i < (Tiles - 1))
                            {
                                text += "\n<A HREF=\"" + nachher.ToString("000");
                                text += "_" + DocName;
                                text += "\">" + LinkInfo + "..." + LangFieldNames[Lang, 24] + "...</A>";
                            }
                          // A single part is written as the unchanged editor text, without any
                          // links.
                          if ((i == 0)&&(Tiles==1))
                            {
                                text = richTextBox1.Text;
                            }

                            try
                            {
                                // A failed write of one part shows its index and the loop goes on
                                // with the next part.
                                File.WriteAllText(filename, text, Encoding.Default);
                            }
                            catch (Exception)
                            {
                                MessageBox.Show(LangFieldNames[Lang, 27] + i);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // This message is shown for any exception in the block outside the inner
                        // per-file catch, not only for a failed CreateDirectory.
                        MessageBox.Show("Der Unterordner für die Dateien konnte nicht angelegt werden.");
                    }
                }
            }
        }

        private void tool_searchInWiki_Click(object sender, EventArgs e)
        {
            getWebsite();
        }

        private void getWebsite()
        {
            string WikiUrl = "";
            // Any Wiki value other than these three cases leaves WikiUrl empty, which fails the
            // Uri check below and shows the error.
            switch (Wiki)
            {
                case "de":
                    WikiUrl = "http://de.wikipedia.org/wiki/";
                    WikiUrl += tool_WikiField.Text;
                    // The name is the text after the last slash, so a title containing a slash is
                    // cut to its last segment.
                    DocName = WikiUrl.Substring(WikiUrl.LastIndexOf("/") + 1);
                    this.Text = tool_WikiField.Text + "-Wikipedia(de)";
                    break;
                case "en":
                    WikiUrl = "http://en.wikipedia.org/wiki/";
                    WikiUrl += tool_WikiField.Text;
                    DocName = WikiUrl.Substring(WikiUrl.LastIndexOf("/") + 1);
                    this.Text = tool_WikiField.Text + "-Wikipedia(en)";
                    break;
                case "":
                    if (tool_WikiField.Text.IndexOf("://", 0) > -1)
                    {
                        tool_WikiField.Text = tool_WikiField.Text.Substring(tool_WikiField.Text.IndexOf("://", 0) + 3); 
                    }
                    WikiUrl = "http://"+tool_WikiField.Text;
                    this.Text = WikiUrl;
                    break;
            }
            
            Uri myUrl;
            // An address that does not parse as an absolute URI stops here before any page is
            // requested.
            if (!Uri.TryCreate(WikiUrl, UriKind.Absolute, out myUrl))
            {
                MessageBox.Show("Website konnte nicht geladen werden!");
                return;
            }

            website = new WebArticle(myUrl);

            // This overwrites the name set above and any name set by list_links_DoubleClick:
            // Wikipedia URLs keep their last path segment, other sites are named after their host.
            if (tool_WikiField.Text.Contains("wikipedia.org") || Wiki != "")
            {
                DocName = WikiUrl.Substring(WikiUrl.LastIndexOf("/")+1);
            }
            else
            {
                DocName = myUrl.DnsSafeHost;
            }
            

            
            richTextBox1.Text = website.myText;
            list_links.Items.Clear();
            if (website.Links != null)
            {
                foreach (string s in website.Links.Keys)
                {
                    // Link names containing a bracket or the words edit or bearbeiten in any case
                    // are left out of the list.
                    if (!s.Contains("[") && !s.ToLower().Contains("bearbeiten") && !s.ToLower().Contains("edit"))
                    {
                        // The list box is sorted, so names show alphabetically whatever order
                        // Links.Keys has.
                        list_links.Items.Add(s);
                    }
                }
            }

            // Each loaded address is offered as a suggestion the next time the user types in the
            // field.
            tool_WikiField.AutoCompleteCustomSource.Add(myUrl.ToString());
        }

        private void list_links_DoubleClick(object sender, EventArgs e)
        {
            if (list_links.SelectedItem != null)
            {
                string linkname = list_links.SelectedItem.ToString();
                // The link target becomes the field text, and Wiki is cleared so getWebsite treats
                // it as a full address.
                tool_WikiField.Text = website.Links[linkname].ToString();
                DocName = linkname;
                Wiki = "";
                tool_selectWiki.Image = menu_askWebsite.Image;
                // getWebsite replaces the list, the editor text and DocName, so the name set two
                // lines above lasts only until that call.
                getWebsite();
            }
           
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Info inf = new Info();
            inf.Show();
        }

        private void beschreibungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Beschreibung besch = new Beschreibung();
            besch.Show();
        }

        private void tool_selLang_DE_Click(object sender, EventArgs e)
        {
            Lang = 0;
            // setLanguage re-applies every control text from the table; the switch lasts only for
            // this run of the window.
            setLanguage();
        }

        private void tool_selLang_EN_Click(object sender, EventArgs e)
        {
            Lang = 1;
            setLanguage();
        
        }

        private void tool_WikiField_KeyUp(object sender, KeyEventArgs e)
        {
            // Return in the search field has the same effect as the search button.
            if (e.KeyCode == Keys.Return)
            {
                getWebsite();
            }
        }

        #endregion
    }
}
