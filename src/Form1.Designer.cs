namespace Converter
{
    partial class Form1
    {
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
	    if (disposing && (components != null))
	    {
		components.Dispose();
	    }
	    base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
	    this.usText = new System.Windows.Forms.TextBox();
	    this.usAmountLabel = new System.Windows.Forms.Label();
	    this.usCombo = new System.Windows.Forms.ComboBox();
	    this.usUnitLabel = new System.Windows.Forms.Label();
	    this.metricText = new System.Windows.Forms.TextBox();
	    this.metricAmountLabel = new System.Windows.Forms.Label();
	    this.metricCombo = new System.Windows.Forms.ComboBox();
	    this.metricUnitLabel = new System.Windows.Forms.Label();
	    this.typeCombo = new System.Windows.Forms.ComboBox();
	    this.typeLabel = new System.Windows.Forms.Label();
	    this.menuStrip = new System.Windows.Forms.MenuStrip();
	    this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
	    this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
	    this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
	    this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
	    this.menuStrip.SuspendLayout();
	    this.SuspendLayout();
	    // 
	    // usText
	    // 
	    resources.ApplyResources(this.usText, "usText");
	    this.usText.Name = "usText";
	    this.usText.TextChanged += new System.EventHandler(this.usText_TextChanged);
	    // 
	    // usAmountLabel
	    // 
	    resources.ApplyResources(this.usAmountLabel, "usAmountLabel");
	    this.usAmountLabel.Name = "usAmountLabel";
	    // 
	    // usCombo
	    // 
	    this.usCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    resources.ApplyResources(this.usCombo, "usCombo");
	    this.usCombo.Name = "usCombo";
	    // 
	    // usUnitLabel
	    // 
	    resources.ApplyResources(this.usUnitLabel, "usUnitLabel");
	    this.usUnitLabel.Name = "usUnitLabel";
	    // 
	    // metricText
	    // 
	    resources.ApplyResources(this.metricText, "metricText");
	    this.metricText.Name = "metricText";
	    this.metricText.TextChanged += new System.EventHandler(this.metricText_TextChanged);
	    // 
	    // metricAmountLabel
	    // 
	    resources.ApplyResources(this.metricAmountLabel, "metricAmountLabel");
	    this.metricAmountLabel.Name = "metricAmountLabel";
	    // 
	    // metricCombo
	    // 
	    this.metricCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    resources.ApplyResources(this.metricCombo, "metricCombo");
	    this.metricCombo.Name = "metricCombo";
	    // 
	    // metricUnitLabel
	    // 
	    resources.ApplyResources(this.metricUnitLabel, "metricUnitLabel");
	    this.metricUnitLabel.Name = "metricUnitLabel";
	    // 
	    // typeCombo
	    // 
	    this.typeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    resources.ApplyResources(this.typeCombo, "typeCombo");
	    this.typeCombo.Name = "typeCombo";
	    this.typeCombo.SelectedIndexChanged += new System.EventHandler(this.typeCombo_SelectedIndexChanged);
	    // 
	    // typeLabel
	    // 
	    resources.ApplyResources(this.typeLabel, "typeLabel");
	    this.typeLabel.Name = "typeLabel";
	    // 
	    // menuStrip
	    // 
	    this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
	    resources.ApplyResources(this.menuStrip, "menuStrip");
	    this.menuStrip.Name = "menuStrip";
	    // 
	    // fileToolStripMenuItem
	    // 
	    this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
	    this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
	    resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
	    // 
	    // exitToolStripMenuItem
	    // 
	    this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
	    resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
	    this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
	    // 
	    // helpToolStripMenuItem
	    // 
	    this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
	    this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
	    resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
	    // 
	    // aboutToolStripMenuItem
	    // 
	    this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
	    resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
	    this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
	    // 
	    // Form1
	    // 
	    resources.ApplyResources(this, "$this");
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.Controls.Add(this.usText);
	    this.Controls.Add(this.usAmountLabel);
	    this.Controls.Add(this.usCombo);
	    this.Controls.Add(this.usUnitLabel);
	    this.Controls.Add(this.metricText);
	    this.Controls.Add(this.metricAmountLabel);
	    this.Controls.Add(this.metricCombo);
	    this.Controls.Add(this.metricUnitLabel);
	    this.Controls.Add(this.typeCombo);
	    this.Controls.Add(this.typeLabel);
	    this.Controls.Add(this.menuStrip);
	    this.MainMenuStrip = this.menuStrip;
	    this.Name = "Form1";
	    this.Load += new System.EventHandler(this.Form1_Load);
	    this.menuStrip.ResumeLayout(false);
	    this.menuStrip.PerformLayout();
	    this.ResumeLayout(false);
	    this.PerformLayout();

	}

	#endregion

	private System.Windows.Forms.TextBox usText;
	private System.Windows.Forms.Label usAmountLabel;
	private System.Windows.Forms.ComboBox usCombo;
	private System.Windows.Forms.Label usUnitLabel;
	private System.Windows.Forms.TextBox metricText;
	private System.Windows.Forms.Label metricAmountLabel;
	private System.Windows.Forms.ComboBox metricCombo;
	private System.Windows.Forms.Label metricUnitLabel;
	private System.Windows.Forms.ComboBox typeCombo;
	private System.Windows.Forms.Label typeLabel;
	private System.Windows.Forms.MenuStrip menuStrip;
	private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

    }
}
