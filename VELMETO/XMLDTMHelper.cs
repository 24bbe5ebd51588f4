/*
 * Static helpers read values and nodes from an XmlDocument by XPath and return "" or null, not an
 * exception, when an input or match is missing. The document overload of GetSpecificNode finds one
 * node by path and then gathers its direct children with a given name. GetChildNodes does that
 * gathering in two passes: it counts matches with GetCountForChildNodes, then fills an array of
 * exactly that size.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Xml;
using System.Xml.Serialization;


namespace VELMETO
{
    public static class XMLDTMHelper
    {
        #region XML获取节点值

        /// <summary>
        /// 得到节点的值（去掉首尾空白）
        /// </summary>
        /// <param name="node">节点</param>
        /// <returns>节点对应的值</returns>
        internal static string GetNodeValue(XmlNode node)
        {
            if (null == node)
            {
                return "";
            }

            // InnerText joins the text of all descendants, so an element holding child elements
            // yields their combined text, trimmed only at its two ends.
            return node.InnerText.Trim();
        }

        /// <summary>
        /// 从一个节点按路径得到该节点下的特定节点
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="strNodeNamePath">子节点路径</param>
        /// <returns>找到的节点</returns>
        internal static XmlNode GetSpecificNode(XmlNode node, string strNodeNamePath)
        {
            if (null == node)
            {
                return null;
            }

            // A node with no children returns null before the path is evaluated.
            if (true == node.HasChildNodes)
            {
                return node.SelectSingleNode(strNodeNamePath);
            }

            return null;
        }

        /// <summary>
        /// 从文档中按路径找到节点，并得到该节点下某个节点名对应的所有子节点
        /// </summary>
        /// <param name="xd">文档</param>
        /// <param name="strNodeNamePath">节点路径</param>
        /// <param name="strNodeName">子节点名</param>
        /// <returns>子节点集合</returns>
        internal static IEnumerable<XmlNode> GetSpecificNode(XmlDocument xd, string strNodeNamePath, string strNodeName)
        {
            if (null == xd)
            {
                return null;
            }

            if (null == strNodeNamePath)
            {
                return null;
            }

            if (null == strNodeName)
            {
                return null;
            }

            XmlNode node = xd.SelectSingleNode(strNodeNamePath);

            if (null == node)
            {
                return null;
            }

            //名字长度为0时，node本身就是所要找的节点，然后返回它
            if (0 >= strNodeName.Length)
            {
                return new XmlNode[] { node };
            }

            int uiNodeCount = 0;

            // This first count only decides between null and an array; GetChildNodes counts again
            // and allocates its own array.
            uiNodeCount = GetCountForChildNodes(node.ChildNodes, strNodeName);
            // Zero matches gives null rather than an empty array, so callers must check for null
            // before enumerating.
            if (0 == uiNodeCount)
            {
                return null;
            }

            return GetChildNodes(node.ChildNodes, strNodeName);
        }

        /// <summary>
        /// 计算节点中特定子节点的数目
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="str">子节点名</param>
        /// <returns>子节点数目</returns>
        private static int GetCountForChildNodes(XmlNodeList node, string str)
        {
            int iCount = 0;
            if (null == node)
            {
                return iCount;
            }

            if (null == str)
            {
                return iCount;
            }

            // Name is the qualified name, prefix included, and is compared case-sensitively; text
            // nodes are named "#text" and never match an element name.
            foreach (XmlNode x in node)
            {
                if (x.Name == str)
                    iCount++;
            }

            return iCount;
        }

        /// <summary>
        /// 得到节点数组中特定子节点数组
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="str">子节点名</param>
        /// <returns>子节点数组</returns>
        internal static XmlNode[] GetChildNodes(XmlNodeList node, string str)
        {
            int uiCount = 0;
            if (null == node)
            {
                return null;
            }

            // When str is null the count is zero, so the method returns null.
            uiCount = GetCountForChildNodes(node, str);
            if (0 == uiCount)
            {
                return null;
            }

            XmlNode[] nodes = new XmlNode[uiCount];
            // The counter is reset and reused as the write index. Example: for children a, b, a
            // and str "a", the count is 2, and nodes[0] and nodes[1] hold the first and third
            // child in document order.
            uiCount = 0;
            foreach (XmlNode x in node)
            {
                if (x.Name == str)
                {
                    nodes[uiCount] = x;
                    uiCount++;
                }
            }

            return nodes;
        }

        #endregion
    }
}
