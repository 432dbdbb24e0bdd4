using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace XMLViewer
{
    /// <summary>
    /// Form for viewing and editing opened xml-file 
    /// </summary>
    public partial class Editor : Form
    {
        #region Variables
        /// <summary>
        /// Path to file opened for editing
        /// </summary>
        private string source;
        /// <summary>
        /// Table wich includes all tables 
        /// </summary>
        private DataSet dsTables;
        #endregion
        #region Constructors
        public Editor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Initialize all variables and components
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="ds"></param>
        public Editor(string sourcePath, DataSet ds)
        {
            InitializeComponent();
            source = sourcePath;
            dsTables = ds;

            // The Insert submenu must be filled before the licence check below, because that loop
            // disables only the items that already exist.
            fillTextBox();
            setEditorMenu(ds.Tables.Count);

            // Without a licence, every table item stays visible but disabled; cut, copy and paste
            // are unaffected.
            if (Converters.IsRegs() == false)
            {
                foreach (ToolStripMenuItem item in insertToolStripMenuItem.DropDownItems)
                {
                    item.Enabled = false;
                }
            }
        }
        #endregion
        #region Service Functions
        /// <summary>
        /// Fill textbox with file content
        /// </summary>
        private void fillTextBox()
        {
            // Reads the whole file at once; the file is closed before the form is shown, so it
            // stays unlocked while editing.
            StreamReader streamReader = new StreamReader(source);

            tbViewer.Text = streamReader.ReadToEnd();
            streamReader.Close();
        }
        /// <summary>
        /// Set context menu
        /// </summary>
        /// <param name="num">number of menu items</param>
        private void setEditorMenu(int num)
        {
            string tblName;

            // The Insert drop-down starts empty, so index i here is also the index of the item
            // just added.
            for (int i = 0; i < num; i++)
            {
                tblName = dsTables.Tables[i].TableName;
                insertToolStripMenuItem.DropDownItems.Add(tblName);
                insertToolStripMenuItem.DropDownItems[i].Click += new EventHandler(insertTableToolStripMenuItem_Click);
            }
        }
        /// <summary>
        /// Adds simple template tags to file by clicking on it
        /// </summary>
        private void insertTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string template = "";
            // A ToolStripItem's ToString gives its text, which is the table name added in
            // setEditorMenu.
            string tag = sender.ToString();

            // A table named Copy, Paste or Cut inserts nothing.
            if (!((tag == "Copy") || (tag == "Paste") || (tag == "Cut")))
            {
                template = template + "<" + tag + ">";

                // For table "Item" with columns Id and Name this builds
                // "<Item>\t<Id></Id>\r\n\t<Name></Name>\r\n</Item>".
                foreach (DataColumn dtColumn in dsTables.Tables[tag].Columns)
                {
                    // Doesn't create tags for hidden columns
                    if (dtColumn.ColumnMapping != MappingType.Hidden)
                    {
                        template += "\t<" + dtColumn.ColumnName + "></" + dtColumn.ColumnName + ">\r\n";
                    }
                }

                template = template + "</" + tag + ">";
                // Goes through the clipboard so Paste replaces the current selection; whatever the
                // user had copied is overwritten.
                Clipboard.SetText(template);
                tbViewer.Paste();
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Cut selected text
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbViewer.Cut();
        }
        /// <summary>
        /// Copy selected text
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbViewer.Copy();
        }
        /// <summary>
        /// Paste selected text from clipboard
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbViewer.Paste();
        }
        /// <summary>
        /// Changes color and text of 'Save' menu item if changes was been apply
        /// </summary>
        private void tbViewer_TextChanged(object sender, EventArgs e)
        {
            // Any edit, including a paste from a menu, turns the menu back to an unsaved look
            // until the next save.
            saveToolStripMenuItem1.ForeColor = Color.Black;
            saveToolStripMenuItem1.Text = "Save";
        }
        /// <summary>
        /// Save changes
        /// </summary>
        private void saveToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the opened file with the box text; any failure only shows a message
                // and leaves the menu as it was.
                using (StreamWriter sw = new StreamWriter(source))
                {
                    sw.Flush();
                    sw.Write(tbViewer.Text);
                    sw.Close();
                }

                saveToolStripMenuItem1.ForeColor = Color.DarkRed;
                saveToolStripMenuItem1.Text = "Saved";                
            }
            catch
            {
                MessageBox.Show("The file can't be saved");
            }
        }
        /// <summary>
        /// Save to new file as changed
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "XML File|*.xml";
            saveDialog.Title = "Save As...";

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The form keeps its source path, so a later plain Save still writes to the
                    // originally opened file, not this one.
                    using (StreamWriter sw = new StreamWriter(saveDialog.FileName))
                    {
                        sw.Flush();
                        sw.Write(tbViewer.Text);
                        sw.Close();
                    }

                    saveToolStripMenuItem1.ForeColor = Color.DarkRed;
                    saveToolStripMenuItem1.Text = "Saved";   
                }
                catch
                {
                    MessageBox.Show("The file can't be saved");
                }
            }
        }
        /// <summary>
        /// Finds involved '<?xml-stylesheet' or clear '?>' tags and insert new stylesheet wth new path.
        /// Paste to clipboard new '<?xml...' tag and insert after '?>'
        /// </summary>
        private void attachStylesheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "XSL file|*.xsl";

            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                if (tbViewer.Find("<?xml-stylesheet") >= 0)
                {
                    // Takes the text from the first stylesheet instruction up to, not including,
                    // its "?>", so the Paste below keeps that closing "?>".
                    string fileName = tbViewer.Text.Substring(tbViewer.Find("<?xml-stylesheet"));
                    fileName = fileName.Substring(0, fileName.IndexOf("?>"));
                    // Uses the full path chosen in the dialog as href, and overwrites the user's
                    // clipboard.
                    Clipboard.SetText("<?xml-stylesheet type=\"text/xsl\" href=\"" + openDialog.FileName + "\"" );
                    // Find only returns the index under Mono, so the match is selected here.
                    tbViewer.Select(tbViewer.Find(fileName), fileName.Length);
                    tbViewer.Paste();
                }
                else
                {
                    // Selects the first "?>", normally the end of the XML declaration; the paste
                    // puts it back followed by the new instruction. Without one, the instruction
                    // goes in at the start of the document.
                    int end = tbViewer.Find("?>");
                    if (end >= 0)
                    {
                        tbViewer.Select(end, 2);
                        Clipboard.SetText("?>\r<?xml-stylesheet type=\"text/xsl\" href=\"" + openDialog.FileName + "\"?>");
                    }
                    else
                    {
                        tbViewer.Select(0, 0);
                        Clipboard.SetText("<?xml-stylesheet type=\"text/xsl\" href=\"" + openDialog.FileName + "\"?>\r");
                    }
                    tbViewer.Paste();
                }
            }
        }
        #endregion
    }
}
