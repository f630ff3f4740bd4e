/*
 * Opening a map fills the tag tree. Selecting a tag node resolves it to a tag number, builds a
 * Meta and fills the field tree, and selecting a field shows it in the property grid. Menu actions
 * first check that a map or tag is loaded, then run through Run, which logs completion or the
 * exception message. Tool windows are shown modally through ShowOnMap, which reopens the map
 * afterward. The constructor hands the log box and status label to OutputHelper, through which
 * every message here goes.
 */
namespace core
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using core.GUI;
    using core.TagInterface;

    /// <summary>
    /// The program's main window: the open map's tags in a tree (by folder or by tag type), the
    /// selected tag's fields in a second tree with the selected field in a property grid, and a
    /// log box that OutputHelper writes to.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Null until a map opens; the map and tool items test it before acting.
        /// </summary>
        public Map map;
        /// <summary>
        /// The selected tag of map; OpenMap clears it, so tag actions need a fresh selection after
        /// each open.
        /// </summary>
        public Meta meta;
        private FormFunctions formFunctions = new FormFunctions();
        /// <summary>
        /// Decides both how FillTagTree lays out the tag tree and how TagNumberOf reads its nodes,
        /// so it must match the tree's current contents.
        /// </summary>
        private FormFunctions.MetaView view = FormFunctions.MetaView.FolderView;

        private MenuStrip menu = new MenuStrip();
        private TreeView tagTree = new TreeView();
        private TreeView fieldTree = new TreeView();
        private PropertyGrid propertyGrid = new PropertyGrid();
        private RichTextBox outputBox = new RichTextBox();
        private StatusStrip statusStrip = new StatusStrip();
        private ToolStripStatusLabel statusLabel = new ToolStripStatusLabel();
        private ToolStripMenuItem tagMenu;
        private ToolStripMenuItem toolsMenu;
        private ToolStripMenuItem overwriteItem;

        public MainForm()
        {
            this.Text = "Map Tag Tool";
            this.ClientSize = new Size(1000, 700);

            ToolStripMenuItem fileMenu = new ToolStripMenuItem("&File");
            fileMenu.DropDownItems.Add("&Open...", null, new EventHandler(this.open_Click));
            fileMenu.DropDownItems.Add("E&xit", null, delegate { this.Close(); });
            ToolStripMenuItem viewMenu = new ToolStripMenuItem("&View");
            viewMenu.DropDownItems.Add("By &Folder", null, delegate { this.view = FormFunctions.MetaView.FolderView; this.FillTagTree(); });
            viewMenu.DropDownItems.Add("By &Tag Type", null, delegate { this.view = FormFunctions.MetaView.TagTypeView; this.FillTagTree(); });
            this.tagMenu = new ToolStripMenuItem("&Tag");
            // Each tag action is skipped when no tag is selected, with RequireTag logging why; the
            // completion message is built from the tag selected at click time.
            this.tagMenu.DropDownItems.Add("&Decompile", null, delegate { if (this.RequireTag()) this.Run("Decompiled " + this.meta.Name, delegate { TagDecompiler.Decompile(this.meta, this.overwriteItem.Checked); }); });
            this.tagMenu.DropDownItems.Add("Decompile &As...", null, delegate { if (this.RequireTag()) this.Run("Decompile as " + this.meta.Name + " done", delegate { TagDecompiler.DecompileAs(this.meta); }); });
            this.tagMenu.DropDownItems.Add("Decompile with &References", null, delegate { if (this.RequireTag()) this.Run("Decompiled " + this.meta.Name + " and its references", delegate { TagDecompiler.DecompileRecursive(this.meta, this.map, this.overwriteItem.Checked); }); });
            this.tagMenu.DropDownItems.Add("Decompile &Map", null, delegate { if (this.map != null) this.Run("Decompiled the map", delegate { TagDecompiler.DecompileMap(this.map, this.overwriteItem.Checked); }); });
            this.tagMenu.DropDownItems.Add("&Save Meta...", null, new EventHandler(this.saveMeta_Click));
            // A tag of another type makes the item do nothing, with no log message.
            this.tagMenu.DropDownItems.Add("&Bitmap...", null, delegate { if (this.RequireTag() && (this.meta.TagType == "bitm" || this.meta.TagType == "ltmp")) this.ShowOnMap(new core.GUI.BitmapForm(this.map, this.meta)); });
            this.tagMenu.DropDownItems.Add("S&ound...", null, delegate { if (this.RequireTag() && this.meta.TagType == "snd!") this.ShowOnMap(new core.GUI.SoundForm(this.map, this.meta)); });
            // The delegates above read this field when clicked, not when built, so creating it
            // afterward works; its check state is passed to each action as it runs.
            this.overwriteItem = new ToolStripMenuItem("&Overwrite Existing Files");
            this.overwriteItem.CheckOnClick = true;
            this.tagMenu.DropDownItems.Add(this.overwriteItem);
            this.toolsMenu = new ToolStripMenuItem("T&ools");
            this.toolsMenu.DropDownItems.Add("&Rebuilder...", null, delegate { if (this.map != null) this.ShowOnMap(new Rebuilder.Rebuilder(this.map)); });
            this.toolsMenu.DropDownItems.Add("&Builder...", null, delegate { if (this.map != null) this.ShowOnMap(new Builder.Builder(this.map)); });
            this.toolsMenu.DropDownItems.Add("Convert First-Generation &BSP...", null, delegate { if (this.map != null) this.ShowOnMap(new core.GUI.ConvertForm(this.map, false)); });
            this.toolsMenu.DropDownItems.Add("Convert First-Generation &Collision...", null, delegate { if (this.map != null) this.ShowOnMap(new core.GUI.ConvertForm(this.map, true)); });
            // Needs no map and is not shown through ShowOnMap, so the map is not reopened after
            // it.
            this.toolsMenu.DropDownItems.Add("Tag &Layouts...", null, delegate { Tag_Layout_Manager.Display(); });
            this.menu.Items.AddRange(new ToolStripItem[] { fileMenu, viewMenu, this.tagMenu, this.toolsMenu });

            this.tagTree.Dock = DockStyle.Fill;
            this.tagTree.HideSelection = false;
            this.tagTree.AfterSelect += new TreeViewEventHandler(this.tagTree_AfterSelect);
            this.fieldTree.Dock = DockStyle.Fill;
            this.fieldTree.HideSelection = false;
            // A node's Tag is a field or, for numbered nodes under a block, a whole chunk; the
            // grid edits whichever it holds.
            this.fieldTree.AfterSelect += delegate(object s, TreeViewEventArgs e) { this.propertyGrid.SelectedObject = e.Node.Tag; };
            this.propertyGrid.Dock = DockStyle.Fill;
            this.outputBox.Dock = DockStyle.Bottom;
            this.outputBox.Height = 120;
            this.outputBox.ReadOnly = true;
            this.statusStrip.Items.Add(this.statusLabel);

            SplitContainer fieldSplit = new SplitContainer();
            fieldSplit.Dock = DockStyle.Fill;
            fieldSplit.Panel1.Controls.Add(this.fieldTree);
            fieldSplit.Panel2.Controls.Add(this.propertyGrid);
            SplitContainer mainSplit = new SplitContainer();
            mainSplit.Dock = DockStyle.Fill;
            mainSplit.Panel1.Controls.Add(this.tagTree);
            mainSplit.Panel2.Controls.Add(fieldSplit);

            // Docking lays out later-added controls first, so the menu and status strip claim the
            // edges, the log box sits above the status strip, and mainSplit fills what remains.
            this.Controls.Add(mainSplit);
            this.Controls.Add(this.outputBox);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menu);
            this.MainMenuStrip = this.menu;
            mainSplit.SplitterDistance = 320;
            fieldSplit.SplitterDistance = 300;

            // Hands the log box and status label to OutputHelper, through which this form writes
            // its log lines and status text.
            OutputHelper.outputBox = this.outputBox;
            OutputHelper.progressLabel = this.statusLabel;
        }

        private void open_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Map files (*.map)|*.map|All files (*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
                this.OpenMap(dialog.FileName);
        }

        /// <summary>
        /// Reads the map at the path and lists its tags; a map that can't be read is reported in
        /// the log and the previous one stays open.
        /// </summary>
        public void OpenMap(string path)
        {
            try
            {
                // Map's constructor throws on a file whose header isn't a map's; the field is
                // assigned only when it returns, so the old map survives a failure.
                this.map = new Map(path);
            }
            catch (Exception ex)
            {
                OutputHelper.OutputText("Could not open " + path + ": " + ex.Message);
                return;
            }
            // The old Meta belongs to the previous map, so it is dropped before the tree is
            // rebuilt.
            this.meta = null;
            this.FillTagTree();
            OutputHelper.OutputText("Opened " + path + " (" + this.map.Index_Header.Meta_Count + " tags)");
            OutputHelper.UpdateLabel(path);
        }

        private bool RequireTag()
        {
            if (this.meta == null)
                OutputHelper.OutputText("Select a tag first.");
            return this.meta != null;
        }

        /// <summary>
        /// Runs one action of the menus and reports its end or its error in the log.
        /// </summary>
        private void Run(string done, MethodInvoker action)
        {
            // The done text is built by the caller before action runs, but logged only when action
            // returns without throwing; any exception is caught and its message logged after
            // "Failed: ", so none reaches the event loop.
            try
            {
                action();
                OutputHelper.OutputText(done);
            }
            catch (Exception ex)
            {
                OutputHelper.OutputText("Failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds a button to a tool window's panel whose errors go to the log as Run's do.
        /// </summary>
        internal static void AddButton(FlowLayoutPanel panel, string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            // The button runs the click through Logged, so an exception in it is logged instead of
            // leaving the event.
            button.Click += Logged(click);
            panel.Controls.Add(button);
        }

        /// <summary>
        /// A button's click handler whose errors go to the log as Run's do.
        /// </summary>
        internal static EventHandler Logged(EventHandler click)
        {
            return delegate(object sender, EventArgs e)
            {
                try { click(sender, e); }
                catch (Exception ex) { OutputHelper.OutputText("Failed: " + ex.Message); }
            };
        }

        /// <summary>
        /// Shows a form that rewrites the open map, then opens the map again so the tree is not
        /// stale.
        /// </summary>
        private void ShowOnMap(Form form)
        {
            // Modal, so the map is reopened only after the tool window closes; the reopen rereads
            // the file by its path, rebuilds the tag tree and clears the selected tag.
            form.ShowDialog(this);
            this.OpenMap(this.map.FilePath);
        }

        private void saveMeta_Click(object sender, EventArgs e)
        {
            if (!this.RequireTag())
                return;
            SaveFileDialog dialog = new SaveFileDialog();
            // Suggests the last '\'-separated part of the tag name: "objects\weapons\rifle" gives
            // "rifle.meta"; a name without '\' has LastIndexOf -1, so the whole name is kept.
            dialog.FileName = this.meta.Name.Substring(this.meta.Name.LastIndexOf('\\') + 1) + ".meta";
            if (dialog.ShowDialog() == DialogResult.OK)
                this.Run("Saved the meta of " + this.meta.Name + " to " + dialog.FileName, delegate { this.meta.SaveMetaToFile(dialog.FileName); });
        }

        private void FillTagTree()
        {
            if (this.map == null)
                return;
            // The field tree and grid show the old selection, which the refilled tag tree no
            // longer matches.
            this.fieldTree.Nodes.Clear();
            this.propertyGrid.SelectedObject = null;
            if (this.view == FormFunctions.MetaView.FolderView)
                this.formFunctions.AddMetaByFolderToTreeView(ref this.map, ref this.tagTree, false);
            else
                this.formFunctions.AddMetaByTagTypeToTreeView(ref this.map, ref this.tagTree, false);
        }

        /// <summary>
        /// Tag number of a tag node: a folder-view node's Tag holds "name.type", a tag-type-view
        /// node's text is the name under its type's node. Folders and type nodes give -1.
        /// </summary>
        private int TagNumberOf(TreeNode node)
        {
            if (this.view == FormFunctions.MetaView.FolderView)
            {
                string path = node.Tag as string;
                // A node with children, or whose Tag is empty or ends in '\', is a folder.
                if (node.Nodes.Count > 0 || string.IsNullOrEmpty(path) || path.EndsWith(@"\"))
                    return -1;
                // Splits at the last dot so names holding dots keep them: "weapons\rifle.v2.weap"
                // gives type "weap" and name "weapons\rifle.v2".
                int dot = path.LastIndexOf('.');
                return this.map.FindByNameAndTagType(path.Substring(dot + 1), path.Substring(0, dot));
            }
            if (node.Parent == null)
                return -1;
            // FindByNameAndTagType takes the type first, the parent's text, then the node's; no
            // match gives -1 as well.
            return this.map.FindByNameAndTagType(node.Parent.Text, node.Text);
        }

        private void tagTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int tagnumber = this.TagNumberOf(e.Node);
            // Folders, type nodes and names missing from the map leave the current tag and field
            // tree as they are.
            if (tagnumber == -1)
                return;
            // A new Meta is built for every selection, reading the tag from the open map.
            this.meta = new Meta(tagnumber, ref this.map);
            this.fieldTree.BeginUpdate();
            this.fieldTree.Nodes.Clear();
            // A tag with no header gets an empty field tree.
            if (this.meta.Interface.Header != null)
                AddFields(this.fieldTree.Nodes, this.meta.Interface.Header.GetChunk(0));
            this.fieldTree.EndUpdate();
            this.propertyGrid.SelectedObject = this.meta.Interface.Header;
            OutputHelper.UpdateLabel(this.meta.Name + "." + this.meta.TagType);
        }

        /// <summary>
        /// One node per field of the chunk; a block's node holds one node per chunk.
        /// </summary>
        private static void AddFields(TreeNodeCollection nodes, TagBlockLayout chunk)
        {
            if (chunk == null)
                return;
            foreach (BaseObject field in chunk)
            {
                TreeNode node = nodes.Add(field.Name);
                node.Tag = field;
                TagBlock block = field as TagBlock;
                if (block == null)
                    continue;
                // A block's text shows its chunk count: a block named Items with three chunks
                // reads "Items [3]", with chunk nodes numbered 0 to 2 beneath it.
                node.Text = field.Name + " [" + block.ChunkCount + "]";
                for (int i = 0; i < block.ChunkCount; i++)
                {
                    TreeNode chunkNode = node.Nodes.Add(i.ToString());
                    chunkNode.Tag = block.GetChunk(i);
                    // Recurses into each chunk, so the tree's depth follows the nesting of blocks.
                    AddFields(chunkNode.Nodes, block.GetChunk(i));
                }
            }
        }
    }
}
