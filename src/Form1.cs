using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace DTC
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set only by KrokPoKroku2, to the reordered words, and read only by KrokPoKroku4. Step 3
        /// replaces textBox2 with the Segment column view, so without this copy the reordered text
        /// would be gone before MakeStandard needs it.
        /// </summary>
        public string zapamietanyText;

        public Form1()
        {
            // Must come first: it creates the two text boxes the next line works on.
            InitializeComponent();
            // Mono gives each TextBox its own edit menu, which hides the designer's ContextMenuStrip.
            textBox1.ContextMenu = textBox2.ContextMenu = null;
        }

        /// <summary>
        /// One button serves Encrypt, Decrypt and Next. The action is chosen from comboBox1 (0
        /// encrypt, 1 decrypt), button1's caption, the chosen level and the stage name in label2.
        /// The stage blocks come first and are tested from the last stage back to the first. A
        /// block that moves label2 to the following stage is therefore never matched again later in
        /// the same click, so each click advances at most one stage.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Turned off at once. Each stage block turns it back on, while the completion blocks
            // leave it off. A one-shot run also leaves it off, so running again needs a new check
            // (textBox1_TextChanged, button2_Click) or a level switch
            // (radioButton1_CheckedChanged).
            button1.Enabled = false;
            // Decrypt stages after the first. The standard level goes Krok1 to KrokPoKroku4K, then
            // Krok2 to KrokPoKroku5K. The complex level goes Krok1 to 2K, Krok2 to 3K, Krok3 to
            // 4K, then Krok4 to 5K. Each block reads the previous stage's output from textBox2.
            // label2's text is the only record of progress, so renaming any stage string here or
            // in a KrokPoKroku method breaks the matching.
            if (comboBox1.SelectedIndex == 1 && button1.Text == "&Dalej" && label2.Text == "...Krok2..." && radioButton1.Checked)
            {
                KrokPoKroku5K(textBox2.Text);
                button1.Enabled = true;
            }
            if (comboBox1.SelectedIndex == 1 && button1.Text == "&Dalej" && label2.Text == "...Krok4..." && radioButton2.Checked)
            {
                KrokPoKroku5K(textBox2.Text);
                button1.Enabled = true;
            }
            if (comboBox1.SelectedIndex == 1 && button1.Text == "&Dalej" && label2.Text == "Krok1..." && radioButton1.Checked)
            {
                KrokPoKroku4K(textBox2.Text);
                button1.Enabled = true;
            }
            if (comboBox1.SelectedIndex == 1 && button1.Text == "&Dalej" && label2.Text == "...Krok3..." && radioButton2.Checked)
            {
                KrokPoKroku4K(textBox2.Text);
                button1.Enabled = true;
            }
            if (comboBox1.SelectedIndex == 1 && button1.Text == "&Dalej" && label2.Text == "...Krok2..." && radioButton2.Checked)
            {
                KrokPoKroku3K(textBox2.Text);
                button1.Enabled = true;
            } 
            // This block does not test the caption. In decrypt mode at the complex level, only
            // KrokPoKroku1K sets "Krok1...", so it still runs only inside a running sequence.
            if (comboBox1.SelectedIndex == 1 && label2.Text == "Krok1..." && radioButton2.Checked)
            {
                KrokPoKroku2K(textBox2.Text);
                button1.Enabled = true;
            }

            // Encrypt stages after the first: Krok1 to KrokPoKroku2 (Reorder), Krok2 to
            // KrokPoKroku3 (column view) and Krok3 to KrokPoKroku4 (MakeStandard). At the complex
            // level they continue with Krok4 to KrokPoKroku5 (MakeHex) and Krok5 to KrokPoKroku6
            // (MakeBinary). These two complex-only blocks skip the caption test; the stage names
            // they need arise only mid-run.
            if (comboBox1.SelectedIndex == 0 && label2.Text == "...Krok5..." && radioButton2.Checked)
            {
                KrokPoKroku6(textBox2.Text);
                button1.Enabled = true;
            }
            if (comboBox1.SelectedIndex == 0 && label2.Text == "...Krok4..." && radioButton2.Checked)
            {
                KrokPoKroku5(textBox2.Text);
                button1.Enabled = true;
            }
            if (comboBox1.SelectedIndex == 0 && button1.Text == "&Dalej" && label2.Text == "...Krok3...")
            {
                // No level test is needed: KrokPoKroku4 picks the finished standard name or
                // "...Krok4..." for the complex level itself, and it reads zapamietanyText, not
                // textBox2.
                KrokPoKroku4();
                button1.Enabled = true;
            }
            if (comboBox1.SelectedIndex == 0 && button1.Text == "&Dalej" && label2.Text == "...Krok2...")
            {
                // The column view this produces is only shown; stage 4 does not use it.
                KrokPoKroku3(textBox2.Text);
                button1.Enabled = true;
            }
            if (comboBox1.SelectedIndex == 0 && button1.Text == "&Dalej" && label2.Text == "Krok1...")
            {
                KrokPoKroku2(textBox2.Text);
                button1.Enabled = true;
            }

            // First click of an encryption. With the step box ticked, every control that could
            // change the input, mode or level is locked for the run, KrokPoKroku does stage 1, and
            // the caption becomes &Dalej so the blocks above take over. With the box unticked, the
            // whole pipeline runs at once into textBox2.
            if (button1.Text == "S&zyfruj")
            {
                toolStripStatusLabel1.Text = "Szyfrowanie tekstu";
                if (checkBox1.Checked)
                {
                    nowyToolStripMenuItem.Enabled = false;
                    otwórzToolStripMenuItem.Enabled = false;
                    zapiszToolStripMenuItem.Enabled = false;
                    edycjaToolStripMenuItem.Enabled = false;
                    opcjeToolStripMenuItem.Enabled = false;
                    pomocToolStripMenuItem.Enabled = false;
                    toolStrip1.Enabled = false;
                    comboBox1.Enabled = false;
                    checkBox1.Enabled = false;
                    textBox1.Enabled = false;
                    button3.Enabled = false;
                    button2.Enabled = false;
                    if (radioButton1.Checked)
                    {
                        radioButton2.Enabled = false;
                        radioButton1.Enabled = false;
                    }
                    if (radioButton2.Checked)
                    {
                        radioButton1.Enabled = false;
                        radioButton2.Enabled = false;
                    }
                    KrokPoKroku(textBox1.Text);
                    button1.Enabled = true;
                    button1.Text = "&Dalej";
                }
                else
                {
                    if (radioButton1.Checked)
                    {
                        textBox2.Text = DisplayStandard(textBox1.Text);
                    }
                    if (radioButton2.Checked)
                    {
                        // The complex result is built on the standard one: each character of the
                        // standard string ends up as eight bits.
                        textBox2.Text = DisplayComplex(DisplayStandard(textBox1.Text));
                    }
                }
            }

            // First click of a decryption. The level was set by button2_Click from the detected
            // format. The complex level starts from bits with KrokPoKroku1K. The standard level
            // starts directly at the StandardToMixed stage (KrokPoKroku3K), which names itself
            // "Krok1..." at that level.
            if (button1.Text == "&Odszyfruj")
            {
                toolStripStatusLabel1.Text = "Odszyfrowywanie tekstu";
                if (checkBox1.Checked)
                {
                    nowyToolStripMenuItem.Enabled = false;
                    otwórzToolStripMenuItem.Enabled = false;
                    zapiszToolStripMenuItem.Enabled = false;
                    edycjaToolStripMenuItem.Enabled = false;
                    opcjeToolStripMenuItem.Enabled = false;
                    pomocToolStripMenuItem.Enabled = false;
                    toolStrip1.Enabled = false;
                    comboBox1.Enabled = false;
                    checkBox1.Enabled = false;
                    textBox1.Enabled = false;
                    button3.Enabled = false;
                    button2.Enabled = false;
                    if (radioButton2.Checked)
                    {
                        radioButton1.Enabled = false;
                        radioButton2.Enabled = false;
                        
                    }
                    if (radioButton1.Checked)
                    {
                        radioButton2.Enabled = false;
                        radioButton1.Enabled = false;
                    }

                    if (radioButton2.Checked)
                    {
                        KrokPoKroku1K(textBox1.Text);
                    }
                    if (radioButton1.Checked)
                    {
                        // KrokPoKroku1K resets the label colour itself but KrokPoKroku3K does not,
                        // so the green left by the check is cleared here.
                        label2.ForeColor = SystemColors.ControlText;
                        KrokPoKroku3K(textBox1.Text);
                    }
                    
                   button1.Text = "&Dalej";
                    button1.Enabled = true;
                }
                else
                {
                    if (radioButton1.Checked)
                    {
                        textBox2.Text = OdszyfrujStandard(textBox1.Text);
                    }
                    if (radioButton2.Checked)
                    {
                        textBox2.Text = OdszyfrujKompleks(textBox1.Text);
                    }
                }
            }

            //DETEKCJA GOTOWOSCI KROKU PO KROKU

            if (label2.Text == "...Krok4...Gotowe" && radioButton1.Checked)
            {
                // A finished run is recognised only by the "...Gotowe" name of the level's last
                // stage. That is Krok4 for standard encryption, Krok6 for complex encryption,
                // Krok3 for standard decryption and Krok5 for complex decryption. The caption
                // returns to the mode's action and button1 stays off until the next check. The
                // controls locked at the start are released, except Nowy, Otwórz, Opcje and Pomoc,
                // which the designer already leaves disabled.
                button1.Text = "S&zyfruj";
                button1.Enabled = false;
                toolStripStatusLabel1.Text = "Gotowe";
                zapiszToolStripMenuItem.Enabled = true;
                edycjaToolStripMenuItem.Enabled = true;
                toolStrip1.Enabled = true;
                comboBox1.Enabled = true;
                checkBox1.Enabled = true;
                textBox1.Enabled = true;
                button3.Enabled = true;
                button2.Enabled = true;
                radioButton1.Enabled = true;
                radioButton2.Enabled = true;

            }

            if (label2.Text == "...Krok6...Gotowe" && radioButton2.Checked)
            {
                button1.Text = "S&zyfruj";
                button1.Enabled = false;
                toolStripStatusLabel1.Text = "Gotowe";
                zapiszToolStripMenuItem.Enabled = true;
                edycjaToolStripMenuItem.Enabled = true;
                toolStrip1.Enabled = true;
                comboBox1.Enabled = true;
                checkBox1.Enabled = true;
                textBox1.Enabled = true;
                button3.Enabled = true;
                button2.Enabled = true;
                radioButton2.Enabled = true;
                radioButton1.Enabled = true;
            }

            // The decrypt completions also test comboBox1, and their caption goes back to
            // &Odszyfruj.
            if (label2.Text == "...Krok3...Gotowe" && radioButton1.Checked && comboBox1.SelectedIndex == 1)
            {
                button1.Text = "&Odszyfruj";
                button1.Enabled = false;
                toolStripStatusLabel1.Text = "Gotowe";
                zapiszToolStripMenuItem.Enabled = true;
                edycjaToolStripMenuItem.Enabled = true;
                toolStrip1.Enabled = true;
                comboBox1.Enabled = true;
                checkBox1.Enabled = true;
                textBox1.Enabled = true;
                button3.Enabled = true;
                button2.Enabled = true;
                radioButton1.Enabled = true;
                radioButton2.Enabled = true;
            }

            if (label2.Text == "...Krok5...Gotowe" && radioButton2.Checked && comboBox1.SelectedIndex == 1)
            {
                button1.Text = "&Odszyfruj";
                button1.Enabled = false;
                toolStripStatusLabel1.Text = "Gotowe";
                zapiszToolStripMenuItem.Enabled = true;
                edycjaToolStripMenuItem.Enabled = true;
                toolStrip1.Enabled = true;
                comboBox1.Enabled = true;
                checkBox1.Enabled = true;
                textBox1.Enabled = true;
                button3.Enabled = true;
                button2.Enabled = true;
                radioButton2.Enabled = true;
                radioButton1.Enabled = true;
            }
            // In step mode the status keeps the running operation's text until a completion block
            // writes Gotowe.
            if (!checkBox1.Checked)
            {
                toolStripStatusLabel1.Text = "Gotowe";
            }
        }
        /// <summary>
        /// Checks a plain sentence before encryption. It returns 0 on success; otherwise it returns
        /// the code of the first rule broken, after showing that code's message box. Each later
        /// rule runs only while ret1 is still 0, so the order below decides which error is
        /// reported. For example, "a  b~" yields 3 for the double space, even though '~' is also
        /// refused.
        /// </summary>
        public int SprawdzPoprawnosc (string sourceText)
        {
            int ret1 = 0;
            int x;
            int length = sourceText.Length;
            string[] splitText = null;
            int wordCount = 0;
            int wordLength = 0;
            int subX = 0;
            string sourceTemp = "";

            // Characters the final rule accepts: Polish and Latin letters in both cases, digits,
            // punctuation and the space. They are searched linearly for every input character, and
            // anything else, such as a tab, gives code 10.
            char[] valid = new char[112];
            valid[0] = 'a';
            valid[1] = 'ą';
            valid[2] = 'b';
            valid[3] = 'c';
            valid[4] = 'ć';
            valid[5] = 'd';
            valid[6] = 'e';
            valid[7] = 'ę';
            valid[8] = 'f';
            valid[9] = 'g';
            valid[10] = 'h';
            valid[11] = 'i';
            valid[12] = 'j';
            valid[13] = 'k';
            valid[14] = 'l';
            valid[15] = 'ł';
            valid[16] = 'm';
            valid[17] = 'n';
            valid[18] = 'ń';
            valid[19] = 'o';
            valid[20] = 'ó';
            valid[21] = 'p';
            valid[22] = 'q';
            valid[23] = 'r';
            valid[24] = 's';
            valid[25] = 'ś';
            valid[26] = 't';
            valid[27] = 'u';
            valid[28] = 'v';
            valid[29] = 'w';
            valid[30] = 'x';
            valid[31] = 'y';
            valid[32] = 'z';
            valid[33] = 'ź';
            valid[34] = 'ż';
            valid[35] = 'A';
            valid[36] = 'Ą';
            valid[37] = 'B';
            valid[38] = 'C';
            valid[39] = 'Ć';
            valid[40] = 'D';
            valid[41] = 'E';
            valid[42] = 'Ę';
            valid[43] = 'F';
            valid[44] = 'G';
            valid[45] = 'H';
            valid[46] = 'I';
            valid[47] = 'J';
            valid[48] = 'K';
            valid[49] = 'L';
            valid[50] = 'Ł';
            valid[51] = 'M';
            valid[52] = 'N';
            valid[53] = 'Ń';
            valid[54] = 'O';
            valid[55] = 'Ó';
            valid[56] = 'P';
            valid[57] = 'Q';
            valid[58] = 'R';
            valid[59] = 'S';
            valid[60] = 'Ś';
            valid[61] = 'T';
            valid[62] = 'U';
            valid[63] = 'V';
            valid[64] = 'W';
            valid[65] = 'X';
            valid[66] = 'Y';
            valid[67] = 'Z';
            valid[68] = 'Ź';
            valid[69] = 'Ż';
            valid[70] = '0';
            valid[71] = '1';
            valid[72] = '2';
            valid[73] = '3';
            valid[74] = '4';
            valid[75] = '5';
            valid[76] = '6';
            valid[77] = '7';
            valid[78] = '8';
            valid[79] = '9';
            valid[80] = '.';
            valid[81] = ',';
            valid[82] = '\'';
            valid[83] = '#';
            valid[84] = '!';
            valid[85] = '@';
            valid[86] = '$';
            valid[87] = '%';
            valid[88] = '^';
            valid[89] = '&';
            valid[90] = '*';
            valid[91] = '(';
            valid[92] = ')';
            valid[93] = '-';
            valid[94] = '`';
            valid[95] = '_';
            valid[96] = '+';
            valid[97] = '=';
            valid[98] = '[';
            valid[99] = ']';
            valid[100] = '{';
            valid[101] = '}';
            valid[102] = '\\';
            valid[103] = '|';
            valid[104] = ':';
            valid[105] = ';';
            valid[106] = '"';
            valid[107] = '<';
            valid[108] = '>';
            valid[109] = '/';
            valid[110] = '?';
            valid[111] = ' ';

            if (length < 2)
            {
                ret1 = 1;
            }
            // Code 2 also guarantees that a space is never the last character, so the
            // one-character lookahead in the next loop stays inside the string.
            if (ret1 == 0 && (sourceText.StartsWith(" ") || sourceText.EndsWith(" ")))
            {
                ret1 = 2;
            }

            if (ret1 == 0)
            {
                x = 0;
                // Code 3. IndexOf jumps from one space to the next, and the check fails when the
                // following character is also a space. For "ab  c" it finds the space at 2, sees
                // another at 3 and stops. When no space remains, the loop ends.
                while (x < length)
                {
                    if (sourceText.Substring(x).Contains(" "))
                    {
                        x = sourceText.IndexOf(' ', x);
                        if (sourceText.Substring(x + 1, 1) == " ")
                        {
                            ret1 = 3;
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                    x = x + 1;
                }
            }

            if (ret1 == 0)
            {
                // A plain Split is enough here because codes 2 and 3 have already ruled out empty
                // words.
                splitText = sourceText.Split(' ');
                wordCount = splitText.Length;

                x = 0;
                while (x < wordCount)
                {
                    wordLength = splitText[x].Length;
                    if (wordLength > 1)
                    {
                        break;
                    }

                    x = x + 1;
                }
                // Reached only when no word has two or more characters, as in "a b c". This keeps
                // MakeStandard's longest-word field at 2 or more, the lower bound
                // StandardCzyKompleks accepts.
                if (x == wordCount)
                {
                    ret1 = 4;
                }
            }

            // '~' and '#' are reserved. MakeStandard pads short words with '~' and turns each
            // word's first pad into '#', and StandardToMixed reads '#' as the end of a word, so
            // either character in the input would corrupt the layout.
            if (ret1 == 0 && (sourceText.Contains("~") || sourceText.Contains("#")))
            {
                ret1 = 5;
            }
            // MakeStandard writes the word count as three digits, so 999 is the most its header
            // can hold.
            if (ret1 == 0 && wordCount > 999)
            {
                ret1 = 6;
            }
            if (ret1 == 0 && sourceText.Contains('\n'.ToString()))
            {
                ret1 = 7;
            }
            // MakeStandard writes the longest word length as two digits. A word of 100 characters
            // would need three and shift every field StandardToMixed reads by position.
            if (ret1 == 0)
            {
                x = 0;
                while (x < wordCount)
                {
                    wordLength = splitText[x].Length;

                    if (wordLength >= 100)
                    {
                        ret1 = 8;
                        break;
                    }
                    x = x + 1;
                }
            }

            if (ret1 == 0)
            {
                // Code 10: subX reaching valid.Length means the character was not found in the
                // table.
                x = 0;
                while (x < length)
                {
                    sourceTemp = sourceText.Substring(x, 1);
                    subX = 0;
                    while (subX < valid.Length)
                    {
                        if (sourceTemp == valid[subX].ToString())
                        {
                            break;
                        }
                        subX = subX + 1;
                    }
                    if (subX == valid.Length)
                    {
                        ret1 = 10;
                        break;
                    }
                    x = x + 1;
                }
            }

            // Code 9 is not produced here; it comes from CzyDobrzeZaszyfrowane.
            switch (ret1)
            {
                case (0):
                    break;
                case (1):
                    MessageBox.Show("Tekst musi zawierać przynajmniej dwa znaki!", "Błąd 01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case (2):
                    MessageBox.Show("Tekst nie może zaczynać się ani kończyć spacją!", "Błąd 02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case (3):
                    MessageBox.Show("Wyrazy mogą być oddzielane tylko jedną spacją!\n" +
                    "Nie używaj kilku spacji obok siebie.", "Błąd 03", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case (4):
                    MessageBox.Show("Przynajmniej jeden wyraz musi zawierać więcej niż jeden znak!", "Błąd 04", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case (5):
                    MessageBox.Show("Tekst zawiera niedozwolony znak!\n" +
                    "Nie używaj znaków:\t'~', '#'.", "Błąd 05", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case (6):
                    MessageBox.Show("Tekst zawiera zbyt dużo wyrazów!\n" +
                    "Maksymalna ilość to 999.", "Błąd 06", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case (7):
                    MessageBox.Show("Nie wolno używać klawisza Enter podczas wpisywania tekstu!", "Błąd 07", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case (8):
                    MessageBox.Show("Przekroczono dozwoloną długość wyrazu!\n" +
                    "Maksymalna długość to 99 znaków.", "Błąd 08", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case (10):
                    MessageBox.Show("Tekst zawiera nieobsługiwany znak!", "Błąd 10", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                default:
                    MessageBox.Show("Błąd nieznanego pochodzenia.", "Błąd 00", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
            return ret1;
        }
        /// <summary>
        /// Splits on spaces and drops empty entries, so repeated, leading or trailing spaces
        /// produce no empty words. Every stage calls it to turn a space-joined string back into
        /// words.
        /// </summary>
        public string[] Wyraz(string zdanie)
        {
            char[] sep = new char[1];
            sep[0] = ' ';

            string[] wyrazy = null;
            wyrazy = zdanie.Split(sep, StringSplitOptions.RemoveEmptyEntries);

            return wyrazy;
        }
        /// <summary>
        /// Reverses the characters of each word in the given array and appends a space to every
        /// word but the last, so string.Concat rebuilds the sentence with each word mirrored. For
        /// example, ["kot", "pies"] becomes ["tok ", "seip"]. The caller's array itself is changed
        /// and returned.
        /// </summary>
        public string[] Invert(string[] wyrazy)
        {
            
            char[] temp=null;
            int x, y,push;
            int length = wyrazy.GetLength(0);

            x=0;
            while (x < length)
            {
                temp = wyrazy[x].ToCharArray();
                int length1 = temp.GetLength(0);
                push = length1-1;
                y=0;

                // Swaps from both ends toward the middle; for an odd length the middle character
                // is swapped with itself.
                while (y <= push)
                {
                    char tempPush = temp[push];
                    temp[push] = temp[y];
                    temp[y] = tempPush;
                    push--;
                    y++;
                }
                
             

                wyrazy[x] = "";
                y = 0;
                while (y < length1)
                {
                    wyrazy[x] = wyrazy[x] + Char.ToString(temp[y]);
                    y++;
                    
                }

                if (x < length - 1)
                {
                    wyrazy[x] = wyrazy[x] + " ";
                }
                x++;
            }

            return wyrazy;
        }
        /// <summary>
        /// Joins with no separator. It relies on Invert and Reorder having already put a space
        /// after every word but the last.
        /// </summary>
        public string ZwrocZdanie(string[] wyrazy)
        {
            string zdanie = null;
            zdanie = string.Concat(wyrazy);
            return zdanie;
        }
        /// <summary>
        /// Whole standard encryption: mirror each word, reorder its letters, then lay the words out
        /// in columns. The text is rejoined and split again between stages because Invert and
        /// Reorder leave trailing spaces on the words. For example, "abc de" becomes "cba ed", then
        /// "bac de", then "03002bdaec#".
        /// </summary>
        public string DisplayStandard(string sourceText)
        {
            string[] wyrazy = null;
            string displayText = null;
            string[] wyrazyRev = null;
            string[] wyrazyReorder = null;
            string displayTextReorder = null;
            string[] wyrazyDisplay = null;
            string displayStandard = null;

            wyrazy = Wyraz(sourceText);
            wyrazyRev = Invert(wyrazy);
            displayText = ZwrocZdanie(wyrazyRev);
            wyrazyReorder = Wyraz(displayText);
            wyrazyDisplay = Reorder(wyrazyReorder);
            displayTextReorder = ZwrocZdanie(wyrazyDisplay);
            wyrazyDisplay = Wyraz(displayTextReorder);

            displayStandard = MakeStandard(wyrazyDisplay);

            
            return displayStandard;
        }
        /// <summary>
        /// Rearranges each word: first the characters at odd positions, left to right, then those
        /// at even positions, from the last even one back to position 0. "abcde" gives "bdeca" and
        /// "abcd" gives "bdca". MixedToInverted undoes this. Like Invert, it changes the caller's
        /// array and appends a space to every word but the last.
        /// </summary>
        public string[] Reorder(string[] wyrazy)
        {
            int x, i, push, y;
            char[] temp = null;
            char[] tempReorder = null;
            int length, length1=0;
            length = wyrazy.GetLength(0);
            x = 0;
            while (x < length)
            {
                temp = wyrazy[x].ToCharArray();
                // The copy only provides an array of the right length; the two loops below fill
                // every slot, since odd and even positions together cover the word.
                tempReorder = wyrazy[x].ToCharArray();
                length1 = temp.GetLength(0);
                i = 1;
                y = 0;
                while (i < length1)
                {
                    tempReorder[y] = temp[i];
                    y++;
                    i = i + 2;
                }

                // push is the last even position: length - 2 for an even length, length - 1 for an
                // odd one.
                if ((length1 % 2) == 0)
                {
                    push = length1 - 2;
                }
                else
                {
                    push = length1 - 1;
                }
                i = push;
                while (i >= 0)
                {
                    tempReorder[y] = temp[i];
                    i = i - 2;
                    y++;
                }
                wyrazy[x] = "";
                y = 0;
                while (y < length1)
                {
                    wyrazy[x] = wyrazy[x] + Char.ToString(tempReorder[y]);
                    y++;

                }
                if (x < length - 1)
                {
                    wyrazy[x] = wyrazy[x] + " ";
                }
                x++;
            }

            return wyrazy;
        }
        /// <summary>
        /// Builds the display for encrypt stage 3. For each character position it writes the
        /// 1-based position number, then that position's character from every word, or '~' where
        /// the word is shorter. For example, ["ab", "c"] gives "1ac2b~". The longest word length
        /// bounds the outer loop but is only learned during the first pass, so heighest starts at 1
        /// to let that pass run.
        /// </summary>
        public string Segment(string[] wyrazy)
        {
            string segment = null;
            int i,x,length1,heighest,index;

            int length = wyrazy.GetLength(0);
            heighest = 1;
            segment = "";

            index = 0;
            i = index + 1;
            while (index < heighest)
            {
                    // The position number is written in decimal, so positions from 10 up take two
                    // characters.
                    segment = segment + string.Concat(i);
                    if (index == 0)
                    {
                        x = 0;
                        while (x < length)
                        {
                            length1 = wyrazy[x].Length;
                            if (index >= length1)
                            {
                                segment = segment + "~";
                            }
                            else
                            {
                                segment = segment + wyrazy[x].Substring(index, 1);
                            }
                            if (length1 > heighest) heighest = length1;
                            x++;
                        }
                    }
                    else
                    {
                        x = 0;
                        while (x < length)
                        {
                            length1 = wyrazy[x].Length;
                            if (index >= length1)
                            {
                                segment = segment + "~";
                            }
                            else
                            {
                                segment = segment + wyrazy[x].Substring(index, 1);
                            }
                            x++;
                        }
                    }
                index++;
                i++;
            }

            // With no words, the single pass writes only the number 1, which is turned into an
            // empty result.
            if (segment == "1")
            {
                segment = "";

            }

            return segment;
        }
        /// <summary>
        /// Produces the standard cipher text: a two-digit longest-word length, a three-digit word
        /// count, then the words read column by column. A word shorter than the longest is marked
        /// once with '#' in the first column past its end and is then left out of later columns;
        /// StandardToMixed relies on this to know how many words are still active. For example,
        /// ["a", "b", "cde"] gives "03003abc##de".
        /// </summary>
        public string MakeStandard(string[] wyrazy)
        {
            string[] wyrazyReorder =null;
            string standard = null;


            int n;
            int length,length1,length2, count1;
            length = wyrazy.GetLength(0);
            n = 0;
            length1 = 0;
            count1 = 0;
            

            standard = "";
          
                // The longest word length is the number of columns.
                while (n < length)
            {
                length2 = wyrazy[n].Length;
                if (length2 > length1) length1 = length2;
                n++;
            }

            // Resizing a null array creates one of that size filled with nulls. Appending to a
            // null string yields just the appended text, so the columns need no initialisation.
            Array.Resize(ref wyrazyReorder, length1);

            
            // Column c holds character c of every word, in word order, with '~' where the word has
            // ended. In the example the columns are "abc", "~~d" and "~~e".
            while (count1 < length1)
            {
                n = 0;
                while (n < length)
                {
                    length2 = wyrazy[n].Length;
                    if (count1 >= length2)
                    {
                        wyrazyReorder[count1] = wyrazyReorder[count1] + "~";
                    }
                    else
                    {
                        wyrazyReorder[count1] = wyrazyReorder[count1] + wyrazy[n].Substring(count1, 1);
                    }
                    n++;
                }
                count1++;
            }

            n = 0;
            int countHash;
            int countI;
            int numHash;
            int y;
       
            char[] temp = null;
            int counter = 0;
            // For each column, turns the leftmost '~' into '#' and deletes that word's entry from
            // every later column, until the column has no '~' left. counter corrects the index
            // used in later columns, since each deletion there shifts the following entries one
            // place left. In the example, column 1's first '~' (index 0) removes index 0 of column
            // 2, and its second '~' (index 1) then removes index 1 - 1 = 0, leaving "e".
            while (n < length1)
            {
                counter = 0;
                numHash = wyrazyReorder[n].Contains("~") ? 1 : 0;

                    while (numHash == 1)
                    {
                    
                        length2 = wyrazyReorder[n].Length;
                        countHash = wyrazyReorder[n].IndexOf("~");
                        temp = wyrazyReorder[n].ToCharArray();
                        temp[countHash] = '#';
                        wyrazyReorder[n] = "";
                    countI = 0;

                    while (countI < length2)
                    {
                        wyrazyReorder[n] = wyrazyReorder[n] + temp[countI];
                        countI++;
                    }
                    y = n + 1;
                    while (y < length1)
                    {
                      wyrazyReorder[y] = wyrazyReorder[y].Remove(countHash-counter,1);
                      y++;
                    }
                    counter++;
                    numHash = wyrazyReorder[n].Contains("~") ? 1 : 0;
                }
                n++;
            }



            // Pads the longest length to two digits; SprawdzPoprawnosc keeps it below 100.
            if (length1 < 10)
            {
                standard = standard + string.Concat("0", length1);
            }
            else
            {
                standard = standard + string.Concat(length1);
            }

            // Pads the word count to three digits; SprawdzPoprawnosc keeps it at 999 or less.
            if (length < 10)
            {
                standard = standard + string.Concat("00", length);
            }
            if (length > 9 && length < 100)
            {
                standard = standard + string.Concat("0", length);
            }
            if (length > 99)
            {
                standard = standard + string.Concat(length);
            }

            // Columns are joined with no separator; the header alone lets StandardToMixed deal
            // them back.
            standard = standard + string.Concat(wyrazyReorder);

            return standard;
        }

        /// <summary>
        /// Checks textBox1 for the current mode. In encrypt mode it only validates the sentence; in
        /// decrypt mode it prechecks the cipher text, then detects its level and ticks the matching
        /// radio button. A pass turns button1 on and button2 off until the text or mode changes; a
        /// failure clears the result and turns both off.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Sprawdzanie poprawności tekstu";
            int validation = 1;
            int comparison = 0;
            // comparison stays 0 in encrypt mode and when the cipher precheck fails, so level
            // detection only ever sees text that passed CzyDobrzeZaszyfrowane.
            if (comboBox1.SelectedIndex == 0) validation = SprawdzPoprawnosc(textBox1.Text);
            else
            {
                validation = CzyDobrzeZaszyfrowane(textBox1.Text);
                if (validation == 0)
                {
                    comparison = StandardCzyKompleks(textBox1.Text);
                }
                
            }
            if (validation == 0 && comparison == 1)
            {
                label2.Text = "Tekst zaszyfrowany standardowo";
                label2.ForeColor = Color.Green;
                button1.Enabled = true;
                button2.Enabled = false;
                toolStripStatusLabel1.Text = "Gotowe";
                // When this actually changes the level it raises radioButton1_CheckedChanged,
                // which clears textBox2; button2 is already off by then, so button1 stays on.
                radioButton1.Checked = true;
                radioButton2.Checked = false;
            }
            if (validation == 0 && comparison == 2)
            {
                label2.Text = "Tekst zaszyfrowany kompleksowo";
                label2.ForeColor = Color.Green;
                button1.Enabled = true;
                button2.Enabled = false;
                toolStripStatusLabel1.Text = "Gotowe";
                radioButton1.Checked = false;
                radioButton2.Checked = true;
            }
            if (validation == 0 && comparison == 0)
            {
                label2.Text = "OK";
                label2.ForeColor = Color.Green;
                button1.Enabled = true;
                button2.Enabled = false;
                toolStripStatusLabel1.Text = "Gotowe";
            }
            // A failed check or a detection result of 3 lands here. button2 comes back only
            // through textBox1_TextChanged or a mode change.
            if (validation != 0 || comparison == 3)
            {
                textBox2.Text = string.Empty;
                button1.Enabled = false;
                button2.Enabled = false;
                label2.Text = "Błąd w tekście!";
                label2.ForeColor = Color.Red;
                toolStripStatusLabel1.Text = "Gotowe";
            }
        }

        /// <summary>
        /// Any edit to textBox1, including a paste, undo or clear from the menus, invalidates the
        /// last check. The prompt returns in label2, button1 goes off and button2 comes back on.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            label2.Text = "Sprawdź poprawność";
           label2.ForeColor = SystemColors.ControlText;
            if(button1.Enabled)
            {
                button1.Enabled = false;
            }
            if (!button2.Enabled)
            {
                button2.Enabled = true;
            }
        }

        private void zamknijToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Zamykanie programu";
            Application.Exit();
        }

        /// <summary>
        /// Clearing a non-empty textBox1 also raises textBox1_TextChanged, which resets the check
        /// state.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            textBox1.Clear();
            textBox2.Clear();
        }
        /// <summary>
        /// Complex encryption of an already standard string: two hex digits per character
        /// (MakeHex), then four bits per hex digit (MakeBinary). An n-character standard text
        /// therefore becomes 8n bits; the 11 characters of "03002bdaec#" become 88 bits.
        /// </summary>
        public string DisplayComplex(string sourceText)
        {
            string result = null;
            
            string hexText = MakeHex(sourceText);
            result = MakeBinary(hexText);

            return result;
        }


        /// <summary>
        /// Maps each character to the two-character code at the same index in outactual, found by a
        /// linear search of standard. The table covers the characters a standard string can contain
        /// but has no space, and MakeStandard's output has none. HexToStandard and CheckText hold
        /// the same code list. MakeSymbol repeats the codes at positions 70 to 79, the digits 0 to
        /// 9, so the lists must stay in step across these methods.
        /// </summary>
        public string MakeHex(string Text)
        {
            int pozX;
            string sourceTemp = null;

            string[] standard = null;
            string[] outactual = null;
            int lengthText = Text.Length;
            sourceTemp = "";
            standard = new string[111];
            standard[0] = "a";
            standard[1] = "ą";
            standard[2] = "b";
            standard[3] = "c";
            standard[4] = "ć";
            standard[5] = "d";
            standard[6] = "e";
            standard[7] = "ę";
            standard[8] = "f";
            standard[9] = "g";
            standard[10] = "h";
            standard[11] = "i";
            standard[12] = "j";
            standard[13] = "k";
            standard[14] = "l";
            standard[15] = "ł";
            standard[16] = "m";
            standard[17] = "n";
            standard[18] = "ń";
            standard[19] = "o";
            standard[20] = "ó";
            standard[21] = "p";
            standard[22] = "q";
            standard[23] = "r";
            standard[24] = "s";
            standard[25] = "ś";
            standard[26] = "t";
            standard[27] = "u";
            standard[28] = "v";
            standard[29] = "w";
            standard[30] = "x";
            standard[31] = "y";
            standard[32] = "z";
            standard[33] = "ź";
            standard[34] = "ż";
            standard[35] = "A";
            standard[36] = "Ą";
            standard[37] = "B";
            standard[38] = "C";
            standard[39] = "Ć";
            standard[40] = "D";
            standard[41] = "E";
            standard[42] = "Ę";
            standard[43] = "F";
            standard[44] = "G";
            standard[45] = "H";
            standard[46] = "I";
            standard[47] = "J";
            standard[48] = "K";
            standard[49] = "L";
            standard[50] = "Ł";
            standard[51] = "M";
            standard[52] = "N";
            standard[53] = "Ń";
            standard[54] = "O";
            standard[55] = "Ó";
            standard[56] = "P";
            standard[57] = "Q";
            standard[58] = "R";
            standard[59] = "S";
            standard[60] = "Ś";
            standard[61] = "T";
            standard[62] = "U";
            standard[63] = "V";
            standard[64] = "W";
            standard[65] = "X";
            standard[66] = "Y";
            standard[67] = "Z";
            standard[68] = "Ź";
            standard[69] = "Ż";
            standard[70] = "0";
            standard[71] = "1";
            standard[72] = "2";
            standard[73] = "3";
            standard[74] = "4";
            standard[75] = "5";
            standard[76] = "6";
            standard[77] = "7";
            standard[78] = "8";
            standard[79] = "9";
            standard[80] = ".";
            standard[81] = ",";
            standard[82] = "#";
            standard[83] = "!";
            standard[84] = "@";
            standard[85] = "$";
            standard[86] = "%";
            standard[87] = "^";
            standard[88] = "&";
            standard[89] = "*";
            standard[90] = "(";
            standard[91] = ")";
            standard[92] = "-";
            standard[93] = "`";
            standard[94] = "_";
            standard[95] = "+";
            standard[96] = "=";
            standard[97] = "[";
            standard[98] = "]";
            standard[99] = "{";
            standard[100] = "}";
            standard[101] = "\\";
            standard[102] = "|";
            standard[103] = ":";
            standard[104] = ";";
            standard[105] = "\"";
            standard[106] = "'";
            standard[107] = "<";
            standard[108] = ">";
            standard[109] = "/";
            standard[110] = "?";

            

            outactual = new string[111];
            outactual[0] = "20";
            outactual[1] = "31";
            outactual[2] = "0F";
            outactual[3] = "43";
            outactual[4] = "54";
            outactual[5] = "01";
            outactual[6] = "44";
            outactual[7] = "30";
            outactual[8] = "62";
            outactual[9] = "10";
            outactual[10] = "6D";
            outactual[11] = "55";
            outactual[12] = "42";
            outactual[13] = "02";
            outactual[14] = "0E";
            outactual[15] = "72";
            outactual[16] = "1F";
            outactual[17] = "32";
            outactual[18] = "21";
            outactual[19] = "53";
            outactual[20] = "45";
            outactual[21] = "11";
            outactual[22] = "2F";
            outactual[23] = "61";
            outactual[24] = "56";
            outactual[25] = "41";
            outactual[26] = "33";
            outactual[27] = "0D";
            outactual[28] = "1E";
            outactual[29] = "46";
            outactual[30] = "22";
            outactual[31] = "6C";
            outactual[32] = "63";
            outactual[33] = "52";
            outactual[34] = "40";
            outactual[35] = "34";
            outactual[36] = "2E";
            outactual[37] = "03";
            outactual[38] = "12";
            outactual[39] = "1D";
            outactual[40] = "0C";
            outactual[41] = "57";
            outactual[42] = "23";
            outactual[43] = "47";
            outactual[44] = "60";
            outactual[45] = "6B";
            outactual[46] = "64";
            outactual[47] = "51";
            outactual[48] = "35";
            outactual[49] = "3F";
            outactual[50] = "04";
            outactual[51] = "2D";
            outactual[52] = "24";
            outactual[53] = "13";
            outactual[54] = "1C";
            outactual[55] = "58";
            outactual[56] = "0B";
            outactual[57] = "48";
            outactual[58] = "5F";
            outactual[59] = "6A";
            outactual[60] = "6E";
            outactual[61] = "50";
            outactual[62] = "65";
            outactual[63] = "36";
            outactual[64] = "3E";
            outactual[65] = "25";
            outactual[66] = "14";
            outactual[67] = "2C";
            outactual[68] = "49";
            outactual[69] = "1B";
            outactual[70] = "05";
            outactual[71] = "59";
            outactual[72] = "5E";
            outactual[73] = "4F";
            outactual[74] = "37";
            outactual[75] = "2B";
            outactual[76] = "26";
            outactual[77] = "0A";
            outactual[78] = "15";
            outactual[79] = "3D";
            outactual[80] = "4A";
            outactual[81] = "66";
            outactual[82] = "5A";
            outactual[83] = "6F";
            outactual[84] = "5D";
            outactual[85] = "69";
            outactual[86] = "38";
            outactual[87] = "06";
            outactual[88] = "16";
            outactual[89] = "27";
            outactual[90] = "4B";
            outactual[91] = "4E";
            outactual[92] = "5B";
            outactual[93] = "3C";
            outactual[94] = "2A";
            outactual[95] = "67";
            outactual[96] = "09";
            outactual[97] = "70";
            outactual[98] = "19";
            outactual[99] = "4C";
            outactual[100] = "39";
            outactual[101] = "28";
            outactual[102] = "17";
            outactual[103] = "5C";
            outactual[104] = "07";
            outactual[105] = "71";
            outactual[106] = "68";
            outactual[107] = "4D";
            outactual[108] = "3A";
            outactual[109] = "29";
            outactual[110] = "08";

            pozX = 0;
            string endResult = "";
            int b = 0;
            while (b < lengthText)
            {
                sourceTemp = Text.Substring(b,1);
                pozX = Array.IndexOf(standard, sourceTemp);
                sourceTemp = outactual[pozX];
                endResult = endResult + sourceTemp;
                b++;
            }

            return endResult;
        }

        /// <summary>
        /// Wired only to radioButton1. Because the two buttons form one group, switching either way
        /// changes radioButton1 and lands here. button2 is off after any check of the current text,
        /// so button1 is turned back on, unless that check rejected the text.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            textBox2.Clear();
            if (!button2.Enabled && label2.Text != "Błąd w tekście!")
            {
                button1.Enabled = true;
            }
        }
        /// <summary>
        /// Expands each upper-case hex digit into its four-bit group, high bit first, so "3F"
        /// becomes "00111111". A character outside 0 to 9 and A to F matches no case and adds
        /// nothing.
        /// </summary>
        public string MakeBinary(string hexText)
        {
            string sourceTemp = null;
            string[] standard = null;
            int x = 0;
            string outactual = null;
            int length = hexText.Length;
            outactual = "";
            sourceTemp = "";

            standard = new string[16];
            standard[0] = "0";
            standard[1] = "1";
            standard[2] = "2";
            standard[3] = "3";
            standard[4] = "4";
            standard[5] = "5";
            standard[6] = "6";
            standard[7] = "7";
            standard[8] = "8";
            standard[9] = "9";
            standard[10] = "A";
            standard[11] = "B";
            standard[12] = "C";
            standard[13] = "D";
            standard[14] = "E";
            standard[15] = "F";
            int b = 0;
            x = 0;
            while (x < length)
            {
                sourceTemp = hexText.Substring(x, 1);
                b = Array.IndexOf(standard, sourceTemp);
                switch (b)
                {
                    case 0:
                        outactual = outactual + "0000";
                        break;
                    case 1:
                        outactual = outactual + "0001";
                        break;
                    case 2:
                        outactual = outactual + "0010";
                        break;
                    case 3:
                        outactual = outactual + "0011";
                        break;
                    case 4:
                        outactual = outactual + "0100";
                        break;
                    case 5:
                        outactual = outactual + "0101";
                        break;
                    case 6:
                        outactual = outactual + "0110";
                        break;
                    case 7:
                        outactual = outactual + "0111";
                        break;
                    case 8:
                        outactual = outactual + "1000";
                        break;
                    case 9:
                        outactual = outactual + "1001";
                        break;
                    case 10:
                        outactual = outactual + "1010";
                        break;
                    case 11:
                        outactual = outactual + "1011";
                        break;
                    case 12:
                        outactual = outactual + "1100";
                        break;
                    case 13:
                        outactual = outactual + "1101";
                        break;
                    case 14:
                        outactual = outactual + "1110";
                        break;
                    case 15:
                        outactual = outactual + "1111";
                        break;

                }
                x++;
            }

            return outactual;
        }
        private void kopiujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //kopiuje zaznaczenie jak jest zaznaczenie
            if (textBox1.SelectionLength > 0)
            {
                Clipboard.SetText(textBox1.SelectedText);
            }
        }

        private void kopiujToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (textBox2.SelectionLength > 0)
            {
                Clipboard.SetText(textBox2.SelectedText);
            }
        }

        /// <summary>
        /// Paste(string) replaces textBox1's current selection with the clipboard text; the
        /// resulting TextChanged resets the check.
        /// </summary>
        private void wklejToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox1.Paste(Clipboard.GetText());
        }

        /// <summary>
        /// Both branches select all of textBox1, so focus makes no difference here.
        /// </summary>
        private void zaznaczWszystkoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBox1.Focused)
            {
                textBox1.SelectAll();
            }
            else
            {
                textBox1.SelectAll();
            }
        }

        private void wyczyśćToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox1.Clear();
        }

        private void cofnijToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox1.Undo();
        }

        private void zaznaczWszystkoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            textBox2.SelectAll();
        }

        /// <summary>
        /// Handles the context menu's Opened event, giving focus to the box the menu belongs to
        /// before an item acts on it.
        /// </summary>
        private void skup(object sender, EventArgs e)
        {
            textBox1.Focus();
        }
        private void skup2(object sender, EventArgs e)
        {
            textBox2.Focus();
        }
         private void wyczyśćToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            textBox2.Clear();
        }

        private void zapiszToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog's result is not read here. The file is written in saveFileDialog1_FileOk,
            // which the dialog raises only when a name is confirmed; the toolbar button does the
            // same.
            saveFileDialog1.ShowDialog();
        }

        /// <summary>
        /// File.CreateText overwrites an existing file and writes UTF-8, which keeps Polish
        /// letters. Only the result in textBox2 is saved. A file that can't be written is reported
        /// and the writer is closed.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            string fileName = null;
            StreamWriter sw = null;

            saveFileDialog1.DefaultExt = "txt";
            fileName = saveFileDialog1.FileName;

            try
            {
                using (sw = File.CreateText(fileName))
                {
                    sw.Write(textBox2.Text);
                    sw.Flush();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("Nie można zapisać pliku!\n" + ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts in encryption mode by selecting the first of the two items. A selection made in
        /// code does not raise SelectionChangeCommitted, so the mode setup there does not run. The
        /// designer's defaults already match encryption: caption S&amp;zyfruj, level buttons
        /// enabled, and the TextBox default MaxLength of 32767.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            object[] itemArray=null;
            // Array.Resize on a null reference allocates a new array of two elements.
            Array.Resize(ref itemArray, 2);
            comboBox1.Items.CopyTo(itemArray, 0);

            comboBox1.SelectedItem = itemArray[0];
        }

        /// <summary>
        /// Raised only when the user picks a mode. It resets the check state as an edit of textBox1
        /// does and sets button1's caption, which button1_Click reads to choose the action. It then
        /// clears the old result. In decrypt mode the level buttons are disabled because
        /// button2_Click sets the level from the detected format, and textBox1 gets a larger
        /// MaxLength for cipher text.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            
            label2.Text = "Sprawdź poprawność";
            label2.ForeColor = SystemColors.ControlText;
            if (!button2.Enabled)
            {
                button2.Enabled = true;
            }
            if (button1.Enabled)
            {
                button1.Enabled = false;
            }
            if (comboBox1.SelectedIndex == 1)
            {
                button1.Text = "&Odszyfruj";
                radioButton1.Enabled = false;
                radioButton2.Enabled = false;
                textBox1.MaxLength = 262200;
            }
            else
            {
                button1.Text = "S&zyfruj";
                radioButton1.Enabled = true;
                radioButton2.Enabled = true;
                textBox1.MaxLength = 32767;
            }
            textBox2.Clear();
        }

        /// <summary>
        /// Quick precheck of cipher text before level detection; it returns 0, 7 or 9 and shows the
        /// message for a non-zero code. It accepts text of at least seven characters, with no '~',
        /// space or line break, whose first five characters are digits. Binary text passes too,
        /// being made only of 0 and 1. Seven is the shortest standard output: the sentence "ab"
        /// becomes "02001ab".
        /// </summary>
        public  int CzyDobrzeZaszyfrowane(string sourceText)
        {
            int ret1 = 0;
            int length = sourceText.Length; //length of given text
            int x = 0;
            string sourceTemp = "";
            if (length < 7) ret1 = 9;

            if (ret1 == 0 && (sourceText.Contains("~") || sourceText.Contains(" ")))
            {
                ret1 = 9;
            }
            if (ret1 == 0 && sourceText.Contains('\n'.ToString()))
            {
                ret1 = 7;
            }

            if (ret1 == 0)
            {
                sourceTemp = "0123456789";

                x = 0;
                // Only the five header digits are tested here; StandardCzyKompleks parses them.
                while (x < 5)
                {
                    if (!sourceTemp.Contains(sourceText.Substring(x,1)))
                    {
                        ret1 = 9;
                        break;
                    }
                    else
                    {
                    x++;
                    }
                }
            }
            switch (ret1)
            {
                case (0):
                    break;
                case (7):
                    MessageBox.Show("Nie wolno używać klawisza Enter podczas wpisywania tekstu!", "Błąd 07", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case (9):
                    MessageBox.Show("Tekst niezaszyfrowany lub zaszyfrowany nieprawidłowo!", "Błąd 09", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                default:
                    MessageBox.Show("Błąd nieznanego pochodzenia.", "Błąd 00",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
            return ret1;
        }
        /// <summary>
        /// Reads a number from complex cipher bits. Each four bits become a hex digit, and each
        /// pair of hex digits must be one of the ten codes in stdsymbol; the index it matches is
        /// the decimal digit. Sixteen bits give a two-digit number and 24 bits a three-digit one.
        /// Returns 9999 if any pair is not a digit code, a value neither field width can produce.
        /// The caller passes only 0s and 1s, so every four-bit lookup succeeds.
        /// </summary>
        public int MakeSymbol(string sourceText)
        {
            string[] standard = null;
            string[] outactual = null;
            string[] stdsymbol = null;

            int x, y;
            string sourceTemp=null;
            string convertMake=null;
            int length,posX;
            length = sourceText.Length;
            sourceTemp = "";
            convertMake = "";
            posX = 0;

            standard = new string[16];
            standard[0] = "0000";
            standard[1] = "0001";
            standard[2] = "0010";
            standard[3] = "0011";
            standard[4] = "0100";
            standard[5] = "0101";
            standard[6] = "0110";
            standard[7] = "0111";
            standard[8] = "1000";
            standard[9] = "1001";
            standard[10] = "1010";
            standard[11] = "1011";
            standard[12] = "1100";
            standard[13] = "1101";
            standard[14] = "1110";
            standard[15] = "1111";

            outactual = new string[16];
            outactual[0] = "0";
            outactual[1] = "1";
            outactual[2] = "2";
            outactual[3] = "3";
            outactual[4] = "4";
            outactual[5] = "5";
            outactual[6] = "6";
            outactual[7] = "7";
            outactual[8] = "8";
            outactual[9] = "9";
            outactual[10] = "A";
            outactual[11] = "B";
            outactual[12] = "C";
            outactual[13] = "D";
            outactual[14] = "E";
            outactual[15] = "F";

            // stdsymbol repeats, in order, MakeHex's codes for the characters 0 to 9, so a match
            // at index y stands for digit y.
            stdsymbol = new string[10];
            stdsymbol[0] = "05";
            stdsymbol[1] = "59";
            stdsymbol[2] = "5E";
            stdsymbol[3] = "4F";
            stdsymbol[4] = "37";
            stdsymbol[5] = "2B";
            stdsymbol[6] = "26";
            stdsymbol[7] = "0A";
            stdsymbol[8] = "15";
            stdsymbol[9] = "3D";

            x = 0;
            while (x < length)
            {
                sourceTemp = sourceText.Substring(x, 4);
                posX = Array.IndexOf(standard, sourceTemp);
                convertMake = convertMake + outactual[posX];
                x = x + 4;
            }

            length = convertMake.Length;
            posX = 0;
            x = 0;
            while (x < length)
            {
                sourceTemp = convertMake.Substring(x, 2);
                y = 0;
                while (y < stdsymbol.Length)
                {
                    if (sourceTemp == stdsymbol[y]) break;
                    y++;
                }
                if (y == stdsymbol.Length)
                {
                    posX = 1;
                    break;
                }
                    x = x + 2;
            }
            if (posX == 0)
            {
                sourceText = convertMake;
                convertMake = "";
                length = sourceText.Length;
                x = 0;

                while (x < length)
                {
                    sourceTemp = sourceText.Substring(x, 2);
                    posX = Array.IndexOf(stdsymbol, sourceTemp);
                    convertMake = convertMake + outactual[posX];
                    x = x + 2;
                }
                // Leading zeros are fine here: "002" converts to 2.
                length = Convert.ToInt32(convertMake);
            }
            else
                length = 9999;

            return length;
        }
        /// <summary>
        /// Decides whether cipher text is standard (1) or complex (2), or rejects it (3, with a
        /// message box). Text is taken as complex when it is longer than 55 characters, all 0s and
        /// 1s, and a multiple of 8 long; any other text is judged by the standard rules. Both
        /// branches rebuild the column layout from the header and require it to fill exactly
        /// longest length × word count cells. The complex branch finally passes every byte through
        /// CheckText.
        /// </summary>
        public int StandardCzyKompleks(string sourceText)
        {
            int ret1 = 1; // ret1 = 1 -> STD; ret1 = 2 -> Cmplx; ret1 = 3 -> error
            string[] standard = null;
            
            int x;
            int length, len2, len, count,dataLength;
            length = sourceText.Length;
            bool cleared;
            bool binary;
            cleared = false;
            binary = false;

            
            dataLength = 0;
            len = 0;
            len2 = 0;
            count = 5;

            int y = 0;

            string sourceTemp = "";
            string subText = "";
            string subLength = "";
            int subLenCount = 0;
            standard = new string[111];
            standard[0] = "a";
            standard[1] = "ą";
            standard[2] = "b";
            standard[3] = "c";
            standard[4] = "ć";
            standard[5] = "d";
            standard[6] = "e";
            standard[7] = "ę";
            standard[8] = "f";
            standard[9] = "g";
            standard[10] = "h";
            standard[11] = "i";
            standard[12] = "j";
            standard[13] = "k";
            standard[14] = "l";
            standard[15] = "ł";
            standard[16] = "m";
            standard[17] = "n";
            standard[18] = "ń";
            standard[19] = "o";
            standard[20] = "ó";
            standard[21] = "p";
            standard[22] = "q";
            standard[23] = "r";
            standard[24] = "s";
            standard[25] = "ś";
            standard[26] = "t";
            standard[27] = "u";
            standard[28] = "v";
            standard[29] = "w";
            standard[30] = "x";
            standard[31] = "y";
            standard[32] = "z";
            standard[33] = "ź";
            standard[34] = "ż";
            standard[35] = "A";
            standard[36] = "Ą";
            standard[37] = "B";
            standard[38] = "C";
            standard[39] = "Ć";
            standard[40] = "D";
            standard[41] = "E";
            standard[42] = "Ę";
            standard[43] = "F";
            standard[44] = "G";
            standard[45] = "H";
            standard[46] = "I";
            standard[47] = "J";
            standard[48] = "K";
            standard[49] = "L";
            standard[50] = "Ł";
            standard[51] = "M";
            standard[52] = "N";
            standard[53] = "Ń";
            standard[54] = "O";
            standard[55] = "Ó";
            standard[56] = "P";
            standard[57] = "Q";
            standard[58] = "R";
            standard[59] = "S";
            standard[60] = "Ś";
            standard[61] = "T";
            standard[62] = "U";
            standard[63] = "V";
            standard[64] = "W";
            standard[65] = "X";
            standard[66] = "Y";
            standard[67] = "Z";
            standard[68] = "Ź";
            standard[69] = "Ż";
            standard[70] = "0";
            standard[71] = "1";
            standard[72] = "2";
            standard[73] = "3";
            standard[74] = "4";
            standard[75] = "5";
            standard[76] = "6";
            standard[77] = "7";
            standard[78] = "8";
            standard[79] = "9";
            standard[80] = ".";
            standard[81] = ",";
            standard[82] = "#";
            standard[83] = "!";
            standard[84] = "@";
            standard[85] = "$";
            standard[86] = "%";
            standard[87] = "^";
            standard[88] = "&";
            standard[89] = "*";
            standard[90] = "(";
            standard[91] = ")";
            standard[92] = "-";
            standard[93] = "`";
            standard[94] = "_";
            standard[95] = "+";
            standard[96] = "=";
            standard[97] = "[";
            standard[98] = "]";
            standard[99] = "{";
            standard[100] = "}";
            standard[101] = "\\";
            standard[102] = "|";
            standard[103] = ":";
            standard[104] = ";";
            standard[105] = "\"";
            standard[106] = "'";
            standard[107] = "<";
            standard[108] = ">";
            standard[109] = "/";
            standard[110] = "?";
            
            sourceTemp = "";
            

            // 56 bits is the shortest complex text: the shortest standard text, seven characters,
            // at eight bits each.
            if (length > 55)
            {
                cleared = true;
            }
            
            if (cleared)
            {
                x = 0;
                while (x < length)
                {
                    if (sourceText.Substring(x, 1) != "0" && sourceText.Substring(x, 1) != "1") break;
                    x++;
                }
                if (x == length)
                {
                    binary = true;
                }
            }

            // All-binary text that fails the length tests is judged by the standard rules below.
            if (binary && (length % 8 == 0))
            {
                ret1 = 2;
            }

            // The loop is used as a block that can be left with break. Every path through it
            // either breaks or sets ret1 to 3, so it runs once; the same holds for the complex
            // branch.
            while (ret1 == 1)
            {
                x = 0;
                // Every character must be one a standard text can contain. count doubles as the
                // failure flag; it starts at 5, the offset of the first column after the header.
                while (x < length)
                {
                    sourceTemp = sourceText.Substring(x, 1);
                    y = 0;
                    while (y < standard.Length)
                    {
                        if (sourceTemp == standard[y]) break;
                        y++;
                    }
                    if (y == standard.Length)
                    {
                        count = 0;
                        break;
                    }
                    x = x + 1;
                }
                if (count == 0) {
                    ret1 = 3;
                    break;
                }
                // CzyDobrzeZaszyfrowane already found five digits here, so both conversions
                // succeed.
                dataLength = Convert.ToInt32(sourceText.Substring(0, 2));
                len = Convert.ToInt32(sourceText.Substring(2, 3));


                // A longest word below 2, or no words at all, is rejected; SprawdzPoprawnosc
                // refuses such sentences before encryption.
                if (dataLength < 2 || len < 1)
                {
                    ret1 = 3;
                    break;
                }
                // A single word is always the longest, so MakeStandard never gives it a '#'.
                if (len == 1 && sourceText.Contains("#"))
                {
                    ret1 = 3;
                    break;
                }
                x = 0;
                while (x < sourceText.Length)
                {
                    if (sourceText.Substring(x, 1) == "#") 
                    subLenCount = subLenCount + 1;
                    x++;
                }

                // MakeStandard writes one '#' per word shorter than the longest, and at least one
                // word is the longest, so a valid text has fewer '#' than words.
                if (subLenCount >= len)
                {
                    ret1 = 3;
                    break;
                }
                subLenCount = 0;
                // Walks the columns as MakeStandard wrote them. A column has one entry per word
                // still active (len - subLenCount), and subText collects each column padded back
                // to full width with one '~' per word ended so far. For "03002bdaec#" the columns
                // read are "bd", "ae" and "c#", so subText becomes "bdaec#".
                while (true)
                {
                    len2 = length - count;
                    // Stops when no characters remain; a last piece shorter than the expected
                    // width is taken whole.
                    if (len2 >= len - subLenCount || len2 > 0)
                    {
                        x = subLenCount;
                        while (x > 0)
                        {
                            subText = subText + "~";
                            x--;
                        }

                        if (len2 < len - subLenCount)
                        {
                            subText = subText + sourceText.Substring(count, len2);
                        }
                        else
                        {
                            subText = subText + sourceText.Substring(count, len - subLenCount);
                        }
                    }
                    else
                    {
                        break;
                    }
                    // Only the first column is tested, since no word can end before its first
                    // character. Setting count to 0 ends the walk, and the too-short subText then
                    // fails the size test below.
                    if (subLength.Length == 0)
                    {
                        x = 0;
                        while (x < subText.Length)
                        {
                            if (subText.Substring(x, 1) == "#")
                            {
                                count = 0;
                                break;
                            }
                            x++;
                        } 
                    }
                    if (count == 0) break;

                    if (len2 < len - subLenCount)
                    {
                        subLength = sourceText.Substring(count, len2);
                    }
                    else
                    {
                        subLength = sourceText.Substring(count, len - subLenCount);
                    }

                    if (subLength.Length < 1) break;

                    // Words whose '#' appears in this column are inactive from the next column on.
                    count = count + (len - subLenCount);
                    x = 0;
                    while (x < subLength.Length)
                    {
                        if (subLength.Substring(x, 1) == "#") 
                        subLenCount = subLenCount + 1;
                        x++;
                    }

                }
                // The rebuilt grid must be exactly dataLength columns of len cells; the example
                // gives 6 / 2 = 3, which equals dataLength. Extra or missing characters fail here.
                if ((subText.Length / len) == dataLength)
                {
                    if ((subText.Length) % len == 0)
                    {
                        break;
                    }
                    ret1 = 3;
                }
                else
                {
                    ret1 = 3;
                }
            }
            
            // The complex branch repeats the column walk on bits, eight bits per cell. MakeSymbol
            // reads the longest length from the first 16 bits and the word count from the next 24,
            // and columns start at bit 40. Ended words are padded with eight 1s. A fixed 8-bit
            // pattern is counted, must occur fewer times than there are words, and may not appear
            // in the first column.
            while (ret1 == 2)
            {
                    dataLength = MakeSymbol(sourceText.Substring(0, 16));
                    len = MakeSymbol(sourceText.Substring(16, 24));
                    if (dataLength == 9999 || len == 9999)
                    {
                    ret1 = 3;
                        break;
                    }
                    // Specific header bit patterns are rejected outright. One more word-count
                    // pattern is rejected only when the fixed 8-bit pattern occurs in the text.
                    if (sourceText.Substring(0, 8) == "00000101")
                    {
                        if (sourceText.Substring(8, 8) == "00000101" || sourceText.Substring(8, 8) == "01011001")
                        {
                        ret1 = 3;
                        break;
                    }
                }
                    if (sourceText.Substring(16, 24) == "000001010000010100000101")
                    {
                        ret1 = 3;
                        break;
                    }


                    if (sourceText.Substring(16, 24) == "000001010000010101011001")
                    {
                        x = 0;

                        // Stepping by 8 keeps the scans aligned to bytes; the length is a multiple
                        // of 8 in this branch.
                        while (x < length)
                        {
                            if (sourceText.Substring(x, 8) == "01011010") break;
                            x = x + 8;
                        }

                        if (x < length)
                        {
                            ret1 = 3;
                            break;
                        }
                    }

                    x = 0;
                    while (x < length)
                    {
                        if (sourceText.Substring(x, 8) == "01011010") subLenCount = subLenCount + 1;
                        x = x + 8;
                    }

                    if (subLenCount >= len)
                    {
                        ret1 = 3;
                        break;
                    }
              
                    

                subLenCount = 0;
                // Skips the 16 + 24 header bits.
                count = 40;
                length = sourceText.Length;
                while (true)
                {
                
                    // Counts the whole bytes still unread.
                    len2 = (length - count) / 8;

                    if (len2 >= len - subLenCount || len2 > 0)
                    {

                        x = subLenCount;
                        while (x > 0)
                        {
                            subText = subText + "11111111";
                            x--;
                        }

                        if (len2 < len - subLenCount)
                        {
                            subText = subText + sourceText.Substring(count, len2 * 8);
                        }
                        else
                        {
                            subText = subText + sourceText.Substring(count, (len - subLenCount) * 8);
                        }

                    }
                    else
                    {
                        break;
                    }
                    if (subLength.Length == 0)
                    {
                        x = 0;
                        while (x < subText.Length)
                        {
                            if (subText.Substring(x, 8) == "01011010")
                            {
                                count = 0;
                                break;
                            }
                            x = x + 8;
                        }
                    }
                    if (count == 0) break;
                    
                    if (len2 < len - subLenCount)
                    {
                        subLength = sourceText.Substring(count, len2*8);
                    }
                    else
                    {
                        subLength = sourceText.Substring(count, (len - subLenCount) * 8);
                    }

                    
                    if (subLength.Length < 8) break;
                    
                    count = count + ((len - subLenCount) * 8);
                    
                    x = 0;
                    while (x < subLength.Length)
                    {
                    if (subLength.Substring(x, 8) == "01011010")
                    {
                        subLenCount = subLenCount + 1;
                    }
                        x = x + 8;
                    }
                    

                }
                // Cells are eight bits, so the grid test divides by 8 first.
                if ((subText.Length / 8 / len) == dataLength)
                {
                    if ((subText.Length/8) %len == 0)
                    {
                        break;
                    }
                    ret1 = 3;
                }
                else
                {
                    ret1 = 3;
                }
            }

            // Only text that passed the layout checks has each byte tested against the code table.
            if (ret1 == 2)
            {
                count = CheckText(sourceText);
                if (count == 1)
                {
                    ret1 = 3;
                }
            }

            if (ret1 == 3)
            {
                MessageBox.Show("Tekst niezaszyfrowany lub zaszyfrowany nieprawidłowo!", "Błąd 09",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ret1;
        }
        /// <summary>
        /// Returns 0 when every 8-bit group of the bit string, read as two hex digits, is one of
        /// the 111 codes MakeHex produces, and 1 otherwise. The caller has already ensured
        /// all-binary text whose length is a multiple of 8, so every four-bit lookup succeeds and
        /// hex pairs line up with bytes.
        /// </summary>
        public int CheckText(string sourceText)
        {
            int length,x,y,ret;
            length = sourceText.Length;
            string sourceTemp = null;
            
            string[] standard = null;
            string[] outactual = null;
            string[] valid = null;
            x = 0;
            y = 0;
            sourceTemp = "";
            string standartText = "";
            ret = 0;
            standard = new string[16];
            standard[0] = "0000";
            standard[1] = "0001";
            standard[2] = "0010";
            standard[3] = "0011";
            standard[4] = "0100";
            standard[5] = "0101";
            standard[6] = "0110";
            standard[7] = "0111";
            standard[8] = "1000";
            standard[9] = "1001";
            standard[10] = "1010";
            standard[11] = "1011";
            standard[12] = "1100";
            standard[13] = "1101";
            standard[14] = "1110";
            standard[15] = "1111";

            outactual = new string[16];
            outactual[0] = "0";
            outactual[1] = "1";
            outactual[2] = "2";
            outactual[3] = "3";
            outactual[4] = "4";
            outactual[5] = "5";
            outactual[6] = "6";
            outactual[7] = "7";
            outactual[8] = "8";
            outactual[9] = "9";
            outactual[10] = "A";
            outactual[11] = "B";
            outactual[12] = "C";
            outactual[13] = "D";
            outactual[14] = "E";
            outactual[15] = "F";

            valid = new string[111];
            valid[0] = "20";
            valid[1] = "31";
            valid[2] = "0F";
            valid[3] = "43";
            valid[4] = "54";
            valid[5] = "01";
            valid[6] = "44";
            valid[7] = "30";
            valid[8] = "62";
            valid[9] = "10";
            valid[10] = "6D";
            valid[11] = "55";
            valid[12] = "42";
            valid[13] = "02";
            valid[14] = "0E";
            valid[15] = "72";
            valid[16] = "1F";
            valid[17] = "32";
            valid[18] = "21";
            valid[19] = "53";
            valid[20] = "45";
            valid[21] = "11";
            valid[22] = "2F";
            valid[23] = "61";
            valid[24] = "56";
            valid[25] = "41";
            valid[26] = "33";
            valid[27] = "0D";
            valid[28] = "1E";
            valid[29] = "46";
            valid[30] = "22";
            valid[31] = "6C";
            valid[32] = "63";
            valid[33] = "52";
            valid[34] = "40";
            valid[35] = "34";
            valid[36] = "2E";
            valid[37] = "03";
            valid[38] = "12";
            valid[39] = "1D";
            valid[40] = "0C";
            valid[41] = "57";
            valid[42] = "23";
            valid[43] = "47";
            valid[44] = "60";
            valid[45] = "6B";
            valid[46] = "64";
            valid[47] = "51";
            valid[48] = "35";
            valid[49] = "3F";
            valid[50] = "04";
            valid[51] = "2D";
            valid[52] = "24";
            valid[53] = "13";
            valid[54] = "1C";
            valid[55] = "58";
            valid[56] = "0B";
            valid[57] = "48";
            valid[58] = "5F";
            valid[59] = "6A";
            valid[60] = "6E";
            valid[61] = "50";
            valid[62] = "65";
            valid[63] = "36";
            valid[64] = "3E";
            valid[65] = "25";
            valid[66] = "14";
            valid[67] = "2C";
            valid[68] = "49";
            valid[69] = "1B";
            valid[70] = "05";
            valid[71] = "59";
            valid[72] = "5E";
            valid[73] = "4F";
            valid[74] = "37";
            valid[75] = "2B";
            valid[76] = "26";
            valid[77] = "0A";
            valid[78] = "15";
            valid[79] = "3D";
            valid[80] = "4A";
            valid[81] = "66";
            valid[82] = "5A";
            valid[83] = "6F";
            valid[84] = "5D";
            valid[85] = "69";
            valid[86] = "38";
            valid[87] = "06";
            valid[88] = "16";
            valid[89] = "27";
            valid[90] = "4B";
            valid[91] = "4E";
            valid[92] = "5B";
            valid[93] = "3C";
            valid[94] = "2A";
            valid[95] = "67";
            valid[96] = "09";
            valid[97] = "70";
            valid[98] = "19";
            valid[99] = "4C";
            valid[100] = "39";
            valid[101] = "28";
            valid[102] = "17";
            valid[103] = "5C";
            valid[104] = "07";
            valid[105] = "71";
            valid[106] = "68";
            valid[107] = "4D";
            valid[108] = "3A";
            valid[109] = "29";
            valid[110] = "08";
            
            x = 0;
            while (x < length)
            {
                sourceTemp = sourceText.Substring(x, 4);
                y = Array.IndexOf(standard, sourceTemp);
                standartText = standartText + outactual[y];
               
                x = x + 4;
            }
            length = standartText.Length;
            y = 0;
            x = 0;
            while (x < length)
            {
                sourceTemp = standartText.Substring(x, 2);
                y = 0;
                while (y < valid.Length) 
                { 
                    if (sourceTemp == valid[y]) break;
                    y++;
                }
                if (y == valid.Length)
                {
                    ret = 1;
                    break;
                }
                    x = x + 2;
            }

            return ret;
        }
        /// <summary>
        /// Turns each group of four bits into one upper-case hex digit, e.g. "00111111" into "3F",
        /// undoing MakeBinary. Input must be 0s and 1s in a multiple of four, as the complex
        /// detection ensures.
        /// </summary>
        public string BinaryToHex(string sourceText)
        {
            string[] standard = null;
            string[] outactual = null;
            int x;
            string convertText = null;
            string temp = null;

            int length = sourceText.Length;
            temp = "";
            convertText = "";
            x = 0;
            standard = new string[16];
            standard[0] = "0000";
            standard[1] = "0001";
            standard[2] = "0010";
            standard[3] = "0011";
            standard[4] = "0100";
            standard[5] = "0101";
            standard[6] = "0110";
            standard[7] = "0111";
            standard[8] = "1000";
            standard[9] = "1001";
            standard[10] = "1010";
            standard[11] = "1011";
            standard[12] = "1100";
            standard[13] = "1101";
            standard[14] = "1110";
            standard[15] = "1111";

            outactual = new string[16];
            outactual[0] = "0";
            outactual[1] = "1";
            outactual[2] = "2";
            outactual[3] = "3";
            outactual[4] = "4";
            outactual[5] = "5";
            outactual[6] = "6";
            outactual[7] = "7";
            outactual[8] = "8";
            outactual[9] = "9";
            outactual[10] = "A";
            outactual[11] = "B";
            outactual[12] = "C";
            outactual[13] = "D";
            outactual[14] = "E";
            outactual[15] = "F";
            int posX = 0;

            x = 0;
            while (x < length)
            {
                temp = sourceText.Substring(x, 4);
                posX = Array.IndexOf(standard, temp);
                temp = outactual[posX];
                convertText = convertText + temp;
                x = x + 4;
            }

            return convertText;
        }
        /// <summary>
        /// Undoes MakeHex: each pair of hex digits, taken from the start, is looked up in the code
        /// list and replaced by the character at the same index.
        /// </summary>
        public string HexToStandard(string sourceText)
        {
            string[] standard = null;
            string[] outactual = null;
            int x;
            string convertText = null;
            string temp = null;
            int length = sourceText.Length;
            temp = "";
            convertText = "";
            int posX = 0;

            standard = new string[111];
            standard[0] = "20";
            standard[1] = "31";
            standard[2] = "0F";
            standard[3] = "43";
            standard[4] = "54";
            standard[5] = "01";
            standard[6] = "44";
            standard[7] = "30";
            standard[8] = "62";
            standard[9] = "10";
            standard[10] = "6D";
            standard[11] = "55";
            standard[12] = "42";
            standard[13] = "02";
            standard[14] = "0E";
            standard[15] = "72";
            standard[16] = "1F";
            standard[17] = "32";
            standard[18] = "21";
            standard[19] = "53";
            standard[20] = "45";
            standard[21] = "11";
            standard[22] = "2F";
            standard[23] = "61";
            standard[24] = "56";
            standard[25] = "41";
            standard[26] = "33";
            standard[27] = "0D";
            standard[28] = "1E";
            standard[29] = "46";
            standard[30] = "22";
            standard[31] = "6C";
            standard[32] = "63";
            standard[33] = "52";
            standard[34] = "40";
            standard[35] = "34";
            standard[36] = "2E";
            standard[37] = "03";
            standard[38] = "12";
            standard[39] = "1D";
            standard[40] = "0C";
            standard[41] = "57";
            standard[42] = "23";
            standard[43] = "47";
            standard[44] = "60";
            standard[45] = "6B";
            standard[46] = "64";
            standard[47] = "51";
            standard[48] = "35";
            standard[49] = "3F";
            standard[50] = "04";
            standard[51] = "2D";
            standard[52] = "24";
            standard[53] = "13";
            standard[54] = "1C";
            standard[55] = "58";
            standard[56] = "0B";
            standard[57] = "48";
            standard[58] = "5F";
            standard[59] = "6A";
            standard[60] = "6E";
            standard[61] = "50";
            standard[62] = "65";
            standard[63] = "36";
            standard[64] = "3E";
            standard[65] = "25";
            standard[66] = "14";
            standard[67] = "2C";
            standard[68] = "49";
            standard[69] = "1B";
            standard[70] = "05";
            standard[71] = "59";
            standard[72] = "5E";
            standard[73] = "4F";
            standard[74] = "37";
            standard[75] = "2B";
            standard[76] = "26";
            standard[77] = "0A";
            standard[78] = "15";
            standard[79] = "3D";
            standard[80] = "4A";
            standard[81] = "66";
            standard[82] = "5A";
            standard[83] = "6F";
            standard[84] = "5D";
            standard[85] = "69";
            standard[86] = "38";
            standard[87] = "06";
            standard[88] = "16";
            standard[89] = "27";
            standard[90] = "4B";
            standard[91] = "4E";
            standard[92] = "5B";
            standard[93] = "3C";
            standard[94] = "2A";
            standard[95] = "67";
            standard[96] = "09";
            standard[97] = "70";
            standard[98] = "19";
            standard[99] = "4C";
            standard[100] = "39";
            standard[101] = "28";
            standard[102] = "17";
            standard[103] = "5C";
            standard[104] = "07";
            standard[105] = "71";
            standard[106] = "68";
            standard[107] = "4D";
            standard[108] = "3A";
            standard[109] = "29";
            standard[110] = "08";

            outactual = new string[111];
            outactual[0] = "a";
            outactual[1] = "ą";
            outactual[2] = "b";
            outactual[3] = "c";
            outactual[4] = "ć";
            outactual[5] = "d";
            outactual[6] = "e";
            outactual[7] = "ę";
            outactual[8] = "f";
            outactual[9] = "g";
            outactual[10] = "h";
            outactual[11] = "i";
            outactual[12] = "j";
            outactual[13] = "k";
            outactual[14] = "l";
            outactual[15] = "ł";
            outactual[16] = "m";
            outactual[17] = "n";
            outactual[18] = "ń";
            outactual[19] = "o";
            outactual[20] = "ó";
            outactual[21] = "p";
            outactual[22] = "q";
            outactual[23] = "r";
            outactual[24] = "s";
            outactual[25] = "ś";
            outactual[26] = "t";
            outactual[27] = "u";
            outactual[28] = "v";
            outactual[29] = "w";
            outactual[30] = "x";
            outactual[31] = "y";
            outactual[32] = "z";
            outactual[33] = "ź";
            outactual[34] = "ż";
            outactual[35] = "A";
            outactual[36] = "Ą";
            outactual[37] = "B";
            outactual[38] = "C";
            outactual[39] = "Ć";
            outactual[40] = "D";
            outactual[41] = "E";
            outactual[42] = "Ę";
            outactual[43] = "F";
            outactual[44] = "G";
            outactual[45] = "H";
            outactual[46] = "I";
            outactual[47] = "J";
            outactual[48] = "K";
            outactual[49] = "L";
            outactual[50] = "Ł";
            outactual[51] = "M";
            outactual[52] = "N";
            outactual[53] = "Ń";
            outactual[54] = "O";
            outactual[55] = "Ó";
            outactual[56] = "P";
            outactual[57] = "Q";
            outactual[58] = "R";
            outactual[59] = "S";
            outactual[60] = "Ś";
            outactual[61] = "T";
            outactual[62] = "U";
            outactual[63] = "V";
            outactual[64] = "W";
            outactual[65] = "X";
            outactual[66] = "Y";
            outactual[67] = "Z";
            outactual[68] = "Ź";
            outactual[69] = "Ż";
            outactual[70] = "0";
            outactual[71] = "1";
            outactual[72] = "2";
            outactual[73] = "3";
            outactual[74] = "4";
            outactual[75] = "5";
            outactual[76] = "6";
            outactual[77] = "7";
            outactual[78] = "8";
            outactual[79] = "9";
            outactual[80] = ".";
            outactual[81] = ",";
            outactual[82] = "#";
            outactual[83] = "!";
            outactual[84] = "@";
            outactual[85] = "$";
            outactual[86] = "%";
            outactual[87] = "^";
            outactual[88] = "&";
            outactual[89] = "*";
            outactual[90] = "(";
            outactual[91] = ")";
            outactual[92] = "-";
            outactual[93] = "`";
            outactual[94] = "_";
            outactual[95] = "+";
            outactual[96] = "=";
            outactual[97] = "[";
            outactual[98] = "]";
            outactual[99] = "{";
            outactual[100] = "}";
            outactual[101] = "\\";
            outactual[102] = "|";
            outactual[103] = ":";
            outactual[104] = ";";
            outactual[105] = "\"";
            outactual[106] = "'";
            outactual[107] = "<";
            outactual[108] = ">";
            outactual[109] = "/";
            outactual[110] = "?";

            x = 0;
            while (x < length)
            {
                temp = sourceText.Substring(x, 2);
                posX = Array.IndexOf(standard, temp);
                convertText = convertText + outactual[posX];
                x = x + 2;
            }

            return convertText;
        }
        /// <summary>
        /// Rebuilds the words from a standard text by dealing the characters after the five-digit
        /// header round-robin to len words, one per word per round. A word that has received '#' is
        /// ended and gives up its later turns without consuming input. Each word is then cut at its
        /// first '~' and the words are joined by single spaces. For "03003abc##de", the rounds deal
        /// "abc", then "##d", then only the third word takes "e", giving "a b cde".
        /// </summary>
        public string StandardToMixed(string sourceText)
        {
            int x;
            string[] wyrazyReorder = null;
            string convert = null;
            int n;
            int length, dataLength, len,count1;
                            
            length = sourceText.Length;
            n = 0;
            count1 = 5;
            convert = "";
            string dataLength2 = sourceText.Substring(0,2);
            string len2 = sourceText.Substring(2,3);

                dataLength = Convert.ToInt32(dataLength2);
                len = Convert.ToInt32(len2);
                // Resizing the null array creates len entries, each set to empty so that Contains
                // and concatenation work on them.
                Array.Resize(ref wyrazyReorder, len);

                n = 0;
                while (n < wyrazyReorder.Length)
                {
                    wyrazyReorder[n] = "";
                    n++;
                }

                while (count1 < length)
                {                 
                    x = 0;
                    while (x < wyrazyReorder.Length)
                    {
                        // An ended word gets another '~' but consumes nothing. This matches
                        // MakeStandard dropping ended words from later columns, so the next
                        // character goes to the next active word.
                        if (wyrazyReorder[x].Contains("~"))
                        {
                        wyrazyReorder[x] = wyrazyReorder[x] + "~";
                        x++;
                        continue;
                        }
                        // '#' is stored as '~', so the Contains test above and the trim below both
                        // treat the word as ended.
                        if (sourceText.Substring(count1,1) == "#")
                        {
                            wyrazyReorder[x] = wyrazyReorder[x] + "~";
                        }
                        else
                        {
                            wyrazyReorder[x] = wyrazyReorder[x] + sourceText.Substring(count1, 1);
                        }
                        count1 = count1 + 1;

                        

                        x++;
                    }
                }
                n = 0;
                while (n < wyrazyReorder.Length)
                {
                    if (wyrazyReorder[n].Contains("~"))
                    {
                        count1 = wyrazyReorder[n].IndexOf("~");
                        wyrazyReorder[n] = wyrazyReorder[n].Substring(0, count1);
                    }
                    n++;
                }

                n = 0;
                while (n < wyrazyReorder.Length - 1)
                {
                    wyrazyReorder[n] = wyrazyReorder[n] + " ";
                    

                    n++;
                }

            convert = string.Concat(wyrazyReorder);
            return convert;
        }



        /// <summary>
        /// Undoes DisplayComplex, then DisplayStandard: bits to hex, hex to the standard text, then
        /// the same three stages as OdszyfrujStandard.
        /// </summary>
        public string OdszyfrujKompleks(string sourceText)
        {
            string hex, standard, mixed, inverted, normal;
            hex = null;
            standard = null;
            mixed = null;
            inverted = null;
            normal = null;

            hex = BinaryToHex(sourceText);
            standard = HexToStandard(hex);
            mixed = StandardToMixed(standard);
            inverted = MixedToInverted(mixed);
            normal = InvertedToNormal(inverted);

            return normal;
        }
        /// <summary>
        /// Undoes DisplayStandard in reverse order. StandardToMixed rebuilds the reordered words,
        /// MixedToInverted undoes Reorder and InvertedToNormal undoes Invert. For "03002bdaec#" the
        /// stages give "bac de", then "cba ed", then "abc de".
        /// </summary>
        public string OdszyfrujStandard(string sourceText)
        {
            string mixed, inverted, normal;
            mixed = null;
            inverted = null;
            normal = null;

            mixed = StandardToMixed(sourceText);
            inverted = MixedToInverted(mixed);
            normal = InvertedToNormal(inverted);

            return normal;
        }
        /// <summary>
        /// Undoes Reorder for each word by taking the last character, then the first, then the last
        /// of what remains, and so on. For "bdeca" this takes a, b, c, d and e, giving "abcde".
        /// Words are split on spaces, dropping empty entries, and rejoined with single spaces.
        /// </summary>
        public string MixedToInverted(string sourceText)
        {
            int pointer;
            string[] temp = null;
            string actual = null;
            int length,length1;
            char[] sep = new char[1];
            sep[0] = ' ';

            temp=sourceText.Split(sep, StringSplitOptions.RemoveEmptyEntries);
            length=temp.Length;
            actual = "";
            pointer = 0;

                while (pointer < length)
                {
                length1 = temp[pointer].Length;

                while (length1 > 0)
                {
                    actual = actual + temp[pointer].Substring(length1-1, 1);
                    temp[pointer] = temp[pointer].Substring(0, length1 - 1);
                    // Stops when taking the last character emptied the word, before reading a
                    // first character that no longer exists.
                    if (temp[pointer].Length == 0) break;
                    length1 = temp[pointer].Length;
                    actual = actual + temp[pointer].Substring(0, 1);
                    temp[pointer] = temp[pointer].Substring(1, length1 - 1);
                    length1 = temp[pointer].Length;
                }
                if (pointer < length-1)
                {
                actual = actual + " ";
                }
                pointer++;

                }
            return actual;
        }
        /// <summary>
        /// Reverses each word's characters, the same operation as Invert, so it undoes it: "cba ed"
        /// becomes "abc de".
        /// </summary>
        public string InvertedToNormal(string sourceText)
        {
            int pointer;
            string[] temp = null;
            string actual = null;
            int length,length1;
            char[] sep = new char[1];
            sep[0] = ' ';

            temp = sourceText.Split(sep, StringSplitOptions.RemoveEmptyEntries);
            length = temp.Length;
            actual = "";
            pointer = 0;

            while (pointer < length)
            {
                length1 = temp[pointer].Length;
                while (length1 > 0)
                {
                    actual = actual + temp[pointer].Substring(length1 - 1, 1);
                    temp[pointer] = temp[pointer].Substring(0, length1 - 1);
                    length1 = temp[pointer].Length;
                }
                if (pointer < length - 1)
                {
                    actual = actual + " ";
                }
                pointer++;
            }
            return actual;
        }
        /// <summary>
        /// Encrypt stage 1 of step mode: mirrors each word of the input and shows the result. The
        /// colour reset removes the green left by the check. Every KrokPoKroku method returns 0;
        /// its real output is textBox2 and the stage name in label2, which button1_Click reads to
        /// pick the next stage.
        /// </summary>
        public int KrokPoKroku(string sourceText)
        {
            string[] wyrazy=null;
            string[] displayTextInverted = null;


            wyrazy = Wyraz(sourceText);
            displayTextInverted = Invert(wyrazy);
            textBox2.Text=string.Concat(displayTextInverted);
            label2.ForeColor = SystemColors.ControlText;
            label2.Text = "Krok1...";
            return 0;


        }
        /// <summary>
        /// Stage 2 reorders the mirrored words from textBox2 and saves the result in
        /// zapamietanyText as stage 4's input.
        /// </summary>
        public int KrokPoKroku2(string sourceText)
        {
            string[] wyrazy = null;
            string[] wyrazyReorder = null;

            wyrazy = Wyraz(sourceText);
            wyrazyReorder = Reorder(wyrazy);
            textBox2.Text = ZwrocZdanie(wyrazyReorder);
            label2.Text = "...Krok2...";
            zapamietanyText=textBox2.Text;
            
            return 0;
        }
        /// <summary>
        /// Stage 3 only shows the Segment column view of the reordered text.
        /// </summary>
        public int KrokPoKroku3(string sourceText)
        {
            string[] wyrazy = null;

            wyrazy = Wyraz(sourceText);
            textBox2.Text = Segment(wyrazy);
            label2.Text = "...Krok3...";

            return 0;
        }
        /// <summary>
        /// Stage 4 reads zapamietanyText because textBox2 now holds the column view. It ends a
        /// standard run; at the complex level two more stages follow.
        /// </summary>
        public int KrokPoKroku4()
        {
            string[] wyrazy = null;

            wyrazy = Wyraz(zapamietanyText);
            textBox2.Text = MakeStandard(wyrazy);
            if(radioButton1.Checked) label2.Text = "...Krok4...Gotowe";
            if (radioButton2.Checked) label2.Text = "...Krok4...";

            return 0;
        }
        /// <summary>
        /// Complex stage 5: two hex digits per character of the standard text in textBox2.
        /// </summary>
        public int KrokPoKroku5(string sourceText)
        {
            string hex = null;
            hex = MakeHex(sourceText);
            textBox2.Text = hex;
            label2.Text = "...Krok5...";

            return 0;
        }
        /// <summary>
        /// Complex stage 6 ends the run with the bit form of the hex text.
        /// </summary>
        public int KrokPoKroku6(string sourceText)
        {

            textBox2.Text =MakeBinary(sourceText);
            label2.Text = "...Krok6...Gotowe";

            return 0;
        }
        
        /// <summary>
        /// When both boxes have a selection, the second SetText replaces the first, so the textBox2
        /// selection ends up on the clipboard.
        /// </summary>
        private void kopiujToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (textBox1.SelectionLength > 0)
            {
                Clipboard.SetText(textBox1.SelectedText);
            }
            if (textBox2.SelectionLength > 0)
            {
                Clipboard.SetText(textBox2.SelectedText);
            }
        }

        private void wklejToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            textBox1.Paste(Clipboard.GetText());
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            saveFileDialog1.ShowDialog();
        }

        /// <summary>
        /// Complex decrypt stage 1: bits to hex. It also clears the green left by the check.
        /// </summary>
        public int KrokPoKroku1K(string sourceText)
        {
            textBox2.Text = BinaryToHex(sourceText);
            label2.ForeColor = SystemColors.ControlText;
            label2.Text = "Krok1...";

            return 0;
        }
        /// <summary>
        /// Complex decrypt stage 2: hex back to the standard text.
        /// </summary>
        public int KrokPoKroku2K(string sourceText)
        {
            textBox2.Text = HexToStandard(sourceText);
            label2.Text = "...Krok2...";
            return 0;
        }
        /// <summary>
        /// A standard decryption starts at this stage, so it is named stage 1 at that level and
        /// stage 3 at the complex level.
        /// </summary>
        public int KrokPoKroku3K(string sourceText)
        {
            textBox2.Text = StandardToMixed(sourceText);
            if (radioButton2.Checked) label2.Text = "...Krok3...";
            if (radioButton1.Checked) label2.Text = "Krok1...";

            return 0;
        }
        /// <summary>
        /// Undoes Reorder; it is stage 2 for standard decryption and stage 4 for complex.
        /// </summary>
        public int KrokPoKroku4K(string sourceText)
        {

            textBox2.Text = MixedToInverted(sourceText);
            if (radioButton2.Checked) label2.Text = "...Krok4...";
            if (radioButton1.Checked) label2.Text = "...Krok2...";
            return 0;
        }
        /// <summary>
        /// Last decrypt stage at either level. The "...Gotowe" names it sets are what
        /// button1_Click's completion blocks look for.
        /// </summary>
        public int KrokPoKroku5K(string sourceText)
        {
            textBox2.Text = InvertedToNormal(sourceText);
            if (radioButton2.Checked) label2.Text = "...Krok5...Gotowe";
            if (radioButton1.Checked) label2.Text = "...Krok3...Gotowe";
            return 0;
        }
    }
    
}
