namespace txt2ipod_release_120
{
    partial class startform
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(startform));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_openFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_savefile = new System.Windows.Forms.ToolStripMenuItem();
            this.fürIPodSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitungRückgängigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.freistellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.freistellenrückgängigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.einfügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einfügenAnPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fenstergrößeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anIPodNanoAnpassenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_LangSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_selLang_DE = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_selLang_EN = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beschreibungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.tool_newDoc = new System.Windows.Forms.ToolStripButton();
            this.tool_openFile = new System.Windows.Forms.ToolStripButton();
            this.tool_save = new System.Windows.Forms.ToolStripButton();
            this.tool_save2ipod = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_croptext = new System.Windows.Forms.ToolStripButton();
            this.tool_undocrop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_undo = new System.Windows.Forms.ToolStripButton();
            this.tool_pasteText = new System.Windows.Forms.ToolStripButton();
            this.tool_pasteThisPos = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tool_searchInWiki = new System.Windows.Forms.ToolStripButton();
            this.tool_WikiField = new System.Windows.Forms.ToolStripTextBox();
            this.tool_selectWiki = new System.Windows.Forms.ToolStripSplitButton();
            this.menu_wiki_de = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_wiki_en = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_askWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.status_statustext = new System.Windows.Forms.ToolStripStatusLabel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.list_links = new System.Windows.Forms.ListBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_labelfeld_groesse = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_File,
            this.bearbeitenToolStripMenuItem,
            this.extrasToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(500, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menu_File
            // 
            this.menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem,
            this.toolStripSeparator8,
            this.menu_openFile,
            this.menu_savefile,
            this.fürIPodSpeichernToolStripMenuItem,
            this.toolStripSeparator3,
            this.menu_exit});
            this.menu_File.Name = "menu_File";
            this.menu_File.Size = new System.Drawing.Size(44, 20);
            this.menu_File.Text = "&Datei";
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.neuToolStripMenuItem.Text = "neu";
            this.neuToolStripMenuItem.Click += new System.EventHandler(this.tool_newDoc_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(168, 6);
            // 
            // menu_openFile
            // 
            this.menu_openFile.Name = "menu_openFile";
            this.menu_openFile.Size = new System.Drawing.Size(171, 22);
            this.menu_openFile.Text = "Datei &öffnen";
            this.menu_openFile.Click += new System.EventHandler(this.tool_openFile_Click);
            // 
            // menu_savefile
            // 
            this.menu_savefile.Name = "menu_savefile";
            this.menu_savefile.Size = new System.Drawing.Size(171, 22);
            this.menu_savefile.Text = "Datei &speichern";
            this.menu_savefile.Click += new System.EventHandler(this.tool_save_Click);
            // 
            // fürIPodSpeichernToolStripMenuItem
            // 
            this.fürIPodSpeichernToolStripMenuItem.Name = "fürIPodSpeichernToolStripMenuItem";
            this.fürIPodSpeichernToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fürIPodSpeichernToolStripMenuItem.Text = "für iPod speichern";
            this.fürIPodSpeichernToolStripMenuItem.Click += new System.EventHandler(this.tool_save2ipod_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(168, 6);
            // 
            // menu_exit
            // 
            this.menu_exit.Name = "menu_exit";
            this.menu_exit.Size = new System.Drawing.Size(171, 22);
            this.menu_exit.Text = "B&eenden";
            this.menu_exit.Click += new System.EventHandler(this.menu_exit_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bearbeitungRückgängigToolStripMenuItem,
            this.toolStripSeparator5,
            this.freistellenToolStripMenuItem,
            this.freistellenrückgängigToolStripMenuItem,
            this.toolStripSeparator4,
            this.einfügenToolStripMenuItem,
            this.einfügenAnPositionToolStripMenuItem});
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.bearbeitenToolStripMenuItem.Text = "&Bearbeiten";
            // 
            // bearbeitungRückgängigToolStripMenuItem
            // 
            this.bearbeitungRückgängigToolStripMenuItem.Name = "bearbeitungRückgängigToolStripMenuItem";
            this.bearbeitungRückgängigToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.bearbeitungRückgängigToolStripMenuItem.Text = "Bearbeitung &rückgängig";
            this.bearbeitungRückgängigToolStripMenuItem.Click += new System.EventHandler(this.tool_undo_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(195, 6);
            // 
            // freistellenToolStripMenuItem
            // 
            this.freistellenToolStripMenuItem.Name = "freistellenToolStripMenuItem";
            this.freistellenToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.freistellenToolStripMenuItem.Text = "&Freistellen";
            this.freistellenToolStripMenuItem.Click += new System.EventHandler(this.tool_croptext_Click);
            // 
            // freistellenrückgängigToolStripMenuItem
            // 
            this.freistellenrückgängigToolStripMenuItem.Name = "freistellenrückgängigToolStripMenuItem";
            this.freistellenrückgängigToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.freistellenrückgängigToolStripMenuItem.Text = "Freistellen &rückgängig";
            this.freistellenrückgängigToolStripMenuItem.Click += new System.EventHandler(this.tool_undocrop_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(195, 6);
            // 
            // einfügenToolStripMenuItem
            // 
            this.einfügenToolStripMenuItem.Name = "einfügenToolStripMenuItem";
            this.einfügenToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.einfügenToolStripMenuItem.Text = "Einf&ügen";
            this.einfügenToolStripMenuItem.Click += new System.EventHandler(this.tool_pasteText_Click);
            // 
            // einfügenAnPositionToolStripMenuItem
            // 
            this.einfügenAnPositionToolStripMenuItem.Name = "einfügenAnPositionToolStripMenuItem";
            this.einfügenAnPositionToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.einfügenAnPositionToolStripMenuItem.Text = "Einfügen an &Position";
            this.einfügenAnPositionToolStripMenuItem.Click += new System.EventHandler(this.tool_pasteThisPos_Click);
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fenstergrößeToolStripMenuItem,
            this.tool_LangSelect});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.extrasToolStripMenuItem.Text = "E&xtras";
            // 
            // fenstergrößeToolStripMenuItem
            // 
            this.fenstergrößeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.anIPodNanoAnpassenToolStripMenuItem});
            this.fenstergrößeToolStripMenuItem.Name = "fenstergrößeToolStripMenuItem";
            this.fenstergrößeToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.fenstergrößeToolStripMenuItem.Text = "Fenstergröße";
            // 
            // anIPodNanoAnpassenToolStripMenuItem
            // 
            this.anIPodNanoAnpassenToolStripMenuItem.Name = "anIPodNanoAnpassenToolStripMenuItem";
            this.anIPodNanoAnpassenToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.anIPodNanoAnpassenToolStripMenuItem.Text = "an iPod nano anpassen";
            this.anIPodNanoAnpassenToolStripMenuItem.Click += new System.EventHandler(this.anIPodNanoAnpassenToolStripMenuItem_Click);
            // 
            // tool_LangSelect
            // 
            this.tool_LangSelect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_selLang_DE,
            this.tool_selLang_EN});
            this.tool_LangSelect.Name = "tool_LangSelect";
            this.tool_LangSelect.Size = new System.Drawing.Size(150, 22);
            this.tool_LangSelect.Text = "Sprache";
            // 
            // tool_selLang_DE
            // 
            this.tool_selLang_DE.Name = "tool_selLang_DE";
            this.tool_selLang_DE.Size = new System.Drawing.Size(124, 22);
            this.tool_selLang_DE.Text = "Deutsch";
            this.tool_selLang_DE.Click += new System.EventHandler(this.tool_selLang_DE_Click);
            // 
            // tool_selLang_EN
            // 
            this.tool_selLang_EN.Name = "tool_selLang_EN";
            this.tool_selLang_EN.Size = new System.Drawing.Size(124, 22);
            this.tool_selLang_EN.Text = "Englisch";
            this.tool_selLang_EN.Click += new System.EventHandler(this.tool_selLang_EN_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beschreibungToolStripMenuItem,
            this.toolStripSeparator6,
            this.infoToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.hilfeToolStripMenuItem.Text = "&Hilfe";
            // 
            // beschreibungToolStripMenuItem
            // 
            this.beschreibungToolStripMenuItem.Name = "beschreibungToolStripMenuItem";
            this.beschreibungToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.beschreibungToolStripMenuItem.Text = "Beschreibung";
            this.beschreibungToolStripMenuItem.Click += new System.EventHandler(this.beschreibungToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(146, 6);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.tool_newDoc,
            this.tool_openFile,
            this.tool_save,
            this.tool_save2ipod,
            this.toolStripSeparator1,
            this.tool_croptext,
            this.tool_undocrop,
            this.toolStripSeparator2,
            this.tool_undo,
            this.tool_pasteText,
            this.tool_pasteThisPos,
            this.toolStripButton1,
            this.toolStripSeparator7,
            this.toolStripButton2,
            this.tool_searchInWiki,
            this.tool_WikiField,
            this.tool_selectWiki});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(500, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(15, 22);
            // 
            // tool_newDoc
            // 
            this.tool_newDoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_newDoc.Image = ((System.Drawing.Image)(resources.GetObject("tool_newDoc.Image")));
            this.tool_newDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_newDoc.Name = "tool_newDoc";
            this.tool_newDoc.Size = new System.Drawing.Size(23, 22);
            this.tool_newDoc.Text = "neues Dolument";
            this.tool_newDoc.Click += new System.EventHandler(this.tool_newDoc_Click);
            // 
            // tool_openFile
            // 
            this.tool_openFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_openFile.Image = ((System.Drawing.Image)(resources.GetObject("tool_openFile.Image")));
            this.tool_openFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_openFile.Name = "tool_openFile";
            this.tool_openFile.Size = new System.Drawing.Size(23, 22);
            this.tool_openFile.Text = "Datei öffnen";
            this.tool_openFile.ToolTipText = "Datei öffnen";
            this.tool_openFile.Click += new System.EventHandler(this.tool_openFile_Click);
            // 
            // tool_save
            // 
            this.tool_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_save.Image = ((System.Drawing.Image)(resources.GetObject("tool_save.Image")));
            this.tool_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_save.Name = "tool_save";
            this.tool_save.Size = new System.Drawing.Size(23, 22);
            this.tool_save.Text = "Datei speichern";
            this.tool_save.Click += new System.EventHandler(this.tool_save_Click);
            // 
            // tool_save2ipod
            // 
            this.tool_save2ipod.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_save2ipod.Image = ((System.Drawing.Image)(resources.GetObject("tool_save2ipod.Image")));
            this.tool_save2ipod.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_save2ipod.Name = "tool_save2ipod";
            this.tool_save2ipod.Size = new System.Drawing.Size(23, 22);
            this.tool_save2ipod.Text = "konvertieren und für iPod speichern";
            this.tool_save2ipod.Click += new System.EventHandler(this.tool_save2ipod_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tool_croptext
            // 
            this.tool_croptext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_croptext.Image = ((System.Drawing.Image)(resources.GetObject("tool_croptext.Image")));
            this.tool_croptext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_croptext.Name = "tool_croptext";
            this.tool_croptext.Size = new System.Drawing.Size(23, 22);
            this.tool_croptext.Text = "Text freistellen";
            this.tool_croptext.Click += new System.EventHandler(this.tool_croptext_Click);
            // 
            // tool_undocrop
            // 
            this.tool_undocrop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_undocrop.Image = ((System.Drawing.Image)(resources.GetObject("tool_undocrop.Image")));
            this.tool_undocrop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_undocrop.Name = "tool_undocrop";
            this.tool_undocrop.Size = new System.Drawing.Size(23, 22);
            this.tool_undocrop.Text = "Freistellen zurücknehmen";
            this.tool_undocrop.Click += new System.EventHandler(this.tool_undocrop_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tool_undo
            // 
            this.tool_undo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_undo.Image = ((System.Drawing.Image)(resources.GetObject("tool_undo.Image")));
            this.tool_undo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_undo.Name = "tool_undo";
            this.tool_undo.Size = new System.Drawing.Size(23, 22);
            this.tool_undo.Text = "Rückgängig";
            this.tool_undo.Click += new System.EventHandler(this.tool_undo_Click);
            // 
            // tool_pasteText
            // 
            this.tool_pasteText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_pasteText.Image = ((System.Drawing.Image)(resources.GetObject("tool_pasteText.Image")));
            this.tool_pasteText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_pasteText.Name = "tool_pasteText";
            this.tool_pasteText.Size = new System.Drawing.Size(23, 22);
            this.tool_pasteText.Text = "Einfügen";
            this.tool_pasteText.Click += new System.EventHandler(this.tool_pasteText_Click);
            // 
            // tool_pasteThisPos
            // 
            this.tool_pasteThisPos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_pasteThisPos.Image = ((System.Drawing.Image)(resources.GetObject("tool_pasteThisPos.Image")));
            this.tool_pasteThisPos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_pasteThisPos.Name = "tool_pasteThisPos";
            this.tool_pasteThisPos.Size = new System.Drawing.Size(23, 22);
            this.tool_pasteThisPos.Text = "einfügen an dieser Prosition";
            this.tool_pasteThisPos.Click += new System.EventHandler(this.tool_pasteThisPos_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStripButton1.ToolTipText = "set text to standard format";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(10, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // tool_searchInWiki
            // 
            this.tool_searchInWiki.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tool_searchInWiki.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_searchInWiki.Image = global::txt2ipod_release_120.Properties.Resources.lupe;
            this.tool_searchInWiki.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_searchInWiki.Name = "tool_searchInWiki";
            this.tool_searchInWiki.Size = new System.Drawing.Size(23, 22);
            this.tool_searchInWiki.Text = "Suche";
            this.tool_searchInWiki.Click += new System.EventHandler(this.tool_searchInWiki_Click);
            // 
            // tool_WikiField
            // 
            this.tool_WikiField.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tool_WikiField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tool_WikiField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tool_WikiField.Name = "tool_WikiField";
            this.tool_WikiField.Size = new System.Drawing.Size(150, 25);
            this.tool_WikiField.TextBox.MinimumSize = new System.Drawing.Size(150, 0);
            this.tool_WikiField.TextBox.MaximumSize = new System.Drawing.Size(150, 0);
            this.tool_WikiField.Enter += new System.EventHandler(this.tool_WikiField_Enter);
            this.tool_WikiField.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tool_WikiField_KeyUp);
            // 
            // tool_selectWiki
            // 
            this.tool_selectWiki.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tool_selectWiki.AutoSize = false;
            this.tool_selectWiki.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_selectWiki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_wiki_de,
            this.menu_wiki_en,
            this.menu_askWebsite});
            this.tool_selectWiki.Image = global::txt2ipod_release_120.Properties.Resources.icon_wiki_de;
            this.tool_selectWiki.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_selectWiki.Name = "tool_selectWiki";
            this.tool_selectWiki.Size = new System.Drawing.Size(32, 22);
            // 
            // menu_wiki_de
            // 
            this.menu_wiki_de.Image = global::txt2ipod_release_120.Properties.Resources.icon_wiki_de;
            this.menu_wiki_de.Name = "menu_wiki_de";
            this.menu_wiki_de.Size = new System.Drawing.Size(153, 22);
            this.menu_wiki_de.Text = "Wikipedia (de)";
            this.menu_wiki_de.Click += new System.EventHandler(this.menu_wiki_de_Click);
            // 
            // menu_wiki_en
            // 
            this.menu_wiki_en.Image = global::txt2ipod_release_120.Properties.Resources.icon_wiki_en;
            this.menu_wiki_en.Name = "menu_wiki_en";
            this.menu_wiki_en.Size = new System.Drawing.Size(153, 22);
            this.menu_wiki_en.Text = "Wikipedia (en)";
            this.menu_wiki_en.Click += new System.EventHandler(this.menu_wiki_en_Click);
            // 
            // menu_askWebsite
            // 
            this.menu_askWebsite.Image = global::txt2ipod_release_120.Properties.Resources.icon_world;
            this.menu_askWebsite.Name = "menu_askWebsite";
            this.menu_askWebsite.Size = new System.Drawing.Size(153, 22);
            this.menu_askWebsite.Text = "Website";
            this.menu_askWebsite.Click += new System.EventHandler(this.tool_askWebsite_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_statustext});
            this.statusStrip1.Location = new System.Drawing.Point(0, 263);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(500, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // status_statustext
            // 
            this.status_statustext.Name = "status_statustext";
            this.status_statustext.Size = new System.Drawing.Size(0, 17);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(12, 80);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(262, 168);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            // 
            // list_links
            // 
            this.list_links.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_links.FormattingEnabled = true;
            this.list_links.HorizontalScrollbar = true;
            this.list_links.IntegralHeight = false;
            this.list_links.Location = new System.Drawing.Point(280, 80);
            this.list_links.Name = "list_links";
            this.list_links.Size = new System.Drawing.Size(208, 168);
            this.list_links.Sorted = true;
            this.list_links.TabIndex = 4;
            this.list_links.DoubleClick += new System.EventHandler(this.list_links_DoubleClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Alle Dateien|*.*";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lbl_labelfeld_groesse);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(262, 19);
            this.panel1.TabIndex = 5;
            // 
            // lbl_labelfeld_groesse
            // 
            this.lbl_labelfeld_groesse.AutoSize = true;
            this.lbl_labelfeld_groesse.Location = new System.Drawing.Point(-3, 1);
            this.lbl_labelfeld_groesse.Name = "lbl_labelfeld_groesse";
            this.lbl_labelfeld_groesse.Size = new System.Drawing.Size(18, 13);
            this.lbl_labelfeld_groesse.TabIndex = 6;
            this.lbl_labelfeld_groesse.Text = "|<-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(196, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "iPod nano ->|";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Filter = "Text-Dateien|*.txt|Alle Dateien|*.*";
            // 
            // startform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 285);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.list_links);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "startform";
            this.Text = "txt2ipod";
            this.Load += new System.EventHandler(this.startform_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_File;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tool_openFile;
        private System.Windows.Forms.ToolStripMenuItem menu_openFile;
        private System.Windows.Forms.ToolStripMenuItem menu_exit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel status_statustext;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ListBox list_links;
        private System.Windows.Forms.ToolStripButton tool_save2ipod;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tool_croptext;
        private System.Windows.Forms.ToolStripButton tool_save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tool_undo;
        private System.Windows.Forms.ToolStripButton tool_undocrop;
        private System.Windows.Forms.ToolStripButton tool_pasteText;
        private System.Windows.Forms.ToolStripMenuItem menu_savefile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolStripButton tool_pasteThisPos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_labelfeld_groesse;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freistellenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freistellenrückgängigToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem bearbeitungRückgängigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einfügenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einfügenAnPositionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem fenstergrößeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anIPodNanoAnpassenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beschreibungToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSplitButton tool_selectWiki;
        private System.Windows.Forms.ToolStripMenuItem menu_wiki_de;
        private System.Windows.Forms.ToolStripTextBox tool_WikiField;
        private System.Windows.Forms.ToolStripButton tool_searchInWiki;
        private System.Windows.Forms.ToolStripMenuItem menu_wiki_en;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem menu_askWebsite;
        private System.Windows.Forms.ToolStripButton tool_newDoc;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem fürIPodSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem tool_LangSelect;
        private System.Windows.Forms.ToolStripMenuItem tool_selLang_DE;
        private System.Windows.Forms.ToolStripMenuItem tool_selLang_EN;

    }
}
