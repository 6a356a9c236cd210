/*
 * Static helpers for the skin editor. They load project names from the skin XML through Config,
 * and keep a one-time list of installed font families that have a regular style. They load images
 * and icons from a file dialog, a path or a file drop, tagging each with an ImageInfo built from
 * its file name, and read integers from text boxes. They also draw an image as a nine-slice box
 * stretched to a target size. Two static lists hold state: the project list is refilled on every
 * call, while the font list is filled only once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ConfigLibrary;
using HostLoaderLibrary;
using UISkinEngine;
using ControlLibrary;
using UIDControls;

namespace SkinEditer
{
    public class Utils
    {
        private const string ImageExtFilter = "图片文件(*.jpg *.bmp *.png)|*.jpg;*.bmp;*.png";
        private const string IconExtFilter = "图片文件(*.ico *.jpg *.bmp *.png)|*.ico;*.jpg;*.bmp;*.png";
        /// <summary>
        /// Handed out by GetUIDProjects; when it already holds entries, the same instance is
        /// cleared and refilled, so a caller keeping an earlier result sees its contents replaced.
        /// </summary>
        private static List<UIDProject> m_UIDProjects = null;
        /// <summary>
        /// Filled on the first call to GetFontFamilies and returned unchanged after that.
        /// </summary>
        private static List<String> m_FontFamilies = null;

        public static List<UIDProject> GetUIDProjects()
        {
            // Only a null or empty list is replaced with a new instance; a non-empty one is reused
            // and emptied by the Clear below.
            if (m_UIDProjects == null || m_UIDProjects.Count == 0)
            {
                m_UIDProjects = new List<UIDProject>();
            }
            m_UIDProjects.Clear();
            
            ArrayList arrValues = new ArrayList();
            // The skin XML is opened before its nodes are read and closed afterwards.
            Config.OpenSkinXML();
            Config.ReadAllNode(arrValues);
            Config.CloseXML();

            // Each node's string form is used as both constructor arguments, so two nodes with the
            // same text give two equal projects.
            for (int i = 0; i < arrValues.Count; ++i)
            {
                string strName = arrValues[i].ToString();
                UIDProject project = new UIDProject(strName, strName);
                m_UIDProjects.Add(project);
            }

            return m_UIDProjects;
        }

        public static List<String> GetFontFamilies()
        {
            // The cache is never rebuilt, so fonts installed after the first call do not appear.
            if (m_FontFamilies == null)
            {
                m_FontFamilies = new List<string>();
                FontFamily[] families = FontFamily.Families;
                if (families != null && families.Length > 0)
                {
                    foreach (FontFamily fontFamily in families)
                    {
                        // Families with no regular style, such as one that ships only a bold face,
                        // are left out.
                        if (fontFamily.IsStyleAvailable(FontStyle.Regular))
                        {
                            m_FontFamilies.Add(fontFamily.Name);
                        }
                    }
                }
            }

            return m_FontFamilies;
        }


        /// <summary>
        /// 上传背景图片
        /// </summary>
        /// <returns>返回上传后的</returns>
        public static Image UploadPicture()
        {
            Image image = null;
            OpenFileDialog fileDialog = new OpenFileDialog() { Multiselect = false, Filter = ImageExtFilter };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                Bitmap picture = new Bitmap(fileDialog.FileName);
                // Only BMP files get pure magenta (255, 0, 255) pixels turned transparent; PNG and
                // JPG pixels are kept as loaded.
                if (picture.RawFormat.Equals(ImageFormat.Bmp))
                {
                    picture.MakeTransparent(Color.FromArgb(255, 0, 255));
                }

                image = picture;
                // SafeFileName is the name without its folder, so the tag holds something like
                // "bg.png".
                image.Tag = new ImageInfo(fileDialog.SafeFileName);
            }

            // Null means the user cancelled the dialog.
            return image;
        }

        public static Image GetImageFromFile(string filePath)
        {
            // Any failure to load, such as a missing path or a file that is not an image, yields
            // null instead of an exception.
            try
            {
                Image image = null;
                Bitmap picture = new Bitmap(filePath);
                if (picture.RawFormat.Equals(ImageFormat.Bmp))
                {
                    picture.MakeTransparent(Color.FromArgb(255, 0, 255));
                }

                image = picture;
                // GetFileName removes the folder, matching the SafeFileName stored by
                // UploadPicture.
                image.Tag = new ImageInfo(System.IO.Path.GetFileName(filePath));

                return image;
            }
            catch (Exception)
            {
                return null;
            } 
        }

        public static Image GetImageFromIDataObject(IDataObject dataObject)
        {
            // Only file drops are handled; drag data of any other format gives null.
            object data = dataObject.GetData(DataFormats.FileDrop);
            if (data != null)
            {
                string[] files = (string[])data;
                if (files.Length > 0)
                {
                    // When several files are dropped, only the first is loaded; a failed load
                    // comes back as null from GetImageFromFile.
                    Image image = GetImageFromFile(files[0]);
                    return image;
                }
            }

            return null;
        }

        /// <summary>
        /// 上传图标
        /// </summary>
        /// <returns>返回上传后的</returns>
        public static Image UploadIcon()
        {
            Image image = null;
            OpenFileDialog fileDialog = new OpenFileDialog() { Multiselect = false, Filter = IconExtFilter };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Names containing ".ico" are read through Icon and converted to a bitmap, and all
                // others load directly as Bitmap, with no magenta transparency applied in either
                // branch.
                if (fileDialog.SafeFileName.Contains(".ico"))
                {
                    Icon pictureIcon = new Icon(fileDialog.FileName);
                    image = pictureIcon.ToBitmap();
                }
                else
                {
                    image = new Bitmap(fileDialog.FileName);
                }

                image.Tag = new ImageInfo(fileDialog.SafeFileName);
                // Each side may be at most 32 pixels: 32x32 passes, while 33x16 is rejected, and
                // null is returned after the message.
                if (image.Width > 32 || image.Height > 32)
                {
                    image = null;

                    UIDMessageBox.Show(null, "图片的宽高不能大于32*32");
                }
            }

            return image;
        }

        public static int GetTextBoxTextValue(Object sender)
        {
            // Returns 0 when the sender is not a TextBox or its text is blank after trimming.
            int value = 0;
            TextBox mTextBox = sender as TextBox;
            if (mTextBox != null && !String.IsNullOrEmpty(mTextBox.Text.Trim()))
            {
                value = ConverterStringToInt(mTextBox.Text.Trim());
            }

            return value;
        }

        public static int ConverterStringToInt(string text)
        {
            int value;
            // On failure TryParse leaves value at 0, so after the message the caller still
            // receives 0; out-of-range input such as "3000000000" fails the same way.
            bool isOK = Int32.TryParse(text, out value);
            if (!isOK)
            {
                UIDMessageBox.Show(null, "请输入32位的整数。");
            }

            return value;
        }

        public static void DrawImageByStyleBox(Graphics g, Image image, int angleWidth, int angleHeight, int width, int height)
        {
            // The same corner width is used for both sides, and the same corner height for top and
            // bottom.
            DrawImageByStyleBox(g, image, angleWidth, angleWidth, angleHeight, angleHeight, width, height);
        }
        /// <summary>
        /// Nine-slice drawing onto the area from (0,0) to (width,height) of g: corners are copied
        /// at their source size, top and bottom edges stretch horizontally, left and right edges
        /// stretch vertically, and the center stretches both ways. For example, with a 30x30 image,
        /// corners of 10 and a 100x50 target, the 10x10 source center at (10,10) fills an 80x30
        /// area at (10,10).
        /// </summary>
        public static void DrawImageByStyleBox(Graphics g, Image image, int angleLeftWidth, int angleRightWidth, int angleTopHeight, int angleBottomHeight, int width, int height)
        {
            // A null Graphics or image draws nothing.
            if (g != null && image != null)
            {
                int imageWidth = image.Width;
                int imageHeight = image.Height;
                // Source middle sizes are what remains of the image once the corner sizes are
                // removed.
                int stretchHeight = imageHeight - angleTopHeight - angleBottomHeight;
                int stretchWidth = imageWidth - angleLeftWidth - angleRightWidth;

                Rectangle topLeftForImage = new Rectangle(0, 0, angleLeftWidth, angleTopHeight);
                Rectangle leftForImage = new Rectangle(0, angleTopHeight, angleLeftWidth, stretchHeight);
                Rectangle bottomLeftForImage = new Rectangle(0, imageHeight - angleBottomHeight, angleLeftWidth, angleBottomHeight);

                Rectangle topRightForImage = new Rectangle(imageWidth - angleRightWidth, 0, angleRightWidth, angleTopHeight);
                Rectangle rightForImage = new Rectangle(imageWidth - angleRightWidth, angleTopHeight, angleRightWidth, stretchHeight);
                Rectangle bottomRightForImage = new Rectangle(imageWidth - angleRightWidth, imageHeight - angleBottomHeight, angleRightWidth, angleBottomHeight);

                Rectangle topForImage = new Rectangle(angleLeftWidth, 0, stretchWidth, angleTopHeight);
                Rectangle centerForImage = new Rectangle(angleLeftWidth, angleTopHeight, stretchWidth, stretchHeight);
                Rectangle bottomForImage = new Rectangle(angleLeftWidth, imageHeight - angleBottomHeight, stretchWidth, angleBottomHeight);

                // The same variables are reused for the destination middle sizes, taken from the
                // target size instead of the image.
                stretchHeight = height - angleTopHeight - angleBottomHeight;
                stretchWidth = width - angleLeftWidth - angleRightWidth;

                Rectangle topLeft = new Rectangle(0, 0, angleLeftWidth, angleTopHeight);
                Rectangle left = new Rectangle(0, angleTopHeight, angleLeftWidth, stretchHeight);
                Rectangle bottomLeft = new Rectangle(0, height - angleBottomHeight, angleLeftWidth, angleBottomHeight);

                Rectangle topRight = new Rectangle(width - angleRightWidth, 0, angleRightWidth, angleTopHeight);
                Rectangle right = new Rectangle(width - angleRightWidth, angleTopHeight, angleRightWidth, stretchHeight);
                Rectangle bottomRight = new Rectangle(width - angleRightWidth, height - angleBottomHeight, angleRightWidth, angleBottomHeight);

                Rectangle top = new Rectangle(angleLeftWidth, 0, stretchWidth, angleTopHeight);
                Rectangle center = new Rectangle(angleLeftWidth, angleTopHeight, stretchWidth, stretchHeight);
                Rectangle bottom = new Rectangle(angleLeftWidth, height - angleBottomHeight, stretchWidth, angleBottomHeight);

                // Each call maps one source slice to its destination rectangle in pixel units, so
                // DrawImage scales the slice to fit.
                g.DrawImage(image, topLeft, topLeftForImage, GraphicsUnit.Pixel);
                g.DrawImage(image, left, leftForImage, GraphicsUnit.Pixel);
                g.DrawImage(image, bottomLeft, bottomLeftForImage, GraphicsUnit.Pixel);
                g.DrawImage(image, topRight, topRightForImage, GraphicsUnit.Pixel);
                g.DrawImage(image, right, rightForImage, GraphicsUnit.Pixel);
                g.DrawImage(image, bottomRight, bottomRightForImage, GraphicsUnit.Pixel);
                g.DrawImage(image, top, topForImage, GraphicsUnit.Pixel);
                g.DrawImage(image, center, centerForImage, GraphicsUnit.Pixel);
                g.DrawImage(image, bottom, bottomForImage, GraphicsUnit.Pixel);

            }
        }
    }
}
