/*
 * Checks the start screen: what it sets up on launch, how loading a good or bad file shows the
 * view buttons or keeps what was loaded, the prompt shown when a view is clicked before any file,
 * the registration and about panels, and removal of the temp folder on close. Dialog answers are
 * queued with Choose and Message before the click that opens them and are used in that order.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace XMLViewer.Tests
{
    [TestFixture]
    public class RootFormTests : FormTest
    {
        /// <summary>
        /// Field names of the four view buttons, which stay hidden until a file loads.
        /// </summary>
        private static readonly string[] views = { "butTreeView", "butTableView", "butXMLEditor", "buttonXSLEditor" };

        private bool Shown(string name)
        {
            return Get<Control>(root, name).Visible;
        }

        [Test]
        public void StartMakesTempShowsRegKeyAndHidesViews()
        {
            // On launch the root form has made a Temp folder beside the executable and stored a
            // RegKey value under the current user's registry, shaped as 59 plus four digits, then
            // four digits, then five digits, which regBox shows.
            Assert.IsTrue(Directory.Exists(Application.StartupPath + "/Temp"));
            string regKey = Registry.CurrentUser.OpenSubKey(@"Software\FreeEditor").GetValue("RegKey").ToString();
            StringAssert.IsMatch(@"^59\d{4}-\d{4}-\d{5}$", regKey);
            Assert.AreEqual(regKey, Get<TextBox>(root, "regBox").Text);
            foreach (string view in views)
            {
                Assert.IsFalse(Shown(view), view);
            }
        }

        [Test]
        public void LoadXmlShowsViewsAndCopiesToTemp()
        {
            LoadXml(Sample);
            foreach (string view in views)
            {
                Assert.IsTrue(Shown(view), view);
            }
            Assert.IsFalse(Shown("lblLoadXML"));
            // Loading copies the file's text unchanged to Temp/XMLTemp.xml.
            Assert.AreEqual(Sample, File.ReadAllText(Application.StartupPath + "/Temp/XMLTemp.xml"));
        }

        [Test]
        public void LoadNotXmlShowsErrorAndKeepsWhatWasLoaded()
        {
            Choose(Write("data.xml", "not xml"));
            // The file dialog is queued first and the message box second, matching the order in
            // which they open.
            string[] message = Message();
            Click(Get<PictureBox>(root, "buttonLoadXML"));
            StringAssert.StartsWith("Sorry, XML file can't be read", message[0]);
            foreach (string view in views)
            {
                Assert.IsFalse(Shown(view), view);
            }

            LoadXml(Sample);
            Choose(Write("broken.xml", "<catalog>\n<shelf><book id=\"2\">"));
            message = Message();
            Click(Get<PictureBox>(root, "buttonLoadXML"));
            StringAssert.StartsWith("Sorry, XML file can't be read", message[0]);
            // The broken file leaves the earlier Sample in place: the editor still shows its text
            // and its two tables.
            Editor editor = Open<Editor>("butXMLEditor");
            Assert.AreEqual(Sample, Get<RichTextBox>(editor, "tbViewer").Text);
            Assert.AreEqual(2, Get<ToolStripMenuItem>(editor, "insertToolStripMenuItem").DropDownItems.Count);
        }

        [Test]
        public void ViewsBeforeFileShowPromptAndOpenNothing()
        {
            foreach (string view in views)
            {
                // Hidden before each click so the assertion proves this click showed the prompt.
                Get<Label>(root, "lblLoadXML").Visible = false;
                Click(Get<PictureBox>(root, view));
                Assert.IsTrue(Shown("lblLoadXML"), view);
            }
            // Only the root form is open, so no view window was made.
            Assert.AreEqual(1, Application.OpenForms.Count);
        }

        [Test]
        public void WrongLicenseNumberIsRefusedAndContinueReturns()
        {
            Click(Get<PictureBox>(root, "butRegs"));
            Assert.IsTrue(Shown("panelReg"));
            Assert.IsFalse(Shown("paneRoot"));
            // The registration panel replaces the root panel and shows the key stored in the
            // registry.
            Assert.AreEqual(Registry.CurrentUser.OpenSubKey(@"Software\FreeEditor").GetValue("RegKey"), Get<TextBox>(root, "regBox").Text);

            Get<TextBox>(root, "LicBox").Text = "wrong";
            string[] message = Message();
            Click(Get<PictureBox>(root, "butRegister"));
            Assert.AreEqual("The license number is incorrect", message[0]);

            // Continue returns to the root panel with the register button still showing.
            Click(Get<PictureBox>(root, "butContinue"));
            Assert.IsTrue(Shown("paneRoot"));
            Assert.IsFalse(Shown("panelReg"));
            Assert.IsTrue(Shown("butRegs"));
        }

        [Test]
        public void AboutShowsPanelAndBackReturns()
        {
            Click(Get<PictureBox>(root, "butAbout"));
            Assert.IsTrue(Shown("panelAbout"));
            Assert.IsFalse(Shown("paneRoot"));
            Click(Get<Label>(root, "lbBack"));
            Assert.IsTrue(Shown("paneRoot"));
            Assert.IsFalse(Shown("panelAbout"));
        }

        [Test]
        public void ClosingRemovesTemp()
        {
            LoadXml(Sample);
            root.Close();
            Assert.IsFalse(Directory.Exists(Application.StartupPath + "/Temp"));
        }
    }
}
