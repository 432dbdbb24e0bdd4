using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;

namespace XMLViewer
{
    /// <summary>
    /// Form for writing an xsl stylesheet and applying it to opened xml-file
    /// </summary>
    public partial class XSLEditor : Form
    {
        #region Variables
        /// <summary>
        /// Path to file the stylesheet is applied to
        /// </summary>
        private string source;
        #endregion
        #region Constructors
        public XSLEditor(string sourcePath)
        {
            InitializeComponent();
            source = sourcePath;
        }
        #endregion
        #region Events
        /// <summary>
        /// Open xsl-file into the stylesheet box
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "XSL file|*.xsl";

            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                tbXSL.Text = File.ReadAllText(openDialog.FileName);
            }
        }
        /// <summary>
        /// Save the stylesheet box to xsl-file
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "XSL file|*.xsl";

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllText(saveDialog.FileName, tbXSL.Text);
                }
                catch
                {
                    MessageBox.Show("The file can't be saved");
                }
            }
        }
        /// <summary>
        /// Applies the stylesheet box to the xml-file and shows the output
        /// </summary>
        private void transformToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                XslCompiledTransform transform = new XslCompiledTransform();
                transform.Load(XmlReader.Create(new StringReader(tbXSL.Text)));
                StringWriter output = new StringWriter();
                transform.Transform(source, null, output);
                tbResult.Text = output.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sorry, the stylesheet can't be applied: \n" + ex.Message);
            }
        }
        #endregion
    }
}
