using System;
using System.IO;
using System.Windows.Forms;

namespace Example
{
    /// <summary>
    /// A host program: a Form with the control docked to fill it. The first argument names an
    /// assembly source file, loaded when the form is shown and written back when it closes.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Example.exe file.asm");
                return;
            }
            string fileName = args[0];

            Form form = new Form();
            form.Text = fileName;
            form.Size = new System.Drawing.Size(800, 600);
            EnhancedRichTextBox.EnhancedRichTextBox editor = new EnhancedRichTextBox.EnhancedRichTextBox();
            editor.Dock = DockStyle.Fill;
            form.Controls.Add(editor);

            form.Shown += (sender, e) =>
            {
                if (File.Exists(fileName))
                {
                    editor.TextOfRichTextBox = File.ReadAllText(fileName);
                }
                // The numbers are drawn straight onto the panel, so they follow the first paint.
                Application.DoEvents();
                editor.showLineNo();
            };
            form.FormClosed += (sender, e) => editor.SaveFile(fileName);

            Application.Run(form);
        }
    }
}
