using System;
using System.Data;
using System.Windows.Forms;

namespace XMLViewer
{
    /// <summary>
    /// Form for viewing the tables of opened xml-file
    /// </summary>
    public partial class XMLTable : Form
    {
        #region Variables
        /// <summary>
        /// Table wich includes all tables 
        /// </summary>
        private DataSet dsTables;
        #endregion
        #region Constructors
        /// <summary>
        /// Lists the table names and shows the first table
        /// </summary>
        /// <param name="ds">Tables of opened file</param>
        public XMLTable(DataSet ds)
        {
            InitializeComponent();
            dsTables = ds;
            foreach (DataTable table in ds.Tables)
            {
                cbTables.Items.Add(table.TableName);
            }
            if (cbTables.Items.Count > 0)
            {
                cbTables.SelectedIndex = 0;
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Shows the chosen table
        /// </summary>
        private void cbTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            gridTable.DataSource = dsTables.Tables[cbTables.SelectedIndex];
        }
        /// <summary>
        /// Save the table on show as csv file
        /// </summary>
        private void saveAsCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "CSV File|*.csv";
            saveDialog.Title = "Save as CSV";

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Converters.convertToCSV((DataTable)gridTable.DataSource, saveDialog.FileName);
                }
                catch
                {
                    MessageBox.Show("The file can't be saved");
                }
            }
        }
        #endregion
    }
}
