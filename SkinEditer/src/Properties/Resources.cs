/*
 * Exposes images embedded in the assembly as typed static bitmap properties. Each property asks
 * one shared, lazily created ResourceManager for an object by key, passes the culture stored in
 * Culture, and casts the result to Bitmap. Setting Culture before reading a property changes which
 * localized resource set is searched. While Culture stays null, lookups fall back to the current
 * UI culture.
 */
namespace SkinEditer.Properties
{
    using System.Reflection;

    /// <summary>
    /// The DebuggerNonUserCode attribute makes the debugger step over these accessors by default,
    /// so stepping into a property read does not stop inside it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {

        /// <summary>
        /// This stays null until the ResourceManager getter first runs. Every property reads
        /// through that getter, never this field directly.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The default null is passed on to GetObject, which then uses the thread's current UI
        /// culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // This lazy creation takes no lock, so two threads on first access may each build
                // a manager. The last assignment wins, and both managers read the same embedded
                // resources.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the name of the embedded resources. If it does not,
                    // each lookup throws MissingManifestResourceException instead of returning an
                    // image.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SkinEditer.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                // The value is static and shared, so a change here affects every later lookup in
                // all properties, not just the next one.
                resourceCulture = value;
            }
        }

        /// <summary>
        /// A C# identifier cannot start with a digit, so the key "24_disabled" is exposed as
        /// _24_disabled. The lookup still uses the unprefixed key.
        /// </summary>
        internal static System.Drawing.Bitmap _24_disabled
        {
            get
            {
                // GetObject returns null for a missing key, so the property yields null rather
                // than throwing. A non-image value stored under the key would make the cast throw
                // InvalidCastException.
                object obj = ResourceManager.GetObject("24_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _24_focus
        {
            get
            {
                object obj = ResourceManager.GetObject("24_focus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _24_forward
        {
            get
            {
                object obj = ResourceManager.GetObject("24_forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _24_normal
        {
            get
            {
                object obj = ResourceManager.GetObject("24_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The 25 group follows the same four-state key pattern as 24: disabled, focus, forward and
        /// normal.
        /// </summary>
        internal static System.Drawing.Bitmap _25_disabled
        {
            get
            {
                object obj = ResourceManager.GetObject("25_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _25_focus
        {
            get
            {
                object obj = ResourceManager.GetObject("25_focus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _25_forward
        {
            get
            {
                object obj = ResourceManager.GetObject("25_forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _25_normal
        {
            get
            {
                object obj = ResourceManager.GetObject("25_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _26_disabled
        {
            get
            {
                object obj = ResourceManager.GetObject("26_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _26_focus
        {
            get
            {
                object obj = ResourceManager.GetObject("26_focus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _26_forward
        {
            get
            {
                object obj = ResourceManager.GetObject("26_forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _26_normal
        {
            get
            {
                object obj = ResourceManager.GetObject("26_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Keys that already form valid identifiers, such as "Icon", are used unchanged as property
        /// names.
        /// </summary>
        internal static System.Drawing.Bitmap Icon
        {
            get
            {
                object obj = ResourceManager.GetObject("Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LIconRWord
        {
            get
            {
                object obj = ResourceManager.GetObject("LIconRWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LWordRIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("LWordRIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The property name keeps the key's lowercase, underscored spelling, because the property
        /// name and the lookup key must stay in step.
        /// </summary>
        internal static System.Drawing.Bitmap textbox_icon_bg_pressed
        {
            get
            {
                object obj = ResourceManager.GetObject("textbox_icon_bg_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TIconBWord
        {
            get
            {
                object obj = ResourceManager.GetObject("TIconBWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TWordBIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("TWordBIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Like every other property, this reads the resource again on each access instead of
        /// caching the bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Word
        {
            get
            {
                object obj = ResourceManager.GetObject("Word", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
