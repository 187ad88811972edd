/*
 * Gives lazy access to a resource set embedded in this assembly: the first read of Resources
 * creates a ResourceManager for a fixed base name and caches it in a static field, while Culture
 * holds a culture, null until set, kept for lookups against that manager.
 */
namespace Archives
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class LocalizedText
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal LocalizedText()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager Resources
        {
            get
            {
                // Created only on first use; later reads return the cached instance.
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("\u00A0.\u2008", typeof(LocalizedText).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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
    }
}
