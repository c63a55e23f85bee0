using System.Collections.Generic;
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DoUpdConfig() {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int upgradeExeConfig(string checkDir) {
            return 0;
        }

        /// <summary>
        /// level records the nesting depth while walking child elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void processSubNode(XmlElement parentNode, XmlDocument toSaveXml, int level) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<XmlNode> findChildrenByTagName(XmlNode parentNode, string childName) {
            return null;
        }
    }
}
