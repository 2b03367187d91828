/*
 * Checks the fractional-derivative and Gamma tabs through the running window, then calls the
 * toolkit's Gamma, reciprocal Gamma, zeta and the form's private Grünwald–Letnikov routine
 * directly. The UI tests click a tab's button through TheApp and then read chart series on the
 * window's thread. At takes the point nearest a given x, so the checks do not depend on the exact
 * sampling grid. The direct tests compare against known values: factorials, Γ(1/2) = √π, the
 * reflection to negative x, and a pole reported as -1e10.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static Experiments_cs.NumericalToolkit;

namespace Experiments_cs.Tests
{
    /// <summary>Tabs FC (fractional derivative) and Gamma (Gamma and zeta functions).</summary>
    public class GammaTests
    {
        /// <summary>The y of the series point whose x is nearest to x.</summary>
        static double At(Series series, double x) => series.Points.OrderBy(p => Math.Abs(p.XValue - x)).First().YValues[0];

        [Fact]
        public void HalfDerivativeOfXFollowsItsClosedForm()
        {
            TheApp.Click("FC", "fract_calculus");
            TheApp.Run(() =>
            {
                Chart chart = TheApp.Get<Chart>("chartFC");
                Series gl = chart.Series["Grunwald_Letnikov"];
                // The Grünwald–Letnikov series must hold exactly 100 points.
                Assert.Equal(100, gl.Points.Count);
                foreach (DataPoint p in gl.Points.Where(p => p.XValue > 0.5))
                    Assert.InRange(p.YValues[0] / (2 * Math.Sqrt(p.XValue / Math.PI)), 0.999, 1.001);
                // At x = 4 the closed form is 2·√(4/π) ≈ 2.2568, compared to 3 decimals.
                Assert.Equal(2 * Math.Sqrt(4 / Math.PI), At(chart.Series["theoretical"], 4), 3);
            });
        }

        [Fact]
        public void GammaIsPlottedThroughItsKnownValues()
        {
            TheApp.Click("Gamma", "plot_Gamma");
            TheApp.Run(() =>
            {
                Chart chart = TheApp.Get<Chart>("chartGamma");
                foreach (string name in new[] { "Γ", "ΓS" })
                {
                    // Both series must agree with Γ(3) = 2! = 2 to 6 decimals.
                    Assert.Equal(2, At(chart.Series[name], 3), 6);
                    Assert.Equal(Math.Sqrt(Math.PI), At(chart.Series[name], 0.5), 6);
                    Assert.Equal(-10, At(chart.Series[name], -2));       // a pole, clamped to the axis limit
                }
                // The Y axis tops out at 10, the counterpart of the -10 that the pole is clamped
                // to.
                Assert.Equal(10, chart.ChartAreas[0].AxisY.Maximum);
            });
        }

        [Fact]
        public void GammaFormulasAgreeAtKnownValuesPolesAndNegativeX()
        {
            foreach (var gamma in new Func<System.Numerics.Complex, System.Numerics.Complex>[] { Γ, ΓS })
            {
                Assert.Equal(1, gamma(1).Real, 10);
                Assert.Equal(24, gamma(5).Real, 9);
                Assert.Equal(Math.Sqrt(Math.PI), gamma(0.5).Real, 10);
                // Γ(-1/2) = Γ(1/2)/(-1/2) = -2√π.
                Assert.Equal(-2 * Math.Sqrt(Math.PI), gamma(-0.5).Real, 9);   // reflection
                // Exact equality: both formulas report a pole as the value -1e10.
                Assert.Equal(-1e10, gamma(-2).Real);                          // pole
            }
            // Γ_1 is compared as a reciprocal: 1/Γ(5) = 1/24, 1/Γ(-1/2) = -1/(2√π), and 0 at the
            // pole -2.
            Assert.Equal(1 / 24.0, Γ_1(5).Real, 12);
            Assert.Equal(-1 / (2 * Math.Sqrt(Math.PI)), Γ_1(-0.5).Real, 10);
            Assert.Equal(0, Γ_1(-2).Real, 12);
            // Γζ and Γζ_1 must match Γ and Γ_1 at 0.1, yet Γζ gives exactly 0 at -0.5, where Γ
            // gives -2√π.
            Assert.Equal(Γ(0.1).Real, Γζ(0.1).Real, 8);
            Assert.Equal(Γ_1(0.1).Real, Γζ_1(0.1).Real, 10);
            Assert.Equal(0, Γζ(-0.5).Real);
        }

        [Fact]
        public async Task ZetaSumsItsSeriesAndGivesEulersConstantBelowTwo()
        {
            var zeta2 = Task.Run(() => dzeta(2));
            // WhenAny returns the delay task if dzeta(2) runs past 10 seconds, and then
            // Assert.Same fails.
            Assert.Same(zeta2, await Task.WhenAny(zeta2, Task.Delay(10000)));
            // decimal arithmetic allows a tolerance of 1e-18, far below double precision.
            Assert.InRange(await zeta2 - 1.6449340668482264364724151666m, -1e-18m, 1e-18m);   // π²/6
            Assert.InRange(dzeta(3) - 1.2020569031595942853997381615m, -1e-18m, 1e-18m);
            // At 1, dzeta returns Euler's constant (not the divergent harmonic sum), compared
            // after rounding to 19 places.
            Assert.Equal(0.5772156649015328606m, Math.Round(dzeta(1), 19));
        }

        [Fact]
        public void GrunwaldLetnikovGivesWholeAndFractionalDerivatives()
        {
            // GL_derivative is a private instance method, so it is found by reflection and invoked
            // on the running form. The arguments are α, x, 0.0, ObjectiveFunction0 wrapped as a
            // ScalarFunction, and the power.
            MethodInfo gl = typeof(Form1).GetMethod("GL_derivative", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<double, double, double, double> derivative = (α, x, power) =>
                (double)gl.Invoke(TheApp.Form, new object[] { α, x, 0.0, new ScalarFunction(ObjectiveFunction0), power });
            // Order 1 on x² at x = 2 gives 2·2 = 4, but only to 1 decimal place.
            Assert.Equal(4, derivative(1, 2, 2), 1);                          // (x²)' = 2x
            Assert.Equal(8, derivative(0, 2, 3), 12);                         // order 0 leaves x³
            // D^α x^p = Γ(p+1)/Γ(p-α+1)·x^(p-α), written with reciprocals in swapped places. For p
            // = 3, α = 1.5, x = 2 this gives 6/1.3293·2^1.5 ≈ 12.77.
            double closed = Γ_1(3 - 1.5 + 1).Real / Γ_1(3 + 1).Real * Math.Pow(2, 3 - 1.5);
            Assert.Equal(closed, derivative(1.5, 2, 3), 1);
        }
    }
}
