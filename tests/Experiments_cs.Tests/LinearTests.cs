/*
 * Tests the linear solvers two ways: through the Linear1 and Linear2 tabs, reading residual boxes
 * and grid sizes, and by calling NumericalToolkit's Gauss, Cholesky and SOR routines on small
 * systems built here. System3 and Banded compute B = A·X from a chosen X, so the exact solution is
 * known in advance. Distance compares matrices as the sum of element difference magnitudes. The
 * 3×3 matrix has a zero in its first pivot place, and the tests run it with index origin 0 and 1.
 */
using System;
using System.Numerics;
using System.Windows.Forms;
using Xunit;

namespace Experiments_cs.Tests
{
    /// <summary>Tabs Linear1 (Gauss) and Linear2 (banded Cholesky and SOR).</summary>
    public class LinearTests
    {
        [Fact]
        public void GaussSolvesTheHiddenSystem()
        {
            TheApp.Click("Linear1", "Solve_Matrix");
            // NumberIn parses the number after the last "= " in each result box.
            Assert.True(TheApp.NumberIn("tB_err_X") < 1e-10);
            Assert.True(TheApp.NumberIn("tB_err_X0") < 1e-10);
            Assert.True(TheApp.NumberIn("tB_ΔX") < 1e-7);
            Assert.Contains("Calculation time", TheApp.Run(() => TheApp.Get<StatusStrip>("statusStrip1").Items[1].Text));
            // The solution grid shows 4 rows.
            Assert.Equal(4, TheApp.Run(() => TheApp.Get<DataGridView>("sol").RowCount));
        }

        [Fact]
        public void CholeskySolvesTheBandedSystem()
        {
            TheApp.Click("Linear2", "solve2");
            Assert.True(TheApp.NumberIn("tB_err_x0m") < 1e-10);
            Assert.True(TheApp.NumberIn("tB_err_xm") < 1e-10);
            Assert.True(TheApp.NumberIn("tB_Δxm") < 1e-10);
            Assert.Equal(6, TheApp.Run(() => TheApp.Get<DataGridView>("matrix").RowCount));
        }

        static readonly double[,] A3 = { { 0, 2, 1 }, { 2, 1, 0 }, { 1, 0, 3 } };   // zero at [0,0]: the pivot swaps columns
        static readonly double[,] X3 = { { 1, 2 }, { -1, 0 }, { 3, 1 } };

        /// <summary>A, X and A·X placed from index origin on (origin 1 leaves row and column 0 unused).</summary>
        static void System3(int origin, out Complex[,] A, out Complex[,] X, out Complex[][] B)
        {
            // Each size grows by origin, so the data sits at indices origin..origin+2 (4×4 and 4×3
            // when origin is 1).
            int n = 3 + origin, m = 2 + origin;
            A = new Complex[n, n]; X = new Complex[n, m]; B = new Complex[n][];
            // B is jagged, so every row must be allocated before the += below adds into it.
            for (int i = 0; i < n; i++) B[i] = new Complex[m];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++) A[i + origin, j + origin] = A3[i, j];
            for (int i = 0; i < 3; i++)
                for (int k = 0; k < 2; k++)
                {
                    X[i + origin, k + origin] = X3[i, k];
                    // Each B entry starts at zero and sums a row of A3 times a column of X3. For
                    // example, B[0][0] = 0·1 + 2·(-1) + 1·3 = 1.
                    for (int j = 0; j < 3; j++) B[i + origin][k + origin] += A3[i, j] * X3[j, k];
                }
        }

        /// <summary>
        /// Loops over P's dimensions, so Q must be at least as large. A result of 0 means the
        /// matrices are equal.
        /// </summary>
        static double Distance(Complex[,] P, Complex[,] Q)
        {
            double s = 0;
            for (int i = 0; i < P.GetLength(0); i++)
                for (int j = 0; j < P.GetLength(1); j++) s += (P[i, j] - Q[i, j]).Magnitude;
            return s;
        }

