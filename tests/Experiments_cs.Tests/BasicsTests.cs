/*
 * Drives the application's tabs formatowanie, array and czasy_obliczen through TheApp, which
 * clicks a named button on a named tab and reads named controls back, and checks the results by
 * their text. It also calls NumericalToolkit's complex power and root functions directly, without
 * the UI. The expected strings use a comma as the decimal separator ("1,005", "1,234"), so those
 * assertions hold only under a culture that writes numbers that way.
 */
using System;
using System.Numerics;
using System.Windows.Forms;
using Xunit;

namespace Experiments_cs.Tests
{
    /// <summary>Tabs formatowanie, array and czasy_obliczen.</summary>
    public class BasicsTests
    {
        [Fact]
        public void FormatWritesTheNumberFormats()
        {
            TheApp.Click("formatowanie", "Format");
            string text = TheApp.Text("richTextBox1");
            // The expected value (2^64 − 1)³ is built here with BigInteger, so the test does not
            // depend on how the number is written out.
            Assert.Contains("BigInteger = " + BigInteger.Pow(ulong.MaxValue, 3), text);
            Assert.Contains("Collection --> 1,005", text);
        }

        [Fact]
        public void MachineEpsilonCountsTheHalvings()
        {
            TheApp.Click("formatowanie", "zero_maszynowe");
            // 24 and 53 are the significand precisions in bits of IEEE 754 single and double; the
            // box tB6g is expected to report 53 as well.
            Assert.Contains("wynosi:  24 ", TheApp.Text("tB6f"));
            Assert.Contains("wynosi:  53 ", TheApp.Text("tB6d"));
            Assert.Contains("wynosi:  53 ", TheApp.Text("tB6g"));
        }

        [Fact]
        public void ArraysWriteTheirLinesAndRebuildMatrixMWhenItIsDropped()
        {
            // The return value is the number of message boxes closed. A plain run gives one, and
            // the run with checkBox1 checked gives two.
            Assert.Equal(1, TheApp.ClickClosingMessageBoxes("array", "wektory_macierze"));
            string[] lines = TheApp.Run(() => TheApp.Get<RichTextBox>("richTextBox2").Lines);
            Assert.Equal("-1", lines[0]);
            Assert.Equal("new C[2] Length = 3", lines[13]);
            Assert.Equal(" class List ...85>8,5", lines[15]);
            Assert.EndsWith("tekst dodany", lines[lines.Length - 1]);
            Assert.Equal("0", TheApp.Text("textBox1"));

            // Checking the box makes the next run rebuild M. The assertion after it shows that the
            // app unchecks the box again by itself.
            TheApp.Run(() => TheApp.Get<CheckBox>("checkBox1").Checked = true);
            Assert.Equal(2, TheApp.ClickClosingMessageBoxes("array", "wektory_macierze"));
            Assert.Equal("nowa macierz M -> M[1][0] = 1,234", TheApp.Text("textBox1"));
            Assert.False(TheApp.Run(() => TheApp.Get<CheckBox>("checkBox1").Checked));
        }

        [Fact]
        public void DivisionAndMultiplicationTimesFillTheirBoxes()
        {
            // The count typed here is the 1000 that each expected line below starts with.
            TheApp.Run(() => TheApp.Get<ComboBox>("comboBox1").Text = "1000");
            TheApp.Click("czasy_obliczen", "czasy_obliczeń");
            // Only the prefixes are compared, because the measured times differ from run to run.
            Assert.StartsWith(" czas 1000 dzieleń  / 2.0   =  ", TheApp.Text("textBox2"));
            Assert.StartsWith(" czas 1000 dzieleń  / 2     =  ", TheApp.Text("textBox3"));
            Assert.StartsWith(" czas 1000 mnożeń  * 0.5   =  ", TheApp.Text("textBox4"));
            Assert.True(TheApp.Run(() => TheApp.Get<Button>("czasy_obliczeń").Visible));
        }

        [Fact]
        public void ComplexPowerTimesFillTheirBoxes()
        {
            TheApp.Run(() => TheApp.Get<ComboBox>("comboBox3").Text = "1000");
            TheApp.Click("czasy_obliczen", "button1");
            Assert.StartsWith(" czas 1000 PowC0    =  ", TheApp.Text("textBox13"));
            Assert.StartsWith(" czas 1000 PowC     =  ", TheApp.Text("textBox9"));
            Assert.StartsWith(" czas 1000 SqrtC    =  ", TheApp.Text("textBox8"));
            Assert.StartsWith(" iloraz czasów  =  ", TheApp.Text("textBox14"));
        }

        [Fact]
        public void ComplexPowersAndRootsAgreeAndDifferOnlyAtZero()
        {
            var z = new Complex(-1, 1);
            // Each of the three functions must give a square root of −1 + i, so squaring it must
            // return z to within 1e-12.
            foreach (Complex root in new[] { NumericalToolkit.PowC0(z, 0.5), NumericalToolkit.PowC(z, 0.5), NumericalToolkit.ComplexSqrt(z, 2, true) })
                Assert.True((root * root - z).Magnitude < 1e-12);
            // PowC0 and PowC differ only at 0⁰, which gives 0 and 1.
            Assert.Equal(Complex.Zero, NumericalToolkit.PowC0(0, 0));
            Assert.Equal(Complex.One, NumericalToolkit.PowC(0, 0));
            Assert.Equal(Complex.Zero, NumericalToolkit.PowC(0, 2));
            // With c true the root with the larger real part in magnitude: 4 gives 2, -4 gives ±2i.
            Assert.Equal(2, NumericalToolkit.ComplexSqrt(4, 2, true).Real, 12);
            // The cube roots of −1 are −1 and 0.5 ± 0.866i. With true the root of largest |real
            // part| is −1; with false the root returned has real part 0.5.
            Assert.Equal(-1, NumericalToolkit.ComplexSqrt(-1, 3, true).Real, 12);
            Assert.Equal(0.5, NumericalToolkit.ComplexSqrt(-1, 3, false).Real, 12);
        }
    }
}
