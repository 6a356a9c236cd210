using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// "修改属性值"响应的内容：每个被修改的控件一项 PropertyValueList。
    /// </summary>
    public class ChangePropertyList
    {
        public ArrayList changeArrayList = new ArrayList();
    }

    /// <summary>
    /// 一个控件要修改的属性名及对应的值。
    /// </summary>
    public class PropertyValueList
    {
        public string objectName;
        public ArrayList propertyArrayList = new ArrayList();
        public ArrayList valueArrayList = new ArrayList();

        public int Count
        {
            get { return propertyArrayList.Count; }
        }

        /// <summary>
        /// 把各属性值设置到控件上；读回的文本或字节先用该属性的类型转换器转换。
        /// bitmapOfEventNodes 是文件中的 BitmapOfEvent 记录，图片值已直接写在响应文本中。
        /// </summary>
        public void SetValue(Control control, ArrayList bitmapOfEventNodes)
        {
            if (control == null)
                return;
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(control);
            for (int i = 0; i < Count; i++)
            {
                string name = propertyArrayList[i].ToString();
                object value = valueArrayList[i];
                PropertyDescriptor pd = properties.Find(name, false);
                if (pd == null)
                    continue;
                try
                {
                    if (value is string && pd.PropertyType != typeof(string))
                        value = pd.Converter.ConvertFromInvariantString((string)value);
                    else if (value is byte[])
                        value = pd.Converter.ConvertFrom(value);
                }
                catch
                {
                    continue;
                }
                Command.SetObjectValue(control, name, value);
            }
        }
    }
}
