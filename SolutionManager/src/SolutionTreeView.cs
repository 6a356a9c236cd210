/*
 * A tree view of a project's folders and files that lets the user drag file nodes onto folder
 * nodes: a left-button drag moves the file and a right-button drag copies it. OnItemDrag starts
 * the drag with a single allowed effect, OnDragEnter adopts that effect, OnDragOver keeps the node
 * under the cursor selected, and OnDragDrop performs the file operation through the owning
 * SolutionBox. Node Tags hold FileType values, and the control's own Tag holds a string base path.
 * ParentSolutionBox must be set before any drop, since OnDragDrop uses it without a check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace SolutionManager
{
    /// <summary>
    /// 解决方案的树结构控件
    /// </summary>
    class SolutionTreeView : TreeView
    {
        SolutionBox parentSolutionBox;

        public SolutionTreeView()
        {
            this.LabelEdit = true;
            this.AllowDrop = true;
        }

        protected override void OnDragDrop( DragEventArgs drgevent )
        {
            base.OnDragDrop( drgevent );

            Point p = this.PointToClient( new Point( drgevent.X, drgevent.Y ));
            TreeNode destinationNode = this.GetNodeAt( p );
            TreeNode sourceNode = ( TreeNode )drgevent.Data.GetData( typeof( TreeNode ) );
            // A drop that is not on a node, or data that is not a TreeNode, ends here.
            if ( destinationNode == null || sourceNode == null )
            {
                return;
            }
            // Dropping on a file means dropping into the folder that holds it. A top-level file
            // node has no parent, so the drop is ignored by the folder check below.
            if ( ( int )destinationNode.Tag == ( int )FileType.File && destinationNode.Parent != null )
            {
                destinationNode = destinationNode.Parent;
            }

            if ( sourceNode != destinationNode && ( int )destinationNode.Tag == ( int )FileType.Directory ) //不能往自己内部拖
            {
                if ( drgevent.Effect == DragDropEffects.Move )
                {
                    // Disk paths come from the tree's Tag and the node's FullPath through
                    // SolutionBox, with .uid appended. The destination keeps the source file name,
                    // so moving node a onto folder out targets the full path of out followed by
                    // \a.uid. The node is moved only if ChangeFilePath reports success.
                    string sourcePath = parentSolutionBox.GetFullDirection( ( string )this.Tag, sourceNode.FullPath ) + ".uid";
                    string destinationPath = parentSolutionBox.GetFullDirection( ( string )this.Tag, destinationNode.FullPath ) + "\\" + Path.GetFileName( sourcePath );
                    bool bSuccess = parentSolutionBox.ChangeFilePath( sourcePath, destinationPath );
                    if ( bSuccess )
                    {
                        sourceNode.Remove();
                        destinationNode.Nodes.Add( sourceNode );
                        this.SelectedNode = sourceNode;
                    }
                }
                else if ( drgevent.Effect == DragDropEffects.Copy )
                {
                    string sourcePath = parentSolutionBox.GetFullDirection( ( string )this.Tag, sourceNode.FullPath ) + ".uid";
                    // The copy gets the same file name with a fixed prefix in the destination
                    // folder.
                    string destinationPath = parentSolutionBox.GetFullDirection( ( string )this.Tag, destinationNode.FullPath ) + "\\复件 " + Path.GetFileName( sourcePath );
                    // CopyFile copies into the folder of the node under the cursor (selected by
                    // OnDragOver), which is destinationNode, and adds the copy's node there.
                    parentSolutionBox.CopyFile( sourcePath, destinationPath );
                }
                destinationNode.Expand();
            }
        }

        protected override void OnDragEnter( DragEventArgs drgevent )
        {
            base.OnDragEnter( drgevent );
            // The effect is whichever one OnItemDrag allowed, Move or Copy, and OnDragDrop
            // branches on it.
            drgevent.Effect = drgevent.AllowedEffect;
        }

        protected override void OnDragLeave( EventArgs e )
        {
            base.OnDragLeave( e );
        }

        protected override void OnDragOver( DragEventArgs drgevent )
        {
            base.OnDragOver( drgevent );
            Point p = this.PointToClient( new Point( drgevent.X, drgevent.Y ) );
            // Keeps the node under the cursor selected while dragging; over empty space this sets
            // SelectedNode to null.
            this.SelectedNode = this.GetNodeAt( p );
        }

        protected override void OnItemDrag( ItemDragEventArgs e )
        {
            base.OnItemDrag( e );
            // Only file nodes can be dragged, so folders are never moved or copied.
            if ( ( int )( ( TreeNode )( e.Item ) ).Tag != ( int )FileType.File )//directory can't dragdrop
            {
                return;
            }
            if ( e.Button == MouseButtons.Left ) // copy or move 
            {
                this.DoDragDrop( e.Item, DragDropEffects.Move );
            }
            else if ( e.Button == MouseButtons.Right )
            {
                 this.DoDragDrop( e.Item, DragDropEffects.Copy );
            }
        }

        /// <summary>
        /// 判断第一个node是不是第二个node的父节点。
        /// </summary>
        bool ContainsNode( TreeNode node1, TreeNode node2 )
        {
            // Walks up node2's ancestors, so it returns true for any ancestor, not only the direct
            // parent. For A > B > C, ContainsNode(A, C) checks B, then recurses on B and finds A.
            if ( node2.Parent == null )
            {
                return false;
            }
            if ( node2.Parent.Equals( node1 ) )
            {
                return true;
            }
            return ContainsNode( node1, node2.Parent );
        }

        public SolutionBox ParentSolutionBox
        {
            set { this.parentSolutionBox = value; }
        }
    }
}
