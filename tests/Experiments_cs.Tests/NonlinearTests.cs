/*
 * Tests the Nonlinear tab and the toolkit's solvers: Newton, gradient descent, two
 * conjugate-gradient variants and four variable-metric variants. Vectors keep slot 0 apart from
 * the unknowns: inputs pass 0 there, and results put the iteration counter there. typVectSystem
 * functions return residuals from index 1 on, and Norm takes their Euclidean length. The UI tests
 * read the SOLUTIONS and ERRORS grids and the notepad box, while the direct tests use
 * upper_diagonal, DC_circuit, Himmelblau's system and a 2×2 linear system.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static Experiments_cs.NumericalToolkit;

namespace Experiments_cs.Tests
{
    /// <summary>Tab Nonlinear: systems of nonlinear equations.</summary>
    public class NonlinearTests
    {
        /// <summary>
        /// Skips slot 0, so only the residuals count.
        /// </summary>
        static double Norm(typVectSystem f, double par, double[] x) => Math.Sqrt(f(par, x).Skip(1).Sum(v => v * v));

        static void Check(string name, bool value) => TheApp.Run(() => TheApp.Get<CheckBox>(name).Checked = value);

        [Fact]
        public void NewtonSolvesHimmelblausSystem()
        {
            TheApp.Run(() => TheApp.Get<RadioButton>("rB_Himmelblau").Checked = true);
            TheApp.Click("Nonlinear", "solveNonlinear");
            TheApp.Run(() =>
            {
                var solutions = TheApp.Get<DataGridView>("SOLUTIONS");
                // Column 1, rows 1 and 2, hold the solution. The leading 0 fills the unused slot
                // 0.
                var x = new[] { 0, double.Parse(solutions[1, 1].Value.ToString()), double.Parse(solutions[1, 2].Value.ToString()) };
                Assert.True(Norm(example_Himmelblau, 0, x) < 1e-5);
                Assert.Equal("3", solutions[9, 2].Value);                  // the start point (1,5; 3)
                string error = TheApp.Get<DataGridView>("ERRORS")[0, 1].Value.ToString();
                // The ERRORS cell reads "... = value counter ...". The regex captures the value,
                // which must be below 1e-8.
                Assert.True(double.Parse(Regex.Match(error, @"= (\S+)\s+counter").Groups[1].Value) < 1e-8);
                Assert.Equal(8, TheApp.Get<ListBox>("LB_fun").Items.Count);
                Assert.True(TheApp.Get<Button>("solveNonlinear").Enabled);
                // Leaves the upper-diagonal system chosen on the shared window.
                TheApp.Get<RadioButton>("rB_upper_diag").Checked = true;
            });
        }

        [Fact]
        public void StartPointComesFromTheNotepadOrFromTheGrid()
        {
            // With cB_zapisz checked, results go to the notepad box, headed by the line below, and
            // cB_nadpisz becomes visible.
            Check("cB_zapisz", true);
            TheApp.Click("Nonlinear", "solveNonlinear");
            Assert.Equal(" Newton method results:", TheApp.Run(() => TheApp.Get<RichTextBox>("rTB_nonlinear").Lines[0]));
            Assert.True(TheApp.Run(() => TheApp.Get<CheckBox>("cB_nadpisz").Visible));

            Check("cB_zapisz", false);
            // The notepad holds "start:" and then one coordinate per line. With cB_nadpisz
            // checked, these fill column 9 of SOLUTIONS.
            TheApp.Run(() => TheApp.Get<RichTextBox>("rTB_nonlinear").Lines = new[] { "start:", "4", "5" });
            Check("cB_nadpisz", true);
            TheApp.Click("Nonlinear", "solveNonlinear");
            Assert.Equal(new object[] { "4", "5" }, TheApp.Run(() => new[] { TheApp.Get<DataGridView>("SOLUTIONS")[9, 1].Value, TheApp.Get<DataGridView>("SOLUTIONS")[9, 2].Value }));
            // Only one coordinate is given, so the second shows as "0".
            TheApp.Run(() => TheApp.Get<RichTextBox>("rTB_nonlinear").Lines = new[] { "start:", "4" });   // saved at a smaller n
            TheApp.Click("Nonlinear", "solveNonlinear");
            Assert.Equal(new object[] { "4", "0" }, TheApp.Run(() => new[] { TheApp.Get<DataGridView>("SOLUTIONS")[9, 1].Value, TheApp.Get<DataGridView>("SOLUTIONS")[9, 2].Value }));

            // With cB_startpoint checked, a value typed into the grid survives the run, and
            // cB_nadpisz ends unchecked.
            Check("cB_startpoint", true);
            TheApp.Run(() => TheApp.Get<DataGridView>("SOLUTIONS")[9, 1].Value = "1,5");
            TheApp.Click("Nonlinear", "solveNonlinear");
            Assert.Equal("1,5", TheApp.Run(() => TheApp.Get<DataGridView>("SOLUTIONS")[9, 1].Value));
            Assert.False(TheApp.Run(() => TheApp.Get<CheckBox>("cB_nadpisz").Checked));
            Check("cB_startpoint", false);
        }

        [Fact]
        public void NewtonGradientAndConjugateGradientsReachTheRoots()
        {
            // Starts at (1, 1, 1), and every method must end near x1 = 2.
            var upper = new double[] { 0, 1, 1, 1 };                      // root (2, 1, 0)
            foreach (double[] x in new[]
            {
                fx0_Newton(true, 0, upper, upper_diagonal, 1e-8, 1e-7, 1000),
                fx0_gradient_descent(true, 0, upper, upper_diagonal, 1e-8, 1e-7, 1000, false),
                fx0_conjugate_gradients(true, "CGg", 0, upper, upper_diagonal, 1e-8, 1e-7, 1000, false),
                fx0_conjugate_gradients(true, "CGΔg", 0, upper, upper_diagonal, 1e-8, 1e-7, 1000, false),
            })
            {
                // A counter from 1 to 999 shows the method converged before the limit of 1000.
                Assert.InRange(x[0], 1, 999);                                 // slot 0 counts the iterations
                Assert.True(Norm(upper_diagonal, 0, x) < 1e-8);
                Assert.Equal(2, x[1], 3);
            }
            double[] circuit = fx0_Newton(true, 1, new double[] { 0, 3, 3, 3 }, DC_circuit, 1e-8, 1e-7, 1000);
            Assert.True(Norm(DC_circuit, 1, circuit) < 1e-8);
            double[] himmelblau = fx0_gradient_descent(true, 0, new[] { 0, 1.5, 3 }, example_Himmelblau, 1e-8, 1e-7, 1000, false);
            Assert.True(Norm(example_Himmelblau, 0, himmelblau) < 1e-8);
        }

        /// <summary>2·x1 + x2 = 5, x1 + x2 = 3: root (2, 1).</summary>
        static double[] Linear(double par, double[] x) => new[] { 0, 2 * x[1] + x[2] - 5, x[1] + x[2] - 3 };

        [Fact]
        public void OnALinearSystemGradientStepsToTheLineMinimumAndConjugateGradientsEndInTwoSteps()
        {
            // From (1, 1): f = (-2, -1), g = 2·Aᵀf = (-10, -6), A·g = (-26, -16), a = f·Ag / |Ag|² = 68 / 932.
            double[] x = fx0_gradient_descent(true, 0, new double[] { 0, 1, 1 }, Linear, 1e-8, 1e-7, 1, false);
            // With the limit at 1, one step gives a ≈ 0.07296, so x = (1 + 0.7296, 1 + 0.4378) ≈
            // (1.7296, 1.4378).
            Assert.Equal(1 + 10 * 68 / 932.0, x[1], 6);
            Assert.Equal(1 + 6 * 68 / 932.0, x[2], 6);
            foreach (string method in new[] { "CGg", "CGΔg" })
            {
                x = fx0_conjugate_gradients(true, method, 0, new double[] { 0, 1, 1 }, Linear, 1e-6, 1e-7, 1000, false);
                // On this two-unknown linear system, both conjugate-gradient variants must stop
                // after exactly 2 iterations.
                Assert.Equal(2, x[0]);
                Assert.True(Norm(Linear, 0, x) < 1e-6, method);
            }
        }

        [Fact]
        public void VariableMetricMethodsReachTheRoot()
        {
            foreach (string method in new[] { "DFP", "DFPg", "WBD", "BFGS" })
            {
                // The method is chosen by its name string: DFP, DFPg, WBD or BFGS.
                double[] x = fx0_variable_metric(true, method, 0, new double[] { 0, 1, 1, 1 }, upper_diagonal, 1e-8, 1e-7, 1000, false);
                Assert.True(Norm(upper_diagonal, 0, x) < 1e-8, method);
                Assert.InRange(x[0], 1, 999);
            }
            Assert.True(Norm(example_Himmelblau, 0, fx0_variable_metric(true, "BFGS", 0, new[] { 0, 1.5, 3 }, example_Himmelblau, 1e-8, 1e-7, 1000, true)) < 1e-8);
        }

        [Fact]
        public void GradientDescentWithNoStepReturnsANegativeCounter()
        {
            // From (2, 1) no step is taken: slot 0 returns -1, and the start comes back unchanged.
            double[] x = fx0_gradient_descent(true, 0, new double[] { 0, 2, 1 }, upper_diagonal, 1e-8, 1e-7, 1000, false);
            Assert.Equal(-1, x[0]);
            Assert.Equal(new double[] { 2, 1 }, x.Skip(1));
        }

        [Fact]
        public void WithoutTheConditionNewtonStopsOnTheStepLength()
        {
            double[] start = { 0, 1, 1, 1 };
            const double ε = 1e-3;
            // With false as the first argument, the run stops once a step is no longer than ε.
            int iterations = (int)fx0_Newton(false, 0, start, upper_diagonal, ε, 1e-7, 1000)[0];
            // after(k) reruns from the same start with the limit set to k. The test relies on each
            // run repeating the same iterates, so the last two steps can be rebuilt.
            Func<int, double[]> after = k => fx0_Newton(false, 0, start, upper_diagonal, ε, 1e-7, k);
            Func<double[], double[], double> step = (a, b) => Math.Sqrt(a.Skip(1).Zip(b.Skip(1), (u, v) => (u - v) * (u - v)).Sum());
            // The final step is within ε and the one before it is not, so the stop came on the
            // first short step.
            Assert.True(step(after(iterations), after(iterations - 1)) <= ε);
            Assert.True(step(after(iterations - 1), after(iterations - 2)) > ε);
            // With true, the count differs, so the stopping rule has changed.
            Assert.NotEqual(iterations, (int)fx0_Newton(true, 0, start, upper_diagonal, ε, 1e-7, 1000)[0]);
        }
    }
}
