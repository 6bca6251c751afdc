/*
 * Checks Form1 end to end, one behaviour per test, each inside a using block around a Game. A Game
 * copies stubs/game into a fresh temporary folder, makes that folder the working directory, starts
 * Form1, and calls its private handlers, menu items and buttons. Form1 opens some dialogs modally,
 * which would block the test, so Game.Answer's timer finds each new window and passes it to a
 * callback such as Press, Choose, Add or Edit. Results are read back from Form1's private
 * controls, the clipboard, and files written into the copy. Disposing the Game closes the form,
 * restores the working directory and deletes the copy.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OffsetEditor;
using Xunit;

/// <summary>
/// One test a job, each driven through Form1's own handlers on a copy of stubs/game.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Expected text for the ini box, the clipboard and the vectors file is joined with the
    /// platform newline, while Settings.dat and Lines comparisons use plain \n.
    /// </summary>
    static readonly string NL = Environment.NewLine;

    /// <summary>
    /// An empty leftOut copies every stub file; leaving out either fmod.dll or Cortex Command.exe
    /// must disable both ini menu items, while the icon and background image load in every case.
    /// </summary>
    [Theory]
    [InlineData(new string[0], true)]
    [InlineData(new[] { "fmod.dll" }, false)]
    [InlineData(new[] { "Cortex Command.exe" }, false)]
    public void StartEnablesTheIniMenusOnlyBesideTheGameAndFmod(string[] leftOut, bool enabled)
    {
        using (Game game = new Game(leftOut))
        {
            game.Start();
            Assert.Equal(enabled, game.Get<ToolStripMenuItem>("openIniToolStripMenuItem").Enabled);
            Assert.Equal(enabled, game.Get<ToolStripMenuItem>("saveIniToolStripMenuItem").Enabled);
            Assert.NotNull(game.Form.Icon);
            Assert.NotNull(game.Get<PictureBox>("ImageBox").BackgroundImage);
        }
    }

    [Fact]
    public void SettingsAreSavedAndRestoredAndTheOffsetEditorCopyWins()
    {
        using (Game game = new Game())
        {
            game.Start();
            CheckedListBox boxes = game.Get<CheckedListBox>("CheckBox");
            boxes.SetItemChecked(0, true);
            boxes.SetItemChecked(2, true);
            boxes.SetItemChecked(3, false);
            boxes.SelectedIndex = 1;
            // Settings.dat holds one 0/1 digit per CheckBox item, in item order, then three colour
            // lines; ticking items 0 and 2 and unticking 3 gives 1010, and the colour stays 255,
            // 0, 0.
            Assert.Equal("1010\n255\n0\n0\n", File.ReadAllText("Settings.dat"));

            // A new Form1 on the same folder must read the ticks back from Settings.dat.
            game.Form.Dispose();
            game.Start();
            boxes = game.Get<CheckedListBox>("CheckBox");
            Assert.Equal(new[] { 0, 2 }, boxes.CheckedIndices.Cast<int>());

            Directory.CreateDirectory("Offset Editor");
            File.WriteAllText("Offset Editor/Settings.dat", "0101\n1\n2\n3\n");
            game.Form.Dispose();
            game.Start();
            boxes = game.Get<CheckedListBox>("CheckBox");
            Assert.Equal(new[] { 1, 3 }, boxes.CheckedIndices.Cast<int>());
            Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), game.Get<PictureBox>("ColorBox").BackColor.ToArgb());
            boxes.SetItemChecked(0, true);
            boxes.SelectedIndex = 0;
            // Later saves go to the Offset Editor copy only, so 0101 with item 0 ticked becomes
            // 1101, while the top-level file keeps 1010.
            Assert.Equal("1101\n1\n2\n3\n", File.ReadAllText("Offset Editor/Settings.dat"));
            Assert.Equal("1010\n255\n0\n0\n", File.ReadAllText("Settings.dat"));
        }
    }

    [Fact]
    public void PickingAColourSetsThePointColourAndSavesIt()
    {
        using (Game game = new Game())
        {
            game.Start();
            game.Get<ColorDialog>("colorDialog1").Color = Color.Blue;
            Game.Answer(() => game.Handle("ColorBox_Click"), dialog => Game.Press(dialog, "OK"));
            Assert.Equal(Color.Blue.ToArgb(), game.Get<PictureBox>("ColorBox").BackColor.ToArgb());
            Assert.Equal("0001\n0\n0\n255\n", File.ReadAllText("Settings.dat"));
        }
    }

    [Fact]
    public void OpeningADefinitionListsItsObjects()
    {
        using (Game game = new Game())
        {
            game.Start();
            // OpenTestIniAndChoose answers the open-file dialog with Test.rte/Test.ini, then
            // selects an object so its data loads.
            game.OpenTestIniAndChoose(0);
            Assert.Equal(new object[] { "Dummy", "DummyArm", "DummyGun" }, game.Get<ComboBox>("comboBox1").Items.Cast<object>());
        }
    }

    [Fact]
    public void ChoosingAnObjectListsItsVectorsAndPreviewsItsSprite()
    {
        using (Game game = new Game())
        {
            game.Start();
            game.OpenTestIniAndChoose(0);
            // Each vector takes the same row in OffsetNames, OffsetX and OffsetY, and the final
            // empty string shows that each box's text ends with a newline.
            Assert.Equal(new[] { "SpriteOffset", "HolsterOffset", "" }, game.Lines("OffsetNames"));
            Assert.Equal(new[] { "-8", "3", "" }, game.Lines("OffsetX"));
            Assert.Equal(new[] { "-10", "2", "" }, game.Lines("OffsetY"));
            // The test calls reDraw_Tick itself before reading ImageBox.Image, so the preview
            // matches the chosen object.
            game.Handle("reDraw_Tick");
            Assert.Equal(new Size(16, 20), game.Get<PictureBox>("ImageBox").Image.Size);

            game.Get<ComboBox>("comboBox1").SelectedIndex = 1;
            game.Handle("reDraw_Tick");
            Assert.Equal("./Test.rte/Arm000.bmp", game.Lines("Images")[1]);
            Assert.Equal(new Size(8, 8), game.Get<PictureBox>("ImageBox").Image.Size);
        }
    }

    [Fact]
    public void AMissingSpriteOpensTheErrorDialogOnlyWhileErrorProviderIsTicked()
    {
        using (Game game = new Game())
        {
            game.Start();
            game.OpenTestIniAndChoose(1);
            ComboBox objects = game.Get<ComboBox>("comboBox1");
            // Item 3 is ticked in the copied settings, so choosing DummyGun, whose sprite is
            // missing, opens one MyErrorProvider that lists the message and then both paths tried.
            var shown = Game.Answer(() => objects.SelectedIndex = 2, dialog => Game.Press(dialog, "OK"));
            Assert.Equal("error image not found\n./Test.rte/Gun.bmp\n./Test.rte/Gun000.bmp", ((MyErrorProvider)shown.Single()).ErrText.Text);

            game.Get<CheckedListBox>("CheckBox").SetItemChecked(3, false);
            // Moving back to object 1 first makes the next assignment a real selection change, and
            // with item 3 unticked that change opens no dialog.
            objects.SelectedIndex = 1;
            Assert.Empty(Game.Answer(() => objects.SelectedIndex = 2, dialog => Game.Press(dialog, "OK")));
        }
    }

    [Fact]
    public void ThePreviewKeysMagentaUnlessBackgroundIsTickedAndZooms()
    {
        using (Game game = new Game())
        {
            game.Start();
            game.OpenTestIniAndChoose(0);
            game.Handle("reDraw_Tick");
            Bitmap preview = (Bitmap)game.Get<PictureBox>("ImageBox").Image;
            // With item 0 unticked, the magenta background becomes transparent, so the corner has
            // alpha 0 while the sprite body at (8, 10) keeps its colour.
            Assert.Equal(0, preview.GetPixel(0, 0).A);
            Assert.Equal(Color.FromArgb(40, 60, 200), preview.GetPixel(8, 10));

            game.Get<CheckedListBox>("CheckBox").SetItemChecked(0, true);
            game.Get<TrackBar>("zoom").Value = 3;
            game.Handle("reDraw_Tick");
            preview = (Bitmap)game.Get<PictureBox>("ImageBox").Image;
            // Zoom 3 scales the 16x20 sprite to 48x60; pixel (2, 2) comes from source pixel (0,
            // 0), which stays opaque magenta once item 0 is ticked.
            Assert.Equal(new Size(48, 60), preview.Size);
            Assert.Equal(Color.FromArgb(255, 0, 255), preview.GetPixel(2, 2));
        }
    }

    [Fact]
    public void OpeningABmpPreviewsIt()
    {
        using (Game game = new Game())
        {
            game.Start();
            // Opening a BMP directly previews it at its own size, 8x8 for the arm sprite.
            Game.Answer(() => game.Get<ToolStripMenuItem>("openBmpToolStripMenuItem").PerformClick(), Game.Choose(Path.Combine(game.Dir, "Test.rte/Arm000.bmp")));
            game.Handle("reDraw_Tick");
            Assert.Equal(new Size(8, 8), game.Get<PictureBox>("ImageBox").Image.Size);
        }
    }

    /// <summary>
    /// The returned callback for Answer casts the dialog to alert, fills the name, X and Y, and
    /// presses OK.
    /// </summary>
    static Action<Form> Add(string name, string x, string y)
    {
        return dialog =>
        {
            alert alert = (alert)dialog;
            alert.textBox1.Text = name;
            alert.textBox2.Text = x;
            alert.textBox3.Text = y;
            Game.Press(alert, "OK");
        };
    }

    [Fact]
    public void AddOffsetAppendsThePointOnOkAndNothingOnCancel()
    {
        using (Game game = new Game())
        {
            game.Start();
            game.OpenTestIniAndChoose(0);
            Button add = game.Get<Button>("button2");
            // The accepted dialog appends Head as the last row of all three lists, and the
            // cancelled one leaves them unchanged.
            Game.Answer(add.PerformClick, Add("Head", "1", "-2"));
            Game.Answer(add.PerformClick, dialog => Game.Press(dialog, "Cancel"));
            Assert.Equal(new[] { "SpriteOffset", "HolsterOffset", "Head", "" }, game.Lines("OffsetNames"));
            Assert.Equal(new[] { "-8", "3", "1", "" }, game.Lines("OffsetX"));
            Assert.Equal(new[] { "-10", "2", "-2", "" }, game.Lines("OffsetY"));
        }
    }

    /// <summary>
    /// The returned callback fills the OffsetEdit dialog's X and Y and presses OK.
    /// </summary>
    static Action<Form> Edit(string x, string y)
    {
        return dialog =>
        {
            OffsetEdit editor = (OffsetEdit)dialog;
            editor.X.Text = x;
            editor.Y.Text = y;
            Game.Press(editor, "OK");
        };
    }

    [Fact]
    public void EditingAnOffsetReplacesItAndSpriteOffsetMovesTheOthers()
    {
        using (Game game = new Game())
        {
            game.Start();
            game.OpenTestIniAndChoose(0);
            game.PointAtRow(1);
            // With the cursor over row 1, Offset_Click opens the editor for HolsterOffset, and
            // Single asserts that exactly one dialog opened.
            Assert.Equal("HolsterOffset", ((OffsetEdit)Game.Answer(() => game.Handle("Offset_Click"), Edit("5", "6")).Single()).OffsetN.Text);
            Assert.Equal(new[] { "-8", "5" }, game.Lines("OffsetX").Take(2));
            Assert.Equal(new[] { "-10", "6" }, game.Lines("OffsetY").Take(2));

            game.PointAtRow(0);
            // Moving SpriteOffset from (-8, -10) to (-10, -13) is a shift of (-2, -3), and the
            // other points move by the same amount, so HolsterOffset goes from (5, 6) to (3, 3).
            Game.Answer(() => game.Handle("Offset_Click"), Edit("-10", "-13"));
            Assert.Equal(new[] { "-10", "3" }, game.Lines("OffsetX").Take(2));
            Assert.Equal(new[] { "-13", "3" }, game.Lines("OffsetY").Take(2));
            // The ini box is rewritten with tab-indented Vector blocks in list order.
            Assert.Contains("\tSpriteOffset = Vector" + NL + "\t\tX = -10" + NL + "\t\tY = -13" + NL + "\tHolsterOffset = Vector" + NL + "\t\tX = 3" + NL + "\t\tY = 3" + NL, game.Get<TextBox>("ini").Text);

            // The cursor is still on row 0, and Cancel must leave the values unchanged.
            Game.Answer(() => game.Handle("Offset_Click"), dialog => Game.Press(dialog, "Cancel"));
            Assert.Equal(new[] { "-10", "3" }, game.Lines("OffsetX").Take(2));
        }
    }

    [Theory]
    [InlineData(1)]
    [InlineData(0)]
    public void ClickingTheSpritePlacesTheArmedPoint(int row)
    {
        using (Game game = new Game())
        {
            game.Start();
            game.OpenTestIniAndChoose(0);
            game.Handle("reDraw_Tick");
            game.Get<CheckedListBox>("CheckBox").SetItemChecked(2, true);
            game.PointAtRow(row);
            // With item 2 ticked, Offset_Click opens no dialog; instead it arms the row by storing
            // its index in VectorOfImage.
            game.Handle("Offset_Click");
            Assert.Equal("" + row, game.Get<TextBox>("VectorOfImage").Text);

            Cursor.Position = new Point(game.Form.Location.X + 165, game.Form.Location.Y + 175);
            game.Handle("timer1_Tick");
            // The test parses every second word of the status text into four numbers: the first
            // two are the point relative to SpriteOffset, and the last two are the raw image
            // pixel.
            int[] status = game.Get<StatusStrip>("statusStrip1").Items[0].Text.Split(' ').Where((part, i) => i % 2 == 1).Select(int.Parse).ToArray();
            game.Handle("ImageBox_Click");
            if (row == 1)
            {
                Assert.Equal(new[] { "-8", "" + status[0] }, game.Lines("OffsetX").Take(2));
                Assert.Equal(new[] { "-10", "" + status[1] }, game.Lines("OffsetY").Take(2));
            }
            else
            {
                // For row 0, SpriteOffset becomes minus the pixel, and HolsterOffset moves by the
                // same change, so from (3, 2) it ends at (3 - status[0], 2 - status[1]).
                Assert.Equal(new[] { "" + -status[2], "" + (3 - status[0]) }, game.Lines("OffsetX").Take(2));
                Assert.Equal(new[] { "" + -status[3], "" + (2 - status[1]) }, game.Lines("OffsetY").Take(2));
            }
            // Placing the point clears VectorOfImage, so the next click no longer places it.
            Assert.Equal("", game.Get<TextBox>("VectorOfImage").Text);
        }
    }

    [Fact]
    public void ColorPointHighlightsThePointUnderTheMouse()
    {
        using (Game game = new Game())
        {
            game.Start();
            game.OpenTestIniAndChoose(0);
            game.Get<CheckedListBox>("CheckBox").SetItemChecked(1, true);
            game.PointAtRow(1);
            game.Handle("Offset_MouseEnter");
            game.Handle("reDraw_Tick");
            // HolsterOffset (3, 2) plus the opposite of SpriteOffset (-8, -10) lands on image
            // pixel (11, 12), which is painted red while row 1 is under the mouse.
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)game.Get<PictureBox>("ImageBox").Image).GetPixel(11, 12).ToArgb());
            game.PointAtRow(2);
            // Row 2 holds no point, so the pixel returns to its sprite colour.
            game.Handle("reDraw_Tick");
            Assert.Equal(Color.FromArgb(40, 60, 200), ((Bitmap)game.Get<PictureBox>("ImageBox").Image).GetPixel(11, 12));

            game.Handle("Offset_MouseLeave");
            // After Offset_MouseLeave, the pixel keeps its sprite colour.
            game.Handle("reDraw_Tick");
            Assert.Equal(Color.FromArgb(40, 60, 200), ((Bitmap)game.Get<PictureBox>("ImageBox").Image).GetPixel(11, 12));
        }
    }

    [Fact]
    public void CopyOffsetsAndSaveVectorsOutputTheOffsetList()
    {
        using (Game game = new Game())
        {
            game.Start();
            game.OpenTestIniAndChoose(0);
            game.Handle("timer1_Tick");
            // Both outputs list each vector as a tab-indented name with X and Y lines, then two
            // newlines and a trailing space.
            string list = "\tSpriteOffset" + NL + "\t\tX = -8" + NL + "\t\tY = -10" + NL + "\tHolsterOffset" + NL + "\t\tX = 3" + NL + "\t\tY = 2" + NL + NL + NL + " ";
            game.Get<Button>("button1").PerformClick();
            Assert.Equal(list, Clipboard.GetText());
            Game.Answer(() => game.Get<ToolStripMenuItem>("saveVectorsToolStripMenuItem").PerformClick(), Game.Choose(Path.Combine(game.Dir, "vectors.txt")));
            Assert.Equal(list, File.ReadAllText("vectors.txt"));
        }
    }

    [Fact]
    public void SaveIniWritesTheEditedObjectOnceAndTheRestAsItWas()
    {
        using (Game game = new Game())
        {
            game.Start();
            string ini = File.ReadAllText("Test.rte/Test.ini");
            ToolStripMenuItem save = game.Get<ToolStripMenuItem>("saveIniToolStripMenuItem");
            game.OpenTestIni();
            // Before any object is chosen, the save click is expected to throw
            // NullReferenceException after the file dialog is answered, and saved.ini must not
            // exist.
            Game.Answer(() => Assert.Throws<NullReferenceException>(() => save.PerformClick()), Game.Choose(Path.Combine(game.Dir, "saved.ini")));
            Assert.False(File.Exists("saved.ini"));

            game.Get<ComboBox>("comboBox1").SelectedIndex = 0;
            game.PointAtRow(1);
            Game.Answer(() => game.Handle("Offset_Click"), Edit("5", "6"));
            game.PointAtRow(0);
            // HolsterOffset is set to (5, 6), then SpriteOffset moves from (-8, -10) to (-9, -10),
            // which shifts HolsterOffset to (4, 6).
            Game.Answer(() => game.Handle("Offset_Click"), Edit("-9", "-10"));
            Game.Answer(game.Get<Button>("button2").PerformClick, Add("HolsterOffset", "0", "0"));
            Game.Answer(save.PerformClick, Game.Choose(Path.Combine(game.Dir, "saved.ini")));
            // Only those three lines differ from the original, and the added HolsterOffset at (0,
            // 0) appears nowhere; trailing newlines are trimmed before comparing.
            string expected = ini.Replace("X = -8", "X = -9").Replace("X = 3\n", "X = 4\n").Replace("Y = 2\n", "Y = 6\n");
            Assert.Equal(expected.TrimEnd('\n'), File.ReadAllText("saved.ini").TrimEnd('\n'));
        }
    }

    [Fact]
    public void ExitClosesTheWindow()
    {
        using (Game game = new Game())
        {
            game.Start();
            game.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
            // Exit disposes the form, which the test checks through IsDisposed.
            Assert.True(game.Form.IsDisposed);
        }
    }
}
