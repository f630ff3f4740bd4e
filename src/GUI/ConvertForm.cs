using System;
using System.Collections.Generic;
using System.Windows.Forms;
using core.H1.tagconverter;

namespace core.GUI
{
    /// <summary>
    /// Converts from a first-generation map into the open map: its collision BSP into the open
    /// map's structure BSP, or one of its coll tags into one of the open map's coll tags. The
    /// converter builds the result into the map file; the form then closes.
    /// </summary>
    public class ConvertForm : Form
    {
        private Map map;
        private Map source;
        private bool collision;
        private TextBox pathBox = new TextBox();
        private ListBox sourceList = new ListBox();
        private ListBox targetList = new ListBox();
        private List<int> sourceTags = new List<int>();
        private List<int> targetTags = new List<int>();

        /// <summary>
        /// collision picks the coll conversion (with its two tag lists); otherwise the BSP one.
        /// </summary>
        public ConvertForm(Map h2map, bool collision)
        {
            this.map = h2map;
            this.collision = collision;
            this.Text = collision ? "Convert First-Generation Collision" : "Convert First-Generation BSP";
            this.Size = new System.Drawing.Size(560, collision ? 360 : 130);

            FlowLayoutPanel top = new FlowLayoutPanel();
            top.Dock = DockStyle.Top;
            top.AutoSize = true;
            top.Controls.Add(new Label { Text = "First-generation map:", AutoSize = true });
            this.pathBox.ReadOnly = true;
            this.pathBox.Width = 300;
            top.Controls.Add(this.pathBox);
            MainForm.AddButton(top, "Browse...", delegate
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Map files (*.map)|*.map|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.OpenSource(dialog.FileName);
            });

            FlowLayoutPanel bottom = new FlowLayoutPanel();
            bottom.Dock = DockStyle.Bottom;
            bottom.AutoSize = true;
            MainForm.AddButton(bottom, "Convert", delegate
            {
                if (this.source == null)
                    OutputHelper.OutputText("Choose a first-generation map first.");
                else if (!this.collision)
                    this.ConvertBSP();
                else if (this.sourceList.SelectedIndex < 0 || this.targetList.SelectedIndex < 0)
                    OutputHelper.OutputText("Choose the source and the target coll tag.");
                else
                    this.ConvertCollision(this.sourceTags[this.sourceList.SelectedIndex], this.targetTags[this.targetList.SelectedIndex]);
            });

            if (collision)
            {
                TableLayoutPanel lists = new TableLayoutPanel();
                lists.Dock = DockStyle.Fill;
                lists.ColumnCount = 2;
                lists.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                lists.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                lists.Controls.Add(new Label { Text = "First-generation coll:", AutoSize = true }, 0, 0);
                lists.Controls.Add(new Label { Text = "Open map's coll:", AutoSize = true }, 1, 0);
                this.sourceList.Dock = DockStyle.Fill;
                this.targetList.Dock = DockStyle.Fill;
                lists.Controls.Add(this.sourceList, 0, 1);
                lists.Controls.Add(this.targetList, 1, 1);
                Fill(this.targetList, this.targetTags, this.map);
                this.Controls.Add(lists);
            }
            this.Controls.Add(top);
            this.Controls.Add(bottom);
        }

        /// <summary>
        /// Lists the coll tags of map by name, keeping their tag numbers in tags.
        /// </summary>
        private static void Fill(ListBox list, List<int> tags, Map map)
        {
            list.Items.Clear();
            tags.Clear();
            for (int i = 0; i < map.Meta.Count; i++)
            {
                if (map.Meta[i].TagType != "coll")
                    continue;
                list.Items.Add(map.FileName[i].Name);
                tags.Add(i);
            }
            if (list.Items.Count > 0)
                list.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the first-generation map at path and lists its coll tags.
        /// </summary>
        public void OpenSource(string path)
        {
            Map opened = new Map(path);
            if (opened.HaloVersion != Map.HaloVersionEnum.Halo1)
                throw new System.IO.InvalidDataException(path + " is not a first-generation map file.");
            this.source = opened;
            this.pathBox.Text = path;
            Fill(this.sourceList, this.sourceTags, this.source);
            OutputHelper.OutputText("Opened first-generation map " + path + " (" + this.source.Index_Header.Meta_Count + " tags)");
        }

        /// <summary>
        /// Converts the first-generation map's first structure BSP into the open map's first one.
        /// </summary>
        public void ConvertBSP()
        {
            BSPConvert.Convert(this.source, this.map);
            OutputHelper.OutputText("Converted the collision BSP of " + this.source.FileName[this.source.SBSP.sbsp[0].tagnumber].Name + " into " + this.map.FileName[this.map.SBSP.sbsp[0].tagnumber].Name);
            this.Close();
        }

        /// <summary>
        /// Converts the first-generation coll tag h1tag into the open map's coll tag h2tag.
        /// </summary>
        public void ConvertCollision(int h1tag, int h2tag)
        {
            coll_converter.Convert(h1tag, this.source, h2tag, this.map);
            OutputHelper.OutputText("Converted " + this.source.FileName[h1tag].Name + " into " + this.map.FileName[h2tag].Name);
            this.Close();
        }
    }
}
