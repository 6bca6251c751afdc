namespace OffsetEditor
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openIniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openBmpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveIniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveVectorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageBox = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Offset = new System.Windows.Forms.Label();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.zoom = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.CheckBox = new System.Windows.Forms.CheckedListBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.ini = new System.Windows.Forms.TextBox();
            this.iniB = new System.Windows.Forms.TextBox();
            this.Objects = new System.Windows.Forms.TextBox();
            this.OffsetNames = new System.Windows.Forms.TextBox();
            this.Parse = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            this.OffsetX = new System.Windows.Forms.TextBox();
            this.OffsetY = new System.Windows.Forms.TextBox();
            this.reDraw = new System.Windows.Forms.Timer(this.components);
            this.ObjectsNumber = new System.Windows.Forms.TextBox();
            this.Images = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.Attachable = new System.Windows.Forms.TextBox();
            this.StartImageInit = new System.Windows.Forms.TextBox();
            this.ColorBox = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.MouseOverOffset = new System.Windows.Forms.TextBox();
            this.VectorOfImage = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorBox)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(517, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openIniToolStripMenuItem,
            this.openBmpToolStripMenuItem,
            this.saveIniToolStripMenuItem,
            this.saveVectorsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openIniToolStripMenuItem
            // 
            this.openIniToolStripMenuItem.Name = "openIniToolStripMenuItem";
            this.openIniToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.openIniToolStripMenuItem.Text = "Open ini";
            this.openIniToolStripMenuItem.Click += new System.EventHandler(this.openIniToolStripMenuItem_Click);
            // 
            // openBmpToolStripMenuItem
            // 
            this.openBmpToolStripMenuItem.Name = "openBmpToolStripMenuItem";
            this.openBmpToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.openBmpToolStripMenuItem.Text = "Open bmp";
            this.openBmpToolStripMenuItem.Click += new System.EventHandler(this.openBmpToolStripMenuItem_Click);
            // 
            // saveIniToolStripMenuItem
            // 
            this.saveIniToolStripMenuItem.Name = "saveIniToolStripMenuItem";
            this.saveIniToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.saveIniToolStripMenuItem.Text = "Save ini";
            this.saveIniToolStripMenuItem.Click += new System.EventHandler(this.saveIniToolStripMenuItem_Click);
            // 
            // saveVectorsToolStripMenuItem
            // 
            this.saveVectorsToolStripMenuItem.Name = "saveVectorsToolStripMenuItem";
            this.saveVectorsToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.saveVectorsToolStripMenuItem.Text = "Save vectors";
            this.saveVectorsToolStripMenuItem.Click += new System.EventHandler(this.saveVectorsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // ImageBox
            // 
            this.ImageBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImageBox.BackgroundImage")));
            this.ImageBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ImageBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ImageBox.Location = new System.Drawing.Point(12, 27);
            this.ImageBox.Name = "ImageBox";
            this.ImageBox.Size = new System.Drawing.Size(300, 300);
            this.ImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImageBox.TabIndex = 1;
            this.ImageBox.TabStop = false;
            this.ImageBox.Click += new System.EventHandler(this.ImageBox_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(318, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 300);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Offsets";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Offset);
            this.panel1.Location = new System.Drawing.Point(6, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(158, 282);
            this.panel1.TabIndex = 1;
            // 
            // Offset
            // 
            this.Offset.AutoSize = true;
            this.Offset.Location = new System.Drawing.Point(3, 0);
            this.Offset.Name = "Offset";
            this.Offset.Size = new System.Drawing.Size(29, 13);
            this.Offset.TabIndex = 0;
            this.Offset.Text = "label";
            this.Offset.Click += new System.EventHandler(this.Offset_Click);
            this.Offset.MouseEnter += new System.EventHandler(this.Offset_MouseEnter);
            this.Offset.MouseLeave += new System.EventHandler(this.Offset_MouseLeave);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new System.Drawing.Point(491, 24);
            this.vScrollBar1.Maximum = 300;
            this.vScrollBar1.Minimum = 300;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 300);
            this.vScrollBar1.TabIndex = 3;
            this.vScrollBar1.Value = 300;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 70;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 421);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(517, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(16, 17);
            this.Status.Text = "   ";
            // 
            // zoom
            // 
            this.zoom.Location = new System.Drawing.Point(318, 333);
            this.zoom.Minimum = 1;
            this.zoom.Name = "zoom";
            this.zoom.Size = new System.Drawing.Size(190, 45);
            this.zoom.TabIndex = 6;
            this.zoom.Value = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(396, 365);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "zoom";
            // 
            // CheckBox
            // 
            this.CheckBox.FormattingEnabled = true;
            this.CheckBox.Items.AddRange(new object[] {
            "Background",
            "Color Point",
            "Vector of image",
            "error Provider"});
            this.CheckBox.Location = new System.Drawing.Point(179, 333);
            this.CheckBox.Name = "CheckBox";
            this.CheckBox.Size = new System.Drawing.Size(133, 79);
            this.CheckBox.TabIndex = 8;
            this.CheckBox.SelectedIndexChanged += new System.EventHandler(this.CheckBox_SelectedIndexChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.ItemHeight = 13;
            this.comboBox1.Location = new System.Drawing.Point(12, 333);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(161, 21);
            this.comboBox1.TabIndex = 9;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(318, 384);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 28);
            this.button1.TabIndex = 10;
            this.button1.Text = "Copy Offsets";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ini
            // 
            this.ini.Location = new System.Drawing.Point(488, 358);
            this.ini.Multiline = true;
            this.ini.Name = "ini";
            this.ini.Size = new System.Drawing.Size(17, 20);
            this.ini.TabIndex = 12;
            this.ini.Visible = false;
            // 
            // iniB
            // 
            this.iniB.Location = new System.Drawing.Point(488, 358);
            this.iniB.Multiline = true;
            this.iniB.Name = "iniB";
            this.iniB.Size = new System.Drawing.Size(17, 20);
            this.iniB.TabIndex = 13;
            this.iniB.Visible = false;
            // 
            // Objects
            // 
            this.Objects.Location = new System.Drawing.Point(491, 358);
            this.Objects.Multiline = true;
            this.Objects.Name = "Objects";
            this.Objects.Size = new System.Drawing.Size(17, 20);
            this.Objects.TabIndex = 14;
            this.Objects.Visible = false;
            // 
            // OffsetNames
            // 
            this.OffsetNames.Location = new System.Drawing.Point(488, 358);
            this.OffsetNames.Multiline = true;
            this.OffsetNames.Name = "OffsetNames";
            this.OffsetNames.Size = new System.Drawing.Size(17, 20);
            this.OffsetNames.TabIndex = 15;
            this.OffsetNames.Visible = false;
            // 
            // Parse
            // 
            this.Parse.Location = new System.Drawing.Point(488, 358);
            this.Parse.Multiline = true;
            this.Parse.Name = "Parse";
            this.Parse.Size = new System.Drawing.Size(17, 20);
            this.Parse.TabIndex = 16;
            this.Parse.Visible = false;
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // OffsetX
            // 
            this.OffsetX.Location = new System.Drawing.Point(488, 358);
            this.OffsetX.Multiline = true;
            this.OffsetX.Name = "OffsetX";
            this.OffsetX.Size = new System.Drawing.Size(17, 20);
            this.OffsetX.TabIndex = 18;
            this.OffsetX.Visible = false;
            // 
            // OffsetY
            // 
            this.OffsetY.Location = new System.Drawing.Point(488, 358);
            this.OffsetY.Multiline = true;
            this.OffsetY.Name = "OffsetY";
            this.OffsetY.Size = new System.Drawing.Size(17, 20);
            this.OffsetY.TabIndex = 19;
            this.OffsetY.Visible = false;
            // 
            // reDraw
            // 
            this.reDraw.Interval = 250;
            this.reDraw.Tick += new System.EventHandler(this.reDraw_Tick);
            // 
            // ObjectsNumber
            // 
            this.ObjectsNumber.Location = new System.Drawing.Point(488, 358);
            this.ObjectsNumber.Multiline = true;
            this.ObjectsNumber.Name = "ObjectsNumber";
            this.ObjectsNumber.Size = new System.Drawing.Size(17, 20);
            this.ObjectsNumber.TabIndex = 20;
            this.ObjectsNumber.Visible = false;
            // 
            // Images
            // 
            this.Images.Location = new System.Drawing.Point(488, 358);
            this.Images.Multiline = true;
            this.Images.Name = "Images";
            this.Images.Size = new System.Drawing.Size(17, 20);
            this.Images.TabIndex = 21;
            this.Images.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(415, 384);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(93, 28);
            this.button2.TabIndex = 22;
            this.button2.Text = "Add Offset";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Attachable
            // 
            this.Attachable.Location = new System.Drawing.Point(488, 358);
            this.Attachable.Multiline = true;
            this.Attachable.Name = "Attachable";
            this.Attachable.Size = new System.Drawing.Size(17, 20);
            this.Attachable.TabIndex = 23;
            this.Attachable.Visible = false;
            // 
            // StartImageInit
            // 
            this.StartImageInit.Location = new System.Drawing.Point(488, 358);
            this.StartImageInit.Multiline = true;
            this.StartImageInit.Name = "StartImageInit";
            this.StartImageInit.Size = new System.Drawing.Size(17, 20);
            this.StartImageInit.TabIndex = 24;
            this.StartImageInit.Visible = false;
            // 
            // ColorBox
            // 
            this.ColorBox.BackColor = System.Drawing.Color.Red;
            this.ColorBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColorBox.Location = new System.Drawing.Point(123, 360);
            this.ColorBox.Name = "ColorBox";
            this.ColorBox.Size = new System.Drawing.Size(50, 30);
            this.ColorBox.TabIndex = 25;
            this.ColorBox.TabStop = false;
            this.ColorBox.Click += new System.EventHandler(this.ColorBox_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 399);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Color Point";
            // 
            // colorDialog1
            // 
            this.colorDialog1.Color = System.Drawing.Color.Lime;
            this.colorDialog1.FullOpen = true;
            // 
            // MouseOverOffset
            // 
            this.MouseOverOffset.Location = new System.Drawing.Point(491, 358);
            this.MouseOverOffset.Name = "MouseOverOffset";
            this.MouseOverOffset.Size = new System.Drawing.Size(17, 20);
            this.MouseOverOffset.TabIndex = 28;
            this.MouseOverOffset.Visible = false;
            // 
            // VectorOfImage
            // 
            this.VectorOfImage.Location = new System.Drawing.Point(488, 358);
            this.VectorOfImage.Name = "VectorOfImage";
            this.VectorOfImage.Size = new System.Drawing.Size(20, 20);
            this.VectorOfImage.TabIndex = 29;
            this.VectorOfImage.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 443);
            this.Controls.Add(this.VectorOfImage);
            this.Controls.Add(this.MouseOverOffset);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ColorBox);
            this.Controls.Add(this.StartImageInit);
            this.Controls.Add(this.Attachable);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Images);
            this.Controls.Add(this.ObjectsNumber);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.OffsetY);
            this.Controls.Add(this.OffsetX);
            this.Controls.Add(this.Parse);
            this.Controls.Add(this.OffsetNames);
            this.Controls.Add(this.Objects);
            this.Controls.Add(this.iniB);
            this.Controls.Add(this.ini);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.CheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.zoom);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.ImageBox);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(533, 481);
            this.MinimumSize = new System.Drawing.Size(533, 481);
            this.Name = "Form1";
            this.Text = "Offset Editor x64 (build 4)";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openIniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openBmpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveIniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveVectorsToolStripMenuItem;
        private System.Windows.Forms.PictureBox ImageBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Offset;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel Status;
        private System.Windows.Forms.TrackBar zoom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox CheckBox;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox ini;
        private System.Windows.Forms.TextBox iniB;
        private System.Windows.Forms.TextBox Objects;
        private System.Windows.Forms.TextBox OffsetNames;
        private System.Windows.Forms.TextBox Parse;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ErrorProvider err;
        private System.Windows.Forms.TextBox OffsetY;
        private System.Windows.Forms.TextBox OffsetX;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer reDraw;
        private System.Windows.Forms.TextBox ObjectsNumber;
        private System.Windows.Forms.TextBox Images;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox Attachable;
        private System.Windows.Forms.TextBox StartImageInit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox ColorBox;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TextBox MouseOverOffset;
        private System.Windows.Forms.TextBox VectorOfImage;
    }
}
