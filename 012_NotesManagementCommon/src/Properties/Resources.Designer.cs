using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;

namespace NotesManagement.Common.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("NotesManagement.Common.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// 图片以PNG字节保存在资源中
        /// </summary>
        static Bitmap GetBitmap(string name)
        {
            return new Bitmap(new MemoryStream((byte[])ResourceManager.GetObject(name, resourceCulture)));
        }

        internal static Bitmap Error_64
        {
            get
            {
                return GetBitmap("Error_64");
            }
        }

        internal static Bitmap Information_64_svg
        {
            get
            {
                return GetBitmap("Information_64_svg");
            }
        }
    }
}
