/*
 * Exercises the editor control on a real, shown form through its public members and its context
 * menu, checking text, clipboard, colours, a saved file and a log file. The constructor builds and
 * shows the form and looks up the inner RichTextBox by name, so tests can select text on it
 * directly; Dispose closes the form again. Menu actions go through the click helper, which pumps
 * the message loop after each click so the result is in place before assertions read it. The
 * line-number test reads pixels off the screen, so it needs the form visible and uncovered.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EnhancedRichTextBox.Tests
{
    /// <summary>
    /// Drives the control on a shown Form as a user does. The tests share the clipboard and the
    /// screen, so they stay in this one class and run one after another.
    /// </summary>
    public class EnhancedRichTextBoxTests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly EnhancedRichTextBox editor = new EnhancedRichTextBox();
        /// <summary>
        /// The inner RichTextBox; tests select text and read colours on it rather than through the
        /// wrapper.
        /// </summary>
        private readonly RichTextBox box;

        public EnhancedRichTextBoxTests()
        {
            this.form.Size = new Size(800, 600);
            this.editor.Dock = DockStyle.Fill;
            this.form.Controls.Add(this.editor);
            this.form.Show();
            // Pumps pending messages so the shown form has laid out and painted before any test
            // touches it.
            Application.DoEvents();
            // If no child has that name the indexer gives null and the tests fail on their first
            // use of box.
            this.box = (RichTextBox)this.editor.Controls["rtbEnhanced"];
        }

        public void Dispose()
        {
            this.form.Close();
            this.form.Dispose();
        }

        /// <summary>
        /// Finds the context-menu item by name anywhere in the menu tree, submenus included; Single
        /// throws unless exactly one item matches.
        /// </summary>
        private void click(string name)
        {
            this.box.ContextMenuStrip.Items.Find(name, true).Single().PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Scans rows from top up to bottom minus one, clamped to the bitmap, and reports whether
        /// any pixel has brightness under 0.4, taken here as drawn text; for example top -5 and
        /// bottom 1000 on a 300-row bitmap scan rows 0 to 299, and an empty or inverted range
        /// returns false.
        /// </summary>
        private bool isDark(Bitmap bitmap, int top, int bottom)
        {
            for (int y = Math.Max(top, 0); y < Math.Min(bottom, bitmap.Height); y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    if (bitmap.GetPixel(x, y).GetBrightness() < 0.4)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        [Fact]
        public void LineNumbersAreDrawnBesideEachLine()
        {
            this.editor.TextOfRichTextBox = "lda #$01\nsta $d020\nrts";
            Application.DoEvents();
            this.editor.showLineNo();

            Control panel = this.editor.Controls["pnlLineNumbers"];
            // The capture runs from the panel's top to the bottom of the editor's client area, so
            // rows below the last line should come out empty.
            Size size = new Size(panel.Width, this.editor.ClientSize.Height - panel.Top);
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // Copies real screen pixels, so anything covering the form ends up in the bitmap.
                g.CopyFromScreen(panel.PointToScreen(Point.Empty), Point.Empty, size);
            }

            int lineHeight = this.box.GetPositionFromCharIndex(this.box.GetFirstCharIndexFromLine(1)).Y
                - this.box.GetPositionFromCharIndex(0).Y;
            // Top of the third line in the RichTextBox's coordinates, used as a row of the panel
            // bitmap, which assumes both start at the same height.
            int third = this.box.GetPositionFromCharIndex(this.box.GetFirstCharIndexFromLine(2)).Y;
            Assert.True(this.isDark(bitmap, third, third + lineHeight));
            // Nothing may be dark from two pixels past the third number downward, so no fourth
            // number is drawn.
            Assert.False(this.isDark(bitmap, third + lineHeight + 2, bitmap.Height));
        }

        [Fact]
        public void SaveFileWritesPlainTextAndLogsABadPath()
        {
            // GetTempFileName creates an empty file, which SaveFile then overwrites.
            string fileName = Path.GetTempFileName();
            this.editor.TextOfRichTextBox = "lda #$01\nrts";
            this.editor.SaveFile(fileName);
            // Replacing CRLF with LF lets either line ending pass.
            Assert.Equal("lda #$01\nrts", File.ReadAllText(fileName).Replace("\r\n", "\n"));
            File.Delete(fileName);

            // A new GUID names a folder that does not exist, so writing there fails.
            string badPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "prog.asm");
            // Provokes the same kind of IOException the save will hit, so its message can be
            // matched in the log.
            Exception expected = Assert.ThrowsAny<IOException>(() => File.Create(badPath));
            string log = Path.Combine(Application.StartupPath, "EnhancedRichTextBox.log");
            // Counts existing lines first, since the log may already hold entries from earlier
            // runs.
            int before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            this.editor.SaveFile(badPath);
            string[] lines = File.ReadAllLines(log);
            // SaveFile must not throw and must append exactly one line containing the exception
            // message.
            Assert.Equal(before + 1, lines.Length);
            Assert.Contains(expected.Message, lines.Last());
        }

        [Fact]
        public void DeselectAllLeavesNoSelection()
        {
            this.editor.TextOfRichTextBox = "lda #$01\nrts";
            this.box.SelectAll();
            this.editor.DeselectAll();
            Assert.Equal("", this.box.SelectedText);
        }

        [Fact]
        public void CutAndPasteGoThroughTheClipboard()
        {
            this.editor.TextOfRichTextBox = "lda #$01\nrts";
            // Offset 9 is just past the newline, so three characters select rts.
            this.box.Select(9, 3);
            this.click("tsmiClip");
            Assert.Equal("lda #$01\n", this.editor.TextOfRichTextBox);
            Assert.Equal("rts", Clipboard.GetText());

            Clipboard.SetText("nop");
            this.click("tsmiPaste");
            Assert.Equal("lda #$01\nnop", this.editor.TextOfRichTextBox);
        }

        [Fact]
        public void CopyLeavesTheTextAlone()
        {
            this.editor.TextOfRichTextBox = "lda #$01\nrts";
            this.box.Select(9, 3);
            this.click("tsmiCopy");
            Assert.Equal("lda #$01\nrts", this.editor.TextOfRichTextBox);
            Assert.Equal("rts", Clipboard.GetText());
        }

        [Fact]
        public void InsertAddsTheMnemonicsAtTheCaret()
        {
            this.editor.TextOfRichTextBox = "rts";
            this.box.Select(3, 0);
            ToolStripMenuItem insert = (ToolStripMenuItem)this.box.ContextMenuStrip.Items["tsmiInsert"];
            insert.DropDownItems["tsmiLDA"].PerformClick();
            insert.DropDownItems["tsmiDEC"].PerformClick();
            // Each insert adds a tab, the mnemonic and a space at the caret, and the caret ends
            // after it, so the second follows the first.
            Assert.Equal("rts\tlda \tdec ", this.editor.TextOfRichTextBox);
        }

        [Fact]
        public void BasicUpstartIsInsertedAtTheCaret()
        {
            this.editor.TextOfRichTextBox = "rts";
            this.box.Select(0, 0);
            this.click("tsmiBasicUpstart");
            Assert.Equal("BasicUpstart2() rts", this.editor.TextOfRichTextBox);
        }

        [Fact]
        public void MnemonicsAreColouredAndCommentTurnsThemBlack()
        {
            // Offsets 0, 10 and 20 are the starts of lda, dec after its tab, and nop; offsets 4 to
            // 7 are the operand, which stays black.
            this.editor.TextOfRichTextBox = "lda #$01\n\tdec $d020\nnop";
            foreach (int start in new[] { 0, 10, 20 })
            {
                this.box.Select(start, 3);
                Assert.NotEqual(Color.Black.ToArgb(), this.box.SelectionColor.ToArgb());
            }
            this.box.Select(4, 4);
            Assert.Equal(Color.Black.ToArgb(), this.box.SelectionColor.ToArgb());

            // Commenting the first line shifts lda to offsets 2 to 4, where it must now be black.
            this.box.Select(0, 9);
            this.click("tsmiComment");
            this.box.Select(2, 3);
            Assert.Equal("lda", this.box.SelectedText);
            Assert.Equal(Color.Black.ToArgb(), this.box.SelectionColor.ToArgb());
        }

        [Fact]
        public void CommentPrefixesEveryLineThatHoldsTheSelection()
        {
            this.editor.TextOfRichTextBox = "lda #$01\nsta $d020\nrts";
            // The selection covers offsets 2 to 10, reaching into the second line, so both lines
            // get the prefix and the third does not.
            this.box.Select(2, 9);
            this.click("tsmiComment");
            Assert.Equal("//lda #$01\n//sta $d020\nrts", this.editor.TextOfRichTextBox);

            this.editor.TextOfRichTextBox = "lda #$01\nsta $d020\nrts";
            // An empty selection comments only the line the caret is on.
            this.box.Select(12, 0);
            this.click("tsmiComment");
            Assert.Equal("lda #$01\n//sta $d020\nrts", this.editor.TextOfRichTextBox);

            this.editor.TextOfRichTextBox = "lda #$01\nsta $d020\nrts";
            // The selection ends right after the second newline, at the start of the third line,
            // yet that line is left alone.
            this.box.Select(0, 19);
            Assert.Equal("lda #$01\nsta $d020\n", this.box.SelectedText);
            this.click("tsmiComment");
            Assert.Equal("//lda #$01\n//sta $d020\nrts", this.editor.TextOfRichTextBox);
        }

        [Fact]
        public void UncommentStripsOnlyLinesThatStartWithTheToken()
        {
            this.editor.TextOfRichTextBox = "//lda #$01\nsta $d020\n//rts";
            this.box.SelectAll();
            // The middle line lacks the token and is expected back unchanged.
            this.click("tsmiUncomment");
            Assert.Equal("lda #$01\nsta $d020\nrts", this.editor.TextOfRichTextBox);
        }
    }
}
