namespace Nordetro.ReportViewer
{
	partial class MainForm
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
			this.mainMenu = new System.Windows.Forms.MenuStrip();
			this.reportsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.languageMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.reportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.mainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.reportsMenu});
			this.mainMenu.Location = new System.Drawing.Point(0, 0);
			this.mainMenu.Name = "mainMenu";
			this.mainMenu.Size = new System.Drawing.Size(800, 24);
			this.mainMenu.TabIndex = 0;
			// 
			// reportsMenu
			// 
			this.reportsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.languageMenu});
			this.reportsMenu.Name = "reportsMenu";
			this.reportsMenu.Size = new System.Drawing.Size(59, 20);
			this.reportsMenu.Text = "&Reports";
			// 
			// languageMenu
			// 
			this.languageMenu.Name = "languageMenu";
			this.languageMenu.Size = new System.Drawing.Size(180, 22);
			this.languageMenu.Text = "&Language";
			// 
			// reportViewer
			// 
			this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportViewer.Location = new System.Drawing.Point(0, 24);
			this.reportViewer.Name = "reportViewer";
			this.reportViewer.Size = new System.Drawing.Size(800, 576);
			this.reportViewer.TabIndex = 1;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.reportViewer);
			this.Controls.Add(this.mainMenu);
			this.MainMenuStrip = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "Report Viewer";
			this.mainMenu.ResumeLayout(false);
			this.mainMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip mainMenu;
		private System.Windows.Forms.ToolStripMenuItem reportsMenu;
		private System.Windows.Forms.ToolStripMenuItem languageMenu;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer;
	}
}
