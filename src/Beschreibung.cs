/*
 * Shows a fixed-size, read-only dialog with a short program description. InitializeComponent
 * builds a read-only rich text box and a close button. On Load, setDescr replaces the designer's
 * resource text with a version header plus a German or English description, chosen by the current
 * culture.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace txt2ipod_release_120 {
/// <summary>
/// Zusammenfassung für Beschreibung.
/// </summary>

public class Beschreibung : System.Windows.Forms.Form {
	/// <summary>
	/// Closes the dialog; the form sets ControlBox to false, so the title bar offers no close
	/// button.
	/// </summary>
	private System.Windows.Forms.Button cmd_close;
	private System.Windows.Forms.RichTextBox richTextBox1;
	/// <summary>
	/// Erforderliche Designervariable.
	/// </summary>
	private System.ComponentModel.IContainer components;

	public Beschreibung() {
		// Erforderlich für die Windows Form-Designerunterstützung
		InitializeComponent();
	}
	/// <summary>
	/// Die verwendeten Ressourcen bereinigen.
	/// </summary>
	protected override void Dispose( bool disposing ) {
		// components is only created by designer code that needs it, so it can be null here.
		if( disposing ) { if (components != null) { components.Dispose(); } }
		base.Dispose( disposing );
	}

	#region Vom Windows Form-Designer generierter Code
	/// <summary>
	/// Erforderliche Methode für die Designerunterstützung.
	/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
	/// </summary>
	private void InitializeComponent()
	{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Beschreibung));
		this.cmd_close = new System.Windows.Forms.Button();
		this.richTextBox1 = new System.Windows.Forms.RichTextBox();
		this.SuspendLayout();
		// 
		// cmd_close
		// 
		this.cmd_close.Location = new System.Drawing.Point(159, 337);
		this.cmd_close.Name = "cmd_close";
		this.cmd_close.Size = new System.Drawing.Size(75, 23);
		this.cmd_close.TabIndex = 0;
		this.cmd_close.Text = "schließen";
		this.cmd_close.UseVisualStyleBackColor = true;
		this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
		// 
		// richTextBox1
		// 
        this.richTextBox1.BackColor = System.Drawing.SystemColors.ScrollBar;
		this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.richTextBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.richTextBox1.Location = new System.Drawing.Point(12, 12);
		this.richTextBox1.Name = "richTextBox1";
		this.richTextBox1.ReadOnly = true;
		this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
		this.richTextBox1.Size = new System.Drawing.Size(368, 310);
		this.richTextBox1.TabIndex = 1;
        this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
		// 
		// Beschreibung
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(392, 372);
        this.ControlBox = false;
		this.Controls.Add(this.richTextBox1);
		this.Controls.Add(this.cmd_close);
		this.Name = "Beschreibung";
		this.Text = "Programmbeschreibung";
		this.Load += new System.EventHandler(this.Beschreibung_Load);
		this.ResumeLayout(false);

	}
	#endregion

	private void cmd_close_Click(object sender, System.EventArgs e) {
		this.Close();
	}

	/// <summary>
	/// Load fires after the constructor has run InitializeComponent, so the text set here
	/// overwrites the resource text loaded there.
	/// </summary>
	private void Beschreibung_Load(object sender, System.EventArgs e) {
		setDescr();
	}
    private void setDescr() {
        string Descr = "txt2iPod v.1.2\n\n";
        // The culture name is lower-cased, so "de-DE" becomes "de-de". Other German cultures such
        // as "de-AT" or "de-CH" fall through to the English text.
        string currLang = System.Globalization.CultureInfo.CurrentCulture.ToString().ToLower();
        switch (currLang) {
            case "de-de":
                Descr += "Dieses Programm dient zur Aufteilung langer Textdateien (oder Wikipedia-Artikeln und anderen Webseiten) für die Ablage als iPod-Notiz-Dateien.\n\n";
                Descr += "Über die entsprechenden Symbole und Menüeinträge kann eine Textdatei geladen oder eine Webseite aufgerufen werden. Danach kann man den Text bearbeiten und bei Bedarf als Einzeldatei oder untereinander verlinkte Notiz-Datei abspeichern.\n\n";
                Descr += "Idealerweise sollte eine Webseite erst unter einem bestimmten Namen abgespeichert und wieder geladen werden, um diese als Notiz-Datei zu speichern. Dieses verhindert eine automatische Namensvergabe für Notiz-Dateien, die aus einer Webseite generiert werden.";
                break;
            default:
                Descr += "This program is for split long textfiles, websites oder articles of wikipedia in small iPod notes.\n\n";
                Descr += "You can connect to a website or to a wikipedia article with the textbox in the toolbar. After this you can edit and save the text.\n\n";
                Descr += "In best case, you should save the text of a website as one file with a unique name and after this you can load the file and save it as an iPod note. This is to prevent the automatic filename setting of a website.";
                break;
        }

        // Replaces the whole box content, header included.
        richTextBox1.Text = Descr;
    }
}
}
