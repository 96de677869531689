/*
 * Drives Form1 through xUnit tests, each wrapped in FormRunner.Run, which hands the test the form
 * and a list of dialog captions and can take a second callback that acts on a dialog the form
 * opens. Every action goes through the form's controls: text goes into textBox1, button2 validates
 * it, and button1 then encodes or decodes into textBox2. The three constants tie the tests
 * together: encoding Plain gives Standard or Complex depending on the radio button, and decoding
 * either gives Plain back. Bad input is judged by the caption of the single dialog it raises and
 * by the label and button state afterwards.
 */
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

        /// <summary>
        /// On valid text label2 reads OK, button1 becomes enabled and button2 disabled, as
        /// CheckAcceptsValidText asserts.
        /// </summary>
        static void Check(Form1 form, string text)
        {
            form.textBox1.Text = text;
            form.Press("button2");
        }

        /// <summary>
        /// Only text that passed Check leaves button1 enabled, so the press that follows encodes or
        /// decodes in whatever mode the form is in.
        /// </summary>
        static void Encode(Form1 form, string text)
        {
            Check(form, text);
            form.Press("button1");
        }

        /// <summary>
        /// Clicks button1 through a step-by-step run of the given length: the other controls stay
        /// locked until the last step releases them.
        /// </summary>
        static void RunSteps(Form1 form, int steps)
        {
            // The string indexer of Controls matches by Name among the form's direct children
            // only, so all eight controls must sit on the form itself; a miss gives null and fails
            // the assertions below.
            var lockable = new[] { "textBox1", "button2", "button3", "comboBox1", "checkBox1", "radioButton1", "radioButton2", "toolStrip1" }
                .Select(name => form.Controls[name]).ToArray();
            // Makes steps - 1 intermediate presses: for steps = 4, presses one to three leave the
            // button captioned &Dalej with everything locked, and the fourth press ends the run.
            for (int step = 1; step < steps; step++)
            {
                form.Press("button1");
                Assert.Equal("&Dalej", form.button1.Text);
                Assert.All(lockable, control => Assert.False(control.Enabled));
            }
            form.Press("button1");
            Assert.All(lockable, control => Assert.True(control.Enabled));
        }

        [Fact]
        public void StartsInEncodeModeWithSzyfrujOff()
        {
            // The form starts on the Szyfrowanie entry with button1 disabled, since no text has
            // passed Check yet.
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
            // A fresh random folder means Directory.GetFiles below can only see what the save
            // produced.
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            FormRunner.Run((form, captions) =>
            {
                Encode(form, Plain);
                form.MenuItem("menuToolStripMenuItem", "zapiszToolStripMenuItem").PerformClick();
                // Saving opens exactly one dialog, the one captioned Zapisz jako, which the second
                // callback fills in and confirms.
                Assert.Equal(new[] { "Zapisz jako" }, captions);
            }, dialog =>
            {
                // The user types a name without an extension into the file name box and confirms.
                dialog.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.Combine(folder, "wynik");
                ((Button)dialog.AcceptButton).PerformClick();
            });
            // The name was typed without an extension, so this shows that .txt is added and that
            // no other file is written.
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
                    // WndProc is protected, so reflection is used to feed the message straight to
                    // the box without a real mouse click.
                    typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { message });
                    Assert.True(box.ContextMenuStrip.Visible);
                    box.ContextMenuStrip.Close();
                }
                ToolStripItemCollection upperMenu = upper.ContextMenuStrip.Items, lowerMenu = lower.ContextMenuStrip.Items;
                // Encoding fills the lower box with Standard for the menu actions to work on.
                Encode(form, Plain);

                lowerMenu["zaznaczWszystkoToolStripMenuItem1"].PerformClick();
                Assert.Equal(Standard, lower.SelectedText);
                // Clearing first means the copy assertion cannot pass on text left on the
                // clipboard from earlier.
                Clipboard.Clear();
                lowerMenu["kopiujToolStripMenuItem1"].PerformClick();
                Assert.Equal(Standard, Clipboard.GetText());

                upperMenu["wyczyśćToolStripMenuItem"].PerformClick();
                Assert.Equal("", upper.Text);
                // Pastes the text just copied from the lower box into the upper box, which Wyczyść
                // has emptied.
                upperMenu["wklejToolStripMenuItem"].PerformClick();
                Assert.Equal(Standard, upper.Text);
                upperMenu["zaznaczWszystkoToolStripMenuItem"].PerformClick();
                Assert.Equal(Standard, upper.SelectedText);
                // Undo is expected to revert the paste, leaving the box empty as it was after
                // Wyczyść.
                upperMenu["cofnijToolStripMenuItem"].PerformClick();
                Assert.Equal("", upper.Text);

                lowerMenu["wyczyśćToolStripMenuItem1"].PerformClick();
                Assert.Equal("", lower.Text);
            });
        }

        [Fact]
        public void EdycjaCopiesTheLowerSelectionAndPastesIntoTheUpperBox()
        {
            FormRunner.Run((form, captions) =>
            {
                Encode(form, Plain);
                // Emptying textBox1 makes the pasted text its whole content, so the final
                // assertion depends on the paste alone.
                form.textBox1.Clear();
                // The Edycja copy takes the lower box's selection, so all of it is selected first.
                form.textBox2.SelectAll();
                Clipboard.Clear();
                form.MenuItem("edycjaToolStripMenuItem", "kopiujToolStripMenuItem2").PerformClick();
                form.MenuItem("edycjaToolStripMenuItem", "wklejToolStripMenuItem1").PerformClick();
                Assert.Equal(Standard, form.textBox1.Text);
            });
        }

        [Fact]
        public void CheckAcceptsValidText()
        {
            FormRunner.Run((form, captions) =>
            {
                Check(form, Plain);
                Assert.Equal("OK", form.Get<Label>("label2").Text);
                Assert.True(form.button1.Enabled);
                Assert.False(form.Get<Button>("button2").Enabled);
                Assert.Empty(captions);
            });
        }

        [Fact]
        public void EncodesStandard()
        {
            FormRunner.Run((form, captions) =>
            {
                Encode(form, Plain);
                Assert.Equal(Standard, form.textBox2.Text);
                // After a completed encode button1 is disabled until something changes, such as
                // the radio button in the next test.
                Assert.False(form.button1.Enabled);
            });
        }

        [Fact]
        public void SwitchingToComplexClearsTheResultAndEncodesAgain()
        {
            FormRunner.Run((form, captions) =>
            {
                Encode(form, Plain);
                // Changing the radio button drops the old result and enables button1 without a new
                // Check, so the same text is encoded again, now as Complex.
                form.Press("radioButton2");
                Assert.Equal("", form.textBox2.Text);
                Assert.True(form.button1.Enabled);
                form.Press("button1");
                Assert.Equal(Complex, form.textBox2.Text);
            });
        }

        [Theory]
        [InlineData("radioButton1", 4, "...Krok4...Gotowe", Standard)]
        [InlineData("radioButton2", 6, "...Krok6...Gotowe", Complex)]
        public void EncodesStepByStep(string radio, int steps, string lastLabel, string code)
        {
            FormRunner.Run((form, captions) =>
            {
                form.Press(radio);
                // With checkBox1 on, button1 runs the conversion one press per step, which
                // RunSteps drives; without it a single press finishes, as EncodesStandard shows.
                form.Press("checkBox1");
                Check(form, Plain);
                RunSteps(form, steps);
                // The label ends with the last step's number followed by Gotowe, for example
                // ...Krok4...Gotowe after the four standard encode steps.
                Assert.Equal(lastLabel, form.Get<Label>("label2").Text);
                Assert.Equal(code, form.textBox2.Text);
                // Once the run ends, button1 gets its resting caption back in place of &Dalej.
                Assert.Equal("S&zyfruj", form.button1.Text);
            });
        }

        [Fact]
        public void CheckInDecodeModeDetectsTheForm()
        {
            FormRunner.Run((form, captions) =>
            {
                // ChooseMode(1) puts the form in the mode the decode tests use; there Check
                // detects which form the code has and sets the radio buttons to match.
                form.ChooseMode(1);
                Check(form, Complex);
                Assert.Equal("Tekst zaszyfrowany kompleksowo", form.Get<Label>("label2").Text);
                Assert.True(form.Get<RadioButton>("radioButton2").Checked);
                // Checking again with the other form must switch the radio buttons back, so
                // detection happens on every Check and not only the first.
                Check(form, Standard);
                Assert.Equal("Tekst zaszyfrowany standardowo", form.Get<Label>("label2").Text);
                Assert.True(form.Get<RadioButton>("radioButton1").Checked);
                Assert.True(form.button1.Enabled);
                Assert.Empty(captions);
            });
        }

        [Theory]
        [InlineData(Standard)]
        [InlineData(Complex)]
        public void DecodesToThePlainText(string code)
        {
            FormRunner.Run((form, captions) =>
            {
                form.ChooseMode(1);
                Check(form, code);
                form.Press("button1");
                Assert.Equal(Plain, form.textBox2.Text);
            });
        }

        [Theory]
        [InlineData(Standard, 3, "...Krok3...Gotowe")]
        [InlineData(Complex, 5, "...Krok5...Gotowe")]
        public void DecodesStepByStep(string code, int steps, string lastLabel)
        {
            FormRunner.Run((form, captions) =>
            {
                form.Press("checkBox1");
                form.ChooseMode(1);
                Check(form, code);
                // Decoding takes one step fewer than encoding the same form: 3 for Standard
                // against 4, and 5 for Complex against 6.
                RunSteps(form, steps);
                Assert.Equal(lastLabel, form.Get<Label>("label2").Text);
                Assert.Equal(Plain, form.textBox2.Text);
                // In decode mode the resting caption is &Odszyfruj rather than S&zyfruj.
                Assert.Equal("&Odszyfruj", form.button1.Text);
            });
        }

        [Fact]
        public void CzyscClearsBothBoxes()
        {
            FormRunner.Run((form, captions) =>
            {
                Encode(form, Plain);
                form.Press("button3");
                Assert.Equal("", form.textBox1.Text);
                Assert.Equal("", form.textBox2.Text);
            });
        }

        [Fact]
        public void ZamknijClosesTheWindow()
        {
            FormRunner.Run((form, captions) =>
            {
                form.MenuItem("menuToolStripMenuItem", "zamknijToolStripMenuItem").PerformClick();
                Assert.False(form.Visible);
            });
        }

        /// <summary>
        /// Each row pairs text that must fail Check in encode mode with the caption of the one
        /// dialog it raises; Błąd 09 appears only among the code rows.
        /// </summary>
        public static IEnumerable<object[]> BadText()
        {
            yield return new object[] { "", "Błąd 01" };
            yield return new object[] { " ab", "Błąd 02" };
            yield return new object[] { "ab  cd", "Błąd 03" };
            yield return new object[] { "a b c", "Błąd 04" };
            yield return new object[] { "ab#c", "Błąd 05" };
            // 1000 two-letter words joined by single spaces, 2999 characters in all.
            yield return new object[] { string.Join(" ", Enumerable.Repeat("ab", 1000)), "Błąd 06" };
            yield return new object[] { "ab\r\ncd", "Błąd 07" };
            // A single word of 100 characters with no spaces.
            yield return new object[] { new string('a', 100), "Błąd 08" };
            yield return new object[] { "ab\tcd", "Błąd 10" };
        }

        /// <summary>
        /// These rows are checked in decode mode; a line break gives the same caption as in plain
        /// text, and every other fault here gives Błąd 09.
        /// </summary>
        public static IEnumerable<object[]> BadCode()
        {
            // CzyDobrzeZaszyfrowane
            yield return new object[] { "04003ab\r\ncd", "Błąd 07" };
            // Keeps Standard's leading digits but has only one character after them.
            yield return new object[] { "04003a", "Błąd 09" };
            yield return new object[] { "04003a~b", "Błąd 09" };
            // An x stands among the leading digits.
            yield return new object[] { "0x003abc", "Błąd 09" };
            // StandardCzyKompleks: a maximum word length under 2, too many '#', rows that don't
            // match the header, and a complex byte (here FF) that no character has.
            yield return new object[] { "01001ab", "Błąd 09" };
            yield return new object[] { "02002a#b#", "Błąd 09" };
            yield return new object[] { "03002acb#", "Błąd 09" };
            // Overwrites the sixth 8-character group, characters 40 to 47, so the length stays the
            // same and only that group is wrong.
            yield return new object[] { Complex.Substring(0, 40) + "11111111" + Complex.Substring(48), "Błąd 09" };
        }

        [Theory]
        [MemberData(nameof(BadText))]
        public void CheckRejectsBadText(string text, string caption)
        {
            FormRunner.Run((form, captions) =>
            {
                Check(form, text);
                AssertRejected(form, captions, caption);
                // Unlike after a valid encode, changing the radio button must not enable button1
                // once Check has failed.
                form.Press("radioButton2");
                Assert.False(form.button1.Enabled);
            });
        }

        [Theory]
        [MemberData(nameof(BadCode))]
        public void CheckRejectsBadCode(string code, string caption)
        {
            FormRunner.Run((form, captions) =>
            {
                form.ChooseMode(1);
                Check(form, code);
                AssertRejected(form, captions, caption);
            });
        }

        static void AssertRejected(Form1 form, List<string> captions, string caption)
        {
            // Exactly one dialog must be shown, and its caption carries the error code.
            Assert.Equal(new[] { caption }, captions);
            Assert.Equal("Błąd w tekście!", form.Get<Label>("label2").Text);
            Assert.False(form.button1.Enabled);
        }
    }
}
