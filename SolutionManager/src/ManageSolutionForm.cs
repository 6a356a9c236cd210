/*
 * Keeps a list of projects in an XML file under the application's resource folder and shows it in
 * a grouped list view, where the user can create, add, open and delete entries. On Load the file
 * is created with an empty Solution root if it is missing, and then each child of the root becomes
 * one list row through ReadSolutionInformation. New and deleted entries change the in-memory
 * xmlDocument and save it back at once, so the file and the list stay in step. Opening or adding a
 * project hands the folder to the SolutionBox passed to the constructor and closes the dialog;
 * deleting may also clear that box's tree and remove the folder from disk.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;


namespace SolutionManager
{
    public partial class ManageSolutionForm : Form
    {
        /// <summary>
        /// Read on each load and rewritten by each add or delete. It is static, so all instances
        /// share it.
        /// </summary>
        static string xmlPath = Application.StartupPath + "\\resource\\solution.dat";
        /// <summary>
        /// Sub-item indexes of a row. They match the column order (created date, name, path) used
        /// both by the designer and by the item array built in ReadSolutionInformation, so changing
        /// the columns means changing these.
        /// </summary>
        static int nameIndex = 1;
        static int pathIndex = 2;

        private ListViewColumnSorter lvwColumnSorter;
        private XmlDocument xmlDocument;
        private SolutionBox solutionBox;

        public ManageSolutionForm( SolutionBox box )
        {
            solutionBox = box;
            InitializeComponent();

            // The sorter is attached after InitializeComponent because solutionListView does not
            // exist before that call.
            lvwColumnSorter = new ListViewColumnSorter();
            this.solutionListView.ListViewItemSorter = lvwColumnSorter;
        }
        
        private void okButton_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        /// <summary>
        /// Makes sure the file exists and holds a root element. A missing file and a missing parent
        /// folder are created empty; Load then throws on the empty file, and the catch writes a
        /// lone Solution root. An existing file is left untouched even if it is not valid XML, so
        /// the later Load in ManageSolutionForm_Load reports it.
        /// </summary>
        private void CheckFileExist( string path )
        {
            if ( !File.Exists( path ) )
            {
                if ( !Directory.Exists( Directory.GetParent( path ).FullName ) )
                {
                    Directory.CreateDirectory( Directory.GetParent( path ).FullName );
                }
                FileStream fs = File.Create( path );
                fs.Close();

                XmlDocument xmlDoc = null;
                try
                {
                    xmlDoc = new XmlDocument();
                    // Throws here because the file just created has no root element, which sends
                    // control to the catch that writes one.
                    xmlDoc.Load( path );
                }
                catch
                {
                    try
                    {
                        XmlElement rootElement = xmlDoc.CreateElement( "Solution" );
                        xmlDoc.AppendChild( rootElement );
                        xmlDoc.Save( path );
                    }
                    catch( Exception exception )
                    {
                        System.Windows.Forms.MessageBox.Show( exception.Message );
                    }
                    finally
                    {
                        xmlDoc = null;
                    }
                }
            }
        }

        /// <summary>
        /// If the file can't be created or parsed, an error box is shown and the list stays empty.
        /// xmlDocument is then left without a root, so later adds or deletes throw and are
        /// swallowed by their own catch blocks.
        /// </summary>
        private void ManageSolutionForm_Load(object sender, EventArgs e)
        {
            xmlDocument = new XmlDocument();
            try
            {
                CheckFileExist( xmlPath );
                xmlDocument.Load( xmlPath );
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show( "导入软件配置文件solution.dat时发生错误", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error );
                return;
            }
            int i = 1;

            // The list is hidden while the rows are added and shown again after the loop.
            this.solutionListView.Visible = false;
            foreach ( XmlNode node in xmlDocument.DocumentElement.ChildNodes )
            {
                ReadSolutionInformation( i, node );
                i++;
            }
            this.solutionListView.Show();
        }

        private string GetWeekString( DayOfWeek week )
        {
            switch ( week )
            {
                case DayOfWeek.Friday:
                    return "周五";
                case DayOfWeek.Monday:
                    return "周一";
                case DayOfWeek.Saturday:
                    return "周六";
                case DayOfWeek.Sunday:
                    return "周日";
                case DayOfWeek.Thursday:
                    return "周四";
                case DayOfWeek.Tuesday:
                    return "周二";
                case DayOfWeek.Wednesday:
                    return "周三";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Turns one XML entry into a list row and puts it in one of the three designer groups,
        /// based on how long ago it was created. A missing name, createdate or path attribute, or a
        /// date that Convert.ToDateTime can't parse, throws. The entry is then silently left out of
        /// the list while staying in the file.
        /// </summary>
        private void ReadSolutionInformation( int count, XmlNode node )
        {
            XmlAttribute name = node.Attributes["name"];
            XmlAttribute createDate = node.Attributes["createdate"]; 
            XmlAttribute path = node.Attributes["path"];

            try
            {
                DateTime cDate = System.Convert.ToDateTime( createDate.Value );
                DateTime nowDate = new DateTime();
                ListViewItem item = new ListViewItem( new string[] { 
                    createDate.Value,
                    name.Value,
                    path.Value
                } );
                nowDate = DateTime.UtcNow;
                 
                // Group 0 when the creation day is 0 to 6 days back and its weekday (Sunday as 0)
                // is not later than today's, i.e. the same week. Example: today is Wednesday (3)
                // and the entry was created Monday, so the difference is 2 and 3-1 >= 0. Only
                // day-of-year numbers are compared, so the year of the date is not considered.
                if ( nowDate.DayOfYear - cDate.DayOfYear < 7 &&
                    nowDate.DayOfYear - cDate.DayOfYear >= 0 &&
                    (int)nowDate.DayOfWeek - (int)cDate.DayOfWeek >= 0 )
                {
                    item.Group = solutionListView.Groups[0];
                }
                else if ( nowDate.DayOfYear - cDate.DayOfYear <= 7 + (int)nowDate.DayOfWeek &&
                    nowDate.DayOfYear - cDate.DayOfYear > (int)nowDate.DayOfWeek )
                {
                    // Reached when the day difference is above today's weekday number and at most
                    // seven more, i.e. the previous Sunday-to-Saturday week. Example: today is
                    // Wednesday (3) and the entry was created the Friday before, so the difference
                    // is 5, which fails the first test (3-5 < 0) but gives 5 > 3 and 5 <= 10.
                    item.Group = solutionListView.Groups[1];
                }
                else
                {
                    // Everything else goes to group 2, including creation days later in the year
                    // than today, whose difference is negative.
                    item.Group = solutionListView.Groups[2];
                }
                solutionListView.Items.Add( item );

            }
            catch
            {
           
            }
        }

        /// <summary>
        /// Runs only when the dialog leaves SolutionPath non-null. The entry is saved with the
        /// dialog's name and path and today's UTC date as a short date string, the same text that
        /// ReadSolutionInformation later parses back with Convert.ToDateTime in the current
        /// culture.
        /// </summary>
        private void newSolutionButton_Click(object sender, EventArgs e)
        {
            NewSolutionForm newSolutionForm = new NewSolutionForm();
            newSolutionForm.ShowDialog();
            if ( newSolutionForm.SolutionPath != null )
            {
                try
                {
                    XmlElement newNode = xmlDocument.CreateElement( "solution" );
                    newNode.SetAttribute( "name", newSolutionForm.NameText );
                    DateTime nowdate = new DateTime();
                    nowdate = DateTime.UtcNow;
                    newNode.SetAttribute( "createdate", nowdate.ToShortDateString() );
                    newNode.SetAttribute( "modifydate", nowdate.ToShortDateString() );
                    newNode.SetAttribute( "path", newSolutionForm.PathText );
                    newNode.SetAttribute( "mark", "" );
                    newNode.SetAttribute( "type", "" );
                    xmlDocument.DocumentElement.AppendChild( newNode );
                    // The file is saved before the row is added. If Save throws, the element stays
                    // in xmlDocument, but no row is added and SolutionBox is not notified, since
                    // the catch ignores the error.
                    xmlDocument.Save( xmlPath );
                    ReadSolutionInformation( solutionListView.Items.Count + 1, newNode );
                    solutionBox.SetStateAfterNewSolution();
                }
                catch
                {
                }
            }
        }
        
        /// <summary>
        /// Joins a folder and a project name. A drive root such as C:\ already ends in a separator,
        /// so C:\ and proj give C:\proj, while D:\work and proj give D:\work\proj.
        /// </summary>
        private string GetFullDirection( string path, string name )
        {
            if ( Directory.GetDirectoryRoot( path ) == path )//根目录
            {
                return path + name;
            }
            else
            {
                return path + "\\" + name;
            }
        }

        /// <summary>
        /// Also wired to the list's DoubleClick. With MultiSelect off, at most one row is selected.
        /// An existing folder is shown in SolutionBox's tree and the dialog closes; a missing one
        /// only shows a message, and the entry stays.
        /// </summary>
        private void openSolutionButton_Click(object sender, EventArgs e)
        {
            if ( solutionListView.SelectedItems != null )
            {
                foreach ( ListViewItem item in solutionListView.SelectedItems )
                {
                    string name = item.SubItems[nameIndex].Text;
                    string path = item.SubItems[pathIndex].Text;
                    if ( Directory.Exists( GetFullDirection( path, name ) ) )
                    {
                        solutionBox.SetTreeView( GetFullDirection( path, name ) );
                        solutionBox.SetStateAfterNewSolution();
                        this.Close();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show( "\"" + GetFullDirection( path, name ) + "\" 已经不存在",
                            "提示", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    }
                }
            }
        }

        /// <summary>
        /// SelectedResult 1 removes only the list entry. Result 2 also removes the project folder
        /// from disk after a Yes/No confirmation. Any other value does nothing.
        /// </summary>
        private void deleteSolutionButton_Click(object sender, EventArgs e)
        {
            DeleteSolutionForm deleteSolutionForm = new DeleteSolutionForm();
            deleteSolutionForm.ShowDialog();
            switch ( deleteSolutionForm.SelectedResult )
            {
                case 1:
                    if ( solutionListView.SelectedItems != null )
                    {
                        foreach ( ListViewItem item in solutionListView.SelectedItems )
                        {
                            string name = item.SubItems[nameIndex].Text;
                            string path = item.SubItems[pathIndex].Text;
                            // The tree is cleared when it shows this entry's project, before the
                            // entry is removed.
                            if ( solutionBox.GetSolutionPath() == GetFullDirection( path, name ) )
                            {
                                solutionBox.SolutionTreeView.Nodes.Clear();
                            }
                            DelListViewItem( item );
                        }
                        
                    }
                    break;
                case 2:
                    if ( solutionListView.SelectedItems != null )
                    {
                        foreach ( ListViewItem item in solutionListView.SelectedItems )
                        {
                            string name = item.SubItems[nameIndex].Text;
                            string path = item.SubItems[pathIndex].Text;
                            if ( Directory.Exists( GetFullDirection( path, name ) ) )
                            {
                                if ( System.Windows.Forms.MessageBox.Show( "您将删除文件夹 \"" + GetFullDirection( path, name ) + "\" 中的所有文件,点击'是'继续，'否'取消删除。", "警告",
                                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation ) ==
                                    System.Windows.Forms.DialogResult.Yes )
                                {
                                    if ( solutionBox.GetSolutionPath() == GetFullDirection( path, name ) )
                                    {
                                        solutionBox.SolutionTreeView.Nodes.Clear();
                                    }
                                    // Recursive delete removes the whole folder; an exception here
                                    // shows an error and the list entry stays.
                                    try
                                    {
                                        System.IO.Directory.Delete( GetFullDirection( path, name ), true );
                                    }
                                    catch ( Exception exception )
                                    {
                                        System.Windows.Forms.MessageBox.Show( exception.Message, "错误",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error );
                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show( "\"" + GetFullDirection( path, name ) + "\" 已经不存在，现仅将其从项目列表中删除。",
                                "提示", MessageBoxButtons.OK, MessageBoxIcon.Information );
                            }
                            // Answering No to the confirmation keeps the folder but still reaches
                            // this call, so the entry is removed from the list either way. Only a
                            // failed Directory.Delete skips it, through continue.
                            DelListViewItem( item );
                        }
                    }
                    break;
                case -1://cancel
                    break;
                case 0:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Finds the XML entry by its name attribute alone, removes the first match, saves the file
        /// and then drops the row. With two entries of the same name, the first one in the file is
        /// removed. A node without a name attribute throws, and the catch ends the search.
        /// </summary>
        private void DelListViewItem( ListViewItem item )
        {
            try
            {
                foreach ( XmlNode node in xmlDocument.DocumentElement.ChildNodes )
                {
                    XmlAttribute name = node.Attributes["name"];
                    if ( name.Value == item.SubItems[nameIndex].Text )
                    {
                        xmlDocument.DocumentElement.RemoveChild( node );
                        xmlDocument.Save( xmlPath );
                        solutionListView.Items.Remove( item );
                        // Stops the loop right after RemoveChild has changed the ChildNodes being
                        // enumerated.
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Open and delete start disabled in the designer and are enabled only while a row is
        /// selected.
        /// </summary>
        private void solutionListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if ( this.solutionListView.SelectedItems.Count < 1 )
            {
                this.deleteSolutionButton.Enabled = false;
                this.openSolutionButton.Enabled = false;
            }
            else
            {
                this.deleteSolutionButton.Enabled = true;
                this.openSolutionButton.Enabled = true;
            }
        }

        private void solutionListView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void solutionListView_MouseDoubleClick( object sender, MouseEventArgs e )
        {
        }

        private void solutionListView_ColumnClick( object sender, ColumnClickEventArgs e )
        {
        }

        private void addSolutionButton_Click( object sender, EventArgs e )
        {
            // The dialog closes only when AddSolution reports success, so a cancelled or failed
            // add leaves it open.
            if ( solutionBox.AddSolution() )
            {
                this.Close();
            }
        }
    }
}
