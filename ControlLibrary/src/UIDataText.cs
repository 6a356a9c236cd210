using System.Collections.Generic;
using System.Text;

namespace ControlLibrary
{
    /// <summary>
    /// 控件内容 (表格的行和列、树的节点) 在设计文档中的文本形式：
    /// 每条记录以 ';' 结束，字段之间以 '|' 分隔，'\' 转义这三个字符。
    /// </summary>
    internal static class UIDataText
    {
        public static string Join(IEnumerable<string[]> records)
        {
            StringBuilder text = new StringBuilder();
            foreach (string[] fields in records)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    if (i > 0)
                    {
                        text.Append('|');
                    }
                    text.Append((fields[i] ?? "").Replace("\\", "\\\\").Replace("|", "\\|").Replace(";", "\\;"));
                }
                text.Append(';');
            }
            return text.ToString();
        }

        public static List<string[]> Split(string text)
        {
            List<string[]> records = new List<string[]>();
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length)
                {
                    field.Append(text[++i]);
                }
                else if (c == '|' || c == ';')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                    if (c == ';')
                    {
                        records.Add(fields.ToArray());
                        fields.Clear();
                    }
                }
                else
                {
                    field.Append(c);
                }
            }
            return records;
        }
    }
}
