using System;
using System.Collections.Generic;
using System.Windows.Forms;
using core.H2;
using core.H2Sound;

namespace core.GUI
{
    /// <summary>
    /// Extracts the choices of one snd! tag and injects a sound file into a choice, then builds
    /// the changed tag into the open map. Works on the tag and its .srl as decompiled from the map
    /// each time the window opens.
    /// </summary>
    public class SoundForm : Form
    {
        private Map map;
        private DecompiledTagInterface tag;
        private Sound sound;
        private ListBox choiceList = new ListBox();

        public SoundForm(Map map, Meta meta)
        {
            this.map = map;
            string path = Tag_Layouts.GetFullTagPath(meta.Name, meta.TagType, Map.HaloVersionEnum.Halo2);
            TagDecompiler.Decompile(meta, true);
            this.tag = new DecompiledTagInterface(path, Map.HaloVersionEnum.Halo2, false);
            this.sound = new Sound(this.tag, path);

            this.Text = "Sound - " + meta.Name;
            this.Size = new System.Drawing.Size(400, 300);
            this.choiceList.Dock = DockStyle.Fill;
            for (int i = 0; i < this.sound.srl.Sound_Choices.ChunkCount; i++)
            {
                ugh_.Sound_Choices44_Layout choice = (ugh_.Sound_Choices44_Layout)this.sound.srl.Sound_Choices.GetChunk(i);
                this.choiceList.Items.Add(i + ": " + ((ugh_.Sound_Names25_Layout)this.sound.srl.Sound_Names.GetChunk(choice.Name_Index.Value)).Name.Value);
            }
            if (this.choiceList.Items.Count > 0)
                this.choiceList.SelectedIndex = 0;

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.AutoSize = true;
            MainForm.AddButton(buttons, "Extract All...", delegate { string folder = PickFolder(); if (folder != null) this.ExtractAll(folder); });
            MainForm.AddButton(buttons, "Extract...", delegate { string folder = PickFolder(); if (folder != null) this.Extract(this.choiceList.SelectedIndex, folder); });
            MainForm.AddButton(buttons, "Inject...", delegate
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Sound files (*.wav;*.wma)|*.wav;*.wma|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.Inject(dialog.FileName, this.choiceList.SelectedIndex);
            });
            this.Controls.Add(this.choiceList);
            this.Controls.Add(buttons);
        }

        private string PickFolder()
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            return dialog.ShowDialog(this) == DialogResult.OK ? dialog.SelectedPath : null;
        }

        /// <summary>
        /// Writes every choice of the sound's first permutation into the folder.
        /// </summary>
        public void ExtractAll(string folder)
        {
            this.sound.ExtractAll(folder);
            OutputHelper.OutputText("Extracted the sound to " + folder);
        }

        /// <summary>
        /// Writes one choice into the folder and returns the file's path.
        /// </summary>
        public string Extract(int choice, string folder)
        {
            string file = this.sound.ExtractPermutation(choice, folder, false);
            OutputHelper.OutputText("Extracted " + file);
            return file;
        }

        /// <summary>
        /// Puts the file into the choice and builds the changed tag into the open map; returns
        /// false when the sound refused the file.
        /// </summary>
        public bool Inject(string file, int choice)
        {
            if (!this.sound.InjectSoundIntoChoice(file, choice))
            {
                OutputHelper.OutputText("Did not inject " + file);
                return false;
            }
            new Builder.Builder(this.map).Build(new List<MetaInterface> { this.tag }, true);
            OutputHelper.OutputText("Injected " + file + " and built it into " + this.map.FilePath);
            return true;
        }
    }
}
