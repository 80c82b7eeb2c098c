// Stand-in for the XML reader of the maker's ZendaVik.Utils library, which is not to be had:
// only the members that the PowerFlashPoint libraries call. After LoadDocument the current node
// is the root; FindFirstNode and FindNextNode walk the children of the root in order.
using System.Xml;

namespace ZendaVik.Utils.XML
{
    public class XMLDocReader
    {
        public XmlDocument xmlDocumentObject = new XmlDocument();
        XmlNode currentNode;

        public XmlNode CurrentNode
        {
            get { return currentNode; }
        }

        public void LoadDocument(string path)
        {
            xmlDocumentObject.Load(path);
            currentNode = xmlDocumentObject.DocumentElement;
        }

        /// <summary>
        /// Moves onto the first child of the current node; false when it has none.
        /// </summary>
        public bool FindFirstNode()
        {
            currentNode = currentNode.FirstChild;
            return currentNode != null;
        }

        /// <summary>
        /// Hands back the node it stands on and moves to its next sibling; false when there is none.
        /// </summary>
        public bool FindNextNode(ref XmlNode node)
        {
            node = currentNode;
            if (currentNode != null)
            {
                currentNode = currentNode.NextSibling;
            }
            return currentNode != null;
        }

        /// <summary>
        /// The first element of that name in the document, or null.
        /// </summary>
        public XmlNode GetNode(string name)
        {
            return xmlDocumentObject.GetElementsByTagName(name)[0];
        }

        /// <summary>
        /// The attribute's value, or null when the node lacks it.
        /// </summary>
        public static string GetAttributeValue(XmlNode node, string name)
        {
            XmlNode attribute = node.Attributes.GetNamedItem(name);
            return attribute == null ? null : attribute.Value;
        }
    }
}
