namespace XMLViewer
{
    partial class TreeView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tvXML = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // tvXML
            // 
            this.tvXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvXML.Name = "tvXML";
            this.tvXML.TabIndex = 0;
            // 
            // TreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 418);
            this.Controls.Add(this.tvXML);
            this.Name = "TreeView";
            this.Text = "Tree View";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TreeView tvXML;
    }
}
