/*
 * Each test loads a sample document, opens one viewer window from the start screen by its button's
 * name, drives that window's controls and menu items by their names, and checks what they show or
 * write to disk. The inherited helpers are called in a set order: Choose goes before the menu
 * click that asks for a file path, and Message goes before the click whose message text is then
 * read from the returned array.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace XMLViewer.Tests
{
    /// <summary>
    /// The tree view, table view and XSL editor windows, opened from the start screen
    /// </summary>
    [TestFixture]
    public class ViewTests : FormTest
    {
        /// <summary>
        /// Builds a node's text followed by each child's description and a ";", wrapped in
        /// parentheses; a leaf gives only its text. For example, "title" with child "Alpha" becomes
        /// "title(Alpha;)".
        /// </summary>
        private static string describe(TreeNode node)
        {
            string text = node.Text;
            if (node.Nodes.Count > 0)
            {
                text += "(";
                foreach (TreeNode child in node.Nodes)
                {
                    text += describe(child) + ";";
                }
                text += ")";
            }
            return text;
        }

        [Test]
        public void TreeViewShowsElementsAttributesAndText()
        {
            LoadXml(Sample);
            System.Windows.Forms.TreeView tree = Get<System.Windows.Forms.TreeView>(Open<TreeView>("butTreeView"), "tvXML");
            Assert.AreEqual(1, tree.Nodes.Count);
            // The root has two children. Attributes appear as "name = value" nodes beside the
            // element children, and text appears as leaf nodes.
            Assert.AreEqual("catalog(book(id = 1;title(Alpha;););author(name(Smith;);city(Oslo;););)", describe(tree.Nodes[0]));
        }

        [Test]
        public void TableViewShowsChosenTable()
        {
            LoadXml(Sample);
            XMLTable table = Open<XMLTable>("butTableView");
            DataGridView grid = Get<DataGridView>(table, "gridTable");
            Assert.AreEqual("Alpha", grid.Rows[0].Cells["title"].Value);
            // Index 1 selects the author table, and the same grid then shows its rows.
            Get<ComboBox>(table, "cbTables").SelectedIndex = 1;
            Assert.AreEqual("Smith", grid.Rows[0].Cells["name"].Value);
        }

        [Test]
        public void TableViewSavesTableOnShowAsCsv()
        {
            // Puts an extra author ahead of the existing one, with a comma in the name and quotes
            // in the city. The test then checks that a field with a comma is quoted, and a field
            // with quotes has each one doubled and is quoted.
            LoadXml(Sample.Replace("<author>", "<author><name>Doe, Jr.</name><city>\"Rome\"</city></author>\n<author>"));
            XMLTable table = Open<XMLTable>("butTableView");
            Get<ComboBox>(table, "cbTables").SelectedIndex = 1;
            string csv = Path.Combine(folder, "author.csv");
            // Supplies the save path before the click that asks for it.
            Choose(csv);
            Get<ToolStripMenuItem>(table, "saveAsCSVToolStripMenuItem").PerformClick();
            Assert.AreEqual("name,city\n\"Doe, Jr.\",\"\"\"Rome\"\"\"\nSmith,Oslo\n", File.ReadAllText(csv));
        }

        [Test]
        public void XslEditorTransformsTheFile()
        {
            LoadXml(Sample);
            XSLEditor editor = Open<XSLEditor>("buttonXSLEditor");
            Get<RichTextBox>(editor, "tbXSL").Text = "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:output method=\"text\"/>"
                + "<xsl:template match=\"/\"><xsl:value-of select=\"//title\"/> by <xsl:value-of select=\"//name\"/></xsl:template></xsl:stylesheet>";
            Get<ToolStripMenuItem>(editor, "transformToolStripMenuItem").PerformClick();
            Assert.AreEqual("Alpha by Smith", Get<RichTextBox>(editor, "tbResult").Text);
        }

        [Test]
        public void XslEditorReportsBrokenStylesheet()
        {
            LoadXml(Sample);
            XSLEditor editor = Open<XSLEditor>("buttonXSLEditor");
            // A truncated stylesheet that cannot be parsed.
            Get<RichTextBox>(editor, "tbXSL").Text = "<xsl:stylesheet";
            string[] message = Message();
            Get<ToolStripMenuItem>(editor, "transformToolStripMenuItem").PerformClick();
            StringAssert.StartsWith("Sorry, the stylesheet can't be applied", message[0]);
            // The result box stays empty when the transform fails.
            Assert.AreEqual("", Get<RichTextBox>(editor, "tbResult").Text);
        }

        [Test]
        public void XslEditorSavesAndOpensStylesheet()
        {
            LoadXml(Sample);
            XSLEditor editor = Open<XSLEditor>("buttonXSLEditor");
            RichTextBox box = Get<RichTextBox>(editor, "tbXSL");
            box.Text = "<xsl:stylesheet/>";
            string path = Path.Combine(folder, "style.xsl");
            Choose(path);
            Get<ToolStripMenuItem>(editor, "saveToolStripMenuItem").PerformClick();
            Assert.AreEqual("<xsl:stylesheet/>", File.ReadAllText(path));
            // Clearing the box shows that the later text comes from the file.
            box.Text = "";
            Choose(path);
            Get<ToolStripMenuItem>(editor, "openToolStripMenuItem").PerformClick();
            Assert.AreEqual("<xsl:stylesheet/>", box.Text);
        }
    }
}
