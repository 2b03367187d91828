using System;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Experiments_cs.Tests
{
    /// <summary>Tab Eqn3: the cubic equation.</summary>
    public class CubicTests
    {
        static readonly string[] Methods = { "warunek", "algebr", "arytm", "complex", "comp_sqrt", "PowC", "cos_cosh_sinh" };

        [Fact]
        public void SolvingAPresetShowsItsRootsOnTheGridAndCharts()
        {
            TheApp.Run(() =>
            {
                TheApp.Get<RadioButton>("rB_D_minusB").Checked = true;   // x³ - 2x² - 5x + 6 = (x - 1)(x + 2)(x - 3)
                TheApp.Get<RadioButton>("rB_pierwArytm").Checked = true;
            });
            TheApp.Click("Eqn3", "Równanie_sześcienne");
            TheApp.Run(() =>
            {
                var grid = TheApp.Get<DataGridView>("Eq3");
                var roots = Enumerable.Range(1, 3).Select(i => double.Parse(grid[1, i].Value.ToString().Trim('(', ')').Split(new[] { ", " }, StringSplitOptions.None)[0])).OrderBy(x => x);
                Assert.Equal(new[] { -2.0, 1.0, 3.0 }, roots);
                Assert.All(Enumerable.Range(1, 3), i => Assert.True(double.Parse(grid[3, i].Value.ToString()) < 1e-10));
                var x3 = TheApp.Get<Chart>("chart_x3");
                Assert.Equal(201, x3.Series[0].Points.Count);
                Assert.Equal(4, x3.Series[1].Points.Count);             // three real roots and the corner point
                Assert.Equal(4, TheApp.Get<Chart>("chart_z3").Series[0].Points.Count);
                Assert.True(double.Parse(TheApp.Get<TextBox>("tB_Vietea").Text) < 1e-10);
                TheApp.Get<RadioButton>("rB_tabelka").Checked = true;
            });
        }

        [Fact]
        public void ZeroLeadingCoefficientIsTakenAsOne()
        {
            TheApp.Run(() =>
            {
                TheApp.Get<RadioButton>("rB_tabelka").Checked = true;
                TheApp.Get<DataGridView>("data")[1, 0].Value = "0";
            });
            Assert.Equal(1, TheApp.ClickClosingMessageBoxes("Eqn3", "Równanie_sześcienne"));
            Assert.Equal("1", TheApp.Run(() => TheApp.Get<DataGridView>("data")[1, 0].Value.ToString()));
        }

        [Theory]
        [InlineData(1, -6, 11, -6)]   // three real roots 1, 2, 3: d < 0
        [InlineData(1, 1, -1, 15)]    // one real root and a complex pair, q < 0 and d > 0
        [InlineData(1, 0, 1, 1)]      // one real root and a complex pair, q > 0
        [InlineData(1, -6, 12, -8)]   // the triple root 2: q = r = 0
        [InlineData(1, 0, 0, 1)]      // x³ + 1: q = 0 with r ≠ 0
        public void EveryMethodGivesTheThreeRoots(double a, double b, double c, double d)
        {
            foreach (string method in Methods)
            {
                Complex[] x = NumericalToolkit.Cubic_Eqn(true, method, new[] { 0, a, b, c, d });
                foreach (int i in new[] { 1, 2, 3 })
                    Assert.True((((a * x[i] + b) * x[i] + c) * x[i] + d).Magnitude < 1e-9, method + ": residual of x" + i);
                // Vieta's relations pin down all three roots, not just that each is one of them.
                Assert.True((x[1] + x[2] + x[3] + b / a).Magnitude < 1e-9, method + ": sum");
                Assert.True((x[1] * x[2] + x[2] * x[3] + x[3] * x[1] - c / a).Magnitude < 1e-9, method + ": pairs");
                Assert.True((x[1] * x[2] * x[3] + d / a).Magnitude < 1e-9, method + ": product");
            }
        }

        [Fact]
        public void WithoutTheCorrectionPrincipalCubeRootsMissTheRoots()
        {
            // x³ + x + 1: the principal cube roots of -r ± √d do not satisfy u·v = -p.
            Complex[] x = NumericalToolkit.Cubic_Eqn(false, "complex", new double[] { 0, 1, 0, 1, 1 });
            Assert.True(((x[1] * x[1] + 1) * x[1] + 1).Magnitude > 1);
            Assert.True((x[7] * x[8] + x[4]).Magnitude > 0.1);
        }
    }
}
