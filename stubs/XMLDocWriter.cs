// Stand-in for the XML writer of the maker's ZendaVik.Utils library, which is not to be had:
// only the members that the PowerFlashPoint libraries call. It builds one document node by node;
// attributes and inner text go to the current node.
using System.Xml;

namespace ZendaVik.Utils.XML
{
    public class XMLDocWriter
    {
        protected XmlDocument document = new XmlDocument();
        protected XmlNode rootNode;
        protected XmlNode currentNode;

        public void CreateRootNode(string name)
        {
            rootNode = document.AppendChild(document.CreateElement(name));
            currentNode = rootNode;
        }

        public void SetRootAsCurrentNode()
        {
            currentNode = rootNode;
        }

        public void AddChildNodeToRoot(string name, bool makeCurrent)
        {
            AddChild(rootNode, name, makeCurrent);
        }

        public void AddChildNode(string name, bool makeCurrent)
        {
            AddChild(currentNode, name, makeCurrent);
        }

        public void AddAttribute(string name, string value)
        {
            ((XmlElement)currentNode).SetAttribute(name, value);
        }

        public void AddInnerText(string text)
        {
            currentNode.InnerText = text;
        }

        public void SaveDocument(string path)
        {
            document.Save(path);
        }

        protected XmlElement AddChild(XmlNode parent, string name, bool makeCurrent)
        {
            XmlElement child = document.CreateElement(name);
            parent.AppendChild(child);
            if (makeCurrent)
            {
                currentNode = child;
            }
            return child;
        }
    }
}