        [Fact]
        public void GaussSolvesFromIndexZeroAndOneAndGivesTheInverse()
        {
            foreach (int origin in new[] { 0, 1 })
            {
                System3(origin, out var A, out var X, out var B);
                // The second flag is true only for origin 0. The solution is compared including
                // any unused row or column 0.
                Assert.True(Distance(NumericalToolkit.AXB_Gauss(true, origin == 0, A, B), X) < 1e-12);
            }
            System3(0, out var A0, out _, out _);
            // Solving with the identity as B yields A⁻¹, which must satisfy A·A⁻¹ ≈ I.
            var I = new Complex[3][];
            for (int i = 0; i < 3; i++) { I[i] = new Complex[3]; I[i][i] = 1; }
            Complex[,] inverse = NumericalToolkit.AXB_Gauss(true, true, A0, I);
            Assert.True(NumericalToolkit.Error(NumericalToolkit.MultiplyMatrices(A0, inverse), I) < 1e-12);
        }

        [Fact]
        public void GaussFixesAnUnknownOfADependentSystemAndStillSolvesIt()
        {
            // The second row is twice the first, so the system has infinitely many solutions. The
            // test expects x0 fixed at 1.111111 and x1 = (3 - 1.111111)/2 ≈ 0.944444, which leaves
            // the residual at zero.
            Complex[,] A = { { 1, 2 }, { 2, 4 } };
            Complex[][] B = { new Complex[] { 3 }, new Complex[] { 6 } };
            Complex[,] X = NumericalToolkit.AXB_Gauss(true, true, A, B);
            Assert.Equal(1.111111, X[0, 0].Real, 9);
            Assert.True(NumericalToolkit.Error(NumericalToolkit.MultiplyMatrices(A, X), B) < 1e-12);
        }

        [Fact]
        public void GaussCountsTheClosedFormForOneColumn()
        {
            foreach (int n in new[] { 2, 5, 8 })
            {
                var A = new Complex[n, n];
                var B = new Complex[n][];
                for (int i = 0; i < n; i++) B[i] = new Complex[1];
                // The count for n unknowns and one column is n(n² + 3n - 1)/3: 6 for n = 2, 65 for
                // n = 5 and 232 for n = 8. All-zero A and B are enough here, because only the
                // count is compared.
                Assert.Equal(new BigInteger(n * (n * n + 3 * n - 1) / 3), NumericalToolkit.count_AXB_Gauss(true, true, A, B));
            }
        }

        /// <summary>A tridiagonal system (diagonal 4, neighbours -1) with the solution 1, 2, ..., 5.</summary>
        static Complex[,] Banded(out Complex[] b, out Complex[] x)
        {
            const int n = 5;
            var A = new Complex[n, n];
            b = new Complex[n]; x = new Complex[n];
            for (int i = 0; i < n; i++)
            {
                // b = A·x gives, for instance, b[0] = 4·1 - 2 = 2, b[2] = -2 + 12 - 4 = 6 and b[4]
                // = -4 + 20 = 16.
                x[i] = i + 1;
                A[i, i] = 4;
                if (i > 0) A[i, i - 1] = A[i - 1, i] = -1;
            }
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++) b[i] += A[i, j] * (j + 1);
            return A;
        }

        [Fact]
        public void CholeskyAndSorSolveABandedSystem()
        {
            Complex[,] A = Banded(out var b, out var x);
            // Mac holds the Cholesky factor C and Vector the solution. C·Cᵀ must rebuild A, so
            // this check has to run before SOR changes A.
            NumericalToolkit.Mac_Wekt cholesky = NumericalToolkit.CholeskySolve(true, 1, A, b);
            for (int i = 0; i < 5; i++) Assert.True((cholesky.Vector[i] - x[i]).Magnitude < 1e-12);
            Complex[,] C = cholesky.Mac, CT = new Complex[5, 5];
            for (int i = 0; i < 5; i++)
                for (int j = 0; j < 5; j++) CT[i, j] = C[j, i];
            Assert.True(Distance(NumericalToolkit.MultiplyMatrices(C, CT), A) < 1e-12);

            // SOR runs second because it rescales A in place. The looser 1e-10 bound below applies
            // to its iterated solution.
            NumericalToolkit.Mac_Wekt sor = NumericalToolkit.SuccessiveOverRelaxation(true, 1, 1e-12, 1.2, A, b);
            for (int i = 0; i < 5; i++) Assert.True((sor.Vector[i] - x[i]).Magnitude < 1e-10);
            Assert.Equal(Complex.One, A[2, 2]);   // A is scaled in place to a unit diagonal
        }
    }
}
