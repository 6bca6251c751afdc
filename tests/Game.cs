using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OffsetEditor;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs Form1 as Program does, from a temporary copy of stubs/game, and answers its dialogs.
/// </summary>
class Game : IDisposable
{
    public readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string home = Directory.GetCurrentDirectory();
    public Form1 Form;

    public Game(params string[] leftOut)
    {
        string stubs = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(stubs, "stubs/game")))
        {
            stubs = Path.GetDirectoryName(stubs.TrimEnd('/'));
        }
        stubs = Path.Combine(stubs, "stubs/game");
        foreach (string file in Directory.GetFiles(stubs, "*", SearchOption.AllDirectories))
        {
            string name = file.Substring(stubs.Length + 1);
            if (!leftOut.Contains(name))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Dir, name)));
                File.Copy(file, Path.Combine(Dir, name));
            }
        }
        Directory.SetCurrentDirectory(Dir);
    }

    public Form1 Start()
    {
        Form = new Form1("");
        Form.Show();
        // Mono's file dialogs reopen in the last folder used, which an earlier test has deleted.
        Get<OpenFileDialog>("openFileDialog1").InitialDirectory = Dir;
        Get<SaveFileDialog>("saveFileDialog1").InitialDirectory = Dir;
        return Form;
    }

    public T Get<T>(string field)
    {
        return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    public string[] Lines(string textBox)
    {
        return Get<TextBox>(textBox).Lines;
    }

    public void Handle(string handler)
    {
        typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { null, EventArgs.Empty });
    }

    /// <summary>
    /// Runs act while a timer hands every dialog that opens over Form1 to answer; returns those
    /// dialogs.
    /// </summary>
    public static List<Form> Answer(Action act, Action<Form> answer)
    {
        List<Form> seen = new List<Form>();
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += (sender, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1) && !seen.Contains(f));
            if (dialog != null)
            {
                seen.Add(dialog);
                answer(dialog);
            }
        };
        timer.Start();
        act();
        timer.Dispose();
        return seen;
    }

    public static void Press(Form dialog, string button)
    {
        dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
    }

    /// <summary>
    /// Answers Mono's file dialog: the file-name box is the plain ComboBox after the file-type one.
    /// </summary>
    public static Action<Form> Choose(string path)
    {
        return dialog =>
        {
            dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        };
    }

    /// <summary>
    /// Opens Test.rte/Test.ini through the menu.
    /// </summary>
    public void OpenTestIni()
    {
        Answer(() => Get<ToolStripMenuItem>("openIniToolStripMenuItem").PerformClick(), Choose(Path.Combine(Dir, "Test.rte/Test.ini")));
    }

    /// <summary>
    /// Opens Test.rte/Test.ini and chooses the object at index.
    /// </summary>
    public void OpenTestIniAndChoose(int index)
    {
        OpenTestIni();
        Get<ComboBox>("comboBox1").SelectedIndex = index;
    }

    /// <summary>
    /// Puts the mouse where Offset_Click and ShowMyImage map it to that row of the offset list.
    /// </summary>
    public void PointAtRow(int row)
    {
        Cursor.Position = new System.Drawing.Point(Form.Location.X + 400, Form.Location.Y + 39 + 39 * row);
    }

    public void Dispose()
    {
        Form.Dispose();
        Directory.SetCurrentDirectory(home);
        Directory.Delete(Dir, true);
    }
}
