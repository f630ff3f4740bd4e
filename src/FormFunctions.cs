/*
 * Fills a WinForms TreeView with the entries of a Map in one of two arrangements. The folder view
 * splits each entry's name on backslashes into a folder tree. The tag type view puts one top-level
 * node per tag type and lists the entries under it. Both methods clear the view, turn sorting off
 * while nodes are added and back on at the end, and can turn on check boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace core
{
    public class FormFunctions
    {
        public List<ListViewItem> ListItems = new List<ListViewItem>();
        
        /// <summary>
        /// Per-level index of the folder tree. Each key maps a folder name to a nested Hashtable,
        /// or a file name plus tag type to its meta index. It is cleared at the start of every
        /// folder build.
        /// </summary>
        Hashtable root = new Hashtable();
        /// <summary>
        /// Walks each name's folder parts and creates a folder node only the first time a name is
        /// seen at that level, then adds the leaf. Example: name a\b\c with tag type t gives
        /// folders tagged a\ and a\b\, and a leaf with text c.t and tag a\b\c.t. Hashtable.Add
        /// throws ArgumentException if two entries in the same folder share both name and tag type.
        /// </summary>
        public void AddMetaByFolderToTreeView(ref Map map, ref TreeView tv, bool checkbox)
        {

            tv.Nodes.Clear();
            root.Clear();
            // Sorting stays off during the build so nodes keep the order they are added in; it is
            // switched on again at the end, which sorts the finished tree.
            tv.Sorted = false;
            tv.Nodes.Add(FolderNode(map.FilePath, ""));
            tv.Nodes[0].Checked = true;

            // Check boxes are only ever turned on here, never off, so a view already showing them
            // keeps them when checkbox is false.
            if (checkbox)
            {
                tv.CheckBoxes = true;
            }

            string[] pathparts;
            string namepart;
            Hashtable temproot;
            TreeNode tempNode;
            string temppath;

            for (int i = 0; i < map.Index_Header.Meta_Count; i++)
            {
                String path = map.FileName[i].Name;

                pathparts = path.Split('\\');
                temproot = root;
                tempNode = tv.Nodes[0];
                temppath = "";

                // Stops one short of the last part, because the last part is the file name rather
                // than a folder.
                for (int j = 0; j < pathparts.Length - 1; j++)
                {
                    namepart = pathparts[j];
                    temppath += namepart + @"\";

                    if (!temproot.ContainsKey(namepart))
                    {
                        temproot.Add(namepart, new Hashtable());

                        TreeNode thisFolder = FolderNode(namepart, temppath);
                        thisFolder.Checked = checkbox;
                        tempNode.Nodes.Add(thisFolder);
                    }
                    temproot = (Hashtable)temproot[namepart];
                    // The Hashtable records that a folder exists but not its TreeNode, so the node
                    // is found again by its accumulated path tag.
                    tempNode = FindNode(tempNode, temppath);
                }

                temproot.Add(pathparts[pathparts.GetUpperBound(0)] + "." + map.Meta[i].TagType, i);

                TreeNode myFile = FolderNode(pathparts[pathparts.GetUpperBound(0)] + "." + map.Meta[i].TagType, map.FileName[i].Name + "." + map.Meta[i].TagType);
                myFile.Checked = checkbox;
                tempNode.Nodes.Add(myFile);
            }

            tv.Nodes[0].Expand();
            tv.Sorted = true;
        }

        TreeNode FolderNode(string text, string path)
        {
            TreeNode columbo = new TreeNode(text);
            columbo.Tag = path;
            return columbo;
        }

        /// <summary>
        /// Depth-first search by Tag. It returns a child whose tag equals path, or descends into
        /// the first child whose tag is a prefix of path. It falls back to root when no child
        /// matches.
        /// </summary>
        TreeNode FindNode(TreeNode root, string path)
        {
            for (int i = 0; i < root.Nodes.Count; i++)
            {
                if ((string)root.Nodes[i].Tag == path) return root.Nodes[i];
                if (path.StartsWith((string)root.Nodes[i].Tag))
                {
                    return FindNode(root.Nodes[i], path);
                }
            }
            return root;
        }

        /// <summary>
        /// Each tag type in map.Meta.TagTypes gets a top-level node, and DirectoryNum remembers
        /// that node's position. Sorting must be off so the recorded position still points to the
        /// same node when entries are added. A duplicate tag type makes Hashtable.Add throw.
        /// </summary>
        public void AddMetaByTagTypeToTreeView(ref Map map, ref TreeView tv, bool checkbox)
        {
            tv.Nodes.Clear();
            tv.Sorted = false;

            if (checkbox)
            {
                tv.CheckBoxes = true;
            }

            Hashtable DirectoryNum = new Hashtable();
            foreach (string TagType in map.Meta.TagTypes)
            {
                DirectoryNum.Add(TagType, tv.Nodes.Count);
                tv.Nodes.Add(TagType);
            }

            for (int i = 0; i < map.Index_Header.Meta_Count; i++)
            {
                object num = DirectoryNum[map.Meta[i].TagType];
                TreeNode myFile = new TreeNode(map.FileName[i].Name);
                myFile.Checked = checkbox;
                tv.Nodes[(int)num].Nodes.Add(myFile);
            }


            tv.Sorted = true;
        }

        public enum MetaView
        {
            FolderView,
            TagTypeView,
        }
    }
}
