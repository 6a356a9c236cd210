/*
 * Edits a DataGridView through a local editing grid, UIDataGridViewObject. The Load handler copies
 * the target grid's background color, selection mode, scroll bars, columns and cell values into
 * that grid. The buttons then add, insert, edit and delete columns, and copy, move and delete
 * rows. UIDataGridViewForm_Save, registered as SaveControl, writes everything back to the target
 * held in TheControl. The editing grid's last row is treated as its new-row placeholder and is
 * never edited, moved or deleted. SelectionChanged enables only the buttons valid for the current
 * cell, which the click handlers depend on because they read SelectedCells[0] without checking.
 */
using System;
using System.Windows.Forms;
using UIDControls;
using System.Resources;
using ControlLibrary;


namespace PropertyLibrary
{
    public partial class UIDataGridViewForm : UIPropertyForm
    {
        /// <summary>
        /// Parameterless constructor: sets no TheControl and registers no SaveControl, so Load and
        /// Save have no target.
        /// </summary>
        public UIDataGridViewForm()
        {
            // The base controls must exist first, because the designer's InitializeComponent
            // suspends and resumes layout on Controlgroupbox1, Controlgroupbox2 and Controlpanel1.
            baseInitializeComponent();
            InitializeComponent();
        }
        /// <summary>
        /// Stores the grid to edit and registers the save routine that the base form calls.
        /// </summary>
        public UIDataGridViewForm(ref Control SelectControl)
        {
            this.TheControl = SelectControl;
            baseInitializeComponent();
            InitializeComponent();
            // Stretches the base form's group box to the same left edge and width as the
            // grid-content group box.
            this.Controlgroupbox1.Left = this.groupBox1.Left;
            this.Controlgroupbox1.Width = this.groupBox1.Width;         
            this.SaveControl = UIDataGridViewForm_Save;
        }
      
