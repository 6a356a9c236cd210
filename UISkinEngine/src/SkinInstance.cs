/*
 * Holds the settings of one skin as plain auto-properties behind the ISkin interface: images,
 * icons, font, color, cutting and corner rectangles, size, parameters, style and skin names, a
 * thumbnail and an on/off flag. IsInTemplate alone has logic: setting it also passes the same
 * value to Command.SetObjectValue under the name "Locked".
 */
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using ControlLibrary;

namespace UISkinEngine
{
    class SkinInstance:ISkin
    {
        #region ISkin Members

        public List<Image> SkinBackgroundImage { get; set; }

        public List<SkinIcon>SkinIcon { get; set; }

        public Font SkinFont { get; set; }

        public Color SkinForeColor { get; set; }

        public Rectangle SkinCutting { get; set; }

        public Rectangle SkinCornerRadius { get; set; }

        public Size SkinVariableSize { get; set; }

        public List<string> SkinParameters { get; set; }

        /// <summary>
        /// 设置Skin作用的对象类型
        /// </summary>
        public string[] SkinControlStyles { get; set; }

        public string SkinStyle { get; set; }

        public string SkinName { get; set; }

        public bool UseSkin { get; set; }


        private bool m_IsInTemplate=false;
        /// <summary>
        /// Browsable(false) hides this property from property grids. The getter only returns the
        /// stored flag and never reads back the "Locked" value.
        /// </summary>
        [Browsable(false)]
        public bool IsInTemplate
        {
            get
            {
                return m_IsInTemplate;
            }
            set
            {
                m_IsInTemplate = value;
                Command.SetObjectValue(this, "Locked", value,true);
            }
        }

        public Image SkinThumbnailImage { get; set; }

        #endregion
    }
}
