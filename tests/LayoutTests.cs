using System;
using System.CodeDom.Compiler;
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
        private readonly string folder = Path.Combine(Path.GetTempPath(), "layouttests-" + Guid.NewGuid().ToString("N"));

        public LayoutTests()
        {
            Directory.CreateDirectory(folder);
            if (Tag_Layouts.Layouts == null)
                Tag_Layouts.Layouts = new Tag_Layouts();
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A category's definitions as the manager exports them, plus one whose plugin file is
        /// missing (a null layout).
        /// </summary>
        private static TagDefinition[] Definitions(Tag_Category category)
        {
            return category.Concat(new[] { new TagDefinition("zzz!", "missing.ent", 10, "none") }).ToArray();
        }

        private static string FileName(TagDefinition d)
        {
            return d.TagType.Replace("<", "_").Replace(">", "_");
        }

        [Fact]
        public void CSharpExportCompiles()
        {
            foreach (Tag_Category category in Tag_Layouts.Layouts)
            {
                string dir = Directory.CreateDirectory(Path.Combine(folder, category.HaloVersion.ToString())).FullName;
                TagDefinition[] definitions = Definitions(category);
                foreach (TagDefinition d in definitions)
                    EntIO.WriteCSClassEnt(Path.Combine(dir, FileName(d) + ".cs"), d.Layout, d.TagType);

                CompilerParameters parameters = new CompilerParameters(new[] { "System.dll", typeof(EntIO).Assembly.Location });
                CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromFile(parameters, Directory.GetFiles(dir));
                Assert.Empty(results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => e.ToString()));
                if (category.HaloVersion != Map.HaloVersionEnum.Halo2)
                    continue;
                // The generated layouts are second-generation ones: their fields have the sizes of
                // the layouts they were written from.
                foreach (TagDefinition d in definitions)
                {
                    string name = "core.H2." + Regex.Replace(d.TagType, @"\W", "_");
                    Type type = results.CompiledAssembly.GetType(name) ?? results.CompiledAssembly.GetType(name.Replace("H2.", "H2._"));
                    TagBlockLayout layout = (TagBlockLayout)type.GetField("Layout").GetValue(null);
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
                AssertSameFields(d.Layout ?? new TagBlockLayout(), EntIO.ReadEnt(path));
            }
        }

        private static void AssertSameFields(TagBlockLayout expected, TagBlockLayout actual)
        {
            Func<BaseObject, string> field = o => o.GetType().Name + " " + o.Name + " " + o.Size + " " + (o is TagBlock ? ((TagBlock)o).Padding_Interval : 0);
            Assert.Equal(expected.Select(field), actual.Select(field));
            for (int i = 0; i < expected.Count; i++)
                if (expected[i] is TagBlock)
                    AssertSameFields(((TagBlock)expected[i]).Layout, ((TagBlock)actual[i]).Layout);
        }

        [Fact]
        public void ShippedPluginsReadAsEmptyLayouts()
        {
            var definitions = Tag_Layouts.GetTagCategory(Map.HaloVersionEnum.Halo2).Where(d => d.Mode == TagDefinition.TagMode.XML).ToArray();
            Assert.Equal(53, definitions.Length);
            foreach (TagDefinition d in definitions)
            {
                TagBlockLayout layout = EntIO.ReadEnt(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, d.FilePath.Replace('\\', Path.DirectorySeparatorChar)));
                Assert.True(layout != null && layout.Count == 0, d.FilePath);
            }
        }

        [Fact]
        public void PluginFieldsAreCompiledAndReadBack()
        {
            string path = Path.Combine(folder, "bloc.ent");
            File.WriteAllText(path, "<plugin class=\"bloc\"><int name=\"Count\"/><tagreference name=\"Model\"/><float name=\"Scale\"/>" +
                "<struct name=\"Parts\"><short name=\"Part\"/></struct></plugin>");
            TagDefinition definition = new TagDefinition("bloc", path, 10, "obstacle");
            CompiledTagInterface tag = new CompiledTagInterface(Map.HaloVersionEnum.Halo2);
            tag.Header = new TagBlock("bloc", definition.Layout, 1, Map.HaloVersionEnum.Halo2);
            ((LongInteger)tag.Header.GetChunk(0)[0]).Value = 7;
            ((TagReference)tag.Header.GetChunk(0)[1]).TagType.TagType = "mode";
            ((RealFloat)tag.Header.GetChunk(0)[2]).Value = 1.5f;
            TagBlock parts = (TagBlock)tag.Header.GetChunk(0)[3];
            parts.AddNewChunk();
            ((ShortInteger)parts.GetChunk(0)[0]).Value = 3;

            Meta meta = TagCompiler.CompileMetaFromTagInterface(tag, 0, 0);

            // 4 + 8 + 4 + 8 bytes of header, then the one 2-byte part, padded to 4.
            Assert.Equal(28, meta.Size);
            TagBlock back = new TagBlock("bloc", definition.Layout, 1, Map.HaloVersionEnum.Halo2);
            EndianIO.EndianReader reader = new EndianIO.EndianReader(new MemoryStream(meta.MS.ToArray()), EndianType.LittleEndian);
            back.ReadChunks(ref reader, MetaInterface.InterfaceMode.CompiledTagMode, Map.HaloVersionEnum.Halo2);
            TagBlock backParts = (TagBlock)back.GetChunk(0)[3];
            reader.SeekTo(backParts.Translation.Memory_Address);
            backParts.ReadChunks(ref reader, MetaInterface.InterfaceMode.CompiledTagMode, Map.HaloVersionEnum.Halo2);
            Assert.Equal(7, ((LongInteger)back.GetChunk(0)[0]).Value);
            Assert.Equal("mode", ((TagReference)back.GetChunk(0)[1]).TagType.TagType);
            Assert.Equal(1.5f, ((RealFloat)back.GetChunk(0)[2]).Value);
            Assert.Equal(3, ((ShortInteger)backParts.GetChunk(0)[0]).Value);
        }

        [Fact]
        public void MalformedPluginReadsAsNull()
        {
            string path = Path.Combine(folder, "bad.ent");
            File.WriteAllText(path, "<plugin class=\"bloc\"><int name=\"Count\"></plugin>");
            Assert.Null(EntIO.ReadEnt(path));
        }
    }
}