        private void UIDataGridViewForm_Load(object sender, EventArgs e)
        {
            // A false result from the base class's default-setting load stops the whole load,
            // leaving the editing grid empty.
            if (!this.LoadDefaultControlSeting())
            {
                return;
            }
            DataGridView mySelect = (DataGridView)this.TheControl;
            UIDataGridViewBackgroundColor.BackColor = mySelect.BackgroundColor;
            // Tags the color box with the literal "NoToTransparent", which other code can read
            // from Tag.
            UIDataGridViewBackgroundColor.Tag = "NoToTransparent";

            UIDataGridViewSelectionMode.Checked = mySelect.SelectionMode == DataGridViewSelectionMode.FullRowSelect;
          
            DataGridViewTextBoxColumn copyNewColumn;
            int rownum; int cellnum;
           
            // The indexes 0 to 3 follow the order of the four scroll-bar items added to the combo
            // box in the designer, and UIDataGridViewForm_Save maps them back the same way.
            switch(mySelect.ScrollBars)
            {
                case ScrollBars.None:
                    this.UIDataGridViewsScrollBars.SelectedIndex = 0;
                    break;
                case ScrollBars.Vertical:
                    this.UIDataGridViewsScrollBars.SelectedIndex = 1;
                    break;
                case ScrollBars.Horizontal:
                    this.UIDataGridViewsScrollBars.SelectedIndex = 2;
                    break;
                case ScrollBars.Both:
                    this.UIDataGridViewsScrollBars.SelectedIndex = 3;
                    break;
            }

            // Each target column must be a DataGridViewTextBoxColumn, or the cast in this foreach
            // throws. Only header text and width are copied.
            foreach (DataGridViewTextBoxColumn mycolumn in mySelect.Columns)
            {
                copyNewColumn = new DataGridViewTextBoxColumn();
                copyNewColumn.HeaderText = mycolumn.HeaderText;
                copyNewColumn.Width = mycolumn.Width;
                this.UIDataGridViewObject.Columns.Add(copyNewColumn);
            }
            // One row fewer is added because the editing grid already ends with its own new-row
            // entry. For example, a source with 4 rows gets 3 added rows plus the placeholder, so
            // every index lines up for the cell copy below.
            if (mySelect.Rows.Count - 1 > 0)
            {
                this.UIDataGridViewObject.Rows.Add(mySelect.Rows.Count - 1);
            }
            foreach ( DataGridViewRow currentRow in mySelect.Rows)
            {
                rownum = currentRow.Index;
                foreach (DataGridViewCell currentcell in currentRow.Cells)
                {
                    cellnum = currentcell.ColumnIndex;
                    UIDataGridViewObject.Rows[rownum].Cells[cellnum].Value = currentcell.Value;
                }
            }
            // Initial focus goes to the new-column button, which is the only column button enabled
            // before a cell is selected.
            this.SetDefaultFocus(UIDataGridViewNewColumn);
        }
        private bool UIDataGridViewForm_Save()
        {
            // A false result from the base class's default-setting save aborts without touching
            // the grid and reports failure to the caller.
            if (!this.SaveDefaultControlSeting())
            {
                return false;
            }
            // Casts to the project's UIDataGridView to reach SetRows, and casts back to
            // DataGridView for the standard properties.
            UIDataGridView mySelect = (UIDataGridView)this.TheControl;
            ((DataGridView)mySelect).BackgroundColor = UIDataGridViewBackgroundColor.BackColor;
            // An unchecked box gives RowHeaderSelect, so Load reads any mode other than
            // FullRowSelect as unchecked.
            if (UIDataGridViewSelectionMode.Checked)
            {
                ((DataGridView)mySelect).SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            else
            {

                ((DataGridView)mySelect).SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
           
            DataGridViewTextBoxColumn copyNewColumn;
            
            switch(this.UIDataGridViewsScrollBars.SelectedIndex)
            {
                case 0:
                    ((DataGridView)mySelect).ScrollBars = ScrollBars.None;
                    break;
                case 1:
                    ((DataGridView)mySelect).ScrollBars = ScrollBars.Vertical;
                    break;
                case 2:
                    ((DataGridView)mySelect).ScrollBars = ScrollBars.Horizontal;
                    break;
                case 3:
                    ((DataGridView)mySelect).ScrollBars = ScrollBars.Both;
                    break;
            }


            ((DataGridView)mySelect).Columns.Clear();
            // The target's columns are rebuilt from scratch, so anything on them other than header
            // text and width is not kept.
            foreach (DataGridViewTextBoxColumn mycolumn in UIDataGridViewObject.Columns)
            {
                copyNewColumn = new DataGridViewTextBoxColumn();
                // Only ASCII spaces are stripped. A header that is empty or made only of them
                // becomes a single full-width space.
                if (mycolumn.HeaderText.Replace(" ", "") == "")
                {
                    copyNewColumn.HeaderText = "　";
                }
                else
                {
                    copyNewColumn.HeaderText = mycolumn.HeaderText;
                }
               
                copyNewColumn.Width = mycolumn.Width;
                ((DataGridView)mySelect).Columns.Add(copyNewColumn);
            }

            // Rows are written only after the columns are rebuilt, so the cell indexes passed in
            // match the new column set.
            mySelect.SetRows(this.UIDataGridViewObject.Rows);
            
            ((DataGridView)mySelect).MultiSelect = false;
            ((DataGridView)mySelect).RowHeadersVisible = false;
            ((DataGridView)mySelect).ReadOnly = true;
            // Once the values are in place, the target is made single-select, read-only and
            // without row headers, whatever the editing grid allowed.
            this.ReflashTheControl();
            return true;
        }

        private void UIDataGridViewNewColumn_Click(object sender, EventArgs e)
        {
            // The default name counts from the current column total. With 2 columns the suggested
            // suffix is 3.
            string newName = "新建的列 " + (UIDataGridViewObject.Columns.Count + 1).ToString();
            int width = 100;
            // The true flag opens the dialog in new-column mode. The name and width come back
            // through ref only when the method returns true.
            if (UIDataGridViewNewColumnForm.UIDataGridViewNewColumn(true, ref  newName, ref width))
            {
                DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
                newColumn.HeaderText = newName;
                newColumn.Width = width;
                int SelectIndex = this.UIDataGridViewObject.Columns.Add(newColumn);
                // Row 0 exists even in an empty grid because of the new-row entry. Selecting its
                // cell fires SelectionChanged, which enables the column buttons.
                this.UIDataGridViewObject.Rows[0].Cells[SelectIndex].Selected = true;
            }
        }

        private void UIDataGridViewInsertColumn_Click(object sender, EventArgs e)
        {
          
            string newName = "新建的列 " + (UIDataGridViewObject.Columns.Count+1).ToString();
            int width = 100;
            if (UIDataGridViewNewColumnForm.UIDataGridViewNewColumn(true, ref  newName, ref width))
            {
                DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
                newColumn.HeaderText = newName;
                newColumn.Width = width;
                // Inserts at the selected cell's column, so the selected column and everything
                // right of it shift one place right.
                int SelectIndex = this.UIDataGridViewObject.SelectedCells[0].ColumnIndex;
                this.UIDataGridViewObject.Columns.Insert(SelectIndex, newColumn);
                this.UIDataGridViewObject.Rows[0].Cells[SelectIndex].Selected = true;
            }
        }

        private void UIDataGridViewObject_SelectionChanged(object sender, EventArgs e)
        {
            bool SelectIsVisible = true;
            if (UIDataGridViewObject.SelectedCells.Count > 0)
            {
                int rowindex = UIDataGridViewObject.SelectedCells[0].RowIndex;
                // The last row is the new-row placeholder, so every row button is disabled for it.
                if ( (rowindex != UIDataGridViewObject.Rows.Count-1))
                {
                    if (rowindex == 0)
                    {
                        UIDataGridViewRowUp.Enabled = false;
                    }
                    else
                    {
                        UIDataGridViewRowUp.Enabled = true;
                    }
                    // Count-2 is the last real row. With 3 data rows plus the placeholder, index 2
                    // disables Down and index 3 disables all row buttons.
                    if (rowindex == UIDataGridViewObject.Rows.Count-2)
                    {
                        UIDataGridViewRowDown.Enabled = false;
                    }
                    else
                    {
                        UIDataGridViewRowDown.Enabled = true;
                    }
                    this.UIDataGridViewRowCopy.Enabled = true;
                    this.UIDataGridViewRowDelete.Enabled = true;
                }
                else
                {
                    this.UIDataGridViewRowUp.Enabled = false;
                    this.UIDataGridViewRowDown.Enabled = false;
                    this.UIDataGridViewRowCopy.Enabled = false;
                    this.UIDataGridViewRowDelete.Enabled = false;
                }
            }
            else
            {
                SelectIsVisible = false;
                UIDataGridViewRowUp.Enabled = false;
                UIDataGridViewRowDown.Enabled = false;
                this.UIDataGridViewRowCopy.Enabled = false;
                this.UIDataGridViewRowDelete.Enabled = false;

            }
            // The column buttons depend only on whether any cell is selected, not on which row it
            // is in.
            UIDataGridViewInsertColumn.Enabled = SelectIsVisible;
            UIDataGridViewEditColumn.Enabled = SelectIsVisible;
            UIDataGridViewDeleteColumn.Enabled = SelectIsVisible;
            UIDataGridViewApplyToColumn.Enabled = SelectIsVisible;
            UIDataGridViewMakeNumColumn.Enabled = SelectIsVisible;
          
        }

      

        private void UIDataGridViewEditColumn_Click(object sender, EventArgs e)
        {
           
            int columnindex = UIDataGridViewObject.SelectedCells[0].ColumnIndex;
            string name = UIDataGridViewObject.Columns[columnindex].HeaderText;
            int width = UIDataGridViewObject.Columns[columnindex].Width;
            // The false flag opens the same dialog in edit mode, pre-filled with the current
            // header and width. Changes are applied only on confirmation.
            if (UIDataGridViewNewColumnForm.UIDataGridViewNewColumn(false, ref  name, ref width))
            {
                UIDataGridViewObject.Columns[columnindex].HeaderText = name;
                UIDataGridViewObject.Columns[columnindex].Width = width;
            }
            
        }

        private void UIDataGridViewDeleteColumn_Click(object sender, EventArgs e)
        {
            int rowindex = UIDataGridViewObject.SelectedCells[0].RowIndex;
            int columnindex = UIDataGridViewObject.SelectedCells[0].ColumnIndex;
            UIDataGridViewObject.Columns.RemoveAt(columnindex);
            if (UIDataGridViewObject.Columns.Count > 0)
            {
                // Keeps the selection at the same column index. If the last column was removed,
                // selection moves one left: with 3 columns, deleting index 2 leaves 2 and selects
                // index 1. Nothing is selected once no columns remain.
                if (columnindex == UIDataGridViewObject.Columns.Count)
                {
                    UIDataGridViewObject.Rows[rowindex].Cells[UIDataGridViewObject.Columns.Count - 1].Selected = true;
                }
                else
                {
                    UIDataGridViewObject.Rows[rowindex].Cells[columnindex].Selected = true;
                }
            }
        }

        private void UIDataGridViewApplyToColumn_Click(object sender, EventArgs e)
        {
            int columnindex = UIDataGridViewObject.SelectedCells[0].ColumnIndex;
            // Copies the selected cell's value, as the same object, into that column of every real
            // row, skipping the placeholder.
            object mystring = UIDataGridViewObject.SelectedCells[0].Value;
            foreach (DataGridViewRow rw in UIDataGridViewObject.Rows)
            {
                if (rw.Index != UIDataGridViewObject.Rows.Count - 1)
                {
                    rw.Cells[columnindex].Value = mystring;
                }
            }
        }

        private void UIDataGridViewMakeNumColumn_Click(object sender, EventArgs e)
        {
            int columnindex = UIDataGridViewObject.SelectedCells[0].ColumnIndex;
            foreach (DataGridViewRow rw in UIDataGridViewObject.Rows)
            {
                if (rw.Index != UIDataGridViewObject.Rows.Count - 1)
                {
                    // Writes 1-based row numbers as strings, so row 0 gets "1".
                    rw.Cells[columnindex].Value = (rw.Index + 1).ToString();
                }
            }
        }

        private void UIDataGridViewRowDelete_Click(object sender, EventArgs e)
        {
            int rowindex = UIDataGridViewObject.SelectedCells[0].RowIndex;
            int columnindex = UIDataGridViewObject.SelectedCells[0].ColumnIndex;
            if (rowindex != UIDataGridViewObject.Rows.Count - 1)
            {
                // After removal, the next row slides into rowindex. That row always exists because
                // the placeholder trails, and it takes the selection in the same column.
                UIDataGridViewObject.Rows.RemoveAt(rowindex);
                UIDataGridViewObject.Rows[rowindex].Cells[columnindex].Selected = true;
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            int rowindex = UIDataGridViewObject.SelectedCells[0].RowIndex;
            if ( rowindex!= UIDataGridViewObject.Rows.Count - 1)
            {
                
                // Rows.Add places the new row before the new-row entry, so the copy becomes the
                // last real row. Values are then copied cell by cell.
                int rw = UIDataGridViewObject.Rows.Add();
                foreach (DataGridViewCell currentcell in UIDataGridViewObject.Rows[rowindex].Cells)
                {
                    UIDataGridViewObject.Rows[rw].Cells[currentcell.ColumnIndex].Value= currentcell.Value;
                }
            }
        }

        private void button9_Click(object sender, EventArgs e)
        
            {
                int rowindex = UIDataGridViewObject.SelectedCells[0].RowIndex;
                int columnindex = UIDataGridViewObject.SelectedCells[0].ColumnIndex;

                // The clone is filled with the values explicitly so the moved row keeps its
                // content. The original is then removed and the clone re-inserted.
                DataGridViewRow rw = (DataGridViewRow)UIDataGridViewObject.Rows[rowindex].Clone();
                foreach (DataGridViewCell currentcell in UIDataGridViewObject.Rows[rowindex].Cells)
                {
                    rw.Cells[currentcell.ColumnIndex].Value = currentcell.Value;
                }

                UIDataGridViewObject.Rows.RemoveAt(rowindex);
                // After removal, the following row has moved up into rowindex, so inserting at
                // rowindex+1 puts the clone after it. For example, A,B,C with A moved becomes
                // B,A,C. Down is disabled for the last real row, so the clone never lands after
                // the placeholder.
                UIDataGridViewObject.Rows.Insert(rowindex + 1, rw);
                UIDataGridViewObject.Rows[rowindex + 1].Cells[columnindex].Selected = true;
            }

        private void button8_Click(object sender, EventArgs e)
            {
                int rowindex = UIDataGridViewObject.SelectedCells[0].RowIndex;
                int columnindex = UIDataGridViewObject.SelectedCells[0].ColumnIndex;

                DataGridViewRow rw = (DataGridViewRow)UIDataGridViewObject.Rows[rowindex].Clone();
                foreach (DataGridViewCell currentcell in UIDataGridViewObject.Rows[rowindex].Cells)
                {
                    rw.Cells[currentcell.ColumnIndex].Value = currentcell.Value;
                }
                UIDataGridViewObject.Rows.RemoveAt(rowindex);
                // Inserting at rowindex-1 puts the clone ahead of the row above it. Up is disabled
                // for row 0, so the index never goes negative. The selection follows the moved row
                // in the same column.
                UIDataGridViewObject.Rows.Insert(rowindex-1, rw);
                UIDataGridViewObject.Rows[rowindex-1].Cells[columnindex].Selected = true;
            }

    }
}
