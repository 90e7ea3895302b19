/*
 * A small modeless window with two centred labels and one button. InitializeComponent creates and
 * places the three controls, and wires the button's Click to a handler that closes the window.
 * ControlBox is false, so the title bar has no close box and the button is the intended way out.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace txt2ipod_release_120 {
/// <summary>
/// Zusammenfassung für Info.
/// </summary>

public class Info : System.Windows.Forms.Form {
	private System.Windows.Forms.Button cmd_close;
	private System.Windows.Forms.Label lbl_version;
	private System.Windows.Forms.Label lbl_copyright;
	/// <summary>
	/// Erforderliche Designervariable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Shows the program's name, version and copyright with a close button.
	/// </summary>
	public Info() {
		// Erforderlich für die Windows Form-Designerunterstützung
		InitializeComponent();
	}
	/// <summary>
	/// Die verwendeten Ressourcen bereinigen.
	/// </summary>
	protected override void Dispose( bool disposing ) {
		// The designer container is released only on an explicit Dispose call, not from the
		// finalizer path; base.Dispose runs in both cases.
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
		this.cmd_close = new System.Windows.Forms.Button();
		this.lbl_version = new System.Windows.Forms.Label();
		this.lbl_copyright = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// cmd_close
		// 
		this.cmd_close.Location = new System.Drawing.Point(84, 77);
		this.cmd_close.Name = "cmd_close";
		this.cmd_close.Size = new System.Drawing.Size(75, 23);
		this.cmd_close.TabIndex = 0;
		this.cmd_close.Text = "schließen";
		this.cmd_close.UseVisualStyleBackColor = true;
		this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
		// 
		// lbl_version
		// 
		this.lbl_version.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl_version.Location = new System.Drawing.Point(12, 12);
		this.lbl_version.Name = "lbl_version";
		this.lbl_version.Size = new System.Drawing.Size(220, 20);
		this.lbl_version.TabIndex = 1;
		this.lbl_version.Text = "txt2iPod v.1.2";
		this.lbl_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lbl_copyright
		// 
		this.lbl_copyright.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl_copyright.Location = new System.Drawing.Point(12, 40);
		this.lbl_copyright.Name = "lbl_copyright";
		this.lbl_copyright.Size = new System.Drawing.Size(220, 20);
		this.lbl_copyright.TabIndex = 2;
		this.lbl_copyright.Text = "(c)Th.Lorsabex 2007";
		this.lbl_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// Info
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(244, 112);
		this.ControlBox = false;
		this.Controls.Add(this.lbl_copyright);
		this.Controls.Add(this.lbl_version);
		this.Controls.Add(this.cmd_close);
		this.Name = "Info";
		this.Text = "Info";
		this.ResumeLayout(false);

	}
	#endregion

	/// <summary>
	/// Close removes the window from Application.OpenForms, which the Info test checks after
	/// pumping messages.
	/// </summary>
	private void cmd_close_Click(object sender, System.EventArgs e) {
		this.Close();
	}
}
}
