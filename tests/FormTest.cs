using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace XMLViewer.Tests
{
    /// <summary>
    /// Shows the start screen as Program.Main does and drives it through its own handlers,
    /// answering modal dialogs from a timer as a user would.
    /// </summary>
    public abstract class FormTest
    {
        /// <summary>
        /// Its DataSet has two tables, book and author
        /// </summary>
        protected const string Sample = "<?xml version=\"1.0\"?>\n<catalog>\n<book id=\"1\"><title>Alpha</title></book>\n<author><name>Smith</name><city>Oslo</city></author>\n</catalog>\n";
        protected RootForm root;
        protected string folder;
        /// <summary>
        /// Answers for the modal dialogs to come, in the order they show
        /// </summary>
        private Queue<Action<Form>> answers;
        private ArrayList answered;
        private Timer timer;

        [SetUp]
        public void ShowRoot()
        {
            folder = Path.Combine(Path.GetTempPath(), "XMLViewer.Tests");
            Directory.CreateDirectory(folder);
            answers = new Queue<Action<Form>>();
            answered = new ArrayList();
            timer = new Timer();
            timer.Interval = 100;
            timer.Tick += reply;
            timer.Start();
            root = new RootForm();
            root.Show();
            Application.DoEvents();
        }

        [TearDown]
        public void CloseAll()
        {
            timer.Dispose();
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                form.Close();
            }
            Directory.Delete(folder, true);
        }

        private void reply(object sender, EventArgs e)
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if (form.Modal && !answered.Contains(form) && answers.Count > 0)
                {
                    answered.Add(form);
                    answers.Dequeue()(form);
                    return;
                }
            }
        }

        protected static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Hands the next modal dialog to answer
        /// </summary>
        protected void Answer(Action<Form> answer)
        {
            answers.Enqueue(answer);
        }

        /// <summary>
        /// Types path into the next file dialog and accepts it
        /// </summary>
        protected void Choose(string path)
        {
            Answer(delegate(Form dialog)
            {
                foreach (Control control in dialog.Controls)
                {
                    if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                    {
                        control.Text = path;
                    }
                }
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        /// <summary>
        /// Closes the next message box; its text is in the returned array once it has shown
        /// </summary>
        protected string[] Message()
        {
            string[] text = new string[1];
            Answer(delegate(Form box)
            {
                text[0] = Get<string>(box, "msgbox_text");
                box.Close();
            });
            return text;
        }

        protected string Write(string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        protected string LoadXml(string xml)
        {
            string path = Write("data.xml", xml);
            Choose(path);
            Click(Get<PictureBox>(root, "buttonLoadXML"));
            return path;
        }

        /// <summary>
        /// Clicks a view button of the start screen and returns the window it opened
        /// </summary>
        protected T Open<T>(string button) where T : Form
        {
            Click(Get<PictureBox>(root, button));
            foreach (Form form in Application.OpenForms)
            {
                if (form is T)
                {
                    return (T)form;
                }
            }
            return null;
        }
    }
}
