// Stand-in of the maker's JsmMind mind-map program: a document view that shows an XML document as a
// tree of its elements (other files line by line), and the command opening the "思维导图" view.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;

namespace JsmMind
{
    public class MindDocView : UserControl
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill };

        public string FileName { get; private set; }

        public MindDocView()
        {
            Controls.Add(tree);
        }

        /// <summary>Reads the document and keeps its path for Reload; the flag is not used by the stand-in.</summary>
        public void ReadAs(string fileName, bool flag)
        {
            FileName = fileName;
            Reload();
        }

        public void Reload()
        {
            tree.Nodes.Clear();
            if (FileName == null || !File.Exists(FileName))
                return;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(FileName);
                tree.Nodes.Add(ToNode(doc.DocumentElement));
            }
            catch (XmlException)
            {
                foreach (string line in File.ReadAllLines(FileName))
                    tree.Nodes.Add(line);
            }
            tree.ExpandAll();
        }

        static TreeNode ToNode(XmlElement element)
        {
            TreeNode node = new TreeNode(element.HasAttribute("text") ? element.GetAttribute("text") : element.Name);
            node.Nodes.AddRange(element.ChildNodes.OfType<XmlElement>().Select(ToNode).ToArray());
            return node;
        }

        public TreeNodeCollection Nodes
        {
            get { return tree.Nodes; }
        }
    }

    public class MindMapView : AbstractViewContent
    {
        public readonly MindDocView DocView = new MindDocView();

        public MindMapView()
        {
            TitleName = "思维导图";
        }

        public override object Control
        {
            get { return DocView; }
        }

        public override void RedrawContent()
        {
            DocView.Reload();
        }

        public override void Dispose()
        {
            DocView.Dispose();
        }
    }

    public class EvraroMindMapCommand : AbstractMenuCommand
    {
        public override void Run()
        {
            WorkbenchSingleton.Workbench.ShowView(new MindMapView());
        }
    }
}
