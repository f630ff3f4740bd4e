using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using core.GUI;
using Xunit;

namespace core.Tests
{
    /// <summary>
    /// The main window as Program.Main starts it: File > Open lists the map's tags in both views,
    /// and selecting a tag shows its fields.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "mainformtests-" + Guid.NewGuid().ToString("N"));
        private readonly MainForm form;

        public MainFormTests()
        {
            Directory.CreateDirectory(folder);
            MapFixture.Write(Path.Combine(folder, "test.map"));
            Tag_Layouts.Layouts = new Tag_Layouts();
            form = new MainForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            ProgramSettings.MP_Shared_IO?.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void OpensAMapListsItsTagsInBothViewsAndShowsASelectedTagsFields()
        {
            form.OpenMap(Path.Combine(folder, "test.map"));
            Assert.Contains("Opened " + Path.Combine(folder, "test.map") + " (10 tags)", OutputHelper.outputBox.Text);
            // The field tree is still empty, the tag tree is not.
            TreeView tags = Controls<TreeView>(form).Single(t => t.Nodes.Count > 0), fields = Controls<TreeView>(form).Single(t => t != tags);

            // Folder view: every tag under its folders, as "name.type".
            TreeNode scenario = tags.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "scenarios").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "test.scnr");
            Assert.Equal(10, Leaves(tags.Nodes[0]).Count());
            tags.SelectedNode = scenario;
            Assert.Contains(fields.Nodes.Cast<TreeNode>(), n => n.Text == "Structure BSPS [1]");
            Assert.Same(form.meta.Interface.Header, Controls<PropertyGrid>(form).Single().SelectedObject);
            Assert.Equal(3, form.meta.Tag_Number);

            // Tag-type view: one node per type, each tag under its type.
            ((ToolStripMenuItem)form.MainMenuStrip.Items[1]).DropDownItems[1].PerformClick();
            Assert.Equal(MapFixture.Types.Distinct().OrderBy(t => t, StringComparer.Ordinal), tags.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t, StringComparer.Ordinal));
            tags.SelectedNode = tags.Nodes.Cast<TreeNode>().Single(n => n.Text == "bitm").Nodes[0];
            Assert.Equal(6, form.meta.Tag_Number);
            Assert.Contains(fields.Nodes.Cast<TreeNode>(), n => n.Text.StartsWith("Bitmap Data [1]"));

            // Opened again, the map shows no tag's fields until one is selected.
            form.OpenMap(Path.Combine(folder, "test.map"));
            Assert.True(fields.Nodes.Count == 0 && Controls<PropertyGrid>(form).Single().SelectedObject == null);
        }

        [Fact]
        public void AMapThatCantBeReadIsReportedAndTheOpenMapStays()
        {
            form.OpenMap(Path.Combine(folder, "test.map"));
            string notAMap = Path.Combine(folder, "notamap.map");
            File.WriteAllBytes(notAMap, new byte[0x800]);
            form.OpenMap(notAMap);
            Assert.Contains("Could not open " + notAMap, OutputHelper.outputBox.Text);
            Assert.Equal(Path.Combine(folder, "test.map"), form.map.FilePath);

            // A map cut short inside its last tag, with no shared.map beside it, is refused too;
            // the open map still reads its bitmap's level of detail from its own shared.map.
            string cut = Path.Combine(folder, "cut", "test.map");
            Directory.CreateDirectory(Path.GetDirectoryName(cut));
            File.WriteAllBytes(cut, File.ReadAllBytes(form.map.FilePath).Take(form.map.Meta.Last().Offset + form.map.Meta.Last().Size / 2).ToArray());
            form.OpenMap(cut);
            Assert.Contains("Could not open " + cut, OutputHelper.outputBox.Text);
            TreeView tags = Controls<TreeView>(form).Single(t => t.Nodes.Count > 0);
            tags.SelectedNode = Leaves(tags.Nodes[0]).Single(n => n.Text == "test.bitm");
            Assert.Equal(MapFixture.SharedLod1, ((H2.bitm.Bitmap_Data_Layout)((H2.bitm)form.meta.Interface.Header.GetChunk(0)).Bitmap_Data.GetChunk(0)).rawdata.LOD_MS[1].ToArray());
        }

        private static List<T> Controls<T>(Control parent) where T : Control
        {
            List<T> found = new List<T>();
            foreach (Control c in parent.Controls)
            {
                if (c is T)
                    found.Add((T)c);
                found.AddRange(Controls<T>(c));
            }
            return found;
        }

        private static IEnumerable<TreeNode> Leaves(TreeNode node)
        {
            return node.Nodes.Count == 0 ? new[] { node } : node.Nodes.Cast<TreeNode>().SelectMany(Leaves);
        }
    }
}
