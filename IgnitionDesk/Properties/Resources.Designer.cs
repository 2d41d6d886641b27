namespace IgnitionDesk.Properties
{
    using System;

    /// <summary>
    /// A strongly-typed resource class for looking up the program's images. The images are blank
    /// placeholders.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IgnitionDesk.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Bad
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Bad", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Good
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Good", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Pin_NotTop
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Pin_NotTop", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Pinned_16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Pinned_16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ResultType_Journal
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ResultType_Journal", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ResultType_Ticket
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ResultType_Ticket", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ResultType_Web
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ResultType_Web", resourceCulture))); }
        }
    }
}
