/*
 * Shows a window for one tag of the open map, and what it shows depends on the tag type. For a
 * bitm tag, the first list picks a bitmap and the second picks a LOD, and each choice redraws the
 * preview. The buttons extract that choice as DDS or inject a DDS into it; a real change to the
 * LOD bytes is built into the map, which is then read again. For an ltmp tag, the form follows its
 * first Unknown17 entry to the lightmap bitmap, and the second list picks a palette. Previews,
 * extraction and injection run through Run, which reports errors to the output instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using core.Bitmaps.H2Bitmap;

namespace core.GUI
{
    /// <summary>
    /// A bitm tag: preview of a chosen bitmap and LOD, extract it as DDS, inject a DDS and build
    /// the changed tag into the open map. An ltmp tag: preview of its lightmap bitmap through a
    /// chosen palette.
    /// </summary>
    public class BitmapForm : Form
    {
        private Map map;
        private Meta meta;
        private H2Bitmap bitmap;
        /// <summary>
        /// Stays null for a bitm tag; both the handlers and ShowPreview test it to tell the two
        /// modes apart.
        /// </summary>
        private H2.ltmp.Unknown17_Layout lightmap;
        private ComboBox bitmapBox = new ComboBox();
        private ComboBox choiceBox = new ComboBox();
        private PictureBox picture = new PictureBox();

        public BitmapForm(Map map, Meta meta)
        {
            this.map = map;
            this.meta = meta;
            this.Text = meta.Name + "." + meta.TagType;
            this.ClientSize = new Size(480, 360);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            this.bitmapBox.DropDownStyle = this.choiceBox.DropDownStyle = ComboBoxStyle.DropDownList;
            bar.Controls.Add(new Label { Text = "Bitmap", AutoSize = true, Anchor = AnchorStyles.Left });
            bar.Controls.Add(this.bitmapBox);
            bar.Controls.Add(new Label { Text = meta.TagType == "ltmp" ? "Palette" : "LOD", AutoSize = true, Anchor = AnchorStyles.Left });
            bar.Controls.Add(this.choiceBox);
            this.picture.Dock = DockStyle.Fill;
            this.picture.SizeMode = PictureBoxSizeMode.Zoom;
            this.Controls.Add(this.picture);
            this.Controls.Add(bar);

            if (meta.TagType == "ltmp")
            {
                H2.ltmp ltmp = (H2.ltmp)meta.Interface.Header.GetChunk(0);
                int tagnumber = -1;
                if (ltmp.Unknown17.ChunkCount > 0)
                {
                    this.lightmap = (H2.ltmp.Unknown17_Layout)ltmp.Unknown17.GetChunk(0);
                    tagnumber = map.FindMetaByID(this.lightmap.lightmap_bitmap.Ident);
                }
                // Also reached when Unknown17 is empty. Returning here leaves bitmap null, both
                // lists empty and no handlers attached, so the form shows only its bar.
                if (tagnumber == -1)
                {
                    OutputHelper.OutputText(meta.Name + " has no lightmap bitmap.");
                    return;
                }
                this.bitmap = new H2Bitmap(new Meta(tagnumber, ref this.map).Interface);
                // Filled before the handlers are attached, so selecting palette 0 draws nothing
                // yet; the first preview comes from filling bitmapBox at the end of the
                // constructor.
                Fill(this.choiceBox, this.lightmap.Lightmap_Palette.ChunkCount);
            }
            else
            {
                this.bitmap = new H2Bitmap(meta.Interface);
                Button extract = new Button { Text = "Extract DDS...", AutoSize = true };
                extract.Click += delegate { this.Run(delegate { this.bitmap.ExtractImage(this.bitmapBox.SelectedIndex, this.choiceBox.SelectedIndex); }); };
                Button inject = new Button { Text = "Inject DDS...", AutoSize = true };
                inject.Click += delegate { this.Run(this.Inject); };
                bar.Controls.Add(extract);
                bar.Controls.Add(inject);
            }
            // For bitm, refilling the LOD list selects LOD 0 when there is one, which fires
            // choiceBox's handler and so draws the preview. For ltmp, the palette list does not
            // depend on the bitmap, so the preview is drawn directly.
            this.bitmapBox.SelectedIndexChanged += delegate
            {
                if (this.lightmap == null)
                    Fill(this.choiceBox, this.bitmap.GetLODCount(this.bitmapBox.SelectedIndex));
                else
                    this.ShowPreview();
            };
            this.choiceBox.SelectedIndexChanged += delegate { this.ShowPreview(); };
            // Must come after both handlers are attached, because selecting bitmap 0 here starts
            // the chain that shows the first preview. With no bitmaps, nothing is selected and
            // nothing is drawn.
            Fill(this.bitmapBox, this.bitmap.bitmapInterface.Bitmap_Data.ChunkCount);
        }

        /// <summary>
        /// The items are the numbers 0 to count-1; with count 0 the box ends empty with no
        /// selection.
        /// </summary>
        private static void Fill(ComboBox box, int count)
        {
            box.Items.Clear();
            for (int i = 0; i < count; i++)
                box.Items.Add(i);
            if (count > 0)
                box.SelectedIndex = 0;
        }

        private void ShowPreview()
        {
            // Either list may be empty, leaving SelectedIndex at -1, so nothing is drawn until
            // both lists have a choice.
            if (this.bitmapBox.SelectedIndex < 0 || this.choiceBox.SelectedIndex < 0)
                return;
            this.Run(delegate
            {
                // Cleared first so that if generating throws, the image of an earlier choice is
                // not left on screen.
                this.picture.Image = null;
                if (this.lightmap == null)
                    this.picture.Image = this.bitmap.GeneratePreview(this.bitmapBox.SelectedIndex, this.choiceBox.SelectedIndex);
                else
                    this.picture.Image = this.bitmap.GenerateLightmapPreview(this.bitmapBox.SelectedIndex, ((H2.ltmp.Unknown17_Layout.Lightmap_Palette_Layout)this.lightmap.Lightmap_Palette.GetChunk(this.choiceBox.SelectedIndex)).Color);
            });
        }

        /// <summary>
        /// Injects a DDS into the chosen LOD; when that changed its bytes, builds the tag into the
        /// map and reads the map and tag again.
        /// </summary>
        private void Inject()
        {
            int index = this.bitmapBox.SelectedIndex, lod = this.choiceBox.SelectedIndex;
            H2.bitm.Bitmap_Data_Layout data = (H2.bitm.Bitmap_Data_Layout)this.bitmap.bitmapInterface.Bitmap_Data.GetChunk(index);
            // A snapshot taken before injecting. If InjectImage leaves the bytes equal, no build
            // happens and the open map stays as it was.
            byte[] before = data.rawdata.LOD_MS[lod].ToArray();
            this.bitmap.InjectImage(index, lod);
            if (before.SequenceEqual(data.rawdata.LOD_MS[lod].ToArray()))
                return;
            new Builder.Builder(this.map).Build(new List<MetaInterface> { this.meta.Interface }, true);
            OutputHelper.OutputText("Injected bitmap " + index + " LOD " + lod + " of " + this.meta.Name + " into " + this.map.FilePath);
            // The map, tag and bitmap are read again from the rebuilt file, so later previews and
            // injections work on what was written. The tag is found again by its number, and the
            // preview is redrawn with the same selections.
            this.map = new Map(this.map.FilePath);
            this.meta = new Meta(this.meta.Tag_Number, ref this.map);
            this.bitmap = new H2Bitmap(this.meta.Interface);
            this.ShowPreview();
        }

        /// <summary>
        /// Any exception from action is caught and written to the output as the tag name and
        /// message, so one failed bitmap leaves the form usable.
        /// </summary>
        private void Run(MethodInvoker action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                OutputHelper.OutputText(this.meta.Name + ": " + ex.Message);
            }
        }
    }
}
