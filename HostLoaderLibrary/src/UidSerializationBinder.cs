using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace HostLoaderLibrary
{
    /// <summary>
    /// Limits what the .uid loaders read from a file's binary data to what BasicHostLoader writes
    /// there: simple values, enums, types and list view items for a Binary value, and for an
    /// InstanceDescriptor the member that creates a System.Drawing or System.Windows.Forms value.
    /// Any other type in the data stops the read, and the loader skips that property.
    /// </summary>
    internal class UidSerializationBinder : SerializationBinder
    {
        private static readonly Type[] ValueTypes = { typeof(string), typeof(DateTime), typeof(decimal), typeof(TimeSpan),
            typeof(Color), typeof(Font), typeof(ListViewItem), typeof(ListViewItem.ListViewSubItem),
            typeof(ListViewItem.ListViewSubItem).GetNestedType("SubItemStyle", BindingFlags.NonPublic) };
        private readonly bool m_Member;

        /// <param name="member">true to read the member of an InstanceDescriptor</param>
        public UidSerializationBinder(bool member)
        {
            m_Member = member;
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            Type element = type;
            while (element != null && element.IsArray)
            {
                element = element.GetElementType();
            }
            if (element != null && (element.IsPrimitive || element.IsEnum || Array.IndexOf(ValueTypes, element) >= 0 || typeof(Type).IsAssignableFrom(element)
                || element.FullName == "System.UnitySerializationHolder"
                || (m_Member && element.FullName == "System.Reflection.MemberInfoSerializationHolder")))
            {
                return type;
            }
            throw new SerializationException("不读取的类型：" + typeName);
        }

        /// <summary>
        /// Returns a member that only creates a value: a constructor, a static property or field,
        /// or a static method that returns its own type, of System.Drawing or System.Windows.Forms.
        /// </summary>
        public static MemberInfo CheckMember(MemberInfo member)
        {
            string assembly = member.DeclaringType.Assembly.GetName().Name;
            MethodInfo method = member as MethodInfo;
            PropertyInfo property = member as PropertyInfo;
            FieldInfo field = member as FieldInfo;
            if ((assembly == "System.Drawing" || assembly == "System.Windows.Forms")
                && (member is ConstructorInfo || (method != null && method.IsStatic && method.ReturnType == method.DeclaringType)
                || (property != null && property.GetGetMethod().IsStatic) || (field != null && field.IsStatic)))
            {
                return member;
            }
            throw new SerializationException("不调用的成员：" + member);
        }
    }
}
