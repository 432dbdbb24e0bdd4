/*
 * Runs the start window of an XML viewer, built from three overlapping panels (main buttons,
 * registration, about) that the click handlers switch by setting Visible. Loading an XML file
 * copies it to XMLTemp.xml in a Temp folder under the startup path and parses the original into a
 * DataSet. A successful load reveals four view buttons, and each one opens a separate form that
 * receives the file path, the DataSet, or both. The Temp folder is created on load and deleted
 * with its contents on closing. Registration state lives under a current-user registry key that
 * the load handler and the register button both open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Xml.Xsl;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace XMLViewer
{
	public class RootForm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label lbStatistic;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox buttonLoadXML;
        private System.Windows.Forms.PictureBox butTableView;
        private System.Windows.Forms.PictureBox butXMLEditor;
        private System.Windows.Forms.PictureBox buttonXSLEditor;
        private System.Windows.Forms.Label lblLoadXML;

        private System.Windows.Forms.Panel paneRoot;

        private System.Windows.Forms.Panel panelReg;
        private System.Windows.Forms.LinkLabel SiteLinkLable;
        private System.Windows.Forms.TextBox regBox;
        private System.Windows.Forms.Label LicLable;
        private System.Windows.Forms.Label CodeLable;
        private System.Windows.Forms.TextBox LicBox;
        private System.Windows.Forms.Label RegLabel;
        private System.Windows.Forms.PictureBox butAbout;
        private System.Windows.Forms.PictureBox butRegs;
        private System.Windows.Forms.PictureBox butContinue;
        private System.Windows.Forms.PictureBox butRegister;
        private System.Windows.Forms.Panel panelAbout;
        private System.Windows.Forms.Label lbAbout;
        private System.Windows.Forms.LinkLabel aboutLinkLabel;
        public System.Windows.Forms.PictureBox butTreeView;
        private Label lbBack;
        
        /// <summary>
        /// Stays null until the first successful load; every view click handler and every hover
        /// handler tests it to tell whether a file is loaded.
        /// </summary>
        private DataSet dsTables;
        /// <summary>
        /// The user's chosen file, not the temp copy; the tree view, XML editor and XSL editor
        /// receive this path.
        /// </summary>
        private string sourcePath;
		public RootForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing is true only when called through Dispose(), so the designer components are
			// released only then.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RootForm));
            this.lbStatistic = new System.Windows.Forms.Label();
            this.lblLoadXML = new System.Windows.Forms.Label();
            this.paneRoot = new System.Windows.Forms.Panel();
            this.butAbout = new System.Windows.Forms.PictureBox();
            this.butRegs = new System.Windows.Forms.PictureBox();
            this.butTableView = new System.Windows.Forms.PictureBox();
            this.buttonLoadXML = new System.Windows.Forms.PictureBox();
            this.buttonXSLEditor = new System.Windows.Forms.PictureBox();
            this.butTreeView = new System.Windows.Forms.PictureBox();
            this.butXMLEditor = new System.Windows.Forms.PictureBox();
            this.panelReg = new System.Windows.Forms.Panel();
            this.butRegister = new System.Windows.Forms.PictureBox();
            this.butContinue = new System.Windows.Forms.PictureBox();
            this.SiteLinkLable = new System.Windows.Forms.LinkLabel();
            this.regBox = new System.Windows.Forms.TextBox();
            this.LicLable = new System.Windows.Forms.Label();
            this.CodeLable = new System.Windows.Forms.Label();
            this.LicBox = new System.Windows.Forms.TextBox();
            this.RegLabel = new System.Windows.Forms.Label();
            this.panelAbout = new System.Windows.Forms.Panel();
            this.lbBack = new System.Windows.Forms.Label();
            this.aboutLinkLabel = new System.Windows.Forms.LinkLabel();
            this.lbAbout = new System.Windows.Forms.Label();
            this.paneRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butRegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butTableView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonLoadXML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonXSLEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butTreeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butXMLEditor)).BeginInit();
            this.panelReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butContinue)).BeginInit();
            this.panelAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbStatistic
            // 
            this.lbStatistic.AutoSize = true;
            this.lbStatistic.Location = new System.Drawing.Point(261, 14);
            this.lbStatistic.Name = "lbStatistic";
            this.lbStatistic.Size = new System.Drawing.Size(0, 13);
            this.lbStatistic.TabIndex = 6;
            // 
            // lblLoadXML
            // 
            this.lblLoadXML.AutoSize = true;
            this.lblLoadXML.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadXML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblLoadXML.ForeColor = System.Drawing.Color.White;
            this.lblLoadXML.Location = new System.Drawing.Point(88, 174);
            this.lblLoadXML.Name = "lblLoadXML";
            this.lblLoadXML.Size = new System.Drawing.Size(192, 15);
            this.lblLoadXML.TabIndex = 17;
            this.lblLoadXML.Text = "Please load an XML to begin";
            // 
            // paneRoot
            // 
            this.paneRoot.Controls.Add(this.butAbout);
            this.paneRoot.Controls.Add(this.butRegs);
            this.paneRoot.Controls.Add(this.butTableView);
            this.paneRoot.Controls.Add(this.lblLoadXML);
            this.paneRoot.Controls.Add(this.buttonLoadXML);
            this.paneRoot.Controls.Add(this.buttonXSLEditor);
            this.paneRoot.Controls.Add(this.butTreeView);
            this.paneRoot.Controls.Add(this.butXMLEditor);
            this.paneRoot.Location = new System.Drawing.Point(12, 12);
            this.paneRoot.Name = "paneRoot";
            this.paneRoot.Size = new System.Drawing.Size(371, 237);
            this.paneRoot.TabIndex = 18;
            // 
            // butAbout
            // 
            this.butAbout.Image = global::XMLViewer.Properties.Resources.About;
            this.butAbout.Location = new System.Drawing.Point(3, 199);
            this.butAbout.Name = "butAbout";
            this.butAbout.Size = new System.Drawing.Size(105, 38);
            this.butAbout.TabIndex = 19;
            this.butAbout.TabStop = false;
            this.butAbout.Click += new System.EventHandler(this.butAbout_Click);
            // 
            // butRegs
            // 
            this.butRegs.Image = global::XMLViewer.Properties.Resources.Register;
            this.butRegs.Location = new System.Drawing.Point(259, 196);
            this.butRegs.Name = "butRegs";
            this.butRegs.Size = new System.Drawing.Size(112, 38);
            this.butRegs.TabIndex = 18;
            this.butRegs.TabStop = false;
            this.butRegs.Click += new System.EventHandler(this.butRegs_Click);
            // 
            // butTableView
            // 
            this.butTableView.BackColor = System.Drawing.Color.Transparent;
            this.butTableView.Image = global::XMLViewer.Properties.Resources.TableView;
            this.butTableView.Location = new System.Drawing.Point(230, 72);
            this.butTableView.Name = "butTableView";
            this.butTableView.Size = new System.Drawing.Size(135, 42);
            this.butTableView.TabIndex = 14;
            this.butTableView.TabStop = false;
            this.butTableView.MouseLeave += new System.EventHandler(this.butTableView_MouseLeave);
            this.butTableView.Click += new System.EventHandler(this.butTableView_Click);
            this.butTableView.MouseHover += new System.EventHandler(this.butTableView_MouseHover);
            // 
            // buttonLoadXML
            // 
            this.buttonLoadXML.BackColor = System.Drawing.Color.Transparent;
            this.buttonLoadXML.Image = global::XMLViewer.Properties.Resources.loadxml_enabled;
            this.buttonLoadXML.Location = new System.Drawing.Point(138, 62);
            this.buttonLoadXML.Name = "buttonLoadXML";
            this.buttonLoadXML.Size = new System.Drawing.Size(89, 61);
            this.buttonLoadXML.TabIndex = 12;
            this.buttonLoadXML.TabStop = false;
            this.buttonLoadXML.Click += new System.EventHandler(this.buttonLoadXML_Click);
            // 
            // buttonXSLEditor
            // 
            this.buttonXSLEditor.BackColor = System.Drawing.Color.Transparent;
            this.buttonXSLEditor.Image = global::XMLViewer.Properties.Resources.XSLEditor;
            this.buttonXSLEditor.Location = new System.Drawing.Point(111, 15);
            this.buttonXSLEditor.Name = "buttonXSLEditor";
            this.buttonXSLEditor.Size = new System.Drawing.Size(135, 41);
            this.buttonXSLEditor.TabIndex = 16;
            this.buttonXSLEditor.TabStop = false;
            this.buttonXSLEditor.MouseLeave += new System.EventHandler(this.buttonXSLEditor_MouseLeave);
            this.buttonXSLEditor.Click += new System.EventHandler(this.buttonXSLEditor_Click);
            this.buttonXSLEditor.MouseHover += new System.EventHandler(this.buttonXSLEditor_MouseHover);
            // 
            // butTreeView
            // 
            this.butTreeView.BackColor = System.Drawing.Color.Transparent;
            this.butTreeView.Image = global::XMLViewer.Properties.Resources.TreeView;
            this.butTreeView.Location = new System.Drawing.Point(3, 72);
            this.butTreeView.Name = "butTreeView";
            this.butTreeView.Size = new System.Drawing.Size(133, 42);
            this.butTreeView.TabIndex = 13;
            this.butTreeView.TabStop = false;
            this.butTreeView.MouseLeave += new System.EventHandler(this.butTreeView_MouseLeave);
            this.butTreeView.Click += new System.EventHandler(this.butTreeView_Click);
            this.butTreeView.MouseHover += new System.EventHandler(this.butTreeView_MouseHover);
            // 
            // butXMLEditor
            // 
            this.butXMLEditor.BackColor = System.Drawing.Color.Transparent;
            this.butXMLEditor.Image = global::XMLViewer.Properties.Resources.XMLEditor;
            this.butXMLEditor.Location = new System.Drawing.Point(111, 129);
            this.butXMLEditor.Name = "butXMLEditor";
            this.butXMLEditor.Size = new System.Drawing.Size(135, 42);
            this.butXMLEditor.TabIndex = 15;
            this.butXMLEditor.TabStop = false;
            this.butXMLEditor.MouseLeave += new System.EventHandler(this.butXMLEditor_MouseLeave);
            this.butXMLEditor.Click += new System.EventHandler(this.butXMLEditor_Click);
            this.butXMLEditor.MouseHover += new System.EventHandler(this.butXMLEditor_MouseHover);
            // 
            // panelReg
            // 
            this.panelReg.Controls.Add(this.butRegister);
            this.panelReg.Controls.Add(this.butContinue);
            this.panelReg.Controls.Add(this.SiteLinkLable);
            this.panelReg.Controls.Add(this.regBox);
            this.panelReg.Controls.Add(this.LicLable);
            this.panelReg.Controls.Add(this.CodeLable);
            this.panelReg.Controls.Add(this.LicBox);
            this.panelReg.Controls.Add(this.RegLabel);
            this.panelReg.Controls.Add(this.lbStatistic);
            this.panelReg.Location = new System.Drawing.Point(11, 12);
            this.panelReg.Name = "panelReg";
            this.panelReg.Size = new System.Drawing.Size(370, 229);
            this.panelReg.TabIndex = 19;
            this.panelReg.Visible = false;
            // 
            // butRegister
            // 
            this.butRegister.Image = global::XMLViewer.Properties.Resources.Register;
            this.butRegister.Location = new System.Drawing.Point(267, 197);
            this.butRegister.Name = "butRegister";
            this.butRegister.Size = new System.Drawing.Size(105, 32);
            this.butRegister.TabIndex = 17;
            this.butRegister.TabStop = false;
            this.butRegister.Click += new System.EventHandler(this.butRegister_Click);
            // 
            // butContinue
            // 
            this.butContinue.Image = global::XMLViewer.Properties.Resources.Continue;
            this.butContinue.Location = new System.Drawing.Point(1, 197);
            this.butContinue.Name = "butContinue";
            this.butContinue.Size = new System.Drawing.Size(112, 32);
            this.butContinue.TabIndex = 16;
            this.butContinue.TabStop = false;
            this.butContinue.Click += new System.EventHandler(this.butContinue_Click);
            // 
            // SiteLinkLable
            // 
            this.SiteLinkLable.AutoSize = true;
            this.SiteLinkLable.LinkColor = System.Drawing.Color.Maroon;
            this.SiteLinkLable.Location = new System.Drawing.Point(132, 166);
            this.SiteLinkLable.Name = "SiteLinkLable";
            this.SiteLinkLable.Size = new System.Drawing.Size(115, 26);
            this.SiteLinkLable.TabIndex = 9;
            this.SiteLinkLable.TabStop = true;
            this.SiteLinkLable.Text = "Buy me:\r\nwww.syrovan-tools.example";
            this.SiteLinkLable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SiteLinkLable.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.SiteLinkLable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SiteLinkLable_LinkClicked);
            // 
            // regBox
            // 
            this.regBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.regBox.Location = new System.Drawing.Point(81, 82);
            this.regBox.Name = "regBox";
            this.regBox.ReadOnly = true;
            this.regBox.Size = new System.Drawing.Size(224, 20);
            this.regBox.TabIndex = 15;
            // 
            // LicLable
            // 
            this.LicLable.AutoSize = true;
            this.LicLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LicLable.ForeColor = System.Drawing.Color.DarkRed;
            this.LicLable.Location = new System.Drawing.Point(81, 114);
            this.LicLable.Name = "LicLable";
            this.LicLable.Size = new System.Drawing.Size(98, 13);
            this.LicLable.TabIndex = 12;
            this.LicLable.Text = "License Number";
            // 
            // CodeLable
            // 
            this.CodeLable.AutoSize = true;
            this.CodeLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CodeLable.ForeColor = System.Drawing.Color.DarkRed;
            this.CodeLable.Location = new System.Drawing.Point(78, 57);
            this.CodeLable.Name = "CodeLable";
            this.CodeLable.Size = new System.Drawing.Size(100, 13);
            this.CodeLable.TabIndex = 11;
            this.CodeLable.Text = "Registration Key";
            // 
            // LicBox
            // 
            this.LicBox.Location = new System.Drawing.Point(81, 133);
            this.LicBox.Name = "LicBox";
            this.LicBox.Size = new System.Drawing.Size(224, 20);
            this.LicBox.TabIndex = 10;
            // 
            // RegLabel
            // 
            this.RegLabel.AutoSize = true;
            this.RegLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.RegLabel.Location = new System.Drawing.Point(160, 13);
            this.RegLabel.Name = "RegLabel";
            this.RegLabel.Size = new System.Drawing.Size(74, 14);
            this.RegLabel.TabIndex = 8;
            this.RegLabel.Text = "Registration";
            this.RegLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelAbout
            // 
            this.panelAbout.Controls.Add(this.lbBack);
            this.panelAbout.Controls.Add(this.aboutLinkLabel);
            this.panelAbout.Controls.Add(this.lbAbout);
            this.panelAbout.Location = new System.Drawing.Point(12, 12);
            this.panelAbout.Name = "panelAbout";
            this.panelAbout.Size = new System.Drawing.Size(365, 233);
            this.panelAbout.TabIndex = 20;
            this.panelAbout.Visible = false;
            // 
            // lbBack
            // 
            this.lbBack.AutoSize = true;
            this.lbBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbBack.ForeColor = System.Drawing.Color.DarkRed;
            this.lbBack.Location = new System.Drawing.Point(22, 213);
            this.lbBack.Name = "lbBack";
            this.lbBack.Size = new System.Drawing.Size(55, 13);
            this.lbBack.TabIndex = 2;
            this.lbBack.Text = "<-- Back";
            this.lbBack.Click += new System.EventHandler(this.lbBack_Click);
            // 
            // aboutLinkLabel
            // 
            this.aboutLinkLabel.ActiveLinkColor = System.Drawing.Color.DarkRed;
            this.aboutLinkLabel.AutoSize = true;
            this.aboutLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.aboutLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.aboutLinkLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.aboutLinkLabel.LinkColor = System.Drawing.Color.Maroon;
            this.aboutLinkLabel.Location = new System.Drawing.Point(122, 166);
            this.aboutLinkLabel.Name = "aboutLinkLabel";
            this.aboutLinkLabel.Size = new System.Drawing.Size(115, 13);
            this.aboutLinkLabel.TabIndex = 1;
            this.aboutLinkLabel.TabStop = true;
            this.aboutLinkLabel.Text = "www.syrovan-tools.example";
            this.aboutLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.aboutLinkLabel_LinkClicked);
            // 
            // lbAbout
            // 
            this.lbAbout.AutoSize = true;
            this.lbAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAbout.ForeColor = System.Drawing.Color.DarkRed;
            this.lbAbout.Location = new System.Drawing.Point(102, 53);
            this.lbAbout.Name = "lbAbout";
            this.lbAbout.Size = new System.Drawing.Size(158, 78);
            this.lbAbout.TabIndex = 0;
            this.lbAbout.Text = "Light XML Analyzer 1.0\r\nby\r\nBramezo\r\n\r\nSupport: \r\nsupport@syrovan-tools.example";
            this.lbAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RootForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(386, 254);
            this.Controls.Add(this.panelAbout);
            this.Controls.Add(this.panelReg);
            this.Controls.Add(this.paneRoot);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RootForm";
            this.Text = "Light XML Analyzer";
            this.Load += new System.EventHandler(this.RootForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RootForm_FormClosing);
            this.paneRoot.ResumeLayout(false);
            this.paneRoot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butRegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butTableView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonLoadXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonXSLEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butTreeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butXMLEditor)).EndInit();
            this.panelReg.ResumeLayout(false);
            this.panelReg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.butRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butContinue)).EndInit();
            this.panelAbout.ResumeLayout(false);
            this.panelAbout.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        private void RootForm_Load(object sender, System.EventArgs e)
        {
            // DirectoryInfo.Create does nothing when the folder already exists;
            // buttonLoadXML_Click copies into it and RootForm_FormClosing deletes it.
            DirectoryInfo tempFolder = new DirectoryInfo(Application.StartupPath + @"\Temp");
            tempFolder.Create();
            Converters.CreateReg();
            // CreateSubKey opens the key if present or creates it; Converters.CreateReg runs
            // first, and the RegKey value read here is shown in the read-only regBox.
            RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\FreeEditor");
            regBox.Text = reg.GetValue("RegKey").ToString();
            // The four view buttons stay hidden until enableButtons shows them after a load.
            buttonXSLEditor.Visible = false;
            butTreeView.Visible = false;
            butXMLEditor.Visible = false;
            butTableView.Visible = false;
            // When Converters.IsRegs is true, the register button is hidden and About moves to
            // x=125, the same layout a successful butRegister_Click produces.
            if (Converters.IsRegs())
            {
                butRegs.Visible = false;
                butAbout.Location = new System.Drawing.Point(125, 196);
            }    
        }

        /// <summary>
        /// On success, sourcePath holds the user's original file and dsTables holds its contents
        /// parsed as a DataSet. Read and copy errors are reported instead of thrown.
        /// </summary>
        private void buttonLoadXML_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Cancelling the dialog skips the whole block, so the current state is kept.
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "XML File|*.xml";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    FileInfo file = new FileInfo(dlg.FileName);
                    // The working copy is made and the file read before sourcePath and dsTables
                    // change. A failed copy or read lands in the catch and leaves the previously
                    // loaded file in place. Any earlier XMLTemp.xml is overwritten.
                    file.CopyTo(Application.StartupPath + @"\Temp\XMLTemp.xml",true);
                    DataSet ds = new DataSet();
                    // ReadXml parses the user's original file, not the XMLTemp.xml copy.
                    ds.ReadXml(dlg.FileName);
                    sourcePath = dlg.FileName;
                    dsTables = ds;
                    enableButtons();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sorry, XML file can't be read: \n" + ex.Message);
            }
        }

        /// <summary>
        /// Swaps the load button to its LoadXML_Ok image, resets every view button to its normal
        /// image, and hides the load prompt; a repeat load does the same again.
        /// </summary>
        private void enableButtons()
        {
            lblLoadXML.Visible = false;
            buttonLoadXML.Image = Properties.Resources.LoadXML_Ok;
            butTableView.Image = Properties.Resources.TableView;
            butTreeView.Image = Properties.Resources.TreeView;
            butXMLEditor.Image = Properties.Resources.XMLEditor;
            buttonXSLEditor.Image = Properties.Resources.XSLEditor;

            buttonXSLEditor.Visible = true;
            butTreeView.Visible = true;
            butXMLEditor.Visible = true;
            butTableView.Visible = true;

        }

        private void butTreeView_Click(object sender, System.EventArgs e)
        {
            // A null dsTables means no file has loaded yet, so the prompt label is shown again
            // instead of opening a view. The other three click handlers do the same.
            if (dsTables == null)
            {
                lblLoadXML.Visible = true;
                return;
            }
            
            // TreeView here is a form type in this namespace, since it is assigned to Form and
            // takes a path; namespace types win over the System.Windows.Forms using.
            Form form = new TreeView(sourcePath);
            form.Show();
        }

        private void butTableView_Click(object sender, System.EventArgs e)
        {
            if (dsTables == null)
            {
                lblLoadXML.Visible = true;
                return;
            }
           
            // The table view gets only the parsed DataSet, not the path.
            Form FormTableView = new XMLTable(dsTables);
            FormTableView.Show();
        }

        private void butXMLEditor_Click(object sender, System.EventArgs e)
        {
            if (dsTables == null)
            {
                lblLoadXML.Visible = true;
                return;
            }
            // Each click builds a new modeless window, so several editors can be open on the same
            // loaded data.
            Form xmleditor = new Editor(sourcePath, dsTables);
            xmleditor.Show();
        }

        private void buttonXSLEditor_Click(object sender, System.EventArgs e)
        {
            if (dsTables == null)
            {
                lblLoadXML.Visible = true;
                return;
            }
            Form xsleditor = new XSLEditor(sourcePath);
            xsleditor.Show();
        }

        private void buttonXSLEditor_MouseHover(object sender, System.EventArgs e)
        {
            // Hover and leave handlers come in pairs for each button: hover sets the _hover image
            // and leave restores the plain one, both only after a file is loaded.
            if (dsTables != null)
            {
                buttonXSLEditor.Image = Properties.Resources.XSLEditor_hover;
            }
        }

        private void buttonXSLEditor_MouseLeave(object sender, System.EventArgs e)
        {
            if (dsTables != null)
            {
                buttonXSLEditor.Image = Properties.Resources.XSLEditor;
            }
        }

        private void butTableView_MouseHover(object sender, System.EventArgs e)
        {
            if (dsTables != null)
            {
                butTableView.Image = Properties.Resources.TableView_hover;
            }
        }

        private void butTableView_MouseLeave(object sender, System.EventArgs e)
        {
            if (dsTables != null)
            {
                butTableView.Image = Properties.Resources.TableView;
            }
        }

        private void butXMLEditor_MouseHover(object sender, System.EventArgs e)
        {
            if (dsTables != null)
            {
                butXMLEditor.Image = Properties.Resources.XMLEditor_hover;
            }
        }

        private void butXMLEditor_MouseLeave(object sender, System.EventArgs e)
        {
            if (dsTables != null)
            {
                butXMLEditor.Image = Properties.Resources.XMLEditor;
            }
        }

        private void butTreeView_MouseHover(object sender, System.EventArgs e)
        {
            if (dsTables != null)
            {
                butTreeView.Image = Properties.Resources.TreeView_hover;
            }
        }

        private void butTreeView_MouseLeave(object sender, System.EventArgs e)
        {
            if (dsTables != null)
            {
                butTreeView.Image = Properties.Resources.TreeView;
            }
        }
        /// <summary>
        /// Shows only the registration panel; the Continue, Back, About and successful Register
        /// handlers each set all three panels the same way.
        /// </summary>
        private void butRegs_Click(object sender, System.EventArgs e)
        {
            paneRoot.Visible = false;
            panelReg.Visible = true;
            panelAbout.Visible = false;
        }

        private void butRegister_Click(object sender, System.EventArgs e)
        {
            RegistryKey regLicNum = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\FreeEditor");
            // An exact, case-sensitive string comparison with Converters.TheRight(); only a match
            // writes LicBox text under LicNum in the same key.
            if (LicBox.Text == Converters.TheRight())
            {
                MessageBox.Show("Thank you for registrating");
                regLicNum.SetValue("LicNum", LicBox.Text);
                panelReg.Visible = false;
                paneRoot.Visible = true;
                panelAbout.Visible = false;
                butRegs.Visible = false;
                // Moving About to x=125 fills the space left by the hidden register button.
                butAbout.Location = new System.Drawing.Point(125, 196);
            }
            else
            {
                MessageBox.Show("The license number is incorrect");
            }
        }

        private void butContinue_Click(object sender, System.EventArgs e)
        {
            panelReg.Visible = false;
            paneRoot.Visible = true;
            panelAbout.Visible = false;
        }

        private void SiteLinkLable_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a bare address hands it to the shell's default handler.
            System.Diagnostics.Process.Start(@"http://syrovan-tools.example");
        }

        private void butAbout_Click(object sender, System.EventArgs e)
        {
            panelReg.Visible = false;
            paneRoot.Visible = false;
            panelAbout.Visible = true;
        }

        private void RootForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                DirectoryInfo tempFolder = new DirectoryInfo(Application.StartupPath + @"\Temp");

                // Recursive delete removes the folder and XMLTemp.xml; a failure is only shown,
                // and closing goes on because e.Cancel is never set.
                tempFolder.Delete(true);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns to the main button panel from the about panel.
        /// </summary>
        private void lbBack_Click(object sender, System.EventArgs e)
        {
            panelAbout.Visible = false;
            panelReg.Visible = false;
            paneRoot.Visible = true;
        }

        private void aboutLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Starts the program named IExplore with the address as its argument, unlike the other
            // link, which uses the default handler.
            System.Diagnostics.Process.Start("IExplore", @"http://syrovan-tools.example");
        }                 

    }
}
