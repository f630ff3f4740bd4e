namespace core.Rebuilder
{
    partial class Rebuilder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.scenariopath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.browseforscenario = new System.Windows.Forms.Button();
            this.RebuildButton = new System.Windows.Forms.Button();
            this.debugbox = new System.Windows.Forms.RichTextBox();
            this.sbspscenery = new System.Windows.Forms.CheckBox();
            this.sbspmachine = new System.Windows.Forms.CheckBox();
            this.sbspobstacle = new System.Windows.Forms.CheckBox();
            this.sbspdecals = new System.Windows.Forms.CheckBox();
            this.sbspskies = new System.Windows.Forms.CheckBox();
            this.sbsploopingsounds = new System.Windows.Forms.CheckBox();
            this.sbspsoundscenery = new System.Windows.Forms.CheckBox();
            this.transferdecr = new System.Windows.Forms.CheckBox();
            this.sbsplights = new System.Windows.Forms.CheckBox();
            this.keepexistingspawns = new System.Windows.Forms.CheckBox();
            this.vehicles = new System.Windows.Forms.CheckBox();
            this.deathzones = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.weapons = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scenariopath
            // 
            this.scenariopath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scenariopath.Location = new System.Drawing.Point(83, 12);
            this.scenariopath.Name = "scenariopath";
            this.scenariopath.Size = new System.Drawing.Size(447, 20);
            this.scenariopath.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Scenario:";
            // 
            // browseforscenario
            // 
            this.browseforscenario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.browseforscenario.Location = new System.Drawing.Point(536, 12);
            this.browseforscenario.Name = "browseforscenario";
            this.browseforscenario.Size = new System.Drawing.Size(75, 21);
            this.browseforscenario.TabIndex = 2;
            this.browseforscenario.Text = "...";
            this.browseforscenario.UseVisualStyleBackColor = true;
            this.browseforscenario.Click += new System.EventHandler(this.browseforscenario_Click);
            // 
            // RebuildButton
            // 
            this.RebuildButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RebuildButton.Location = new System.Drawing.Point(536, 38);
            this.RebuildButton.Name = "RebuildButton";
            this.RebuildButton.Size = new System.Drawing.Size(75, 21);
            this.RebuildButton.TabIndex = 3;
            this.RebuildButton.Text = "Rebuild";
            this.RebuildButton.UseVisualStyleBackColor = true;
            this.RebuildButton.Click += MainForm.Logged(this.RebuildButton_Click);
            // 
            // debugbox
            // 
            this.debugbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.debugbox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.debugbox.Location = new System.Drawing.Point(0, 144);
            this.debugbox.Name = "debugbox";
            this.debugbox.Size = new System.Drawing.Size(620, 135);
            this.debugbox.TabIndex = 4;
            this.debugbox.Text = "";
            // 
            // sbspscenery
            // 
            this.sbspscenery.AutoSize = true;
            this.sbspscenery.Location = new System.Drawing.Point(6, 23);
            this.sbspscenery.Name = "sbspscenery";
            this.sbspscenery.Size = new System.Drawing.Size(65, 17);
            this.sbspscenery.TabIndex = 5;
            this.sbspscenery.Text = "Scenery";
            this.sbspscenery.UseVisualStyleBackColor = true;
            // 
            // sbspmachine
            // 
            this.sbspmachine.AutoSize = true;
            this.sbspmachine.Location = new System.Drawing.Point(6, 46);
            this.sbspmachine.Name = "sbspmachine";
            this.sbspmachine.Size = new System.Drawing.Size(72, 17);
            this.sbspmachine.TabIndex = 6;
            this.sbspmachine.Text = "Machines";
            this.sbspmachine.UseVisualStyleBackColor = true;
            // 
            // sbspobstacle
            // 
            this.sbspobstacle.AutoSize = true;
            this.sbspobstacle.Location = new System.Drawing.Point(78, 23);
            this.sbspobstacle.Name = "sbspobstacle";
            this.sbspobstacle.Size = new System.Drawing.Size(73, 17);
            this.sbspobstacle.TabIndex = 7;
            this.sbspobstacle.Text = "Obstacles";
            this.sbspobstacle.UseVisualStyleBackColor = true;
            // 
            // sbspdecals
            // 
            this.sbspdecals.AutoSize = true;
            this.sbspdecals.Location = new System.Drawing.Point(78, 46);
            this.sbspdecals.Name = "sbspdecals";
            this.sbspdecals.Size = new System.Drawing.Size(59, 17);
            this.sbspdecals.TabIndex = 8;
            this.sbspdecals.Text = "Decals";
            this.sbspdecals.UseVisualStyleBackColor = true;
            // 
            // sbspskies
            // 
            this.sbspskies.AutoSize = true;
            this.sbspskies.Location = new System.Drawing.Point(6, 69);
            this.sbspskies.Name = "sbspskies";
            this.sbspskies.Size = new System.Drawing.Size(52, 17);
            this.sbspskies.TabIndex = 9;
            this.sbspskies.Text = "Skies";
            this.sbspskies.UseVisualStyleBackColor = true;
            // 
            // sbsploopingsounds
            // 
            this.sbsploopingsounds.AutoSize = true;
            this.sbsploopingsounds.Location = new System.Drawing.Point(157, 69);
            this.sbsploopingsounds.Name = "sbsploopingsounds";
            this.sbsploopingsounds.Size = new System.Drawing.Size(103, 17);
            this.sbsploopingsounds.TabIndex = 11;
            this.sbsploopingsounds.Text = "Looping Sounds";
            this.sbsploopingsounds.UseVisualStyleBackColor = true;
            // 
            // sbspsoundscenery
            // 
            this.sbspsoundscenery.AutoSize = true;
            this.sbspsoundscenery.Location = new System.Drawing.Point(157, 23);
            this.sbspsoundscenery.Name = "sbspsoundscenery";
            this.sbspsoundscenery.Size = new System.Drawing.Size(99, 17);
            this.sbspsoundscenery.TabIndex = 12;
            this.sbspsoundscenery.Text = "Sound Scenery";
            this.sbspsoundscenery.UseVisualStyleBackColor = true;
            // 
            // transferdecr
            // 
            this.transferdecr.AutoSize = true;
            this.transferdecr.Location = new System.Drawing.Point(157, 46);
            this.transferdecr.Name = "transferdecr";
            this.transferdecr.Size = new System.Drawing.Size(56, 17);
            this.transferdecr.TabIndex = 13;
            this.transferdecr.Text = "DECR";
            this.transferdecr.UseVisualStyleBackColor = true;
            // 
            // sbsplights
            // 
            this.sbsplights.AutoSize = true;
            this.sbsplights.Location = new System.Drawing.Point(78, 69);
            this.sbsplights.Name = "sbsplights";
            this.sbsplights.Size = new System.Drawing.Size(54, 17);
            this.sbsplights.TabIndex = 14;
            this.sbsplights.Text = "Lights";
            this.sbsplights.UseVisualStyleBackColor = true;
            // 
            // keepexistingspawns
            // 
            this.keepexistingspawns.AutoSize = true;
            this.keepexistingspawns.Location = new System.Drawing.Point(368, 61);
            this.keepexistingspawns.Name = "keepexistingspawns";
            this.keepexistingspawns.Size = new System.Drawing.Size(131, 17);
            this.keepexistingspawns.TabIndex = 15;
            this.keepexistingspawns.Text = "Keep Existing Spawns";
            this.keepexistingspawns.UseVisualStyleBackColor = true;
            // 
            // vehicles
            // 
            this.vehicles.AutoSize = true;
            this.vehicles.Location = new System.Drawing.Point(262, 23);
            this.vehicles.Name = "vehicles";
            this.vehicles.Size = new System.Drawing.Size(66, 17);
            this.vehicles.TabIndex = 16;
            this.vehicles.Text = "Vehicles";
            this.vehicles.UseVisualStyleBackColor = true;
            // 
            // deathzones
            // 
            this.deathzones.AutoSize = true;
            this.deathzones.Location = new System.Drawing.Point(262, 46);
            this.deathzones.Name = "deathzones";
            this.deathzones.Size = new System.Drawing.Size(83, 17);
            this.deathzones.TabIndex = 17;
            this.deathzones.Text = "Death Zone";
            this.deathzones.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.weapons);
            this.groupBox1.Controls.Add(this.sbspmachine);
            this.groupBox1.Controls.Add(this.deathzones);
            this.groupBox1.Controls.Add(this.sbspscenery);
            this.groupBox1.Controls.Add(this.vehicles);
            this.groupBox1.Controls.Add(this.sbspobstacle);
            this.groupBox1.Controls.Add(this.sbspdecals);
            this.groupBox1.Controls.Add(this.sbsplights);
            this.groupBox1.Controls.Add(this.sbspskies);
            this.groupBox1.Controls.Add(this.transferdecr);
            this.groupBox1.Controls.Add(this.sbsploopingsounds);
            this.groupBox1.Controls.Add(this.sbspsoundscenery);
            this.groupBox1.Location = new System.Drawing.Point(5, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(357, 100);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Spawns To Transfer";
            // 
            // weapons
            // 
            this.weapons.AutoSize = true;
            this.weapons.Location = new System.Drawing.Point(262, 69);
            this.weapons.Name = "weapons";
            this.weapons.Size = new System.Drawing.Size(72, 17);
            this.weapons.TabIndex = 18;
            this.weapons.Text = "Weapons";
            this.weapons.UseVisualStyleBackColor = true;
            // 
            // Rebuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 279);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.keepexistingspawns);
            this.Controls.Add(this.debugbox);
            this.Controls.Add(this.RebuildButton);
            this.Controls.Add(this.browseforscenario);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.scenariopath);
            this.Name = "Rebuilder";
            this.Text = "Rebuilder";
            this.Load += new System.EventHandler(this.Rebuilder_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox scenariopath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button browseforscenario;
        private System.Windows.Forms.Button RebuildButton;
        private System.Windows.Forms.RichTextBox debugbox;
        private System.Windows.Forms.CheckBox sbspscenery;
        private System.Windows.Forms.CheckBox sbspmachine;
        private System.Windows.Forms.CheckBox sbspobstacle;
        private System.Windows.Forms.CheckBox sbspdecals;
        private System.Windows.Forms.CheckBox sbspskies;
        private System.Windows.Forms.CheckBox sbsploopingsounds;
        private System.Windows.Forms.CheckBox sbspsoundscenery;
        private System.Windows.Forms.CheckBox transferdecr;
        private System.Windows.Forms.CheckBox sbsplights;
        private System.Windows.Forms.CheckBox keepexistingspawns;
        private System.Windows.Forms.CheckBox vehicles;
        private System.Windows.Forms.CheckBox deathzones;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox weapons;
    }
}
