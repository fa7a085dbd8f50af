/*
 * Holds the reader's window layout, content panel state, text and background colors and
 * recent-file history, and persists them as a fixed-order binary record in properties.dat under
 * the user's application data folder. Save writes the scalar fields, then a count followed by that
 * many history entries. Load reads them back in exactly that order, so a field added to one method
 * must be added at the same position in the other.
 */
using System.Collections.Generic;
using System.IO;
using System.Drawing;

namespace HtmlBookReader
{
    partial class MainForm
    {
        /// <summary>
        /// Contains application parameters
        /// </summary>
        public class ApplicationParams
        {
            public bool WindowMaximized=false;
            public bool ContentPanelOpened=false;

            /// <summary>
            /// WindowLocation and WindowSize stay at zero until a stored record is loaded, and the
            /// form treats a zero coordinate or dimension as nothing saved.
            /// </summary>
            public Point WindowLocation=new Point(0,0);
            public Size WindowSize=new Size(0,0);

            /// <summary>
            /// Width of the left content panel in pixels; 200 matches the width the panel gets in
            /// the form layout.
            /// </summary>
            public int ContentPanelSize=200;
            public Color TextColor=Color.Black;
            public Color BackColor=Color.White;

            /// <summary>
            /// The form sorts this list in place, newest first, each time it rebuilds the
            /// recent-files menu.
            /// </summary>
            public List<HystoryFile> FilesHystory=new List<HystoryFile>();

            /// <summary>
            /// Open "properties.dat" file and load parameters
            /// </summary>
            public void Load()
            {
                string PropertiesFileName = System.Environment.GetFolderPath( System.Environment.SpecialFolder.ApplicationData)+"\\HtmlBookReader\\properties.dat";
                // With no file yet, every field keeps its initial default.
                if (!File.Exists(PropertiesFileName))
                    return;
                FileStream fs = File.Open(PropertiesFileName, FileMode.Open);
                BinaryReader br = new BinaryReader(fs);
                // A short or damaged file makes a Read call throw; the finally block still closes
                // the reader and its stream, and fields read before the failure keep their new
                // values.
                try
                {
                    WindowMaximized=br.ReadBoolean();
                    WindowLocation=new Point(br.ReadInt32(),br.ReadInt32());
                    WindowSize=new Size(br.ReadInt32(),br.ReadInt32());
                    ContentPanelOpened=br.ReadBoolean();
                    ContentPanelSize=br.ReadInt32();
                    TextColor=Color.FromArgb(br.ReadInt32());
                    BackColor= Color.FromArgb(br.ReadInt32());
                    FilesHystory.Clear();
                    // Each entry is a length-prefixed string, six date fields from year to second,
                    // then the scroll position.
                    int Cnt=br.ReadInt32();
                    for(int i=0; i<Cnt;i++)
                    {
                        HystoryFile tmp=new HystoryFile();
                        tmp.Name=br.ReadString();
                        // Milliseconds are not stored, so a reloaded LastOpened is truncated to
                        // the second.
                        tmp.LastOpened=new System.DateTime(
                                  br.ReadInt32(),br.ReadInt32(),br.ReadInt32()
                                , br.ReadInt32(),br.ReadInt32(),br.ReadInt32());
                        tmp.Position=br.ReadInt32();
                        FilesHystory.Add(tmp);
                    }
                }
                finally
                {
                    br.Close();
                }

            }
        
            /// <summary>
            /// Creates(if not exists) properties folder and store application
            /// parameters into "properties.dat" file.
            /// </summary>
            public void Save()
            {
                string PropertiesPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\HtmlBookReader";
                string PropertiesFileName = PropertiesPath + "\\properties.dat";

                // The folder must exist before File.Open, which does not create directories.
                if (!Directory.Exists(PropertiesPath))
                    Directory.CreateDirectory(PropertiesPath);

                // FileMode.Create truncates an existing file, so no bytes of a longer previous
                // record remain after the new one.
                FileStream fs = File.Open(PropertiesFileName, FileMode.Create);
                BinaryWriter bw=new BinaryWriter(fs);

                bw.Write(WindowMaximized);
                bw.Write(WindowLocation.X);
                bw.Write(WindowLocation.Y);
                bw.Write(WindowSize.Width);
                bw.Write(WindowSize.Height);
                bw.Write(ContentPanelOpened);
                bw.Write(ContentPanelSize);
                bw.Write(TextColor.ToArgb());
                bw.Write(BackColor.ToArgb());
                // The count goes before the entries so Load knows how many to read.
                bw.Write(FilesHystory.Count);
                foreach(HystoryFile tmp in FilesHystory)
                {
                    bw.Write(tmp.Name);
                    bw.Write(tmp.LastOpened.Year);
                    bw.Write(tmp.LastOpened.Month);
                    bw.Write(tmp.LastOpened.Day);
                    bw.Write(tmp.LastOpened.Hour);
                    bw.Write(tmp.LastOpened.Minute);
                    bw.Write(tmp.LastOpened.Second);

                    bw.Write(tmp.Position);

                }

                bw.Close();

            }
        }

        /// <summary>
        /// Recent file info
        /// </summary>
        public class HystoryFile
        {
            public string Name;     //File name
            public System.DateTime LastOpened;  //Last Open Date
            /// <summary>
            /// Holds a pixel ScrollTop for html documents and a vertical scroll-bar position for
            /// rtf documents, so the value only means something for the file type it came from.
            /// </summary>
            public int Position;    //Scroll position
        }
    }
}
