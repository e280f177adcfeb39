using System.Reflection;
using System.Diagnostics;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Images
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Images()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                bool flag = object.ReferenceEquals(global::Resources.Images.resourceMan, null);
                if (flag)
                {
                    global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager(StringPool.GetString(13295), typeof(global::Resources.Images).Assembly);
                    global::Resources.Images.resourceMan = resourceManager;
                }
                return global::Resources.Images.resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return global::Resources.Images.resourceCulture;
            }
            set
            {
                global::Resources.Images.resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap Image100
        {
            get
            {
                object @object = global::Resources.Images.ResourceManager.GetObject(StringPool.GetString(13366), global::Resources.Images.resourceCulture);
                return (global::System.Drawing.Bitmap)@object;
            }
        }

        internal static global::System.Drawing.Bitmap Image167
        {
            get
            {
                object @object = global::Resources.Images.ResourceManager.GetObject(StringPool.GetString(13373), global::Resources.Images.resourceCulture);
                return (global::System.Drawing.Bitmap)@object;
            }
        }

        internal static global::System.Drawing.Bitmap Image60
        {
            get
            {
                object @object = global::Resources.Images.ResourceManager.GetObject(StringPool.GetString(13380), global::Resources.Images.resourceCulture);
                return (global::System.Drawing.Bitmap)@object;
            }
        }
    }
}
