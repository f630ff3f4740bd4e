using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using core.H2;
using core.H2Sound;
using Xunit;

namespace core.Tests
{
    /// <summary>
    /// The sound window on the fixture map's snd!: extract its choice, inject a sound file and
    /// build it into the map.
    /// </summary>
    public class SoundTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "soundtests-" + Guid.NewGuid().ToString("N"));
        private readonly string path;
        private readonly string tagPath;
        /// <summary>
        /// The field is not readonly, because the last test assigns the reopened map to it so that
        /// OpenForm reads the rebuilt file.
        /// </summary>
        private Map map;

        public SoundTests()
        {
            Directory.CreateDirectory(folder);
            path = Path.Combine(folder, "test.map");
            MapFixture.Write(path);
            Tag_Layouts.Layouts = new Tag_Layouts();
            ProgramSettings.DecompiledTagsPath = Path.Combine(folder, "tags");
            tagPath = Tag_Layouts.GetFullTagPath(MapFixture.Names[7], "snd!", Map.HaloVersionEnum.Halo2);
            map = new Map(path);
        }

        public void Dispose()
        {
            ProgramSettings.MP_Shared_IO?.Close();
            Directory.Delete(folder, true);
        }

        private GUI.SoundForm OpenForm()
        {
            // Row 7 is the fixture's snd!, and Meta takes the map by ref.
            Meta meta = new Meta(7, ref map);
            return new GUI.SoundForm(map, meta);
        }

        /// <summary>
        /// A file in the 48-byte header layout, with the given channel value at 22, then the audio.
        /// </summary>
        private string SoundFile(string name, short channels, byte[] audio)
        {
            string file = Path.Combine(folder, name);
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF"));
                // The RIFF size counts everything after its first 8 bytes, which is the 40 header
                // bytes that follow plus the audio; 100 bytes of audio give 140.
                w.Write(audio.Length + 40);
                w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(20);
                w.Write((short)105);
                // The channel value lands at offset 22, right after the format code at offset 20.
                w.Write(channels);
                // Sixteen zero bytes fill offsets 24 to 39, so "data" starts at 40 and the audio
                // at 48.
                w.Write(new byte[16]);
                w.Write(Encoding.ASCII.GetBytes("data"));
                w.Write(audio.Length - 4);
                w.Write(audio);
            }
            return file;
        }


        private static byte[] RawOf(Sound_Resource_Layout srl, int choice)
        {
            ugh_.Sound_Choices44_Layout c = (ugh_.Sound_Choices44_Layout)srl.Sound_Choices.GetChunk(choice);
            // A choice owns chunkCount raw entries starting at Index, and their streams are joined
            // in order; Index 1 with a count of 1 reads only raw entry 1.
            return Enumerable.Range(c.Index.Value, c.chunkCount.Value)
                .SelectMany(i => ((ugh_.Sound_Raw_Data68_Layout)srl.Sound_Raw_Data.GetChunk(i)).Sound_Raw.MS.ToArray()).ToArray();
        }

        [Fact]
        public void ExtractsTheChoiceWithItsHeaderAndRawBytes()
        {
            string outFolder = Path.Combine(folder, "out");
            Directory.CreateDirectory(outFolder);
            string file = OpenForm().Extract(0, outFolder);

            Assert.True(File.Exists(tagPath));
            // The file is named after the sound's name, "test_sound", and the separators are
            // normalised before the paths are compared.
            Assert.Equal(Path.Combine(outFolder, "test_sound.wav"), file.Replace('\\', Path.DirectorySeparatorChar));
            byte[] bytes = File.ReadAllBytes(file);
            Assert.Equal(48 + MapFixture.SoundRaw.Length, bytes.Length);
            Assert.Equal("RIFF", Encoding.ASCII.GetString(bytes, 0, 4));
            // The RIFF size field holds the file length minus 8.
            Assert.Equal(bytes.Length - 8, BitConverter.ToInt32(bytes, 4));
            Assert.Equal("WAVEfmt ", Encoding.ASCII.GetString(bytes, 8, 8));
            Assert.Equal(105, BitConverter.ToInt16(bytes, 20));
            Assert.Equal(2, BitConverter.ToInt16(bytes, 22)); // the tag's format 1, plus one
            Assert.Equal("data", Encoding.ASCII.GetString(bytes, 40, 4));
            Assert.Equal(MapFixture.SoundRaw, bytes.Skip(48).ToArray());

            File.Delete(file);
            // ExtractAll must write a file with the same name and exactly the same bytes.
            OpenForm().ExtractAll(outFolder);
            Assert.Equal(bytes, File.ReadAllBytes(file));
        }

        [Fact]
        public void AnExtractedFileInjectedBackLeavesTheRawDataUnchanged()
        {
            TagDecompiler.Decompile(new Meta(7, ref map), false);
            Sound sound = new Sound(new DecompiledTagInterface(tagPath, Map.HaloVersionEnum.Halo2, false), tagPath);
            string file = sound.ExtractPermutation(0, folder, true);

            Assert.True(sound.InjectSoundIntoChoice(file, 0));
            // The round trip must leave a single raw entry whose bytes and Total_Raw_Data_Size
            // match the fixture's.
            Assert.Equal(1, sound.srl.Sound_Raw_Data.ChunkCount);
            Assert.Equal(MapFixture.SoundRaw, RawOf(sound.srl, 0));
            Assert.Equal(MapFixture.SoundRaw.Length, ((ugh_.Sound_Raw_Data68_Layout)sound.srl.Sound_Raw_Data.GetChunk(0)).Sound_Raw.Total_Raw_Data_Size);
        }

        [Fact]
        public void AnInjectMovesTheRawOfTheChoicesAfterIt()
        {
            TagDecompiler.Decompile(new Meta(7, ref map), false);
            Sound sound = new Sound(new DecompiledTagInterface(tagPath, Map.HaloVersionEnum.Halo2, false), tagPath);
            // A second choice, past the first permutation's one, whose raw follows the first's.
            ugh_.Sound_Choices44_Layout next = (ugh_.Sound_Choices44_Layout)MapFixture.AddChunk(sound.srl.Sound_Choices);
            // The second choice starts at raw entry 1 and owns one entry, so its raw follows the
            // first choice's raw.
            next.Index.Value = 1;
            next.chunkCount.Value = 1;
            byte[] nextRaw = { 1, 2, 3 };
            ((ugh_.Sound_Raw_Data68_Layout)MapFixture.AddChunk(sound.srl.Sound_Raw_Data)).Sound_Raw.MS = new MemoryStream(nextRaw);

            // 70000 bytes span more than one raw chunk, so after the inject choice 0 owns more
            // entries, and choice 1's Index must move for its raw to still read back as 1, 2, 3.
            byte[] audio = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();
            Assert.True(sound.InjectSoundIntoChoice(SoundFile("new.wav", 2, audio), 0));
            Assert.Equal(audio, RawOf(sound.srl, 0));
            Assert.Equal(nextRaw, RawOf(sound.srl, 1));
        }

        [Fact]
        public void RefusesAFileOfAnotherFormat()
        {
            // The map bytes are kept so the test can prove that a refused inject writes nothing.
            byte[] before = File.ReadAllBytes(path);
            GUI.SoundForm form = OpenForm();
            bool injected = true;
            // Two channels are the tag's format; one channel and a headerless file are not.
            Assert.Single(MessageBoxes.Closing(() => injected = form.Inject(SoundFile("mono.wav", 1, new byte[100]), 0)));
            Assert.False(injected);
            string headerless = Path.Combine(folder, "other.wma");
            // One hundred zero bytes carry no RIFF header at all.
            File.WriteAllBytes(headerless, new byte[100]);
            Assert.Single(MessageBoxes.Closing(() => injected = form.Inject(headerless, 0)));
            Assert.False(injected);
            Assert.Equal(before, File.ReadAllBytes(path));
        }

        [Fact]
        public void AnInjectedSoundReadsBackFromTheRebuiltMap()
        {
            // 70000 bytes of audio split into chunks of 32760 and 37240.
            byte[] audio = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();
            GUI.SoundForm form = OpenForm();
            bool injected = false;
            MessageBoxes.Closing(() => injected = form.Inject(SoundFile("new.wav", 2, audio), 0));
            Assert.True(injected);
            ProgramSettings.MP_Shared_IO?.Close();

            Map rebuilt = new Map(path);
            // The rebuild must keep every tag row in its original order.
            Assert.Equal(MapFixture.Types, Enumerable.Range(0, rebuilt.Meta.Count).Select(i => rebuilt.Meta[i].TagType));
            Sound_Resource_Layout srl = ((snd_)new Meta(7, ref rebuilt).Interface.Header.GetChunk(0)).Sound_Resource;
            // The injected audio is split into raw chunks of 32760 and 37240 bytes, which add up
            // to 70000.
            Assert.Equal(new[] { 32760, 37240 }, srl.Sound_Raw_Data.Chunks.Cast<ugh_.Sound_Raw_Data68_Layout>().Select(r => r.Sound_Raw.Total_Raw_Data_Size));
            Assert.Equal(audio, RawOf(srl, 0));
            // The sound's name must survive the inject.
            Assert.Equal("test_sound", ((ugh_.Sound_Names25_Layout)srl.Sound_Names.GetChunk(0)).Name.Value);
        }

        [Fact]
        public void TheWindowOpenedAgainAfterAnInjectExtractsTheInjectedSound()
        {
            byte[] audio = Enumerable.Range(0, 5000).Select(i => (byte)(i * 3)).ToArray();
            MessageBoxes.Closing(() => OpenForm().Inject(SoundFile("new.wav", 2, audio), 0));
            ProgramSettings.MP_Shared_IO?.Close();
            // The map is reopened from the rebuilt file so the new window reads the injected
            // sound.
            map = new Map(path);
            // The 48-byte header is skipped, leaving only the audio bytes.
            Assert.Equal(audio, File.ReadAllBytes(OpenForm().Extract(0, folder)).Skip(48));
        }
    }
}
