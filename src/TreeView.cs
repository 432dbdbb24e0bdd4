using System.Windows.Forms;
using System.Xml;

namespace XMLViewer
{
    /// <summary>
    /// Form for viewing opened xml-file as a tree
    /// </summary>
    public partial class TreeView : Form
    {
        #region Constructors
        /// <summary>
        /// Reads the file and fills the tree from its root element
        /// </summary>
        /// <param name="sourcePath">Path to opened file</param>
        public TreeView(string sourcePath)
        {
            InitializeComponent();
            XmlDocument document = new XmlDocument();
            document.Load(sourcePath);
            tvXML.Nodes.Add(createNode(document.DocumentElement));
        }
        #endregion
        #region Service Functions
        /// <summary>
        /// Makes a node labelled with the element's name; its attributes, text and child elements
        /// become its child nodes in document order
        /// </summary>
        private TreeNode createNode(XmlElement element)
        {
            TreeNode node = new TreeNode(element.Name);
            foreach (XmlAttribute attribute in element.Attributes)
            {
                node.Nodes.Add(attribute.Name + " = " + attribute.Value);
            }
            foreach (XmlNode child in element.ChildNodes)
            {
                if (child is XmlElement)
                {
                    node.Nodes.Add(createNode((XmlElement)child));
                }
                else if (child is XmlText || child is XmlCDataSection)
                {
                    node.Nodes.Add(child.Value);
                }
            }
            return node;
        }
        #endregion
    }
}
