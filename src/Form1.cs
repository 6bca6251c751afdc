/*
 * Edits the named X/Y vectors of one object in a text definition file and shows them as coloured
 * points over that object's sprite bitmap. Opening a file finds object type lines and fills the
 * combo box. Choosing an object loads its sprite path and vectors into three parallel hidden text
 * boxes (OffsetNames, OffsetX, OffsetY), whose line i together form entry i. The reDraw timer
 * repaints the sprite with markers, while timer1 rebuilds the offset list and the cursor readout.
 * Edits from a dialog or from clicking the image go through SaveOffsets, which rewrites ini in
 * memory; Save ini writes it out. Parse is a scratch box for splitting lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.IO;


namespace OffsetEditor
{
    public partial class Form1 : Form
    {
        public Form1(string argg)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Redraws the sprite into a fresh bitmap and marks up to two points on it: the pixel under
        /// the cursor while picking, and the hovered list entry's vector. Reads the check list,
        /// zoom, ColorBox and the hidden text boxes, and leaves the result in ImageBox for
        /// reDraw_Tick to scale.
        /// </summary>
        void ShowMyImage(System.Drawing.Image fileToDisplay) 
        {
            // Image.FromFile on a .bmp file yields a Bitmap, so the cast holds for the images
            // reDraw_Tick passes in.
            Bitmap source = (Bitmap)fileToDisplay; 
            // A new Bitmap starts with every pixel transparent, so pixels left unset show the
            // box's background image.
            Bitmap result = new Bitmap(source.Width, source.Height); 

            // One loop covers every pixel: x runs across a row and, on reaching the width, wraps
            // to 0 while y moves to the next row.
            int x = 0;
            int y = 0;
            while (y < source.Height)
            {
                Color pixel = source.GetPixel(x, y);
                // Opaque magenta is the key colour; it is copied only when the first option,
                // Background, is checked.
                if ((pixel != System.Drawing.Color.FromArgb(255, 255, 0, 255)))
                {
                    result.SetPixel(x, y, pixel);
                }
                else
                {
                    if (CheckBox.GetItemChecked(0) == true)
                    {
                        result.SetPixel(x, y, pixel);
                    }
                }
                x = (x + 1);
                if ((x == source.Width))
                {
                    x = 0;
                    y = (y + 1);
                }
            }

            // A non-empty VectorOfImage means an entry was chosen for picking in Offset_Click, so
            // the pixel under the cursor is marked.
            if ((VectorOfImage.Text != ""))
            {
                // ImageBox.Image is still the previous output, already enlarged by ScaleImage, so
                // dividing by the zoom gives the sprite's own size as long as the zoom has not
                // changed since.
                int width = (ImageBox.Image.Width / zoom.Value);
                int height = (ImageBox.Image.Height / zoom.Value);
                // Cursor position relative to the form, shifted by fixed amounts and then clamped
                // to the 0 to 300 range of the 300-pixel box.
                int mousePosX = ((System.Windows.Forms.Cursor.Position.X - Location.X) - 12);
                int mousePosY = ((System.Windows.Forms.Cursor.Position.Y - Location.Y) - 35);
                if ((mousePosX > 300))
                {
                    mousePosX = 300;
                }
                if ((mousePosY > 300))
                {
                    mousePosY = 300;
                }
                if ((mousePosX < 0))
                {
                    mousePosX = 0;
                }
                if ((mousePosY < 0))
                {
                    mousePosY = 0;
                }

                // The box centres the image, so half the displayed size is added to move from box
                // coordinates to displayed-image coordinates.
                int pointX = ((((zoom.Value * width) 
                            / 2) 
                            + mousePosX) 
                            - 157);
                // Dividing by zoom*width/300 and multiplying by width/300 amounts to dividing by
                // the zoom, truncated twice. With zoom 2, width 40 and pointX 50: 50 / (80/300) =
                // 187.5, cut to 187, times 40/300 = 24.9, cut to 24.
                pointX = (int)((int)(pointX / ((zoom.Value * width) / 300d)) * (width / 300d));

                int pointY = ((((zoom.Value * height) 
                            / 2) 
                            + mousePosY) 
                            - 170);
                pointY = (int)((int)(pointY / ((zoom.Value * height) / 300d)) * (height / 300d));
                // Only points strictly inside are drawn, so row 0 and column 0 are never marked; a
                // point outside the bitmap would make SetPixel throw.
                if ((pointX > 0) 
                            & (pointX < (ImageBox.Image.Width / zoom.Value)))
                {
                    if ((pointY > 0) 
                                & (pointY < (ImageBox.Image.Height / zoom.Value)))
                    {

                        result.SetPixel(pointX, pointY, ColorBox.BackColor);
                    }
                }
            }
            // Marks the entry under the mouse when Color Point (option 1) is checked and the mouse
            // is over the offset list, as flagged by Offset_MouseEnter and Offset_MouseLeave.
            if ((CheckBox.GetItemChecked(1) == true) 
                        & (MouseOverOffset.Text == "act"))
            {
                 
                // Each entry in the Offset label is three text lines, 39 pixels tall. The
                // scrollbar value is offset from its minimum to add the scrolled distance.
                int position = ((System.Windows.Forms.Cursor.Position.Y - Location.Y) - 39);
                position = (position + (vScrollBar1.Value - vScrollBar1.Minimum));

                // Integer division truncates toward zero, so small negative positions also give 0.
                int index = (position / 39);

                // Any fractional quotient steps the index down by one: position 50 gives 50/39 =
                // 1, and since 1.28 exceeds 1 the index becomes 0. Exact multiples of 39 keep
                // their quotient.
                if (((position / 39d) 
                            > index))
                {
                    index = (index - 1);
                }

                // Clamping keeps the lookup at the first entry when the cursor is above the list.
                if ((index < 0))
                {
                    index = 0;
                }

                // Ordinary named vectors are drawn relative to the SpriteOffset entry; the else
                // branch handles SpriteOffset itself.
                if ((OffsetNames.Lines[index] != "SpriteOffset") & (OffsetNames.Lines[index] != ""))
                {
                    
                    int spriteofX = 0;
                    int spriteofY = 0;
					
					int spriteIndex = 0;
					
					// Finds the first SpriteOffset entry; if none exists the sprite offset stays
					// 0,0 and vectors are drawn at their raw values.
					if(0 < OffsetNames.Lines.Length){
						
						while(true)
						{
							if(OffsetNames.Lines[spriteIndex] == "SpriteOffset"){
								spriteofX = System.Convert.ToInt32(OffsetX.Lines[spriteIndex]);
								spriteofY = System.Convert.ToInt32(OffsetY.Lines[spriteIndex]);
								break;
							}
								spriteIndex += 1;
							if(spriteIndex >= OffsetNames.Lines.Length){
								break;
							}
						}
					}
					
					
                    // Pixel = vector minus SpriteOffset. With SpriteOffset (-12, -20) and a vector
                    // (3, 4), the mark lands at (15, 24).
                    int pointX = System.Convert.ToInt32(OffsetX.Lines[index]);
                    pointX += -(spriteofX);
                    int pointY = ((System.Convert.ToInt32(OffsetY.Lines[index]) - spriteofY));
                    // Values at or beyond the size go to the last column or row and negative ones
                    // to 0, so vectors outside the sprite show on its edge instead of making
                    // SetPixel throw.
                    if ((pointX > result.Width) | (pointX == result.Width))
                    {
                        pointX = (result.Width - 1);
                    }
                    if ((pointX < 0))
                    {
                        pointX = 0;
                    }
                    if ((pointY > result.Height) | (pointY == result.Height))
                    {
                        pointY = (result.Height - 1);
                    }
                    if ((pointY < 0))
                    {
                        pointY = 0;
                    }

                    result.SetPixel(pointX, pointY, ColorBox.BackColor);
                }
                else
                {
                    // The SpriteOffset entry is drawn at its negation: (-12, -20) marks (12, 20),
                    // the pixel that vector space treats as 0,0.
                    if (OffsetNames.Lines[index] != "")
                    {
                        int pointX = -(System.Convert.ToInt32(OffsetX.Lines[index]));
                        int pointY = -(System.Convert.ToInt32(OffsetY.Lines[index]));
                        if ((pointX > result.Width) | (pointX == result.Width))
                        {
                            pointX = (result.Width - 1);
                        }
                        if ((pointX < 0))
                        {
                            pointX = 0;
                        }
                        if ((pointY > result.Height) | (pointY == result.Height))
                        {
                            pointY = (result.Height - 1);
                        }
                        if ((pointY < 0))
                        {
                            pointY = 0;
                        }

                        result.SetPixel(pointX, pointY, ColorBox.BackColor);
                    }
                }
            }
            // The box now shows the unscaled frame; reDraw_Tick enlarges it afterwards when the
            // zoom is above 1.
            ImageBox.Image = result; 
        }

        /// <summary>
        /// Paints the non-magenta pixels of an image over the bitmap currently shown, at its
        /// top-left corner, changing that bitmap in place.
        /// </summary>
        void AddImage(System.Drawing.Image fileToDisplay, int posX, int posY)
        {
            Bitmap source = (Bitmap)fileToDisplay;

            // Casting does not copy, so SetPixel below writes into the bitmap the box already
            // holds; that bitmap must be at least as large as the source or SetPixel throws.
            Bitmap result = (Bitmap)ImageBox.Image;

            int y = 0;
            int x = 0;

            while (y < source.Height)
            {
                Color pixel = source.GetPixel(x, y);
                if ((pixel != System.Drawing.Color.FromArgb(255, 255, 0, 255)))
                {
                    result.SetPixel(x, y, pixel);
                }
                x = (x + 1);
                if ((x == source.Width))
                {
                    x = 0;
                    y = (y + 1);
                    // The explicit break ends the walk once the last row is done.
                    if ((y == source.Height))
                    {
                        break;
                    }
                }
            }

            ImageBox.Image = result;
        }

        /// <summary>
        /// Runs every 70 ms from start-up. Sizes the scroll range, rebuilds the offset list text
        /// from the three parallel lists and, while picking, writes the cursor's sprite and vector
        /// coordinates to the status bar for ImageBox_Click to read back.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // A label taller than the 300-pixel panel gets a scroll range up to its height;
            // otherwise the range collapses to the single value 300.
            if ((Offset.Height > 300))
            {
                vScrollBar1.Maximum = Offset.Height;
            }
            else
            {
                vScrollBar1.Maximum = vScrollBar1.Minimum;
            }

            // The label moves up by the distance scrolled past the minimum.
            Offset.Location = new Point(0, (vScrollBar1.Minimum - vScrollBar1.Value));
            string offsetText = "";
            int count = 0;
            // Each list ends with a newline, so its last line is empty; stopping one short leaves
            // it out. Entry i becomes three lines: tab and name, then X and Y.
            while (count < (OffsetNames.Lines.Length - 1))
            {
                offsetText += ("\t" +
                            (OffsetNames.Lines[count] + 
                            (System.Environment.NewLine 
                            + ("\t\tX = " 
                            + (OffsetX.Lines[count] + 
                            (System.Environment.NewLine 
                            + ("\t\tY = " 
                            + (OffsetY.Lines[count] + System.Environment.NewLine))))))));
                count = (count + 1);
            }

            // The two trailing newlines also keep the text non-empty when no entries exist.
            offsetText += (System.Environment.NewLine + System.Environment.NewLine);

            Offset.Text = offsetText;

            // Same cursor-to-pixel mapping as ShowMyImage, but the results are negated.
            if ((VectorOfImage.Text != ""))
            {
                int width = (ImageBox.Image.Width / zoom.Value);
                int height = (ImageBox.Image.Height / zoom.Value);
                int mousePosX = ((System.Windows.Forms.Cursor.Position.X - Location.X) - 12);
                int mousePosY = ((System.Windows.Forms.Cursor.Position.Y - Location.Y) - 35);
                if ((mousePosX > 300))
                {
                    mousePosX = 300;
                }
                if ((mousePosY > 300))
                {
                    mousePosY = 300;
                }
                if ((mousePosX < 0))
                {
                    mousePosX = 0;
                }
                if ((mousePosY < 0))
                {
                    mousePosY = 0;
                }
                int posX = ((((zoom.Value * width) 
                            / 2) 
                            + mousePosX) 
                            - 157);
                posX = -((int)((int)(posX / ((zoom.Value * width) / 300d)) * (width / 300d)));
                int posY = ((((zoom.Value * height) 
                            / 2) 
                            + mousePosY) 
                            - 170);
                posY = -((int)((int)(posY / ((zoom.Value * height) / 300d)) * (height / 300d)));
                int spriteofX = 0;
                int spriteofY = 0;
				int spriteIndex = 0;

				if(0 < OffsetNames.Lines.Length){
						
						while(true)
						{
							if(OffsetNames.Lines[spriteIndex] == "SpriteOffset"){
								// spriteofX is minus the pixel minus SpriteOffset, so the SX shown
								// below is the vector that would mark this pixel, inverting pixel
								// = vector minus SpriteOffset. If no SpriteOffset entry exists, SX
								// and SY read 0.
								spriteofX = (posX - System.Convert.ToInt32(OffsetX.Lines[spriteIndex]));
								spriteofY = (posY - System.Convert.ToInt32(OffsetY.Lines[spriteIndex]));
								break;
							}
								spriteIndex += 1;
							if(spriteIndex >= OffsetNames.Lines.Length){
								break;
							}
						}
				}
				
				// Example: cursor at pixel (15, 24) with SpriteOffset (-12, -20) shows "SX: 3 SY:
				// 4 X: 15 Y: 24"; ImageBox_Click parses exactly this layout, so labels and order
				// must stay in step with it.
				Status.Text = "SX: " + (-(spriteofX)) 
                            + " SY: " + (-(spriteofY)) 
                            + " X: " + (-(posX)) 
                            + " Y: " + (-(posY));
            }
        }

        /// <summary>
        /// Loads the whole definition into ini. iniB keeps a copy of it as opened.
        /// </summary>
        void OpenFile(string filename)
        {
            // File.OpenText decodes the file as UTF-8.
            System.IO.StreamReader f = System.IO.File.OpenText(filename);

            ini.Text = f.ReadToEnd();

            iniB.Text = ini.Text;

            f.Dispose();
        }

        /// <summary>
        /// Loads a definition file and lists every object whose type line names one of the
        /// supported types. ObjectsNumber gets the zero-based line of each type line and Objects
        /// the value from the line after it, both newline-terminated and in step, so later lookups
        /// by name map to a line number.
        /// </summary>
        private void openIniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "ini files|*.ini";
            if ((openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK))
            {
                OpenFile(openFileDialog1.FileName);

                Objects.Text = "";
                ObjectsNumber.Text = "";
                int line = 0;
                while (line < ini.Lines.Length)
                {
                    string temp = ini.Lines[line];
                    // Stripping spaces and tabs and turning "=" into a newline lets Parse.Lines
                    // split a key/value line: "\tKey = AHuman" becomes the lines "Key" and
                    // "AHuman".
                    temp = temp.Replace(" ", "");
                    temp = temp.Replace("\t", "");
                    temp = temp.Replace("=", "\n");
                    Parse.Text = temp;
                    // Lines without "=" give a single line and are skipped.
                    if ((Parse.Lines.Length > 1))
                    {
                        temp = Parse.Lines[1];
                        if ((temp == "ACRocket") 
                                    | ((temp == "ACDropShip") 
                                    | ((temp == "ACrab") 
                                    | ((temp == "Turret") 
                                    | ((temp == "AHuman") 
                                    | ((temp == "Leg") 
                                    | ((temp == "Arm") 
                                    | ((temp == "Attachable") 
                                    | ((temp == "MOSRotating") 
                                    | ((temp == "HDFirearm") 
                                    | (temp == "Magazine")))))))))))
                        {
                            ObjectsNumber.Text = (ObjectsNumber.Text + ("" + (line 
                                        + "\n")));
                            // The object's name is the value on the next line, so a type line must
                            // be followed by a "Key = Name" line.
                            temp = ini.Lines[(line + 1)];
                            temp = temp.Replace(" ", "");
                            temp = temp.Replace("\t", "");
                            temp = temp.Replace("=", "\n");
                            Parse.Text = temp;
                            Objects.Text = (Objects.Text + (Parse.Lines[1] + "\n"));
                        }
                    }
                    line = (line + 1);
                }

                // Objects ends with a newline, so its last line is empty; removing the last item
                // drops that blank entry. With no objects found, Lines is empty and nothing is
                // removed.
                comboBox1.Items.Clear();
                comboBox1.Items.AddRange(Objects.Lines);
                if (Objects.Lines.Length > 0)
                {
                    comboBox1.Items.RemoveAt((Objects.Lines.Length - 1));
                }
            }
        }
        /// <summary>
        /// Disables opening and saving ini files; bitmaps and the vector export stay available.
        /// </summary>
        private void FileDisab()
            {
                openIniToolStripMenuItem.Enabled = false;
                saveIniToolStripMenuItem.Enabled = false;
        
            }
        /// <summary>
        /// Turns the error-dialog option on by default, disables the ini menu items unless two
        /// specific files are present in the working directory, then restores options and point
        /// colour from a settings file if one exists.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
			CheckBox.SetItemChecked(3, true);
            string gameFound;
            // A missing executable, or the executable without the DLL, leads to FileDisab.
            if (System.IO.File.Exists(@"./Cortex Command.exe") == false)
            {
                gameFound = "0";
            }
            else
            {
                gameFound = "1";
            }
            if (gameFound == "1")
            {
                if (System.IO.File.Exists(@"./fmod.dll") == false)
                {
                   FileDisab();
                }
            }
            else
            {
                FileDisab();
            }

            // Two characters record which settings file exists, first ./Settings.dat then the one
            // under Offset Editor; "00" leaves the defaults.
            string strsetA = (System.IO.File.Exists(@"./Settings.dat") ? "1" : "0");
            string strsetB = (System.IO.File.Exists(@"./Offset Editor/Settings.dat") ? "1" : "0");
            string strset = (strsetA + strsetB);

            if ((strset != "00"))
            {	
                // The copy under Offset Editor wins whenever it exists, matching where
                // SaveSettings writes.
                if ((strset == "01") | (strset == "11"))
                {
                   System.IO.StreamReader reader = System.IO.File.OpenText(@"./Offset Editor/Settings.dat");

                   Parse.Text = reader.ReadToEnd();
                   reader.Dispose();
                }
                else if (strset == "10")
                {
                   System.IO.StreamReader reader = System.IO.File.OpenText(@"./Settings.dat");

                   Parse.Text = reader.ReadToEnd();
                   reader.Dispose();
                }

                string settings = Parse.Lines[0];
				
                if(0 < settings.Length){
                    if(System.Convert.ToString(settings[0]) == "1"){
                        CheckBox.SetItemChecked(0,true);
                    }
                }
                if(1 < settings.Length){
                    if(System.Convert.ToString(settings[1]) == "1"){
                        CheckBox.SetItemChecked(1,true);
                    }
                }
                if(2 < settings.Length){
                    if(System.Convert.ToString(settings[2]) == "1"){
                        CheckBox.SetItemChecked(2,true);
                    }
                }
                if(3 < settings.Length){
                    if(System.Convert.ToString(settings[3]) == "1")
                    {
                        CheckBox.SetItemChecked(3,true);
                    }else{
                        CheckBox.SetItemChecked(3,false);
                    }
                }
				
                int red = System.Convert.ToInt32(Parse.Lines[1]);
                int green = System.Convert.ToInt32(Parse.Lines[2]);
                int blue = System.Convert.ToInt32(Parse.Lines[3]);


                ColorBox.BackColor = Color.FromArgb(255, red, green, 
                            blue);
            }
        }

        /// <summary>
        /// Writes the layout Form1_Load reads: one "1"/"0" per checkbox, then red, green and blue
        /// of the point colour. The copy under "Offset Editor" is written when it exists, since
        /// Form1_Load prefers it.
        /// </summary>
        void SaveSettings()
        {
            // One character per option, in list order.
            string settings = "";
            int item = 0;
            while (item < CheckBox.Items.Count)
            {
                settings = (settings + (CheckBox.GetItemChecked(item) ? "1" : "0"));
                item = (item + 1);
            }
            string path = @"./Settings.dat";
            if (System.IO.File.Exists(@"./Offset Editor/Settings.dat"))
            {
                path = @"./Offset Editor/Settings.dat";
            }
            // A StreamWriter built from a path alone overwrites the file rather than appending.
            System.IO.StreamWriter writer = new System.IO.StreamWriter(path);
            // Newline separators match what Form1_Load splits with Parse.Lines.
            writer.Write(settings + "\n" + ColorBox.BackColor.R + "\n" + ColorBox.BackColor.G + "\n" + ColorBox.BackColor.B + "\n");
            writer.Close();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds a chosen bitmap path to Images and starts the redraw timer.
        /// </summary>
        private void openBmpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "bmp files|*.bmp";
            if ((openFileDialog1.ShowDialog() 
                        == System.Windows.Forms.DialogResult.OK))
            {
                // Images always starts with a newline, so reDraw_Tick's Lines[1] is the first path
                // held; paths appended later follow it and are not read until comboBox1 replaces
                // the text.
                Images.Text = (Images.Text + ("\n" + (openFileDialog1.FileName + "\n")));
                reDraw.Enabled = true;
            }
        }

        /// <summary>
        /// Exports the offset list exactly as shown in the label, not in ini format.
        /// </summary>
        private void saveVectorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "All files|*.*";
            if ((saveFileDialog1.ShowDialog() 
                        == System.Windows.Forms.DialogResult.OK))
            {
                System.IO.StreamWriter writer = new 
                            System.IO.StreamWriter(saveFileDialog1.FileName);

                writer.Write((Offset.Text + " "));
                writer.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The added space keeps the argument non-empty; Clipboard.SetText throws on an empty
            // string.
            System.Windows.Forms.Clipboard.SetText((Offset.Text + " "));
        }

        private void CheckBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes, not ItemCheck, trigger the save, so the flags written are the
            // checked states at the moment the selection moves.
            SaveSettings();
        }

        /// <summary>
        /// Every 250 ms once enabled, reloads the sprite from disk and repaints it, so changes to
        /// the file or to the lists show up without further calls.
        /// </summary>
        private void reDraw_Tick(object sender, EventArgs e)
        {
            System.Drawing.Image image = System.Drawing.Image.FromFile(Images.Lines[1]);
            ShowMyImage(image);
            // ShowMyImage keeps only its own new bitmap, so the loaded image can go at once;
            // Image.FromFile keeps the file locked until disposal.
            image.Dispose();
            // Zoom 1 keeps the frame as drawn; higher values replace it with an enlarged copy.
            if ((zoom.Value > 1))
            {
                ScaleImage(zoom.Value);
            }
        }

        /// <summary>
        /// Writes the file with the selected object's vectors replaced by the current lists and
        /// also stores the result in ini. An object must be selected in the combo box.
        /// </summary>
        private void saveIniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "ini files|*.ini";
            if ((saveFileDialog1.ShowDialog() 
                        == System.Windows.Forms.DialogResult.OK))
            {
                string output = "";
				
				int objectIndex = 0;
				int objectLine = 0;
				string selected = comboBox1.SelectedItem.ToString();

				// Finds the type-line number of the selected object; if its name is not found,
				// objectLine stays 0.
				if(0 < Objects.Lines.Length){
						
						while(true)
						{
							if(Objects.Lines[objectIndex] == selected){
								objectLine = System.Convert.ToInt32(ObjectsNumber.Lines[objectIndex]);
								break;
							}
								objectIndex += 1;
							if(objectIndex >= Objects.Lines.Length){
							break;
							}
						}
				}				
				
                // inObject stays true until the first blank line after the object's type line,
                // which ends the object; only Vectors between the two are replaced.
                bool inObject = true;
                int lineIndex = 0;

                while (lineIndex < ini.Lines.Length)
                {
                    string line = ini.Lines[lineIndex];
                    if (((line == "") 
                                & (lineIndex 
                                > objectLine)))
                    {
                        inObject = false;
                    }
                    // Blank lines are written as newlines here and skipped by the else-if below,
                    // so each appears once.
                    if ((line == ""))
                    {
                        output = (output + System.Environment.NewLine);
                    }
                    line = line.Replace("\t", "");
                    line = line.Replace(" ", "");
                    line = line.Replace("=", "\n");
                    Parse.Text = line;
                    if ((Parse.Lines.Length > 1))
                    {
                        if ((Parse.Lines[1] == "Vector"))
                        {
                            // Every Vector header is rewritten in the normalised form "\tName =
                            // Vector", whether or not it belongs to the selected object.
                            output = (output + ("\t" + (Parse.Lines[0] + (" = Vector" + System.Environment.NewLine))));
                            if (((inObject == true) 
                                        & (lineIndex > objectLine)))
                            {
                                bool notFound = true;
                                int offsetIndex = 0;
                                while (offsetIndex < OffsetNames.Lines.Length)
                                {
                                    // Skipping two lines drops the original X and Y lines that
                                    // follow the Vector line. The break stops at the first entry
                                    // with that name, as in SaveOffsets.
                                    if ((OffsetNames.Lines[offsetIndex] == Parse.Lines[0]))
                                    {
                                        output = (output + ("\t\tX = " + (OffsetX.Lines[offsetIndex] + System.Environment.NewLine)));
                                        output = (output + ("\t\tY = " + (OffsetY.Lines[offsetIndex] + System.Environment.NewLine)));
                                        notFound = false;
                                        lineIndex = (lineIndex + 2);
                                        break;
                                    }
                                    offsetIndex = (offsetIndex + 1);
                                }
                                // Vectors with no matching entry put the line at lineIndex back
                                // in place of the rewritten header. Their X/Y lines, like those
                                // outside the selected object, pass through the generic branch.
                                if ((notFound == true))
                                {
                                    output = (output.Remove(output.LastIndexOf("\t" + Parse.Lines[0] + " = Vector")) + (ini.Lines[lineIndex] + System.Environment.NewLine));
                                }
                            }
                        }
                        else
                        {
                            // Other key/value lines keep their original text, indentation
                            // included.
                            output = (output + (ini.Lines[lineIndex] + System.Environment.NewLine));
                        }
                    }
                    else if ((ini.Lines[lineIndex] != ""))
                    {
                        output = (output + (ini.Lines[lineIndex] + System.Environment.NewLine));
                    }
                    lineIndex = (lineIndex + 1);
                }

                System.IO.StreamWriter writer = new 
                            System.IO.StreamWriter(saveFileDialog1.FileName);
                writer.Write(output);
                // ini takes the saved text so later edits build on it.
                ini.Text = output;

                writer.Close();
            }
        }

        /// <summary>
        /// Loads the selected object: clears the three lists, then walks the object's lines
        /// gathering its sprite path and every named Vector. The walk stops at the first blank line
        /// or an exact "\tAddGib = Gib" line, so vectors after that line are not listed.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            OffsetNames.Text = "";
            OffsetX.Text = "";
            OffsetY.Text = "";
            Attachable.Text = "";
			int objectIndex = 0;
			// Finds the chosen name in Objects; ObjectsNumber has the matching line at the same
			// index.
			string selected = comboBox1.SelectedItem.ToString();
			if(0 < Objects.Lines.Length){
				while(true){
					if(Objects.Lines[objectIndex] == selected)
					{
					break;
					}
				objectIndex = (objectIndex + 1);
				if(objectIndex >= Objects.Lines.Length)
				break;
				}
			}

            // Scanning starts three lines after the object's type line; nextLine always stays one
            // ahead of lineIndex.
            int lineIndex = (System.Convert.ToInt32(ObjectsNumber.Lines[objectIndex]) 
                        + 3);
            if ((lineIndex < ini.Lines.Length))
            {
                int nextLine = (lineIndex + 1);
                while (lineIndex < ini.Lines.Length)
                {
                    if (((ini.Lines[lineIndex] == "\tAddGib = Gib") 
                                | (ini.Lines[lineIndex] == "")))
                    {
                        break;
                    }
                    string line = ini.Lines[lineIndex];
                    line = line.Replace("\t", "");
                    line = line.Replace(" ", "");
                    line = line.Replace("=", "\n");
                    Parse.Text = line;
                    if ((Parse.Lines.Length > 1))
                    {
                        // On "SpriteFile = ContentFile" the following line carries the bitmap path
                        // as its value.
                        if ((Parse.Lines[0] == "SpriteFile") 
                                    & (Parse.Lines[1] == "ContentFile"))
                        {
                            line = ini.Lines[nextLine];
                            line = line.Replace("\t", "");
                            line = line.Replace(" ", "");
                            line = line.Replace("=", "\n");
                            Parse.Text = line;
                            // A path that exists as written is shown directly; relative paths
                            // resolve against the working directory.
                            if (System.IO.File.Exists(Parse.Lines[1]))
                            {
                                Images.Text = ("\n./" 
                                            + (Parse.Lines[1] + "\n"));
                                reDraw.Enabled = true;
                            }
                            else
                            {
                                string path = ("./" + Parse.Lines[1]);
                                line = Parse.Lines[1];
                                // Otherwise the path is split at dots and the first two pieces are
                                // joined with 000.bmp: "Pack.dir/Body.bmp" becomes
                                // "Pack.dir/Body000.bmp".
                                line = line.Replace(".", "\n");
                                Parse.Text = line;
                                if (System.IO.File.Exists(((Parse.Lines[0] + ".") 
                                            + (Parse.Lines[1] + "000.bmp"))))
                                {
                                    Images.Text = ("\n./" 
                                                + (Parse.Lines[0] + (
                                                "." 
                                                + (Parse.Lines[1] 
                                                + "000.bmp\n"))));
                                    reDraw.Enabled = true;
                                }
                                else
                                {
                                    // With error dialogs enabled (option 3) both tried paths are
                                    // reported; otherwise the shown image is left as it was.
                                    if ((CheckBox.GetItemChecked(3) == true))
                                    {
                                        MyErrorProvider error = new MyErrorProvider();
                                        error.ErrText.Text = ("error image not found\n" 
                                                    + (path + ("\n./" + (Parse.Lines[0] + (
                                                    "." + (Parse.Lines[1] 
                                                    + "000.bmp")))))); 
                                        error.ShowDialog();
                                    }
                                }
                            }
                        }
                        // Entries named Offset are left out. X and Y come from the values of the
                        // next two lines, so each Vector line must be followed by its X and Y
                        // lines in that order.
                        if ((Parse.Lines[0] != "Offset")
                                    & (Parse.Lines[1] == "Vector"))
                        {
                            OffsetNames.Text = (OffsetNames.Text 
                                        + (Parse.Lines[0] + "\n"));
                            line = ini.Lines[nextLine];
                            line = line.Replace("\t", "");
                            line = line.Replace(" ", "");
                            line = line.Replace("=", "\n");
                            Parse.Text = line;
                            // Each list gets one newline-terminated line per vector, keeping line
                            // i of all three lists in step.
                            OffsetX.Text = (OffsetX.Text + (Parse.Lines[1] + "\n"));
                            line = ini.Lines[(nextLine + 1)];
                            line = line.Replace("\t", "");
                            line = line.Replace(" ", "");
                            line = line.Replace("=", "\n");
                            Parse.Text = line;
                            OffsetY.Text = (OffsetY.Text 
                                        + (Parse.Lines[1] + "\n"));
                        }
                    }
                    lineIndex = (lineIndex + 1);
                    nextLine = (nextLine + 1);
                }
            }
        }

        /// <summary>
        /// Appends a new entry from the alert dialog to the three lists, only when the dialog
        /// leaves "accept" in its boolean field. Values are stored as typed and ini is not rebuilt
        /// here.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            alert dialog = new alert();
            dialog.ShowDialog();
            if ((dialog.boolean.Text == "accept"))
            {
                OffsetNames.Text = (OffsetNames.Text + (dialog.textBox1.Text + "\n"));
                OffsetX.Text = (OffsetX.Text + (dialog.textBox2.Text + "\n"));
                OffsetY.Text = (OffsetY.Text + (dialog.textBox3.Text + "\n"));
            }
        }

        /// <summary>
        /// A colour picked here is used for markers at the next redraw and saved at once.
        /// </summary>
        private void ColorBox_Click(object sender, EventArgs e)
        {
            if ((colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK))
            {
                ColorBox.BackColor = colorDialog1.Color;
                SaveSettings();
            }
        }

        /// <summary>
        /// Enlarges the shown image by an integer factor, nearest-neighbour: each source pixel
        /// becomes a Scale by Scale block. With Scale 3, pixel (2, 1) fills x 6 to 8 and y 3 to 5.
        /// </summary>
        private void ScaleImage(int Scale)
        { 
            Bitmap source = (Bitmap)ImageBox.Image;
            Bitmap result = 
                        new Bitmap((source.Width * Scale), (source.Height * Scale));

            int x = 0;
            int y = 0;

            // row is the top of the current block row, y*Scale, advanced by Scale at each row end.
            int row = 0;

            while (y < source.Height)
            {
                Color pixel = source.GetPixel(x, y);

                // ShowMyImage already left key-colour pixels transparent unless Background is
                // checked, so this test matters mainly when it is.
                if ((pixel 
                            != System.Drawing.Color.FromArgb(255, 255, 0, 255)))
                {
                    int dx = 0;
                    int dy = 0;
                    int baseX = (x * Scale);
                    while (dy < Scale)
                    {
                        result.SetPixel((baseX + dx), (row + dy), pixel);
                        dx = (dx + 1);
                        if ((dx == Scale))
                        {
                            dx = 0;
                            dy = (dy + 1);
                        }
                    }
                }
                else if ((CheckBox.GetItemChecked(0) == true))
                {
                    int dx = 0;
                    int dy = 0;
                    int baseX = (x * Scale);
                    while (dy < Scale)
                    {
                        result.SetPixel((baseX + dx), (row + dy), pixel);
                        dx = (dx + 1);
                        if ((dx == Scale))
                        {
                            dx = 0;
                            dy = (dy + 1);
                        }
                    }
                }
                x = (x + 1);
                if ((x == source.Width))
                {
                    x = 0;
                    y = (y + 1);
                    row = (row + Scale);
                }
            }
            ImageBox.Image = result;
        }

        /// <summary>
        /// MouseOverOffset holds "act" while the pointer is over the offset list; ShowMyImage reads
        /// it to decide whether to mark the hovered entry.
        /// </summary>
        private void Offset_MouseEnter(object sender, EventArgs e)
        {
            MouseOverOffset.Text = "act";
        }

        private void Offset_MouseLeave(object sender, EventArgs e)
        {
            MouseOverOffset.Text = "";
        }

        /// <summary>
        /// With "Vector of image" (option 2) off, opens OffsetEdit for the clicked entry and writes
        /// back its X and Y; with it on, records the entry's index in VectorOfImage so the next
        /// click on the image sets it.
        /// </summary>
        private void Offset_Click(object sender, EventArgs e)
        {
            if (!CheckBox.GetItemChecked(2))
            {
                OffsetEdit editor = new OffsetEdit();
                 
                int position = ((System.Windows.Forms.Cursor.Position.Y - Location.Y) - 39);
                position = (position + (vScrollBar1.Value - vScrollBar1.Minimum));
                int index = (position / 39);
                if ((position / 39d) > index)
                {
                    index = (index - 1);
                }

                if ((index < 0))
                {
                    index = 0;
                }
                 
                // The editor is filled from line index of each list; only its X and Y are read
                // back afterwards.
                editor.OffsetN.Text = OffsetNames.Lines[index];
                editor.X.Text = OffsetX.Lines[index];
                editor.Y.Text = OffsetY.Lines[index];
                editor.ShowDialog();
                // The lists change only when the editor leaves "B" in its Boolean field.
                if ((editor.Boolean.Text == "B"))
                {
                    Parse.Text = "";
                    // For an ordinary entry only its own line changes; the rest are copied
                    // unchanged.
                    if (OffsetNames.Lines[index] != "SpriteOffset")
                    {
                        int line = 0;
                        while (line < OffsetNames.Lines.Length)
                        {
                            if ((line != index))
                            {
                                Parse.Text = (Parse.Text + (OffsetX.Lines[line] + "\n"));
                            }
                            else
                            {
                                Parse.Text = (Parse.Text 
                                            + (editor.X.Text + "\n"));
                            }
                            line = (line + 1);
                        }
                    }
                    else
                    {
                        // Changing SpriteOffset shifts every other entry by the same amount, so
                        // all markers stay on the same pixels. Moving SpriteOffset X from -12 to
                        // -10 gives shiftX = -2, and a vector X of 3 becomes 5; both map to pixel
                        // 15. Empty lines are dropped rather than converted, since Convert.ToInt32
                        // throws on them.
                        int shiftX = (System.Convert.ToInt32(OffsetX.Lines[index]) - System.Convert.ToInt32(editor.X.Text));
                        int line = 0;
                        while (line < OffsetNames.Lines.Length)
                        {
                            if ((line != index))
                            {
                                if ((OffsetX.Lines[line] != ""))
                                {
                                    int newX = (System.Convert.ToInt32(OffsetX.Lines[line])
                                                - shiftX);
                                    Parse.Text = (Parse.Text 
                                                + ("" + (newX 
                                                + "\n")));
                                }
                            }
                            else
                            {
                                if ((OffsetX.Lines[line] != ""))
                                {
                                    Parse.Text = (Parse.Text + (editor.X.Text + "\n"));
                                }
                            }
                            line = (line + 1);
                        }
                    }

                    // OffsetX is replaced before the Y pass, which reads only OffsetNames and
                    // OffsetY.
                    OffsetX.Text = Parse.Text;


                    Parse.Text = "";
                    if (OffsetNames.Lines[index] != "SpriteOffset")
                    {
                        int line = 0;
                        while (line < OffsetNames.Lines.Length)
                        {
                            if ((line != index))
                            {
                                Parse.Text = (Parse.Text + (OffsetY.Lines[line] + "\n"));
                            }
                            else
                            {
                                Parse.Text = (Parse.Text + (editor.Y.Text 
                                            + "\n"));
                            }
                            line = (line + 1);
                        }
                    }
                    else
                    {
                        int shiftY = (System.Convert.ToInt32(OffsetY.Lines[index]) - System.Convert.ToInt32(editor.Y.Text));
                        int line = 0;
                        while (line < OffsetNames.Lines.Length)
                        {
                            if ((line != index))
                            {
                                if ((OffsetY.Lines[line] != ""))
                                {
                                    int newY = (System.Convert.ToInt32(OffsetY.Lines[line])
                                                - shiftY);
                                    Parse.Text = (Parse.Text 
                                                + ("" + (newY 
                                                + "\n")));
                                }
                            }
                            else
                            {
                                Parse.Text = (Parse.Text + (editor.Y.Text + "\n"));
                            }
                            line = (line + 1);
                        }
                    }

                    OffsetY.Text = Parse.Text;
                }

                // Rebuilds ini from the lists even when the editor was dismissed.
                SaveOffsets();
            }
            else
            {
                int position = ((System.Windows.Forms.Cursor.Position.Y - Location.Y) - 39);
                position = (position + (vScrollBar1.Value - vScrollBar1.Minimum));
                int index = (position / 39);
                if ((position / 39d) > index)
                {
                    index = (index - 1);
                }

                if ((index < 0))
                {
                    index = 0;
                }
				
                // Storing the index turns on picking: timer1 starts the cursor readout and
                // ShowMyImage the cursor marker.
                VectorOfImage.Text = "" + index;
            }
        }

        /// <summary>
        /// Applies a pick: reads the coordinates back from the status text, sets the chosen entry
        /// from them, then ends picking and rebuilds ini.
        /// </summary>
        private void ImageBox_Click(object sender, EventArgs e)
        {
            if ((Status.Text != "") 
                        & (VectorOfImage.Text != ""))
            {
                // Removing spaces and labels and turning colons into newlines leaves a leading
                // blank line and four numbers: "SX: 3 SY: 4 X: 15 Y: 24" becomes "", "3", "4",
                // "15", "24". SY and SX go before X and Y so no label is cut apart.
                string text = Status.Text.Replace(" ", "");
                text = text.Replace("SY", "");
                text = text.Replace("SX", "");
                text = text.Replace("X", "");
                text = text.Replace("Y", "");
                text = text.Replace(":", "\n");
                Parse.Text = text;
                int spriteX = System.Convert.ToInt32(Parse.Lines[1]);
                int spriteY = System.Convert.ToInt32(Parse.Lines[2]);
                int pointX = System.Convert.ToInt32(Parse.Lines[3]);
                int pointY = System.Convert.ToInt32(Parse.Lines[4]);
                int index = System.Convert.ToInt32(VectorOfImage.Text);
                Parse.Text = "";
                // An ordinary entry takes SX and SY, the vector that matches the clicked pixel.
                if (OffsetNames.Lines[index] != "SpriteOffset")
                {
                    int line = 0;
                    while (line < OffsetNames.Lines.Length)
                    {
                        if ((line != index))
                        {
                            Parse.Text = (Parse.Text 
                                        + (OffsetX.Lines[line] + "\n"));
                        }
                        else
                        {
                            Parse.Text = (Parse.Text + ("" + (spriteX + "\n")));
                        }
                        line = (line + 1);
                    }
                }
                else
                {
                    // Picking SpriteOffset makes the clicked pixel the new origin: SpriteOffset
                    // becomes minus the pixel and every other vector is reduced by SX, so its
                    // pixel stays put. With SpriteOffset X -12 and a click at X 15, SX is 3;
                    // vector X 3 becomes 0, SpriteOffset X becomes -15, and the pixel stays 15.
                    int line = 0;
                    while (line < OffsetNames.Lines.Length)
                    {
                        if ((line != index))
                        {
                            if ((OffsetX.Lines[line] != ""))
                            {
                                int newX 
                                            = (System.Convert.ToInt32(OffsetX.Lines[line]) 
                                            - spriteX);
                                Parse.Text = (Parse.Text 
                                            + ("" + (newX 
                                            + ("\n"))));
                            }
                        }
                        else
                        {
                            if ((OffsetX.Lines[line] != ""))
                            {
                                Parse.Text = (Parse.Text + ("" + ((-(pointX) 
                                            + "\n"))));
                            }
                        }
                        line = (line + 1);
                    }
                }

                OffsetX.Text = Parse.Text;

                Parse.Text = "";
                if (OffsetNames.Lines[index] != "SpriteOffset")
                {
                    int line = 0;
                    while (line < OffsetNames.Lines.Length)
                    {
                        if ((line != index))
                        {
                            Parse.Text = (Parse.Text 
                                        + (OffsetY.Lines[line] + "\n"));
                        }
                        else
                        {
                            Parse.Text = (Parse.Text + ("" + (spriteY + "\n")));
                        }
                        line = (line + 1);
                    }
                }
                else
                {
                    int line = 0;
                    while (line < OffsetNames.Lines.Length)
                    {
                        if ((line != index))
                        {
                            if ((OffsetY.Lines[line] != ""))
                            {
                                int newY 
                                            = (System.Convert.ToInt32(OffsetY.Lines[line]) 
                                            - spriteY);
                                Parse.Text = (Parse.Text 
                                            + ("" + (newY 
                                            + ("\n"))));
                            }
                        }
                        else
                        {
                            if ((OffsetY.Lines[line] != ""))
                            {
                                Parse.Text = (Parse.Text + ("" + ((-(pointY) 
                                            + "\n"))));
                            }
                        }
                        line = (line + 1);
                    }
                }

                OffsetY.Text = Parse.Text;

                // Clearing VectorOfImage ends picking; Status keeps blank spaces instead of the
                // coordinates.
                VectorOfImage.Text = "";
                Status.Text = "  ";
                SaveOffsets();
            }
        }

        /// <summary>
        /// Regenerates ini in memory from the offset lists, writing nothing to disk. Vectors inside
        /// a Gib block are left alone.
        /// </summary>
        void SaveOffsets()
        {
            // Works like saveIniToolStripMenuItem_Click, replacing the X and Y of each Vector in
            // the selected object with the list values, but also tracks Gib blocks.
            string output = "";
            int lineIndex = 0;
            int objectLine = 0;
			int objectIndex = 0;
			// Needs a selected object; objectLine stays 0 if its name is not in Objects.
			string selected = comboBox1.SelectedItem.ToString();
			
			if(0 < Objects.Lines.Length)
			{
				while(true){
					if(Objects.Lines[objectIndex] == selected){
						objectLine = System.Convert.ToInt32(ObjectsNumber.Lines[objectIndex]);
						break;
					}
					objectIndex = (objectIndex + 1);
					if(objectIndex >= Objects.Lines.Length){
						break;
					}
				}
			}
	
            // A blank line after objectLine ends both the object and any Gib block.
            bool inObject = true;
            bool inGib = false;
			
            while (lineIndex < ini.Lines.Length)
            {
                string line = ini.Lines[lineIndex];
                if (((line == "") 
                            & (lineIndex > objectLine)))
                {
                    inObject = false;
                    inGib = false;
                }
                if ((line == ""))
                {
                    output = "" + (output + (System.Environment.NewLine));
                }
                line = line.Replace("\t", "");
                line = line.Replace(" ", "");
                line = line.Replace("=", "\n");
                Parse.Text = line;
                if ((Parse.Lines.Length > 1))
                {
                    bool vectorAllowed;
                    // A line whose value is Gib after the type line starts a Gib block; until the
                    // next blank line vectorAllowed is false, so its Vectors and their X and Y
                    // lines go through the verbatim branch.
                    if ((Parse.Lines[1] == "Gib") 
                                & (lineIndex > objectLine))
                    {
                        inGib = true;
                        vectorAllowed = false;
                    }
                    else
                    {
                        vectorAllowed = (inGib == false);
                    }
                    if ((Parse.Lines[1] == "Vector") 
                                & vectorAllowed)
                    {
                         
                        output = ("" + (output + ("\t" + (Parse.Lines[0] + (
                                    " = Vector" + (System.Environment.NewLine))))));
                        if ((inObject == true) 
                                    & (lineIndex > objectLine))
                        {
                            int offsetIndex = 0;
                            bool notFound = true;
                            while (offsetIndex < OffsetNames.Lines.Length)
                            {
                                if ((OffsetNames.Lines[offsetIndex] 
                                            == Parse.Lines[0]))
                                {
                                    output = (output + ("\t\tX = " 
                                                + (OffsetX.Lines[offsetIndex] + (System.Environment.NewLine 
                                                + ("\t\tY = " 
                                                + (OffsetY.Lines[offsetIndex] + System.Environment.NewLine))))));
                                    notFound = false;
                                    lineIndex = (lineIndex + 2);
                                    break;
                                }
                                offsetIndex = (offsetIndex + 1);
                            }
                            // An unmatched Vector inside the object keeps its original line in
                            // place of the rewritten header.
                            if ((notFound == true))
                            {
                                if ((inGib == false))
                                {
                                    output = (output.Remove(output.LastIndexOf("\t" + Parse.Lines[0] + " = Vector")) + (ini.Lines[lineIndex] + System.Environment.NewLine));
                                }
                                else
                                {
                                    output = (output + (ini.Lines[lineIndex] + System.Environment.NewLine));
                                }
                            }
                        }
                    }
                    else
                    {
                        if ((inGib == false))
                        {
                            output = (output + (ini.Lines[lineIndex] + System.Environment.NewLine));
                        }
                        else
                        {
                            output = (output + (ini.Lines[lineIndex] + System.Environment.NewLine));
                        }
                    }
                }
                else if ((ini.Lines[lineIndex] != ""))
                {
                    output = (output + (ini.Lines[lineIndex] + System.Environment.NewLine));
                }
                lineIndex = (lineIndex + 1);
            }
            // Only ini changes; the file on disk is written by Save ini.
            ini.Text = output;
 
        }
    }
}
