namespace HtmlBookReader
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.ContentList = new System.Windows.Forms.ListView();
            this.TheColumn = new System.Windows.Forms.ColumnHeader();
            this.ContentSplitter = new System.Windows.Forms.Splitter();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.TextColorDialog = new System.Windows.Forms.ColorDialog();
            this.BackColorDialog = new System.Windows.Forms.ColorDialog();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContentPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ColorSchemeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TextColorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackColorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ZoomInMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZoomOutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.EncodingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EncodingSubmenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EncodingTbb = new System.Windows.Forms.ToolStripSplitButton();
            this.MainToolBar = new System.Windows.Forms.ToolStrip();
            this.OpenFileTbb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ContentPanelTbb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ColorSchemeTbb = new System.Windows.Forms.ToolStripButton();
            this.TextColorTbb = new System.Windows.Forms.ToolStripButton();
            this.BackColorTbb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ZoomInTbb = new System.Windows.Forms.ToolStripButton();
            this.ZoomLabel = new System.Windows.Forms.ToolStripLabel();
            this.ZoomOutTbb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VisitCompanySiteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContentPanel.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.MainToolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.SystemColors.Window;
            this.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ContentPanel.Controls.Add(this.ContentList);
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ContentPanel.Location = new System.Drawing.Point(0, 49);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(200, 558);
            this.ContentPanel.TabIndex = 2;
            // 
            // ContentList
            // 
            this.ContentList.BackColor = System.Drawing.Color.Ivory;
            this.ContentList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.TheColumn});
            this.ContentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ContentList.LabelWrap = false;
            this.ContentList.Location = new System.Drawing.Point(0, 0);
            this.ContentList.MultiSelect = false;
            this.ContentList.Name = "ContentList";
            this.ContentList.ShowItemToolTips = true;
            this.ContentList.Size = new System.Drawing.Size(196, 554);
            this.ContentList.TabIndex = 0;
            this.ContentList.UseCompatibleStateImageBehavior = false;
            this.ContentList.View = System.Windows.Forms.View.Details;
            this.ContentList.SizeChanged += new System.EventHandler(this.OnContentSizeChanged);
            this.ContentList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnContentClicked);
            this.ContentList.Click += new System.EventHandler(this.OnContentSizeChanged);
            // 
            // ContentSplitter
            // 
            this.ContentSplitter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContentSplitter.Location = new System.Drawing.Point(200, 49);
            this.ContentSplitter.MinimumSize = new System.Drawing.Size(5, 2);
            this.ContentSplitter.Name = "ContentSplitter";
            this.ContentSplitter.Size = new System.Drawing.Size(5, 558);
            this.ContentSplitter.TabIndex = 3;
            this.ContentSplitter.TabStop = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(205, 49);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 19);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(790, 558);
            this.webBrowser1.TabIndex = 4;
            this.webBrowser1.Visible = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.OnDocumentComplete);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 607);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 14, 0);
            this.statusStrip1.Size = new System.Drawing.Size(995, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.ViewMenuItem,
            this.helpToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Padding = new System.Windows.Forms.Padding(6, 3, 0, 3);
            this.MainMenu.Size = new System.Drawing.Size(995, 24);
            this.MainMenu.TabIndex = 6;
            this.MainMenu.Text = "menuStrip1";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenMenuItem,
            this.toolStripSeparator1,
            this.ExitMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(35, 18);
            this.FileMenuItem.Text = "File";
            // 
            // OpenMenuItem
            // 
            this.OpenMenuItem.Name = "OpenMenuItem";
            this.OpenMenuItem.Size = new System.Drawing.Size(152, 22);
            this.OpenMenuItem.Text = "Open";
            this.OpenMenuItem.Click += new System.EventHandler(this.OnFileOpen);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ExitMenuItem.Text = "Exit";
            this.ExitMenuItem.Click += new System.EventHandler(this.OnExit);
            // 
            // ViewMenuItem
            // 
            this.ViewMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContentPanelMenuItem,
            this.toolStripSeparator2,
            this.ColorSchemeMenuItem,
            this.TextColorMenuItem,
            this.BackColorMenuItem,
            this.toolStripSeparator3,
            this.ZoomInMenuItem,
            this.ZoomOutMenuItem,
            this.toolStripSeparator4,
            this.EncodingMenuItem});
            this.ViewMenuItem.Name = "ViewMenuItem";
            this.ViewMenuItem.Size = new System.Drawing.Size(41, 18);
            this.ViewMenuItem.Text = "View";
            // 
            // ContentPanelMenuItem
            // 
            this.ContentPanelMenuItem.Checked = true;
            this.ContentPanelMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ContentPanelMenuItem.Name = "ContentPanelMenuItem";
            this.ContentPanelMenuItem.Size = new System.Drawing.Size(202, 22);
            this.ContentPanelMenuItem.Text = "Show / Hide Content Panel";
            this.ContentPanelMenuItem.Click += new System.EventHandler(this.OnViewContentPanel);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(199, 6);
            // 
            // ColorSchemeMenuItem
            // 
            this.ColorSchemeMenuItem.Name = "ColorSchemeMenuItem";
            this.ColorSchemeMenuItem.Size = new System.Drawing.Size(202, 22);
            this.ColorSchemeMenuItem.Text = "Color Scheme";
            this.ColorSchemeMenuItem.Click += new System.EventHandler(this.OnColorScheme);
            // 
            // TextColorMenuItem
            // 
            this.TextColorMenuItem.Name = "TextColorMenuItem";
            this.TextColorMenuItem.Size = new System.Drawing.Size(202, 22);
            this.TextColorMenuItem.Text = "Text Color";
            this.TextColorMenuItem.Click += new System.EventHandler(this.OnTextColor);
            // 
            // BackColorMenuItem
            // 
            this.BackColorMenuItem.Name = "BackColorMenuItem";
            this.BackColorMenuItem.Size = new System.Drawing.Size(202, 22);
            this.BackColorMenuItem.Text = "Background Color";
            this.BackColorMenuItem.Click += new System.EventHandler(this.OnBackColor);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(199, 6);
            // 
            // ZoomInMenuItem
            // 
            this.ZoomInMenuItem.Name = "ZoomInMenuItem";
            this.ZoomInMenuItem.Size = new System.Drawing.Size(202, 22);
            this.ZoomInMenuItem.Text = "Zoom In";
            this.ZoomInMenuItem.Click += new System.EventHandler(this.OnZoomIn);
            // 
            // ZoomOutMenuItem
            // 
            this.ZoomOutMenuItem.Name = "ZoomOutMenuItem";
            this.ZoomOutMenuItem.Size = new System.Drawing.Size(202, 22);
            this.ZoomOutMenuItem.Text = "ZoomOut";
            this.ZoomOutMenuItem.Click += new System.EventHandler(this.OnZoomOut);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(199, 6);
            // 
            // EncodingMenuItem
            // 
            this.EncodingMenuItem.DropDown = this.EncodingSubmenu;
            this.EncodingMenuItem.Enabled = false;
            this.EncodingMenuItem.Name = "EncodingMenuItem";
            this.EncodingMenuItem.Size = new System.Drawing.Size(202, 22);
            this.EncodingMenuItem.Text = "Encoding";
            // 
            // EncodingSubmenu
            // 
            this.EncodingSubmenu.Name = "EncodingSubmenu";
            this.EncodingSubmenu.OwnerItem = this.EncodingTbb;
            this.EncodingSubmenu.Size = new System.Drawing.Size(61, 4);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpMenuItem,
            this.VisitCompanySiteMenuItem,
            this.AboutMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 18);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Name = "AboutMenuItem";
            this.AboutMenuItem.Size = new System.Drawing.Size(247, 22);
            this.AboutMenuItem.Text = "About";
            this.AboutMenuItem.Click += new System.EventHandler(this.OnAbout);
            // 
            // EncodingTbb
            // 
            this.EncodingTbb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EncodingTbb.DropDown = this.EncodingSubmenu;
            this.EncodingTbb.Enabled = false;
            this.EncodingTbb.Image = global::HtmlBookReader.Properties.Resources.Encoding;
            this.EncodingTbb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EncodingTbb.Name = "EncodingTbb";
            this.EncodingTbb.Size = new System.Drawing.Size(32, 22);
            this.EncodingTbb.Text = "toolStripSplitButton1";
            this.EncodingTbb.ButtonClick += new System.EventHandler(this.OnEncodingButtonClick);
            // 
            // MainToolBar
            // 
            this.MainToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenFileTbb,
            this.toolStripSeparator5,
            this.ContentPanelTbb,
            this.toolStripSeparator6,
            this.ColorSchemeTbb,
            this.TextColorTbb,
            this.BackColorTbb,
            this.toolStripSeparator7,
            this.ZoomInTbb,
            this.ZoomLabel,
            this.ZoomOutTbb,
            this.toolStripSeparator8,
            this.EncodingTbb});
            this.MainToolBar.Location = new System.Drawing.Point(0, 24);
            this.MainToolBar.Name = "MainToolBar";
            this.MainToolBar.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.MainToolBar.Size = new System.Drawing.Size(995, 25);
            this.MainToolBar.TabIndex = 7;
            this.MainToolBar.Text = "toolStrip1";
            // 
            // OpenFileTbb
            // 
            this.OpenFileTbb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenFileTbb.Image = global::HtmlBookReader.Properties.Resources.FileOpenBtn;
            this.OpenFileTbb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenFileTbb.Name = "OpenFileTbb";
            this.OpenFileTbb.Size = new System.Drawing.Size(23, 22);
            this.OpenFileTbb.Text = "Open File";
            this.OpenFileTbb.Click += new System.EventHandler(this.OnFileOpen);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // ContentPanelTbb
            // 
            this.ContentPanelTbb.Checked = true;
            this.ContentPanelTbb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ContentPanelTbb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ContentPanelTbb.Image = global::HtmlBookReader.Properties.Resources.ContentPanel;
            this.ContentPanelTbb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ContentPanelTbb.Name = "ContentPanelTbb";
            this.ContentPanelTbb.Size = new System.Drawing.Size(23, 22);
            this.ContentPanelTbb.Text = "Show / Hide Content Panel";
            this.ContentPanelTbb.Click += new System.EventHandler(this.OnViewContentPanel);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // ColorSchemeTbb
            // 
            this.ColorSchemeTbb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ColorSchemeTbb.Image = global::HtmlBookReader.Properties.Resources.ColorsScheme;
            this.ColorSchemeTbb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ColorSchemeTbb.Name = "ColorSchemeTbb";
            this.ColorSchemeTbb.Size = new System.Drawing.Size(23, 22);
            this.ColorSchemeTbb.Text = "Color Scheme";
            this.ColorSchemeTbb.Click += new System.EventHandler(this.OnColorScheme);
            // 
            // TextColorTbb
            // 
            this.TextColorTbb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TextColorTbb.Image = global::HtmlBookReader.Properties.Resources.TextColor;
            this.TextColorTbb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TextColorTbb.Name = "TextColorTbb";
            this.TextColorTbb.Size = new System.Drawing.Size(23, 22);
            this.TextColorTbb.Text = "Text Color";
            this.TextColorTbb.Click += new System.EventHandler(this.OnTextColor);
            // 
            // BackColorTbb
            // 
            this.BackColorTbb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BackColorTbb.Image = global::HtmlBookReader.Properties.Resources.BackColor;
            this.BackColorTbb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BackColorTbb.Name = "BackColorTbb";
            this.BackColorTbb.Size = new System.Drawing.Size(23, 22);
            this.BackColorTbb.Text = "Background Color";
            this.BackColorTbb.Click += new System.EventHandler(this.OnBackColor);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // ZoomInTbb
            // 
            this.ZoomInTbb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ZoomInTbb.Image = global::HtmlBookReader.Properties.Resources.ZoomInBtn;
            this.ZoomInTbb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZoomInTbb.Name = "ZoomInTbb";
            this.ZoomInTbb.Size = new System.Drawing.Size(23, 22);
            this.ZoomInTbb.Text = "Zoom In";
            this.ZoomInTbb.Click += new System.EventHandler(this.OnZoomIn);
            // 
            // ZoomLabel
            // 
            this.ZoomLabel.Name = "ZoomLabel";
            this.ZoomLabel.Size = new System.Drawing.Size(36, 22);
            this.ZoomLabel.Text = "100%";
            // 
            // ZoomOutTbb
            // 
            this.ZoomOutTbb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ZoomOutTbb.Image = global::HtmlBookReader.Properties.Resources.ZoomOutBtn;
            this.ZoomOutTbb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZoomOutTbb.Name = "ZoomOutTbb";
            this.ZoomOutTbb.Size = new System.Drawing.Size(23, 22);
            this.ZoomOutTbb.Text = "Zoom Out";
            this.ZoomOutTbb.Click += new System.EventHandler(this.OnZoomOut);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(205, 49);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(790, 558);
            this.richTextBox1.TabIndex = 8;
            this.richTextBox1.Text = "";
            this.richTextBox1.Visible = false;
            // 
            // HelpMenuItem
            // 
            this.HelpMenuItem.Name = "HelpMenuItem";
            this.HelpMenuItem.Size = new System.Drawing.Size(247, 22);
            this.HelpMenuItem.Text = "Help";
            this.HelpMenuItem.Click += new System.EventHandler(this.OnHelp);
            // 
            // VisitCompanySiteMenuItem
            // 
            this.VisitCompanySiteMenuItem.Name = "VisitCompanySiteMenuItem";
            this.VisitCompanySiteMenuItem.Size = new System.Drawing.Size(247, 22);
            this.VisitCompanySiteMenuItem.Text = "Visit Unified BookReader Home Page";
            this.VisitCompanySiteMenuItem.Click += new System.EventHandler(this.OnVisitCompanySite);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 629);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.ContentSplitter);
            this.Controls.Add(this.ContentPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.MainToolBar);
            this.Controls.Add(this.MainMenu);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.Name = "MainForm";
            this.Text = "Html BookReader 2.0";
            this.Load += new System.EventHandler(this.OnLoad);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.ContentPanel.ResumeLayout(false);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.MainToolBar.ResumeLayout(false);
            this.MainToolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel ContentPanel;
        private System.Windows.Forms.Splitter ContentSplitter;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.ColorDialog TextColorDialog;
        private System.Windows.Forms.ColorDialog BackColorDialog;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ContentPanelMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ColorSchemeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TextColorMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackColorMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ZoomInMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZoomOutMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem EncodingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
        private System.Windows.Forms.ToolStrip MainToolBar;
        private System.Windows.Forms.ToolStripButton OpenFileTbb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton ContentPanelTbb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton ColorSchemeTbb;
        private System.Windows.Forms.ToolStripButton TextColorTbb;
        private System.Windows.Forms.ToolStripButton BackColorTbb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton ZoomInTbb;
        private System.Windows.Forms.ToolStripLabel ZoomLabel;
        private System.Windows.Forms.ToolStripButton ZoomOutTbb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSplitButton EncodingTbb;
        private System.Windows.Forms.ContextMenuStrip EncodingSubmenu;
        private System.Windows.Forms.ListView ContentList;
        private System.Windows.Forms.ColumnHeader TheColumn;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VisitCompanySiteMenuItem;
    }
}
