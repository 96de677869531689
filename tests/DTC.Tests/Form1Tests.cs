using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DTC.Tests
{
    public class Form1Tests
    {
        const string Plain = "Ala ma kota";
        const string Standard = "04003lmtAaka#o#a";
        const string Complex = "00000101001101110000010100000101010011110000111000011111001100110011010000100000000000100010000001011010010100110101101000100000";

        static void Check(Form1 form, string text)
        {
            form.textBox1.Text = text;
            form.Press("button2");
        }

        static void Encode(Form1 form, string text)
        {
            Check(form, text);
            form.Press("button1");
        }


        [Fact]
        public void StartsInEncodeModeWithSzyfrujOff()
        {
            FormRunner.Run((form, captions) =>
            {
                Assert.True(form.Visible);
                Assert.NotNull(form.Get<ToolStrip>("toolStrip1").Items["toolStripButton1"].Image);
                Assert.Equal("Szyfrowanie", form.Get<ComboBox>("comboBox1").Text);
                Assert.Equal("S&zyfruj", form.button1.Text);
                Assert.False(form.button1.Enabled);
            });
        }

        [Fact]
        public void SaveWritesTheLowerBoxToATxtFile()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            FormRunner.Run((form, captions) =>
            {
                Encode(form, Plain);
                form.MenuItem("menuToolStripMenuItem", "zapiszToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "Zapisz jako" }, captions);
            }, dialog =>
            {
                // The user types a name without an extension into the file name box and confirms.
                dialog.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.Combine(folder, "wynik");
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Assert.Equal(new[] { Path.Combine(folder, "wynik.txt") }, Directory.GetFiles(folder));
            Assert.Equal(Standard, File.ReadAllText(Path.Combine(folder, "wynik.txt")));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TextBoxMenusAreTheFormsOwnAndWork()
        {
            FormRunner.Run((form, captions) =>
            {
                TextBox upper = form.textBox1, lower = form.textBox2;
                foreach (var box in new[] { upper, lower })
                {
                    // A right click reaches the box as WM_CONTEXTMENU.
                    var message = Message.Create(box.Handle, 0x007B, box.Handle, IntPtr.Zero);
                    typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { message });
                    Assert.True(box.ContextMenuStrip.Visible);
                    box.ContextMenuStrip.Close();
                }
                ToolStripItemCollection upperMenu = upper.ContextMenuStrip.Items, lowerMenu = lower.ContextMenuStrip.Items;
                Encode(form, Plain);

                lowerMenu["zaznaczWszystkoToolStripMenuItem1"].PerformClick();
                Assert.Equal(Standard, lower.SelectedText);
                lowerMenu["kopiujToolStripMenuItem1"].PerformClick();
                Assert.Equal(Standard, Clipboard.GetText());

                upperMenu["wyczyśćToolStripMenuItem"].PerformClick();
                Assert.Equal("", upper.Text);
                upperMenu["wklejToolStripMenuItem"].PerformClick();
                Assert.Equal(Standard, upper.Text);
                upperMenu["zaznaczWszystkoToolStripMenuItem"].PerformClick();
                Assert.Equal(Standard, upper.SelectedText);
                upperMenu["cofnijToolStripMenuItem"].PerformClick();
                Assert.Equal("", upper.Text);

                lowerMenu["wyczyśćToolStripMenuItem1"].PerformClick();
                Assert.Equal("", lower.Text);
            });
        }
    }
}
