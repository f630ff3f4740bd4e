/*
 * Shows a dialog that lists the tag categories by game version in a combo box and, for the chosen
 * version, fills a scrolling panel with one layout control per tag definition. The two export
 * buttons walk the same chosen category and write one file per definition into a folder the user
 * picks, either a C# class or an .ent file. Categories are matched by comparing each version's
 * ToString text with the combo box text, so the list built in AddTagCategories and the lookups
 * stay consistent only while both use that text.
 */
namespace core
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public sealed class Tag_Layout_Manager : Form
    {
        private FlowLayoutPanel panel;

        private Layout_Control layout_Control1;

        private Layout_Control layout_Control2;

        private ComboBox comboBox1;

        /// <summary>
        /// Set to the newest dialog each time Display runs.
        /// </summary>
        public static Tag_Layout_Manager Instance;
        private Button exportcs;
        private Button button1;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel = new FlowLayoutPanel();
            this.layout_Control1 = new Layout_Control();
            this.layout_Control2 = new Layout_Control();
            this.comboBox1 = new ComboBox();
            this.exportcs = new Button();
            this.button1 = new Button();
            this.panel.SuspendLayout();
            base.SuspendLayout();
            this.panel.AutoScroll = true;
            this.panel.BorderStyle = BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.layout_Control1);
            this.panel.Controls.Add(this.layout_Control2);
            this.panel.Location = new Point(0xc, 0x27);
            this.panel.Name = "panel";
            this.panel.Size = new Size(0x1c1, 0x120);
            this.panel.TabIndex = 0;
            this.layout_Control1.BackColor = Color.DarkSlateGray;
            this.layout_Control1.BorderStyle = BorderStyle.FixedSingle;
            this.layout_Control1.ForeColor = Color.Silver;
            this.layout_Control1.Location = new Point(3, 3);
            this.layout_Control1.Name = "layout_Control1";
            this.layout_Control1.Size = new Size(0x194, 0x51);
            this.layout_Control1.TabIndex = 0;
            this.layout_Control2.BackColor = Color.DarkSlateGray;
            this.layout_Control2.BorderStyle = BorderStyle.FixedSingle;
            this.layout_Control2.ForeColor = Color.Silver;
            this.layout_Control2.Location = new Point(3, 90);
            this.layout_Control2.Name = "layout_Control2";
            this.layout_Control2.Size = new Size(0x194, 0x51);
            this.layout_Control2.TabIndex = 1;
            this.comboBox1.BackColor = Color.White;
            this.comboBox1.ForeColor = Color.DarkGray;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(0xc, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(0xa9, 0x15);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.exportcs.Location = new Point(0xe9, 10);
            this.exportcs.Name = "exportcs";
            this.exportcs.Size = new Size(0x6f, 0x17);
            this.exportcs.TabIndex = 2;
            this.exportcs.Text = "Export To C# Class";
            this.exportcs.UseVisualStyleBackColor = true;
            this.exportcs.Click += new EventHandler(this.exportcs_Click);
            this.button1.Location = new Point(350, 10);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x6f, 0x17);
            this.button1.TabIndex = 3;
            this.button1.Text = "Export To .ent";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSlateGray;
            base.ClientSize = new Size(0x1d9, 0x1cc);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.exportcs);
            base.Controls.Add(this.comboBox1);
            base.Controls.Add(this.panel);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "Tag_Layout_Manager";
            this.Text = "Tag Layout Manager";
            base.Load += new EventHandler(this.Tag_Layout_Manager_Load);
            this.panel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public Tag_Layout_Manager()
        {
            this.InitializeComponent();
            this.AddTagCategories();
            // Selecting index 0 fires SelectedIndexChanged, so the panel is filled with the first
            // category before the dialog shows; with no categories this assignment throws
            // ArgumentOutOfRangeException.
            this.comboBox1.SelectedIndex = 0;
        }

        private void AddTagCategories()
        {
            foreach (Tag_Category category in Tag_Layouts.Layouts)
            {
                this.comboBox1.Items.Add(category.HaloVersion.ToString());
            }
        }

        private void DisplayLayouts(Map.HaloVersionEnum halo_version)
        {
        }

        private void Tag_Layout_Manager_Load(object sender, EventArgs e)
        {
        }

        public static void Display()
        {
            Instance = new Tag_Layout_Manager();
            Instance.ShowDialog();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (Tag_Category category in Tag_Layouts.Layouts)
            {
                if (category.HaloVersion.ToString() == this.comboBox1.Text)
                {
                    // Clearing first also removes the two placeholder layout controls added in
                    // InitializeComponent.
                    this.panel.Controls.Clear();
                    foreach (core.TagInterface.TagDefinition d in category)
                    {
                        this.panel.Controls.Add(new Layout_Control(d));
                        // Pumps pending window messages after each control so the panel can
                        // repaint while a long category is being added.
                        Application.DoEvents();
                    }
                }
            }
        }

        private void exportcs_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // Any result except Cancel, such as OK, starts the export.
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
              dialog.SelectedPath = dialog.SelectedPath + @"\";
              foreach (Tag_Category category in Tag_Layouts.Layouts)
              {
                if (category.HaloVersion.ToString() == this.comboBox1.Text)
                {
                  foreach (core.TagInterface.TagDefinition d in category)
                  {
                    string tag_type = d.TagType;
                    // Angle brackets are not allowed in Windows file names, so a tag type such as
                    // <abc> becomes _abc_.cs.
                    tag_type = tag_type.Replace("<", "_");
                    tag_type = tag_type.Replace(">", "_");
                    EntIO.WriteCSClassEnt(dialog.SelectedPath + tag_type + ".cs", d.Layout, d.TagType, category.HaloVersion);
                  }
                }
              }
              MessageBox.Show("Done");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
              dialog.SelectedPath = dialog.SelectedPath + @"\";
              foreach (Tag_Category category in Tag_Layouts.Layouts)
              {
                if (category.HaloVersion.ToString() == this.comboBox1.Text)
                {
                  foreach (core.TagInterface.TagDefinition d in category)
                  {
                    string tag_type = d.TagType;
                    tag_type = tag_type.Replace("<", "_");
                    tag_type = tag_type.Replace(">", "_");
                    // Same walk as the C# export, but each definition's layout is written as an
                    // .ent file named after the tag type.
                    EntIO.WriteXMLEnt(dialog.SelectedPath + tag_type + ".ent", d.Layout);
                  }
                }
              }
              MessageBox.Show("Done");
            }
        }
    }
}
