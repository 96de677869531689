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
    }
}
