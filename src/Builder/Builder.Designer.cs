using System;
using System.Drawing;
using System.Windows.Forms;
namespace core.Builder {
    public partial class Builder: Form {
        TextBox scenariopath;
        Label label1;
        Button browseforscenario;
        Button RebuildButton;
        RichTextBox debugbox;
        CheckBox overwrite;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.scenariopath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.browseforscenario = new System.Windows.Forms.Button();
            this.RebuildButton = new System.Windows.Forms.Button();
            this.debugbox = new System.Windows.Forms.RichTextBox();
            this.overwrite = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // scenariopath
            // 
            this.scenariopath.Location = new System.Drawing.Point(67, 12);
            this.scenariopath.Name = "scenariopath";
            this.scenariopath.Size = new System.Drawing.Size(463, 20);
            this.scenariopath.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Meta:";
            // 
            // browseforscenario
            // 
            this.browseforscenario.Location = new System.Drawing.Point(536, 11);
            this.browseforscenario.Name = "browseforscenario";
            this.browseforscenario.Size = new System.Drawing.Size(75, 23);
            this.browseforscenario.TabIndex = 2;
            this.browseforscenario.Text = "...";
            this.browseforscenario.UseVisualStyleBackColor = true;
            this.browseforscenario.Click += new System.EventHandler(this.browseforscenario_Click);
            // 
            // RebuildButton
            // 
            this.RebuildButton.Location = new System.Drawing.Point(614, 11);
            this.RebuildButton.Name = "RebuildButton";
            this.RebuildButton.Size = new System.Drawing.Size(75, 23);
            this.RebuildButton.TabIndex = 3;
            this.RebuildButton.Text = "Rebuild";
            this.RebuildButton.UseVisualStyleBackColor = true;
            this.RebuildButton.Click += MainForm.Logged(this.RebuildButton_Click);
            // 
            // debugbox
            // 
            this.debugbox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.debugbox.Location = new System.Drawing.Point(0, 63);
            this.debugbox.Name = "debugbox";
            this.debugbox.Size = new System.Drawing.Size(689, 135);
            this.debugbox.TabIndex = 4;
            this.debugbox.Text = "";
            // 
            // overwrite
            // 
            this.overwrite.AutoSize = true;
            this.overwrite.Location = new System.Drawing.Point(16, 38);
            this.overwrite.Name = "overwrite";
            this.overwrite.Size = new System.Drawing.Size(141, 17);
            this.overwrite.TabIndex = 5;
            this.overwrite.Text = "Overwrite Original Metas";
            this.overwrite.UseVisualStyleBackColor = true;
            // 
            // Builder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 198);
            this.Controls.Add(this.overwrite);
            this.Controls.Add(this.debugbox);
            this.Controls.Add(this.RebuildButton);
            this.Controls.Add(this.browseforscenario);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.scenariopath);
            this.Name = "Builder";
            this.Text = "Builder";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;


    }
}
