/*
 * Runs the reader's main window: it opens html and txt files in a WebBrowser and rtf files in a
 * RichTextBox, restores each file's scroll position, colors and zoom, and keeps a recent-files
 * history. OpenFile picks the viewer by extension and records the type in OpenFileType, which
 * SetColors, SetZooming, SaveFilePosition and BuildContent switch on. Html documents finish
 * loading asynchronously in OnDocumentComplete, while rtf files finish at once in
 * HandleRtfFileLoaded. Both paths update the history, rebuild the heading list and recent-files
 * menu, and save ApplicationParams. SetColors reads colors from the two color dialogs, so those
 * must hold the current choices whenever it runs.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using mshtml;
using System.IO;

namespace HtmlBookReader
{
    public partial class MainForm : Form 
    {
        #region Windows SendMessage API import

        /// <summary>
        /// Win32 values: SB_VERT selects the vertical scroll bar for GetScrollPos, WM_VSCROLL is
        /// the vertical scroll message, and SB_THUMBPOSITION is the low-word code telling it to
        /// jump to the position given in the high word.
        /// </summary>
        private const int SB_VERT = 0x1;
        private const uint WM_VSCROLL = 0x0115;
        private const int SB_THUMBPOSITION = 0x4;

        /// <summary>
        /// SendMessage scrolls the RichTextBox to a stored position, and GetScrollPos reads that
        /// position back when it is saved.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern bool SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("User32.dll")]
        public static extern Int32 GetScrollPos(IntPtr hWnd, int nBar); 

        #endregion 
       
        //Contains .rtf file path
        string OpenFilename=""; 

        //Current zooming in percents
        int Zooming=100;


        /// <summary>
        /// Stays None until the first successful open; while None, the color, zoom and position
        /// methods make no change to any document.
        /// </summary>
        FileType OpenFileType=FileType.None;
        
        enum FileType
        {
            None,
            Html,
            Rtf
        }

        //Class for sorting encodings by name
        class EncodingsComparer : IComparer<Encoding>
        {
            /// <summary>
            /// Orders by display name with culture-aware String.Compare, giving the encoding menu
            /// its alphabetical order before grouping.
            /// </summary>
            public int Compare(Encoding x, Encoding y)
            {
                return String.Compare(x.EncodingName, y.EncodingName);
            }
        }

        //Class for sorting recent files by date
        class HystoryFileComparer : IComparer<HystoryFile>
        {
            /// <summary>
            /// Reverses the usual order so later LastOpened dates come first; equal dates compare
            /// as 0.
            /// </summary>
            public int Compare(HystoryFile x, HystoryFile y)
            {
                if (x.LastOpened < y.LastOpened) return 1;
                if (x.LastOpened > y.LastOpened) return -1;
                return 0;
            }
        }
        

        //Contains application parameters 
        ApplicationParams AppParams=new ApplicationParams();

        public MainForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Applies the stored parameters once at startup. The color dialogs receive the saved
        /// colors because SetColors reads from the dialogs rather than from AppParams.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            AppParams.Load();
            if (AppParams.WindowMaximized)
                this.WindowState = FormWindowState.Maximized;
            // A saved location is used only when both X and Y are non-zero. A location of (0,0)
            // means no position was ever saved.
            if (AppParams.WindowLocation.X != 0 && AppParams.WindowLocation.Y != 0)
                this.Location = AppParams.WindowLocation;
            if (AppParams.WindowSize.Width != 0 && AppParams.WindowSize.Height != 0)
                this.Size = AppParams.WindowSize;
            if (AppParams.ContentPanelOpened)
            {
                ContentPanel.Visible = true;
                ContentPanelMenuItem.Checked = true;
                ContentPanelTbb.Checked = true;
            }
            else
            {
                ContentPanel.Visible = false;
                ContentPanelMenuItem.Checked = false;
                ContentPanelTbb.Checked = false;
            }
            // Only the width is restored; the height follows the docked layout.
            ContentPanel.Size = new Size(AppParams.ContentPanelSize, ContentPanel.Size.Height);
            TextColorDialog.Color = AppParams.TextColor;
            BackColorDialog.Color = AppParams.BackColor;

            InitRecentFilesMenu();

        }

        /// <summary>
        /// Rebuilds the recent-files entries between the first separator and Exit. The File menu
        /// starts as Open, separator, Exit, so anything beyond three items belongs to an older
        /// list, and removing at Count-2 keeps deleting the item just above Exit. For example,
        /// Open, sep, A, B, sep, Exit loses the second separator, then B, then A, leaving the
        /// original three.
        /// </summary>
        private void InitRecentFilesMenu()
        {
            while (FileMenuItem.DropDown.Items.Count > 3 )
                FileMenuItem.DropDown.Items.RemoveAt(FileMenuItem.DropDown.Items.Count-2);

            // Sorting in place leaves FilesHystory newest first, so the loop below takes at most
            // the eight most recent entries.
            AppParams.FilesHystory.Sort(new HystoryFileComparer());

            int Cnt=0;
            foreach (HystoryFile hf in AppParams.FilesHystory)
            {
                // Menu text shows only the file name; the full path goes in Tag for
                // OnRecentFileOpen.
                ToolStripMenuItem I = new ToolStripMenuItem(Path.GetFileName(hf.Name)
                    ,null,new EventHandler(OnRecentFileOpen));
                I.Tag = hf.Name;
                // Index Cnt+2 places each entry after Open and its separator, in sorted order.
                FileMenuItem.DropDown.Items.Insert(Cnt+2,I);
                Cnt++;
                if (Cnt==8) break;
            }
            // A separator before Exit is added only when at least one entry was inserted, so an
            // empty history leaves the menu at three items.
            if(Cnt!=0)
            { 
                FileMenuItem.DropDown.Items.Insert(FileMenuItem.DropDown.Items.Count-1,new ToolStripSeparator());
            }

        }
        /// <summary>
        /// Flips the stored flag and both check marks together, then takes visibility from the menu
        /// item so all three stay in step.
        /// </summary>
        private void OnViewContentPanel(object sender, EventArgs e)
        {
            if (AppParams.ContentPanelOpened)
            {
                AppParams.ContentPanelOpened = false;
                ContentPanelMenuItem.Checked = false;
                ContentPanelTbb.Checked = false;
            }
            else
            {
                AppParams.ContentPanelOpened = true;
                ContentPanelMenuItem.Checked = true;
                ContentPanelTbb.Checked = true;
            }
            ContentPanel.Visible = ContentPanelMenuItem.Checked;
        }

        /// <summary>
        /// Stretches the list's only column to the list's client width so heading text can use the
        /// full panel; it also runs on clicks in the list.
        /// </summary>
        private void OnContentSizeChanged(object sender, EventArgs e)
        {
            TheColumn.Width = ContentList.ClientRectangle.Width;
        }

        private void OnExit(object sender, EventArgs e)
        {
            StoreParamsOnExit();
            this.Close();
        }
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            StoreParamsOnExit();
        }
        /// <summary>
        /// Copies the window and panel layout into AppParams, records the open document's scroll
        /// position, then writes the file. It is reached from OnFormClosing as well as from the
        /// Exit item.
        /// </summary>
        private void StoreParamsOnExit()
        {
            if(this.WindowState== FormWindowState.Maximized)
                AppParams.WindowMaximized = true;
            else
                AppParams.WindowMaximized = false;

            AppParams.WindowLocation = this.Location;
            AppParams.WindowSize = this.Size;
            AppParams.ContentPanelOpened = this.ContentPanel.Visible;
            AppParams.ContentPanelSize=this.ContentPanel.Size.Width;

            SaveFilePosition();

            AppParams.Save();

        }

        private void OnHelp(object sender, EventArgs e)
        {
            Help.ShowHelp(this,"UnifiedBookreaderHelp.chm",HelpNavigator.TableOfContents);
        }
        private void OnVisitCompanySite(object sender, EventArgs e)
        {
           Process.Start("iexplore.exe", "http://www.bookreader.example/BookreaderProduct.htm"); 
        }
        private void OnAbout(object sender, EventArgs e)
        {
            AboutDlg Dlg=new AboutDlg();
            Dlg.ShowDialog();
        }

        //Shows "File open" dialog
        private void OnFileOpen(object sender, EventArgs e)
        {
            // Txt files have their own filter, but OpenFile shows .txt files in the browser just
            // like html.
            OpenFileDialog.Filter="Html Files (*.htm;*.html)|*.htm;*.html|Rtf Files (*.rtf)|*.rtf;|Txt Files (*.txt)|*.txt;|All files (*.*)|*.*";

            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                OpenFile(OpenFileDialog.FileName);
            }
        }

        //Called on recent file menu click
        private void OnRecentFileOpen(object sender, EventArgs e)
        {
            //Save app parameters
            AppParams.Save();

            // Tag holds the full path set in InitRecentFilesMenu.
            ToolStripMenuItem I = (ToolStripMenuItem)sender;
            string path=(string)I.Tag;
            OpenFile(path);
        }

        /// <summary>
        /// Saves the outgoing document's scroll position before anything changes, because
        /// SaveFilePosition depends on OpenFileType, the browser and OpenFilename still describing
        /// that document.
        /// </summary>
        void OpenFile(string Filename)
        {            
            //Save application parameters
            SaveFilePosition();
            AppParams.Save();

            // A missing file leaves the current document, its type and the visible viewer as they
            // were.
            if (!File.Exists(Filename))
            {
                MessageBox.Show("File not found: " + Filename,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            // ToLower makes the extension match case-insensitive, so "BOOK.HTM" selects the html
            // branch.
            switch (Path.GetExtension(Filename).ToLower())
            {
                case ".htm":
                case ".html":
                case ".txt":
                    OpenFileType = FileType.Html;

                    EncodingMenuItem.Enabled = true;
                    EncodingTbb.Enabled = true;

                    richTextBox1.Visible = false;
                    webBrowser1.Visible = true;
                    // Navigation completes later, and history, colors and headings are handled in
                    // OnDocumentComplete. OpenFilename is not set here because html entries are
                    // matched on the browser's URL.
                    webBrowser1.Navigate("file:///"+Filename);
                    break;
                case ".rtf":
                    OpenFileType = FileType.Rtf;
                    // Only rtf files set OpenFilename, which SaveFilePosition uses to find the
                    // history entry.
                    OpenFilename = Filename;

                    EncodingMenuItem.Enabled = false;
                    EncodingTbb.Enabled = false;

                    richTextBox1.Visible = true;
                    webBrowser1.Visible = false;
                    richTextBox1.LoadFile(Filename);
                    HandleRtfFileLoaded(Filename);
                    break;
                default:
                    // An unknown extension leaves OpenFileType and the visible viewer unchanged.
                    MessageBox.Show("Unsupported file type","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    break;
            }
        }

        //Called on color schema selecting click
        private void OnColorScheme(object sender, EventArgs e)
        {
            ColorSchemaDlg Dlg = new ColorSchemaDlg();
            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                // Both dialogs are updated because SetColors reads the colors from them, not from
                // AppParams.
                AppParams.TextColor = Dlg.ChoosenTextColor;
                AppParams.BackColor = Dlg.ChoosenBackColor;
                TextColorDialog.Color = AppParams.TextColor;
                BackColorDialog.Color = AppParams.BackColor;

                SetColors();
            }
        }

        //Called on text color selecting click
        private void OnTextColor(object sender, EventArgs e)
        {
            if (TextColorDialog.ShowDialog() == DialogResult.OK)
            {
                AppParams.TextColor = TextColorDialog.Color;
                SetColors();
            }
        }
        //Called on background selecting click
        private void OnBackColor(object sender, EventArgs e)
        {
            if (BackColorDialog.ShowDialog() == DialogResult.OK)
            {
                AppParams.BackColor = BackColorDialog.Color;
                SetColors();
            }
        }

        //Applies color style to current document depending on file type
        //and stores parameters
        private void SetColors()
        {

            // With no document open no case matches, and only the save below runs.
            switch (OpenFileType)
            {
                case FileType.Html:
                    // Any exception here, including one from a null Document or Body, is ignored,
                    // and the page keeps its previous colors.
                    try
                    {
                        HTMLBody body = webBrowser1.Document.Body.DomElement as HTMLBody;
                        // Builds a CSS hex color from the RGB bytes and drops alpha; for example,
                        // R 255, G 128, B 0 gives "#ff8000".
                        body.style.color = "#" + TextColorDialog.Color.R.ToString("x2") +
                                    TextColorDialog.Color.G.ToString("x2") +
                                    TextColorDialog.Color.B.ToString("x2");
                        body.style.backgroundColor = "#" + BackColorDialog.Color.R.ToString("x2") +
                                    BackColorDialog.Color.G.ToString("x2") +
                                    BackColorDialog.Color.B.ToString("x2");
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case FileType.Rtf:
                    // Switching to black first makes the next assignment a change of value even
                    // when the chosen color equals the current one.
                    if (richTextBox1.ForeColor == TextColorDialog.Color)
                        richTextBox1.ForeColor = Color.Black;
                    richTextBox1.ForeColor = TextColorDialog.Color;
                    richTextBox1.BackColor = BackColorDialog.Color;
                    break;
            }
            //store parameters in file
            AppParams.Save();
        }

        //Zoom in
        private void OnZoomIn(object sender, EventArgs e)
        {
            // Zoom moves in 5 percent steps between 50 and 200 percent. At a limit the value stays
            // put, but the label and the zoom are still applied again.
            if (Zooming < 200)
            {
                Zooming += 5;
            }
            ZoomLabel.Text = Zooming.ToString() + "%";
            SetZooming();
        }

        //Zoom out
        private void OnZoomOut(object sender, EventArgs e)
        {
            if (Zooming > 50)
            {
                Zooming -= 5;
            }
            ZoomLabel.Text = Zooming.ToString() + "%";
            SetZooming();

        }

        //Called from OnZoomIn, OnZoomOut methods,
        //Sets zooming of current document
        private void SetZooming()
        {
            switch (OpenFileType)
            {
                case FileType.Html:
                    try
                    {
                        HTMLBody body = webBrowser1.Document.Body.DomElement as HTMLBody;
                        // The label text, for example "105%", is used directly as the CSS zoom
                        // value, so the label must be updated before this method runs.
                        body.style.setAttribute("zoom", ZoomLabel.Text, 0);
                    }
                    catch (Exception)
                    {
                    }
                    break;

                case FileType.Rtf:
                    // RichTextBox takes a factor, so 105 becomes 1.05.
                    richTextBox1.ZoomFactor = Zooming / 100.0F;
                    break;
            }
        }
        
        //Inits "Encoding" submenu
        private void InitEncodingMenu(string CurrentEncoding)
        {
            //Clear Encoding submenu
            EncodingSubmenu.Items.Clear();

            // Groups browser-displayable encodings by the first word of their display name. The
            // group holding CurrentEncoding is listed inline between separators with that encoding
            // checked. Other groups with several members become a submenu titled by that word, and
            // single-member groups become plain items. For example, "Western European (Windows)"
            // and "Western European (ISO)" both fall under "Western".
            List<Encoding> Coders = new List<Encoding>();

            //Collect encodings suitable for browser display
            foreach (EncodingInfo info in Encoding.GetEncodings())
            {
                Encoding Coder = info.GetEncoding();
                if (Coder.IsBrowserDisplay)
                {
                    Coders.Add(Coder);
                }
            }

            //Sort encodings by name
            Coders.Sort(new EncodingsComparer());

            // The Hashtable maps each first word to its encodings; GroupNames keeps the keys in a
            // list so they can be sorted.
            Hashtable Groups = new Hashtable();
            List<string> GroupNames = new List<string>();

            foreach (Encoding Ec in Coders)
            {
                string[] Names = Ec.EncodingName.Split(' ');
                string MainName = Names[0];
                if (Groups.ContainsKey(MainName))
                {
                    List<Encoding> CodersList = Groups[MainName] as List<Encoding>;
                    CodersList.Add(Ec);
                }
                else
                {
                    List<Encoding> CodersList = new List<Encoding>();
                    CodersList.Add(Ec);
                    Groups.Add(MainName, CodersList);
                    GroupNames.Add(MainName);
                }
            }

            GroupNames.Sort();

            foreach (String GroupName in GroupNames)
            {
                List<Encoding> CodersList = Groups[GroupName] as List<Encoding>;

                bool ChoosenGroup = false;
                foreach (Encoding Ec in CodersList)
                {
                    // Matching is by display name, so CurrentEncoding must be an EncodingName
                    // rather than a WebName.
                    if (Ec.EncodingName == CurrentEncoding)
                    {
                        ChoosenGroup = true;
                        break;
                    }
                }

                if (ChoosenGroup)
                {
                    EncodingSubmenu.Items.Add(new ToolStripSeparator());
                    foreach (Encoding Ec in CodersList)
                    {
                        ToolStripMenuItem I = new ToolStripMenuItem(Ec.EncodingName, null, new EventHandler(OnEncoding));
                        I.Tag = Ec;
                        EncodingSubmenu.Items.Add(I);
                        if (Ec.EncodingName == CurrentEncoding)
                        {
                            I.Checked = true;
                        }
                    }
                    EncodingSubmenu.Items.Add(new ToolStripSeparator());

                }
                else
                {
                    if (CodersList.Count > 1)
                    {
                        ToolStripMenuItem I = new ToolStripMenuItem(GroupName);
                        I.DropDown = new ToolStripDropDown();
                        EncodingSubmenu.Items.Add(I);
                        foreach (Encoding Ec in CodersList)
                        {
                            ToolStripMenuItem I1 = new ToolStripMenuItem(Ec.EncodingName, null, new EventHandler(OnEncoding));
                            I1.Tag = Ec;
                            I.DropDown.Items.Add(I1);
                        }

                    }
                    else
                    {
                        Encoding Ec=CodersList[0];
                        ToolStripMenuItem I1 = new ToolStripMenuItem(Ec.EncodingName,null, new EventHandler(OnEncoding));
                        I1.Tag = Ec;
                        EncodingSubmenu.Items.Add(I1);

                    }
                }
            }

            // An inline group at the start or end of the menu leaves an outer separator with
            // nothing beyond it, and that separator is removed here.
            if (EncodingSubmenu.Items[0].GetType() == typeof(ToolStripSeparator))
                EncodingSubmenu.Items.RemoveAt(0);
            if (EncodingSubmenu.Items[EncodingSubmenu.Items.Count-1].GetType() == typeof(ToolStripSeparator))
                EncodingSubmenu.Items.RemoveAt(EncodingSubmenu.Items.Count-1);
        }

        //Displays "Encoding" toolbar submenu
        private void OnEncodingButtonClick(object sender, EventArgs e)
        {
            // Clicking the main part of the split button opens the same drop-down as its arrow.
            EncodingTbb.ShowDropDown();
        }

        //Called on encoding selecting click
        //Sets the chosen encoding to the document, reloads it
        //and rebuilds "Encoding" submenu
        private void OnEncoding(object sender, EventArgs e)
        {
            // Applies the chosen encoding by its web name and reloads the page. The menu is then
            // rebuilt from the encoding the document reports, so the check mark follows what the
            // browser actually uses. Any exception is ignored.
            try
            {
                ToolStripMenuItem I = (ToolStripMenuItem)sender;
                Encoding Ec = (Encoding)I.Tag;
                webBrowser1.Document.Encoding = Ec.WebName;
                webBrowser1.Refresh();
                Encoding NewEc=Encoding.GetEncoding(webBrowser1.Document.Encoding);
                InitEncodingMenu(NewEc.EncodingName);
            }
            catch (Exception)
            {
            }
        }

        //Store document position when document was changed
        private void OnBeforePageUnload(IHTMLEventObj pEvtObj)
        {
            // Registered in OnDocumentComplete, so leaving a page, for example through a link,
            // records its scroll position while that page is still the loaded document.
            SaveFilePosition();
        }

        //Called after content loaded to RichTextBox
        private void HandleRtfFileLoaded(string Filename)
        {
            //Set form caption
            this.Text = "Html BookReader 2.0 - " + Path.GetFileName(Filename);

            // The zoom counter and its label restart at 100 percent for each loaded file, and the
            // stored colors are applied.
            Zooming = 100;
            ZoomLabel.Text = Zooming.ToString() + "%";
            SetColors();

            //search file with current filename in recent files list
            bool NeededFileFound = false;
            for (int i = 0; i < AppParams.FilesHystory.Count; i++)
            {
                if (AppParams.FilesHystory[i].Name == Filename)
                {
                    // Refreshing LastOpened moves this file to the top of the recent-files menu
                    // when the menu is rebuilt below.
                    AppParams.FilesHystory[i].LastOpened = DateTime.Now;
                    // WM_VSCROLL takes the position in the high word and the scroll code in the
                    // low word. A stored position of 300 gives 300 << 16 = 19660800, plus 4 =
                    // 19660804.
                    IntPtr ScrollPos = new IntPtr((AppParams.FilesHystory[i].Position << 16) + SB_THUMBPOSITION);
                    SendMessage(richTextBox1.Handle, WM_VSCROLL, ScrollPos, IntPtr.Zero);
                    NeededFileFound = true;
                    break;
                }

            }
            //If file is not found - add one to list
            if (NeededFileFound == false)
            {
                // New files start at position 0, the top of the document.
                HystoryFile hf = new HystoryFile();
                hf.Name = Filename;
                hf.LastOpened = DateTime.Now;
                hf.Position = 0;
                AppParams.FilesHystory.Add(hf);
            }
            // No headings are collected for rtf, so the content panel shows its placeholder.
            BuildContent();
            InitRecentFilesMenu();
            AppParams.Save();
        }

        //Called after content loaded to WebBrowser
        private void OnDocumentComplete(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The history keeps html entries under the browser's local path, which is the name
            // SaveFilePosition looks for.
            string Filename = webBrowser1.Document.Url.LocalPath;

            //Set form caption
            this.Text = "Html BookReader 2.0 - " + Path.GetFileName(Filename);

            Zooming = 100;
            ZoomLabel.Text = Zooming.ToString() + "%";
            SetColors();

            //search file with current filename in recent files list
            bool NeededFileFound = false;
            for (int i = 0; i < AppParams.FilesHystory.Count; i++)
            {
                if (AppParams.FilesHystory[i].Name == Filename)
                {
                    AppParams.FilesHystory[i].LastOpened = DateTime.Now;
                    // Restores the stored pixel offset of the page body.
                    webBrowser1.Document.Body.ScrollTop = AppParams.FilesHystory[i].Position;
                    NeededFileFound = true;
                    break;
                }
            }
            //If file is not found - add one to list
            if (NeededFileFound == false)
            {
                HystoryFile hf = new HystoryFile();
                hf.Name = Filename;
                hf.LastOpened = DateTime.Now;
                hf.Position = 0;
                AppParams.FilesHystory.Add(hf);
            }

            // Converts the document's encoding name to a display name, which is what
            // InitEncodingMenu compares against.
            InitEncodingMenu(Encoding.GetEncoding(webBrowser1.Document.Encoding).EncodingName);

            //Store document position before the page is left
            try
            {
                // If the window does not expose this event interface, the cast gives null and the
                // resulting exception is ignored. Positions are then saved only by OpenFile and on
                // exit.
                HTMLWindowEvents2_Event Window = webBrowser1.Document.Window.DomWindow as HTMLWindowEvents2_Event;
                Window.onbeforeunload += new HTMLWindowEvents2_onbeforeunloadEventHandler(OnBeforePageUnload);
            }
            catch (Exception)
            {
            }

            BuildContent();
            InitRecentFilesMenu();
            AppParams.Save();
        }

        //Stores position of opened rtf/html document in recent files list
        private void SaveFilePosition()
        {
            // Finds the history entry for the open document and overwrites its position; a
            // document with no entry stores nothing. Html entries match on the browser's local
            // path and rtf entries on OpenFilename.
            switch (OpenFileType)
            {
                case FileType.Html:
                    try
                    {
                        for (int i = 0; i < AppParams.FilesHystory.Count; i++)
                        {
                            if (AppParams.FilesHystory[i].Name == webBrowser1.Document.Url.LocalPath)
                            {
                                AppParams.FilesHystory[i].Position = webBrowser1.Document.Body.ScrollTop;
                                AppParams.Save();
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case FileType.Rtf:
                    for (int i = 0; i < AppParams.FilesHystory.Count; i++)
                    {
                        if (AppParams.FilesHystory[i].Name == OpenFilename)
                        {
                            // Reads the vertical scroll-bar position, the same unit
                            // HandleRtfFileLoaded sends back with WM_VSCROLL.
                            AppParams.FilesHystory[i].Position = GetScrollPos(richTextBox1.Handle, SB_VERT);
                            AppParams.Save();
                            break;
                        }
                    }
                    break;
            }
        }

        //Builds document table of content and display in panel
        private void BuildContent()
        {
            // Fills the content panel with the document's h1 to h6 headings, and each item's Tag
            // holds its element.
            ContentList.Items.Clear();
            switch (OpenFileType)
            {
                case FileType.Html:
                try
                {
                    // Headings are collected level by level, so all h1 entries come before any h2
                    // wherever they sit in the page.
                    for (int i = 1; i < 7; i++)
                    {
                        HtmlElementCollection HE = webBrowser1.Document.GetElementsByTagName("h" + i.ToString());
                        foreach (HtmlElement E in HE)
                        {
                            ListViewItem IT = new ListViewItem(E.InnerText);
                            IT.Tag = E;
                            ContentList.Items.Add(IT);
                        }
                    }
                }
                catch (Exception)
                {
                }
                break;

            }

            // An empty list, which includes every rtf document, gets a placeholder item with no
            // Tag, and OnContentClicked ignores it.
            if (ContentList.Items.Count == 0)
            {
                ListViewItem IT = new ListViewItem("No content table available");
                ContentList.Items.Add(IT);
            }


        }

        //Called on table of content element selecting click
        private void OnContentClicked(object sender, MouseEventArgs e)
        {
            // Items are hit-tested from the mouse position, so a press on empty space returns null
            // and does nothing.
            ListViewItem IT = ContentList.GetItemAt(e.X, e.Y);
            if (IT != null && IT.Tag != null)
            {
                HtmlElement E = IT.Tag as HtmlElement;
                // Aligns the heading to the top of the view, then scrolls the body fully left.
                E.ScrollIntoView(true);
                webBrowser1.Document.Body.ScrollLeft = 0;
            }
        }
    }
}
