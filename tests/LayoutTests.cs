using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.CSharp;
using Xunit;
using core.IO;
using core.TagInterface;

namespace core.Tests
{
    /// <summary>
    /// The Tag Layout Manager's two exports, and the plugin files the tag definitions read.
    /// </summary>
    public class LayoutTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder under the
        /// temp path.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "layouttests-" + Guid.NewGuid().ToString("N"));

        public LayoutTests()
        {
            Directory.CreateDirectory(folder);
            // Tag_Layouts.Layouts is static and shared with other test classes, so it is built
            // here only when none exists yet.
            if (Tag_Layouts.Layouts == null)
                Tag_Layouts.Layouts = new Tag_Layouts();
        }

        public void Dispose()
        {
            // The delete is recursive, so it also removes the generated files and the per-version
            // subfolders.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A category's definitions as the manager exports them, plus one whose plugin file is
        /// missing (a null layout).
        /// </summary>
        private static TagDefinition[] Definitions(Tag_Category category)
        {
            // Concat leaves the category itself unchanged. The extra definition makes both
            // exporters handle a null Layout, which CSharpExportCompiles expects to come out with
            // a chunk size of 0.
            return category.Concat(new[] { new TagDefinition("zzz!", "missing.ent", 10, "none") }).ToArray();
        }

        private static string FileName(TagDefinition d)
        {
            // Tag types may contain '<' and '>', which Windows does not allow in file names, so
            // both become underscores; for example "<fx>" gives "_fx_".
            return d.TagType.Replace("<", "_").Replace(">", "_");
        }

        [Fact]
        public void CSharpExportCompiles()
        {
            foreach (Tag_Category category in Tag_Layouts.Layouts)
            {
                // Each Halo version gets its own folder, so each category's classes are compiled
                // as a separate assembly.
                string dir = Directory.CreateDirectory(Path.Combine(folder, category.HaloVersion.ToString())).FullName;
                TagDefinition[] definitions = Definitions(category);
                foreach (TagDefinition d in definitions)
                    EntIO.WriteCSClassEnt(Path.Combine(dir, FileName(d) + ".cs"), d.Layout, d.TagType, category.HaloVersion);

                // The generated classes need System.dll and the assembly that holds EntIO, since
                // that is where their layout types live.
                CompilerParameters parameters = new CompilerParameters(new[] { "System.dll", typeof(EntIO).Assembly.Location });
                CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromFile(parameters, Directory.GetFiles(dir));
                // Only errors fail the test, and their text becomes the failure output; warnings
                // are filtered out.
                Assert.Empty(results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => e.ToString()));
                // Each generated layout has the size of the one it was written from, first
                // generation's blocks and references included.
                foreach (TagDefinition d in definitions)
                {
                    // Every non-word character of the tag type becomes an underscore; for example
                    // "zzz!" gives "core.H2.zzz_".
                    string name = "core.H2." + Regex.Replace(d.TagType, @"\W", "_");
                    // If no type has that name, the lookup tries again with an underscore before
                    // the tag part, for example "core.H2._abc".
                    Type type = results.CompiledAssembly.GetType(name) ?? results.CompiledAssembly.GetType(name.Replace("H2.", "H2._"));
                    // Layout is read as a static field, so GetValue gets a null target.
                    TagBlockLayout layout = (TagBlockLayout)type.GetField("Layout").GetValue(null);
                    // A null source layout must produce a generated layout whose Chunk_Size is 0.
                    Assert.Equal(d.Layout == null ? 0 : d.Layout.Chunk_Size, layout.Chunk_Size);
                }
            }
        }

        [Fact]
        public void EntExportReadsBackTheSameFields()
        {
            foreach (TagDefinition d in Definitions(Tag_Layouts.GetTagCategory(Map.HaloVersionEnum.Halo2)))
            {
                string path = Path.Combine(folder, FileName(d) + ".ent");
                EntIO.WriteXMLEnt(path, d.Layout);
                // A null layout is compared with a new empty TagBlockLayout, so its read-back must
                // have no fields.
                AssertSameFields(d.Layout ?? new TagBlockLayout(), EntIO.ReadEnt(path));
            }
        }

        private static void AssertSameFields(TagBlockLayout expected, TagBlockLayout actual)
        {
            // Each field becomes a key made of its type name, name, size and padding interval,
            // with 0 as the interval for anything that is not a TagBlock. Comparing the key
            // sequences checks order and count as well as values.
            Func<BaseObject, string> field = o => o.GetType().Name + " " + o.Name + " " + o.Size + " " + (o is TagBlock ? ((TagBlock)o).Padding_Interval : 0);
            Assert.Equal(expected.Select(field), actual.Select(field));
            // The previous assert proved that both sides have the same type at each index, so the
            // nested layouts can be paired by position.
            for (int i = 0; i < expected.Count; i++)
                if (expected[i] is TagBlock)
                    AssertSameFields(((TagBlock)expected[i]).Layout, ((TagBlock)actual[i]).Layout);
        }

