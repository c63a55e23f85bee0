using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using AutoUpdate;
using BriveLin.Properties;

namespace BriveLin {
    /// <summary>
    /// Merges configuration; DoUpdConfig returns a count, and a positive value makes startup
    /// restart.
    /// </summary>
    public class MergeExeConfigHelper {
        /// <summary>
        /// An update delivers a program's new configuration beside the one in use, named after it with
        /// this suffix.
        /// </summary>
        private const string updatedSuffix = ".new";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DoUpdConfig() {
            return upgradeExeConfig(AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>
        /// Merges each updated exe.config of the folder into the one in use: the elements and attributes
        /// it adds are taken, the values already set are kept. Returns the number of files merged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int upgradeExeConfig(string checkDir) {
            int count = 0;
            foreach (string updatedFile in Directory.GetFiles(checkDir, "*.exe.config" + updatedSuffix)) {
                string exeConfigFile = updatedFile.Substring(0, updatedFile.Length - updatedSuffix.Length);
                try {
                    if (File.Exists(exeConfigFile)) {
                        XmlDocument updatedXml = new XmlDocument();
                        updatedXml.Load(updatedFile);
                        XmlDocument toSaveXml = new XmlDocument();
                        toSaveXml.Load(exeConfigFile);
                        processSubNode(updatedXml.DocumentElement, toSaveXml, 0);
                        toSaveXml.Save(exeConfigFile);
                        File.Delete(updatedFile);
                    } else {
                        File.Move(updatedFile, exeConfigFile);
                    }
                    count++;
                } catch (Exception ex) {
                    Logger.Error(ex, exeConfigFile);
                }
            }
            return count;
        }

        /// <summary>
        /// level records the nesting depth while walking child elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void processSubNode(XmlElement parentNode, XmlDocument toSaveXml, int level) {
            XmlElement target = findCounterpart(parentNode, toSaveXml);
            if (target == null) {
                return;
            }
            foreach (XmlElement child in parentNode.ChildNodes.OfType<XmlElement>()) {
                XmlElement match = findMatch(target, child);
                if (match == null) {
                    target.AppendChild(toSaveXml.ImportNode(child, true));
                    continue;
                }
                foreach (XmlAttribute attribute in child.Attributes) {
                    if (!match.HasAttribute(attribute.Name)) {
                        match.SetAttribute(attribute.Name, attribute.Value);
                    }
                }
                processSubNode(child, toSaveXml, level + 1);
            }
        }

        /// <summary>
        /// The element of toSaveXml that stands where the given element of the updated file stands.
        /// </summary>
        private XmlElement findCounterpart(XmlElement node, XmlDocument toSaveXml) {
            if (node.ParentNode is XmlElement parent) {
                XmlElement parentCounterpart = findCounterpart(parent, toSaveXml);
                return parentCounterpart == null ? null : findMatch(parentCounterpart, node);
            }
            XmlElement root = toSaveXml.DocumentElement;
            return root != null && root.Name == node.Name ? root : null;
        }

        /// <summary>
        /// The child of parent with the element's name and, where the element is keyed by a key or
        /// name attribute (as appSettings entries are), the same key; where siblings with no key repeat
        /// the name (dependentAssembly, dllmap), the one with the same content.
        /// </summary>
        private XmlElement findMatch(XmlElement parent, XmlElement element) {
            string keyName = element.HasAttribute("key") ? "key" : element.HasAttribute("name") ? "name" : null;
            List<XmlNode> named = findChildrenByTagName(parent, element.Name);
            bool repeated = keyName == null && (named.Count > 1 || findChildrenByTagName(element.ParentNode, element.Name).Count > 1);
            return named.OfType<XmlElement>().FirstOrDefault(o => repeated ? o.OuterXml == element.OuterXml
                : keyName == null || o.GetAttribute(keyName) == element.GetAttribute(keyName));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<XmlNode> findChildrenByTagName(XmlNode parentNode, string childName) {
            return parentNode.ChildNodes.Cast<XmlNode>().Where(o => o.Name == childName).ToList();
        }
    }
}
