/*
 * Tests the DFT tab by clicking Calculations and reading the result boxes, charts, bit table and
 * written file, and then tests NumericalToolkit's transforms against a plain O(N²) sum computed
 * here. UI settings such as check boxes, radio buttons and the current directory are changed
 * through Set and then put back, by the test itself or in finally. The static
 * NumericalToolkit.counterR is zeroed before each recursive transform so that the count each one
 * returns covers only that call.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Experiments_cs.Tests
{
    /// <summary>Tab DFT: signal analysis.</summary>
    public class DftTests
    {
        /// <summary>
        /// Each control is reached and changed inside TheApp.Run, like every other UI access in
        /// these tests.
        /// </summary>
        static void Set<T>(string name, Action<T> set) where T : Control => TheApp.Run(() => set(TheApp.Get<T>(name)));

        [Fact]
        public void AnalysisKeepsParsevalAndFillsTheCharts()
        {
            TheApp.Click("DFT", "Calculations");
            Assert.Equal(Color.LightGreen, TheApp.Run(() => TheApp.Get<TextBox>("tB_Parseval").BackColor));
            // With the default settings the count equals N² with N = 16, the same 16 points the
            // spectrum series H holds below.
            Assert.Equal("counted = 256;    N^2 = 256", TheApp.Text("tB_counter"));
            TheApp.Run(() =>
            {
                Chart spectrum = TheApp.Get<Chart>("chartDFT"), time = TheApp.Get<Chart>("chart_time");
                Assert.Equal(16, spectrum.Series["H"].Points.Count);
                Assert.Equal(9, spectrum.Series["theory"].Points.Count);
                Assert.Equal(16, time.Series["data given (real)"].Points.Count);
                Assert.Equal(1081, time.Series["Fourier series result"].Points.Count);
            });
        }

        [Fact]
        public void BitsOptionFillsTheBitReversalTable()
        {
            Set<CheckBox>("cB_bits", c => c.Checked = true);
            TheApp.Click("DFT", "Calculations");
            // The box is cleared right after the run so that later analyses do not fill the
            // 2048-row table again.
            Set<CheckBox>("cB_bits", c => c.Checked = false);
            TheApp.Run(() =>
            {
                var table = TheApp.Get<DataGridView>("dGV_bin");
                Assert.True(table.Visible);
                Assert.Equal(2048, table.RowCount);
                // Row 1 shows the bits 0001, their reversal 1000, and that reversal read with the
                // first bit highest: 8.
                Assert.Equal(new object[] { "0001", "1000", "8" }, new[] { table[0, 1].Value, table[1, 1].Value, table[2, 1].Value });
            });
        }

        [Fact]
        public void WriteSavesTheRunAsTenLabelValuePairs()
        {
            string folder = Environment.CurrentDirectory;
            Set<CheckBox>("cB_write", c => c.Checked = true);
            TheApp.Click("DFT", "Calculations");
            // The name starts with a Windows-style path. Where a backslash is not a directory
            // separator, the whole string is a single file name in the current folder, so the file
            // is searched for there. "1,5" uses a decimal comma.
            string file = Directory.GetFiles(folder).Single(f => Path.GetFileName(f).StartsWith("C:\\") && f.EndsWith("--h = 1,5,hmax=3.txt"));
            string[] lines = File.ReadAllLines(file);
            // The file is deleted before the assertions, so a failing assertion leaves no file
            // behind.
            File.Delete(file);
            Assert.Equal(20, lines.Length);
            Assert.Equal(new[] { "   1", "   0", "   0", "   4" }, new[] { lines[3], lines[5], lines[7], lines[9] });
            Assert.False(TheApp.Run(() => TheApp.Get<CheckBox>("cB_write").Checked));

            // A folder with no rights to write: the message is shown and the analysis ends.
            Set<CheckBox>("cB_write", c => c.Checked = true);
            // A regular file cannot be created in /proc on Linux, so writing fails. The finally
            // block restores the folder for later tests.
            Environment.CurrentDirectory = "/proc";
            try { Assert.Equal(1, TheApp.ClickClosingMessageBoxes("DFT", "Calculations")); }
            finally { Environment.CurrentDirectory = folder; }
            Assert.StartsWith("Bessel inequality", TheApp.Text("tB_Bessel"));
            // The Calculations button is enabled again after the failed write, so the tab is left
            // usable.
            Assert.True(TheApp.Run(() => TheApp.Get<Button>("Calculations").Enabled));
        }

        [Fact]
        public void ChartButtonsMoveTheYAxisAndHideTheTimeChart()
        {
            TheApp.Click("DFT", "Calculations");
            Axis spectrum = TheApp.Run(() => TheApp.Get<Chart>("chartDFT").ChartAreas[0].AxisY);
            // Both limits are read before the clicks. One press of each button must move the top
            // by +0.1 and the bottom by −0.1, compared to 12 digits.
            double top = TheApp.Run(() => spectrum.Maximum), bottom = TheApp.Run(() => spectrum.Minimum);
            TheApp.Click("DFT", "bAxisYup");
            TheApp.Click("DFT", "bAxisYdown");
            Assert.Equal(top + 0.1, TheApp.Run(() => spectrum.Maximum), 12);
            Assert.Equal(bottom - 0.1, TheApp.Run(() => spectrum.Minimum), 12);

            TheApp.Click("DFT", "hide_show_chart");
            Assert.False(TheApp.Run(() => TheApp.Get<Chart>("chart_time").Visible));
            // The second click shows the chart again, so later tests see the tab as it was.
            TheApp.Click("DFT", "hide_show_chart");
            Assert.True(TheApp.Run(() => TheApp.Get<Chart>("chart_time").Visible));
        }

        /// <summary>
        /// Splits on spaces, parentheses and semicolons, drops a trailing comma, and keeps the
        /// tokens that parse as numbers. For example, "a = 3, b (0)" gives 3 and 0.
        /// </summary>
        static double[] Numbers(string text) =>
            text.Split(new[] { ' ', '(', ')', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.TrimEnd(',')).Where(s => double.TryParse(s, out _)).Select(double.Parse).ToArray();

        [Fact]
        public void TheoryMatchesTheDftForRadixTwoAndThree()
        {
            Set<RadioButton>("rB_f2", r => r.Checked = true);      // one cosine: a closed form
            Set<CheckBox>("cB_SI", c => c.Checked = true);
            try
            {
                foreach (string radix in new[] { "radix2", "radix3" })
                {
                    Set<RadioButton>(radix, r => r.Checked = true);
                    TheApp.Click("DFT", "Calculations");
                    // Every number in the theory box must be within 1e-9 of zero for both radices;
                    // the box text is added to the failure message.
                    Assert.All(Numbers(TheApp.Text("tB_theory")), e => Assert.True(Math.Abs(e) < 1e-9, radix + ": " + TheApp.Text("tB_theory")));
                }
                // Bessel's inequality for radix 3 reads harmonic 0 at its centred place.
                Set<RadioButton>("rB_f1", r => r.Checked = true);
                Set<NumericUpDown>("nUD_p", n => n.Value = 3);
                TheApp.Click("DFT", "Calculations");
                // The first number in the Bessel box must not be negative beyond rounding.
                Assert.True(Numbers(TheApp.Text("tB_Bessel"))[0] > -1e-9, TheApp.Text("tB_Bessel"));
            }
            finally
            {
                // These defaults are restored even when an assertion fails, since the settings
                // stay on the form for the next test.
                Set<RadioButton>("radix2", r => r.Checked = true);
                Set<RadioButton>("rB_f1", r => r.Checked = true);
                Set<CheckBox>("cB_SI", c => c.Checked = false);
                Set<NumericUpDown>("nUD_p", n => n.Value = 4);
            }
        }

        /// <summary>(1/N)·Σ v_j·e^(±2πi·jk/N), the sign + unless SI.</summary>
        static Complex[] Direct(bool SI, Complex[] v)
        {
            // The reference transform: for each k it sums all N terms, so N = 8 costs 64 products.
            // Every fast method below is compared with it to 1e-12.
            int N = v.Length;
            return Enumerable.Range(0, N).Select(k => v.Select((x, j) => x * Complex.Exp(new Complex(0, (SI ? -1 : 1) * 2 * Math.PI * j * k / N)))
                .Aggregate(Complex.Zero, (a, b) => a + b) / N).ToArray();
        }

        [Fact]
        public void TransformsAgreeWithADirectDftAndCountTheirOperations()
        {
            // Pairs each method with the operation count it must report in element N (index 8) of
            // its result; Pow must report −1.
            var counts = new[] { ("Pow", -1), ("H", 64), ("DIT", 28), ("DIF", 9), ("CT", 16), ("ST", 16) };
            foreach (bool SI in new[] { true, false })
            {
                Complex[] v = Enumerable.Range(0, 8).Select(i => new Complex(Math.Sin(i) + 0.1 * i, Math.Cos(3 * i))).ToArray();
                Complex[] direct = Direct(SI, v);
                foreach (var (method, count) in counts)
                {
                    Complex[] X = NumericalToolkit.FourierTransform(SI, method, v);
                    // centred: harmonic 0 at n0 = 3, then 1..4; harmonics 5..7 (that is -3..-1) first
                    for (int k = 0; k < 8; k++) Assert.True((X[(k + 3) % 8] - direct[k]).Magnitude < 1e-12, method + " " + k);
                    Assert.Equal(count, X[8].Real);
                }
                NumericalToolkit.counterR = 0;
                Complex[] r2 = NumericalToolkit.RecursiveDftRadix2(SI, v);
                // The recursive results are not divided by N, so they are scaled by 1/8 here
                // before comparison.
                for (int k = 0; k < 8; k++) Assert.True((r2[k] / 8 - direct[k]).Magnitude < 1e-12);
                // For N = 8 = 2³ this is 3 · 8.
                Assert.Equal(24, r2[8].Real);                          // p·N

                // A ninth sample makes N = 9 = 3², the size the radix-3 recursion needs.
                Complex[] v9 = v.Concat(new Complex[] { 2 }).ToArray();
                Complex[] direct9 = Direct(SI, v9);
                NumericalToolkit.counterR = 0;
                Complex[] r3 = NumericalToolkit.RecursiveDftRadix3(SI, v9);
                for (int k = 0; k < 9; k++) Assert.True((r3[k] / 9 - direct9[k]).Magnitude < 1e-12);
                Assert.Equal(25, r3[9].Real);
                Complex[] h9 = NumericalToolkit.FourierTransform(SI, "H", v9);   // odd N: harmonic 0 at n0 = 4
                for (int k = 0; k < 9; k++) Assert.True((h9[(k + 4) % 9] - direct9[k]).Magnitude < 1e-12);
            }
        }

        [Fact]
        public void BitsAreReversedAndReadWithTheFirstAsTheHighest()
        {
            // invBits only reverses the order. Dec reads the first bit as highest: [1, 1, 0] is 4
            // + 2 + 0 = 6.
            Assert.Equal(new[] { 0, 0, 1, 1 }, NumericalToolkit.invBits(new[] { 1, 1, 0, 0 }));
            Assert.Equal(4, NumericalToolkit.Dec(new[] { 1, 0, 0 }));
            Assert.Equal(6, NumericalToolkit.Dec(new[] { 1, 1, 0 }));
        }
    }
}
