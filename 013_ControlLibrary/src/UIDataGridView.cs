using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 设计器中的表格：表格内容 (各行各单元格的文字) 存在 RowsData 中，随设计文档保存
    /// </summary>
    [ToolboxBitmap(typeof(UIDataGridView), "Resources.blank.png")]
    public class UIDataGridView : DataGridView
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; } = "表格";

        /// <summary>控件的显示名称</summary>
        public string DisplayName { get; set; }

        /// <summary>运行时显示的工具提示</summary>
        public UIToolTipsData ToolTipsData
        {
            get { return m_ToolTipsData; }
            set { m_ToolTipsData = value; UIToolTips.SetToolTip(this, value); }
        }

        /// <summary>缩放标记：0 尚未缩放，1 已保存缩放前的字体和大小</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ScaleFlag { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Font BeforeScaleFont { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size BeforeScaleSize { get; set; }

        #endregion

        private string m_RowsData = "";

        /// <summary>
        /// 表格内容的文本形式：每行以 ';' 结束，单元格之间以 '|' 分隔，'\' 转义这三个字符。
        /// </summary>
        [Browsable(false), DefaultValue("")]
        public string RowsData
        {
            get { return m_RowsData; }
            set
            {
                m_RowsData = value ?? "";
                FillRows();
            }
        }

        /// <summary>
        /// 以 rows 的内容 (不含新行) 替换表格各行。
        /// </summary>
        public void SetRows(DataGridViewRowCollection rows)
        {
            StringBuilder text = new StringBuilder();
            foreach (DataGridViewRow row in rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (i > 0)
                    {
                        text.Append('|');
                    }
                    string value = (row.Cells[i].Value == null) ? "" : row.Cells[i].Value.ToString();
                    text.Append(value.Replace("\\", "\\\\").Replace("|", "\\|").Replace(";", "\\;"));
                }
                text.Append(';');
            }
            RowsData = text.ToString();
        }

        /// <summary>
        /// 按 RowsData 填入各行；还没有列时不填 (列读入后再填)。
        /// </summary>
        private void FillRows()
        {
            if (ColumnCount == 0)
            {
                return;
            }
            Rows.Clear();
            List<string> cells = new List<string>();
            StringBuilder cell = new StringBuilder();
            for (int i = 0; i < m_RowsData.Length; i++)
            {
                char c = m_RowsData[i];
                if (c == '\\' && i + 1 < m_RowsData.Length)
                {
                    cell.Append(m_RowsData[++i]);
                }
                else if (c == '|' || c == ';')
                {
                    cells.Add(cell.ToString());
                    cell.Length = 0;
                    if (c == ';')
                    {
                        int index = Rows.Add();
                        for (int j = 0; j < cells.Count && j < ColumnCount; j++)
                        {
                            Rows[index].Cells[j].Value = cells[j];
                        }
                        cells.Clear();
                    }
                }
                else
                {
                    cell.Append(c);
                }
            }
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            FillRows();
        }
    }
}
