using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 设计器中的表格：列和表格内容以文本形式 (ColumnsData、RowsData) 随设计文档保存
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
        /// 列不随设计文档保存 (Mono 无法写出 DataGridViewColumn)，改由 ColumnsData 保存。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataGridViewColumnCollection Columns
        {
            get { return base.Columns; }
        }

        /// <summary>
        /// 各列 (标题|宽度) 的文本形式，见 UIDataText。
        /// </summary>
        [Browsable(false)]
        public string ColumnsData
        {
            get
            {
                List<string[]> columns = new List<string[]>();
                foreach (DataGridViewColumn column in base.Columns)
                {
                    columns.Add(new string[] { column.HeaderText, column.Width.ToString(CultureInfo.InvariantCulture) });
                }
                return UIDataText.Join(columns);
            }
            set
            {
                base.Columns.Clear();
                foreach (string[] fields in UIDataText.Split(value ?? ""))
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.HeaderText = fields[0];
                    if (fields.Length > 1)
                    {
                        column.Width = int.Parse(fields[1], CultureInfo.InvariantCulture);
                    }
                    base.Columns.Add(column);
                }
            }
        }

        /// <summary>
        /// 表格内容 (各行各单元格的文字) 的文本形式，见 UIDataText。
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
            List<string[]> records = new List<string[]>();
            foreach (DataGridViewRow row in rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                string[] cells = new string[row.Cells.Count];
                for (int i = 0; i < cells.Length; i++)
                {
                    cells[i] = (row.Cells[i].Value == null) ? "" : row.Cells[i].Value.ToString();
                }
                records.Add(cells);
            }
            RowsData = UIDataText.Join(records);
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
            foreach (string[] cells in UIDataText.Split(m_RowsData))
            {
                int index = Rows.Add();
                for (int j = 0; j < cells.Length && j < ColumnCount; j++)
                {
                    Rows[index].Cells[j].Value = cells[j];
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