        [Fact]
        public void ShippedPluginsReadAsEmptyLayouts()
        {
            // Only XML-mode definitions read plugin files. The count of 53 fixes how many ship, so
            // adding or removing one fails the test.
            var definitions = Tag_Layouts.GetTagCategory(Map.HaloVersionEnum.Halo2).Where(d => d.Mode == TagDefinition.TagMode.XML).ToArray();
            Assert.Equal(53, definitions.Length);
            foreach (TagDefinition d in definitions)
            {
                // FilePath uses backslashes; they are turned into the platform separator and
                // resolved against the test's base directory.
                TagBlockLayout layout = EntIO.ReadEnt(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, d.FilePath.Replace('\\', Path.DirectorySeparatorChar)));
                // The file path is the failure message, which names the plugin that did not parse
                // or was not empty.
                Assert.True(layout != null && layout.Count == 0, d.FilePath);
            }
        }

        [Fact]
        public void APluginsFieldsAreUsedToReadDecompileAndRebuildItsTag()
        {
            // As at start with this plugin file in the plugins folder.
            string path = Path.Combine(folder, "bloc.ent");
            // The struct element becomes a TagBlock at index 2 of the header chunk, and its short
            // and enumerableindex fields sit at indexes 0 and 1 of each chunk.
            File.WriteAllText(path, "<plugin class=\"bloc\"><int name=\"Count\"/><float name=\"Scale\"/>" +
                "<struct name=\"Parts\"><short name=\"Part\"/><enumerableindex name=\"Kind\"/></struct></plugin>");
            TagDefinition definition = Tag_Layouts.GetTagCategory(Map.HaloVersionEnum.Halo2).GetTagDefinitionByTagType("bloc");
            // The definition is shared, so its shipped layout is kept here and restored in the
            // finally block.
            TagBlockLayout shipped = definition.XML_Layout;
            // The file is read while another program holds it open for reading.
            using (File.OpenRead(path))
                definition.XML_Layout = new TagDefinition("bloc", path, 10, "obstacle").Layout;
            string mapPath = Path.Combine(folder, "test.map"), oldTagsPath = ProgramSettings.DecompiledTagsPath;
            try
            {
                MapFixture.Write(mapPath);
                Map map = new Map(mapPath);
                MetaInterface tag = MapFixture.NewTag(Map.HaloVersionEnum.Halo2, "bloc", @"objects\test\crate");
                ((LongInteger)tag.Header.GetChunk(0)[0]).Value = 7;
                ((RealFloat)tag.Header.GetChunk(0)[1]).Value = 1.5f;
                ((ShortInteger)MapFixture.AddChunk((TagBlock)tag.Header.GetChunk(0)[2])[0]).Value = 3;
                // Each part has its own Kind.
                for (int i = 0; i < 2; i++)
                    ((EnumerableIndex)MapFixture.AddChunk((TagBlock)tag.Header.GetChunk(0)[2])[1]).ChunkNames.Value = 4 + i;
                // Closing runs the build, and any message box it shows is closed so the test does
                // not block.
                MessageBoxes.Closing(() => new Builder.Builder(map).Build(new System.Collections.Generic.List<MetaInterface> { tag }, true));

                map = new Map(mapPath);
                int row = map.FindByNameAndTagType("bloc", @"objects\test\crate");
                Meta meta = new Meta(row, ref map);
                ProgramSettings.DecompiledTagsPath = Path.Combine(folder, "tags");
                TagDecompiler.Decompile(meta, true);
                MetaInterface decompiled = new DecompiledTagInterface(Tag_Layouts.GetFullTagPath(meta.Name, "bloc", Map.HaloVersionEnum.Halo2), Map.HaloVersionEnum.Halo2, false);
                foreach (MetaInterface read in new[] { meta.Interface, decompiled })
                {
                    Assert.Equal(7, ((LongInteger)read.Header.GetChunk(0)[0]).Value);
                    Assert.Equal(1.5f, ((RealFloat)read.Header.GetChunk(0)[1]).Value);
                    Assert.Equal(3, ((ShortInteger)((TagBlock)read.Header.GetChunk(0)[2]).GetChunk(0)[0]).Value);
                    Assert.Equal(new[] { 0, 4, 5 }, ((TagBlock)read.Header.GetChunk(0)[2]).Chunks.Cast<TagBlockLayout>().Select(c => ((EnumerableIndex)c[1]).ChunkNames.Value));
                }
            }
            finally
            {
                // This restores the shared state even when an assert fails.
                definition.XML_Layout = shipped;
                ProgramSettings.DecompiledTagsPath = oldTagsPath;
                ProgramSettings.MP_Shared_IO?.Close();
            }
        }

        [Fact]
        public void AColourChannelSetInThePropertyGridIsClampedAndShownInTheColour()
        {
            // All three colour types expose R, G and a derived Color through the property grid.
            foreach (BaseObject colour in new BaseObject[] { new RealARGBColor("Tint"), new RealRGBAColor("Tint"), new RealRGBColor("Tint") })
            {
                PropertyDescriptorCollection grid = TypeDescriptor.GetProperties(colour);
                grid["R"].SetValue(colour, 2f);
                grid["G"].SetValue(colour, 0.6f);
                // A value of 2 set on R is clamped to 1.
                Assert.Equal(1f, grid["R"].GetValue(colour));
                Color shown = (Color)grid["Color"].GetValue(colour);
                // Channels are scaled by 255, so 1 gives 255 and 0.6 gives 153.
                Assert.Equal(new[] { 255, 153 }, new[] { (int)shown.R, shown.G });
            }
        }

        [Fact]
        public void MalformedPluginReadsAsNull()
        {
            string path = Path.Combine(folder, "bad.ent");
            // The int element is never closed, so the XML is not well formed, and ReadEnt is
            // expected to return null instead of throwing.
            File.WriteAllText(path, "<plugin class=\"bloc\"><int name=\"Count\"></plugin>");
            Assert.Null(EntIO.ReadEnt(path));
        }
    }
}
