/*
 * Drives the XML editor window: each test loads a file through the start screen, opens the editor
 * and clicks its menu items by field name. Any file-dialog answer is queued before the click that
 * opens the dialog, because that click blocks until FormTest's timer answers it.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace XMLViewer.Tests
{
    [TestFixture]
    public class EditorTests : FormTest
    {
        private Editor editor;
        private RichTextBox text;
        private string path;

        /// <summary>
        /// Sets path, editor and text; every test calls it first.
        /// </summary>
        private void open(string xml)
        {
            path = LoadXml(xml);
            editor = Open<Editor>("butXMLEditor");
            text = Get<RichTextBox>(editor, "tbViewer");
        }

        private void menu(string item)
        {
            Get<ToolStripMenuItem>(editor, item).PerformClick();
        }

        [Test]
        public void ShowsTextAndDisabledInsertItemPerTable()
        {
            open(Sample);
            Assert.AreEqual(Sample, text.Text);
            // Sample's DataSet yields one insert item per table, in table order, and both start
            // disabled.
            ToolStripItemCollection items = Get<ToolStripMenuItem>(editor, "insertToolStripMenuItem").DropDownItems;
            Assert.AreEqual(2, items.Count);
            Assert.AreEqual("book", items[0].Text);
            Assert.AreEqual("author", items[1].Text);
            Assert.IsFalse(items[0].Enabled || items[1].Enabled);
        }

        [Test]
        public void CutCopyPasteGoThroughClipboard()
        {
            open(Sample);
            text.Select(Sample.IndexOf("Alpha"), 5);
            menu("copyToolStripMenuItem");
            Assert.AreEqual("Alpha", Clipboard.GetText());
            text.Select(Sample.IndexOf("Smith"), 5);
            menu("cutToolStripMenuItem");
            Assert.AreEqual("Smith", Clipboard.GetText());
            Assert.AreEqual(Sample.Replace("Smith", ""), text.Text);
            // Alpha comes before Smith, so cutting Smith leaves Alpha's offset in Sample unchanged
            // and this selection still covers it; pasting then replaces Alpha with the clipboard's
            // Smith.
            text.Select(Sample.IndexOf("Alpha"), 5);
            menu("pasteToolStripMenuItem");
            Assert.AreEqual(Sample.Replace("Smith", "").Replace("Alpha", "Smith"), text.Text);
        }

        [Test]
        public void SaveAndSaveAsWriteTheText()
        {
            open(Sample);
            text.Text = "<catalog/>";
            menu("saveToolStripMenuItem2");
            Assert.AreEqual("<catalog/>", File.ReadAllText(path));
            // saveToolStripMenuItem2 writes to the loaded file and relabels saveToolStripMenuItem1
            // as Saved.
            Assert.AreEqual("Saved", Get<ToolStripMenuItem>(editor, "saveToolStripMenuItem1").Text);

            text.Text = "<other/>";
            string copy = Path.Combine(folder, "copy.xml");
            Choose(copy);
            menu("saveAsToolStripMenuItem");
            Assert.AreEqual("<other/>", File.ReadAllText(copy));
            // Save As writes only the chosen copy, and the loaded file keeps the earlier save.
            Assert.AreEqual("<catalog/>", File.ReadAllText(path));
        }

        [Test]
        public void AttachStylesheetAddsThenReplacesInstruction()
        {
            open(Sample);
            string first = Write("first.xsl", "");
            Choose(first);
            menu("attachStylesheetToolStripMenuItem");
            // The instruction goes right after the XML declaration and ends in a carriage return,
            // with the chosen path as its href.
            string attached = Sample.Replace("?>\n", "?>\r<?xml-stylesheet type=\"text/xsl\" href=\"" + first + "\"?>\n");
            Assert.AreEqual(attached, text.Text);

            string second = Write("second.xsl", "");
            Choose(second);
            menu("attachStylesheetToolStripMenuItem");
            // A second attach swaps the href of the existing instruction instead of adding
            // another.
            Assert.AreEqual(attached.Replace(first, second), text.Text);

            text.Text = "<catalog/>";
            text.Select(5, 0);
            Choose(first);
            menu("attachStylesheetToolStripMenuItem");
            // Without a declaration the instruction goes at the very start, even though the caret
            // sits at offset 5.
            Assert.AreEqual("<?xml-stylesheet type=\"text/xsl\" href=\"" + first + "\"?>\r<catalog/>", text.Text);
        }
    }
}
