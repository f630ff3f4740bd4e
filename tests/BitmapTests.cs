/*
 * Checks that stored bitmap data decodes, previews, extracts to DDS and injects back as expected,
 * both in standalone tags and in a fixture map read through Map and Meta. xUnit builds a new
 * instance for each test, so each test gets its own temporary folder, a fresh layout table and a
 * freshly written fixture map, and Dispose removes them. Most tests build a one-bitmap tag with
 * NewBitmap, run H2Bitmap on it and compare raw bytes: Argb turns expected ARGB values into the
 * B,G,R,A bytes that Pixels copies out of a locked image. MessageBoxes.Answering supplies the file
 * path that ExtractImage and InjectImage would otherwise ask for in a dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using core.Bitmaps.H2Bitmap;
using core.GUI;
using core.H2;
using core.TagInterface;
using Xunit;
using BitmapFormat = core.H2.bitm.Bitmap_Data_Layout.BitmapFormat;

namespace core.Tests
{
    /// <summary>
    /// Bitmap preview, DDS extract and inject (H2Bitmap), and the window that joins them.
    /// </summary>
    public class BitmapTests : IDisposable
    {
        /// <summary>
        /// A new GUID each time, so tests never share files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "bitmaptests-" + Guid.NewGuid().ToString("N"));
        private readonly string path;

        /// <summary>
        /// Where linear pixel (x, y) of an 8x2 image lies in swizzled order: x bit 0, y bit 0,
        /// then x bits 1 and 2.
        /// </summary>
        private static readonly int[] Swizzled8x2 = { 0, 1, 4, 5, 8, 9, 12, 13, 2, 3, 6, 7, 10, 11, 14, 15 };
        /// <summary>
        /// The flags value the tests use for data stored linear; 0 means swizzled.
        /// </summary>
        private const int Linear = 2;

        public BitmapTests()
        {
            // Reset before anything reads a tag, so no layout state carries over from an earlier
            // test.
            Tag_Layouts.Layouts = new Tag_Layouts();
            Directory.CreateDirectory(folder);
            path = Path.Combine(folder, "test.map");
            MapFixture.Write(path);
        }

        public void Dispose()
        {
            // Map's constructor leaves the shared maps it opens in ProgramSettings; this one is
            // closed so its file no longer holds the folder open when it is deleted.
            ProgramSettings.MP_Shared_IO?.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheWindowPreviewsTheSelectedBitmapAndALightmapThroughItsPalette()
        {
            // Row 6 of the fixture map is the bitm tag.
            Map map = new Map(path);
            Meta meta = new Meta(6, ref map);
            // The fixture's 32 bytes of LOD 0 read as one linear row of 8 A8R8G8B8 pixels.
            bitm.Bitmap_Data_Layout data = (bitm.Bitmap_Data_Layout)((bitm)meta.Interface.Header.GetChunk(0)).Bitmap_Data.GetChunk(0);
            // These edits stay in memory: the form previews the chunk as changed here, not as
            // stored in the map.
            data.Format.Value = (short)BitmapFormat.BITM_FORMAT_A8R8G8B8;
            data.Width.Value = 8;
            data.Height.Value = 1;
            data.Flags.Value = Linear;
            using (BitmapForm form = new BitmapForm(map, meta))
            {
                // The second combo box lists entries 0 and 1; Find returns controls in depth-first
                // order, so indexes here depend on the form's control tree.
                Assert.Equal(new object[] { 0, 1 }, Find<ComboBox>(form)[1].Items.Cast<object>());
                // A8R8G8B8 stored linear comes out unchanged, since its stored B,G,R,A bytes are
                // already the locked image's byte order.
                Assert.Equal(MapFixture.Lod0, Pixels((Bitmap)Find<PictureBox>(form)[0].Image));
            }

            // The ltmp's lightmap bitmap is the fixture's bitm: 16 index bytes, unswizzled, each
            // shown as its palette entry's stored bytes.
            Meta lightmapMeta = new Meta(5, ref map);
            ltmp.Unknown17_Layout lightmap = (ltmp.Unknown17_Layout)((ltmp)lightmapMeta.Interface.Header.GetChunk(0)).Unknown17.GetChunk(0);
            // Two palette chunks are added so entry 1 exists; only chunk 1 is filled, and choosing
            // entry 1 in the combo box shows the image through it.
            lightmap.Lightmap_Palette.AddNewChunk();
            lightmap.Lightmap_Palette.AddNewChunk();
            RGBAColor[] palette = ((ltmp.Unknown17_Layout.Lightmap_Palette_Layout)lightmap.Lightmap_Palette.GetChunk(1)).Color;
            for (int i = 0; i < 256; i++)
            {
                palette[i].r = (byte)i;
                palette[i].g = (byte)~i;
                palette[i].b = 7;
                palette[i].a = 200;
            }
            using (BitmapForm form = new BitmapForm(map, lightmapMeta))
            {
                ComboBox[] boxes = Find<ComboBox>(form);
                Assert.Equal(2, boxes[1].Items.Count);
                boxes[1].SelectedIndex = 1;
                // Output pixel p reads index byte Swizzled8x2[p]: pixel 2 reads Lod0[4], so its
                // bytes are Lod0[4], ~Lod0[4], 7, 200.
                byte[] expected = Swizzled8x2.SelectMany(s => new byte[] { MapFixture.Lod0[s], (byte)~MapFixture.Lod0[s], 7, 200 }).ToArray();
                Assert.Equal(expected, Pixels((Bitmap)Find<PictureBox>(form)[0].Image));
            }
        }

        /// <summary>
        /// Rows of format, flags, height, stored bytes and expected preview bytes; the width is
        /// always 8.
        /// </summary>
        public static IEnumerable<object[]> Decoded()
        {
            uint[] block = { 0xFF0000FF, 0xFFFF0000, 0xFF5500AA, 0xFFAA0055 };
            // alphas8 is 255, 0 and six sevenths between, truncated ((6*255)/7 = 218); alphas6 is
            // 0, 255, four fifths between, then fixed 0 and 255.
            byte[] alphas8 = { 255, 0, 218, 182, 145, 109, 72, 36 }, alphas6 = { 0, 255, 51, 102, 153, 204, 0, 255 };
            uint[] swizzledColours = Enumerable.Range(0, 16).Select(s => 0xFF000000 + (uint)s * 0x010203).ToArray();
            byte[] p8 = new byte[16];
            // Indexes land at stored positions 0 to 4. Through Swizzled8x2, output pixel 2 reads
            // position 4 (0x49: red 2/7 and green 2/7 give 0x48, blue 1/3 gives 0x55), pixel 8
            // reads 0x03 (blue) and pixel 9 reads 0xFF (white).
            new byte[] { 0xE0, 0x1C, 0x03, 0xFF, 0x49 }.CopyTo(p8, 0);
            // 32-bit, stored swizzled (flag clear) and stored linear.
            yield return new object[] { BitmapFormat.BITM_FORMAT_A8R8G8B8, 0, 2, Argb(swizzledColours), Argb(Swizzled8x2.Select(s => swizzledColours[s])) };
            yield return new object[] { BitmapFormat.BITM_FORMAT_A8R8G8B8, Linear, 2, Argb(swizzledColours), Argb(swizzledColours) };
            // DXT1: red and blue end points in four-colour order, then reversed, which gives
            // three colours and transparent black.
            yield return new object[] { BitmapFormat.BITM_FORMAT_DXT1, 0, 4, new byte[] { 0x00, 0xF8, 0x1F, 0x00, 0xE4, 0xE4, 0xE4, 0xE4, 0x1F, 0x00, 0x00, 0xF8, 0xE4, 0xE4, 0xE4, 0xE4 },
                Argb(Enumerable.Repeat(new uint[] { 0xFFFF0000, 0xFF0000FF, 0xFFAA0055, 0xFF5500AA, 0xFF0000FF, 0xFFFF0000, 0xFF7F007F, 0 }, 4).SelectMany(r => r)) };
            // DXT2/3: explicit 4-bit alpha, pixel i has i * 17; colours stay four even with the
            // first end point lower.
            byte[] dxt3 = { 0x10, 0x32, 0x54, 0x76, 0x98, 0xBA, 0xDC, 0xFE, 0x1F, 0x00, 0x00, 0xF8, 0xE4, 0xE4, 0xE4, 0xE4 };
            // Both blocks are the same; pixel p of the 8-wide image is index (p/8)*4 + p%4 inside
            // its block, so its alpha is 17 times that.
            yield return new object[] { BitmapFormat.BITM_FORMAT_DXT2AND3, 0, 4, dxt3.Concat(dxt3).ToArray(),
                Argb(Enumerable.Range(0, 32).Select(p => (uint)(17 * (p / 8 * 4 + p % 4)) << 24 | block[p % 4] & 0xFFFFFF)) };
            // DXT4/5: alpha indices 0..7; the first block has eight interpolated alphas, the
            // second (first end point lower) six plus 0 and 255.
            byte[] dxt5 = { 255, 0, 0x88, 0xC6, 0xFA, 0x88, 0xC6, 0xFA, 0xE0, 0x07, 0, 0, 0, 0, 0, 0 };
            // The colour end points, 0x07E0 and 0, with all indices 0, make every pixel pure
            // green, 0xFF00.
            yield return new object[] { BitmapFormat.BITM_FORMAT_DXT4AND5, 0, 4, dxt5.Concat(new byte[] { 0, 255 }).Concat(dxt5.Skip(2)).ToArray(),
                Argb(Enumerable.Range(0, 32).Select(p => (uint)(p % 8 < 4 ? alphas8 : alphas6)[(p / 8 * 4 + p % 4) % 8] << 24 | 0xFF00)) };
            // P8: always unswizzled, then the fixed 3-3-2 palette (index bits RRRGGGBB).
            yield return new object[] { BitmapFormat.BITM_FORMAT_P8, Linear, 2, p8,
                Argb(new uint[] { 0xFFFF0000, 0xFF00FF00, 0xFF484855, 0xFF000000, 0xFF000000, 0xFF000000, 0xFF000000, 0xFF000000,
                    0xFF0000FF, 0xFFFFFFFF, 0xFF000000, 0xFF000000, 0xFF000000, 0xFF000000, 0xFF000000, 0xFF000000 }) };
            // AY8, 8x8: each sample is all four bytes of its own pixel.
            byte[] ay8 = Enumerable.Range(0, 64).Select(i => (byte)(i * 4)).ToArray();
            // 64 bytes at one byte a pixel fill 8x8.
            yield return new object[] { BitmapFormat.BITM_FORMAT_AY8, Linear, 8, ay8, ay8.SelectMany(b => new[] { b, b, b, b }).ToArray() };
            // Format 22, 8x2 two-byte pixels: the second byte three times, then the first.
            byte[] unk = Enumerable.Range(0, 32).Select(i => (byte)(i * 5)).ToArray();
            // 32 bytes at two bytes a pixel fill 8x2.
            yield return new object[] { BitmapFormat.BITM_TYPE_UNK, Linear, 2, unk, Enumerable.Range(0, 16).SelectMany(p => new[] { unk[p * 2 + 1], unk[p * 2 + 1], unk[p * 2 + 1], unk[p * 2] }).ToArray() };
        }

        [Theory]
        [MemberData(nameof(Decoded))]
        public void APreviewShowsTheStoredPixels(BitmapFormat format, int flags, int height, byte[] raw, byte[] expected)
        {
            // Always previews bitmap 0 at level of detail 0.
            Assert.Equal(expected, Pixels(NewBitmap(format, flags, 8, height, raw).GeneratePreview(0, 0)));
        }

        [Fact]
        public void ALevelOfDetailPreviewsAtItsOwnSize()
        {
            // Level 1 of an 8x2 bitmap is 4x1, so its 16 bytes hold four 32-bit pixels.
            H2Bitmap bitmap = NewBitmap(BitmapFormat.BITM_FORMAT_A8R8G8B8, Linear, 8, 2, new byte[64]);
            byte[] lod1 = Enumerable.Range(1, 16).Select(i => (byte)(i * 9)).ToArray();
            ((bitm.Bitmap_Data_Layout)bitmap.bitmapInterface.Bitmap_Data.GetChunk(0)).rawdata.LOD_MS[1] = new MemoryStream(lod1);
            Bitmap preview = bitmap.GeneratePreview(0, 1);
            Assert.Equal(new Size(4, 1), preview.Size);
            Assert.Equal(lod1, Pixels(preview));
        }

        [Fact]
        public void ALevelOfDetailExtractsAndInjectsAtItsOwnSize()
        {
            // Stored swizzled, so level 1, 8x8 from 256 bytes, must be unswizzled on extract.
            H2Bitmap bitmap = NewBitmap(BitmapFormat.BITM_FORMAT_A8R8G8B8, 0, 16, 16, new byte[1024]);
            byte[] lod1 = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            bitm.Bitmap_Data_Layout data = (bitm.Bitmap_Data_Layout)bitmap.bitmapInterface.Bitmap_Data.GetChunk(0);
            data.rawdata.LOD_MS[1] = new MemoryStream((byte[])lod1.Clone());
            byte[] file = bitmap.ExtractImageMS(0, 1).ToArray();
            // DDS header offsets 12, 16 and 20: height, width and row pitch, which is 8 pixels
            // times 4 bytes.
            Assert.Equal(new[] { 8, 8, 32 }, new[] { 12, 16, 20 }.Select(o => BitConverter.ToInt32(file, o)));
            // Pixel (x, y) of the 8x8 level is stored at x and y bits interleaved, x bit first.
            Func<int, int> spread = v => (v & 1) | (v & 2) << 1 | (v & 4) << 2;
            // Example: pixel (3, 1) is spread(3) = 5 OR spread(1) shifted left = 2, so its bytes
            // start at 7 * 4 = 28. The pixel data follows the 128-byte header.
            Assert.Equal(Enumerable.Range(0, 64).SelectMany(p => lod1.Skip((spread(p % 8) | spread(p / 8) << 1) * 4).Take(4)), file.Skip(128));

            string dds = Path.Combine(folder, "lod1.dds");
            File.WriteAllBytes(dds, file);
            // Zeroed first, so the later match can only come from the injected file.
            data.rawdata.LOD_MS[1] = new MemoryStream(new byte[256]);
            MessageBoxes.Answering(dds, delegate { bitmap.InjectImage(0, 1); });
            Assert.Equal(lod1, data.rawdata.LOD_MS[1].ToArray());
        }

        [Fact]
        public void SwizzleThenUnswizzleGivesTheInput()
        {
            // 128 bytes of distinct values, so any reordering shows.
            byte[] raw = Enumerable.Range(0, 8 * 4 * 2 * 2).Select(i => (byte)i).ToArray();
            byte[] swizzled = H2Swizzle.Swizzle(raw, 16, 8, 4, 2, true);
            // Shows the swizzle moved bytes, so the round trip is not trivially equal.
            Assert.NotEqual(raw, swizzled);
            Assert.Equal(raw, H2Swizzle.Swizzle(swizzled, 16, 8, 4, 2, false));
        }

        /// <summary>
        /// Rows of format, stored bytes, expected DDS pixel bytes, bit count, red mask and,
        /// optionally, flags.
        /// </summary>
        public static IEnumerable<object[]> Extracted()
        {
            byte[] pixels = Enumerable.Range(0, 64).Select(i => (byte)(i * 3)).ToArray();
            // Output pixel p takes stored pixel Swizzled8x2[p], at 4 bytes a pixel here and 2 in
            // the next row.
            yield return new object[] { BitmapFormat.BITM_FORMAT_A8R8G8B8, pixels, Swizzled8x2.SelectMany(s => pixels.Skip(s * 4).Take(4)).ToArray(), 32, 0xFF0000u };
            yield return new object[] { BitmapFormat.BITM_FORMAT_A4R4G4B4, pixels.Take(32).ToArray(), Swizzled8x2.SelectMany(s => pixels.Skip(s * 2).Take(2)).ToArray(), 16, 0xF00u };
            // P8 extracts through the palette: index 0xE0 is red, 0x1C green.
            byte[] p8 = new byte[16];
            p8[0] = 0xE0;
            p8[2] = 0x1C;
            // Stored index 2 goes to output pixel 8 (Swizzled8x2[8] = 2), so pixel 8 is green.
            yield return new object[] { BitmapFormat.BITM_FORMAT_P8, p8, Argb(new uint[] { 0xFFFF0000 }.Concat(Enumerable.Repeat(0xFF000000u, 7)).Concat(new uint[] { 0xFF00FF00 }).Concat(Enumerable.Repeat(0xFF000000u, 7))), 32, 0xFF0000u };
            // DXT1 blocks are written as they are, and so are the pixels of a bitmap stored linear.
            yield return new object[] { BitmapFormat.BITM_FORMAT_DXT1, pixels.Take(8).ToArray(), pixels.Take(8).ToArray(), 32, 0u };
            yield return new object[] { BitmapFormat.BITM_FORMAT_A8R8G8B8, pixels, pixels, 32, 0xFF0000u, Linear };
        }

        /// <summary>
        /// An 8x2 bitmap stored swizzled (or linear) is extracted through the save dialog as a DDS
        /// of its linear pixels, and injecting that file through the open dialog stores the same
        /// bytes.
        /// </summary>
        [Theory]
        [MemberData(nameof(Extracted))]
        public void ExtractThenInjectLeavesTheBitmapUnchanged(BitmapFormat format, byte[] raw, byte[] linear, int bits, uint redMask, int flags = 0)
        {
            H2Bitmap bitmap = NewBitmap(format, flags, 8, 2, raw);
            string dds = Path.Combine(folder, "out.dds");
            MessageBoxes.Answering(dds, delegate { bitmap.ExtractImage(0, 0); });
            byte[] file = File.ReadAllBytes(dds);
            Assert.Equal(bitmap.ExtractImageMS(0, 0).ToArray(), file);
            Assert.Equal("DDS ", System.Text.Encoding.ASCII.GetString(file, 0, 4));
            // DDS header size, height and width.
            Assert.Equal(new[] { 124, 2, 8 }, new[] { 4, 12, 16 }.Select(o => BitConverter.ToInt32(file, o)));
            // Offsets 88 and 92 are the pixel format's bit count and red mask.
            Assert.Equal(new uint[] { (uint)bits, redMask }, new[] { 88, 92 }.Select(o => BitConverter.ToUInt32(file, o)));
            Assert.Equal(linear, file.Skip(128));

            ((bitm.Bitmap_Data_Layout)bitmap.bitmapInterface.Bitmap_Data.GetChunk(0)).rawdata.LOD_MS[0] = new MemoryStream(new byte[raw.Length]);
            MessageBoxes.Answering(dds, delegate { bitmap.InjectImage(0, 0); });
            Assert.Equal(raw, ((bitm.Bitmap_Data_Layout)bitmap.bitmapInterface.Bitmap_Data.GetChunk(0)).rawdata.LOD_MS[0].ToArray());
        }

        [Fact]
        public void AnInjectedImageLandsInTheMap()
        {
            Map map = new Map(path);
            byte[] changed = MapFixture.Lod0.Select(b => (byte)(b ^ 0x5A)).ToArray();
            string dds = Path.Combine(folder, "in.dds");
            File.WriteAllBytes(dds, new byte[128].Concat(changed).ToArray());
            using (BitmapForm form = new BitmapForm(map, new Meta(6, ref map)))
            {
                // PerformClick raises Click only on a button that can be selected, which needs the
                // form shown.
                form.Show();
                MessageBoxes.Answering(dds, delegate { Find<Button>(form).Single(b => b.Text == "Inject DDS...").PerformClick(); });
            }

            // Read again from the file, so the check sees what the inject wrote, not the in-memory
            // tag.
            map = new Map(path);
            bitm.Bitmap_Data_Layout data = (bitm.Bitmap_Data_Layout)((bitm)new Meta(6, ref map).Interface.Header.GetChunk(0)).Bitmap_Data.GetChunk(0);
            Assert.Equal(changed, data.rawdata.LOD_MS[0].ToArray());
            // Level 1 still holds MapFixture.SharedLod1, so injecting level 0 leaves it alone.
            Assert.Equal(MapFixture.SharedLod1, data.rawdata.LOD_MS[1].ToArray());
        }

        private static H2Bitmap NewBitmap(BitmapFormat format, int flags, int width, int height, byte[] raw)
        {
            // A tag made without a map: one bitm header chunk holding one Bitmap_Data chunk.
            CompiledTagInterface tag = new CompiledTagInterface(Map.HaloVersionEnum.Halo2);
            tag.Header = new TagBlock("bitm", bitm.Layout, 1, Map.HaloVersionEnum.Halo2);
            TagBlock block = ((bitm)tag.Header.GetChunk(0)).Bitmap_Data;
            block.AddNewChunk();
            bitm.Bitmap_Data_Layout data = (bitm.Bitmap_Data_Layout)block.GetChunk(0);
            data.Format.Value = (short)format;
            data.Flags.Value = flags;
            data.Width.Value = (short)width;
            data.Height.Value = (short)height;
            data.rawdata.LOD_MS[0] = new MemoryStream(raw);
            // Set along with the stream, as the level's size.
            data.rawdata.lod_size[0] = raw.Length;
            return new H2Bitmap(tag);
        }

        /// <summary>
        /// Pixels as A,R,G,B values, stored B,G,R,A.
        /// </summary>
        private static byte[] Argb(IEnumerable<uint> pixels)
        {
            // On a little-endian machine each uint becomes B,G,R,A bytes: 0xFFFF0000 gives 00 00
            // FF FF.
            return pixels.SelectMany(BitConverter.GetBytes).ToArray();
        }

        private static byte[] Pixels(Bitmap image)
        {
            // Locked as 32bppArgb, whose memory order is B,G,R,A, matching Argb.
            BitmapData locked = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] ret = new byte[image.Width * image.Height * 4];
            for (int y = 0; y < image.Height; y++)
                Marshal.Copy(locked.Scan0 + y * locked.Stride, ret, y * image.Width * 4, image.Width * 4);
            image.UnlockBits(locked);
            return ret;
        }

        private static T[] Find<T>(Control parent) where T : Control
        {
            // Depth-first in Controls order; a matching control's own children are not searched.
            return parent.Controls.Cast<Control>().SelectMany(c => c is T ? new[] { (T)c } : Find<T>(c)).ToArray();
        }
    }
}
