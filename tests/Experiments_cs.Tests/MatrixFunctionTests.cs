/*
 * Drives the MatrixFunctions tab. Choose checks a sample-matrix radio button and a function radio
 * button, and functions_of_A computes f(A). tB_WA and tB_fD then report differences between ways
 * of computing it, each required to stay below 1e-9. Radio choices persist on the window shared by
 * every test, so the tests that change them end with rB_AA and rB_Exp selected. The last test
 * calls the matrix helpers directly.
 */
using System;
using System.Numerics;
using System.Windows.Forms;
using Xunit;
using static Experiments_cs.NumericalToolkit;

namespace Experiments_cs.Tests
{
    /// <summary>Tab MatrixFunctions: exp, sin and cos of a matrix.</summary>
    public class MatrixFunctionTests
    {
        /// <summary>
        /// Every control is set on the window's thread through TheApp.Run.
        /// </summary>
        static void Choose(params string[] radios) => TheApp.Run(() => { foreach (string r in radios) TheApp.Get<RadioButton>(r).Checked = true; });

        [Fact]
        public void SampleMatrixGivesTheSameFunctionThreeWaysAndItsJordanForm()
        {
            Choose("rB_A4e", "rB_Cos");
            TheApp.Click("MatrixFunctions", "functions_of_A");
            Assert.True(TheApp.NumberIn("tB_WA") < 1e-9);
            Assert.True(TheApp.NumberIn("tB_fD") < 1e-9);
            TheApp.Run(() =>
            {
                var D = TheApp.Get<DataGridView>("dGV_D");
                // The DataGridView indexer is [column, row]. All four diagonal cells of the Jordan
                // form read "-6".
                for (int i = 1; i <= 4; i++) Assert.Equal("-6", D[i, i].Value);
                // Cell [2, 1] is row 1, column 2, on the superdiagonal. A "1" there joins the
                // eigenvalue into a Jordan block.
                Assert.Equal("1", D[2, 1].Value);                            // one Jordan block
            });
            Choose("rB_AA", "rB_Exp");
        }

        [Fact]
        public void EverySampleMatrixAndFunctionAgreeAndTheGeneratedMatrixHasNoF()
        {
            foreach (string matrix in new[] { "rB_A3", "rB_A4a", "rB_A4b", "rB_A4c", "rB_A4d", "rB_A4e" })
                foreach (string function in new[] { "rB_Exp", "rB_Sin", "rB_Cos" })
                {
                    Choose(matrix, function);
                    TheApp.Click("MatrixFunctions", "functions_of_A");
                    Assert.True(TheApp.NumberIn("tB_WA") < 1e-9, matrix + function);
                    Assert.True(TheApp.NumberIn("tB_fD") < 1e-9, matrix + function);
                }
            Choose("rB_AA", "rB_Exp");
            TheApp.Click("MatrixFunctions", "functions_of_A");
            Assert.True(TheApp.NumberIn("tB_WA") < 1e-9);
            // For the generated matrix, tB_fD shows no number, and its text parses to NaN.
            Assert.True(double.IsNaN(TheApp.NumberIn("tB_fD")));
        }

        [Fact]
        public void ButtonsHideAndShowTheGridsOfAAndV()
        {
            // Visible is read on the window's thread.
            Func<string, bool> visible = grid => TheApp.Run(() => TheApp.Get<DataGridView>(grid).Visible);
            TheApp.Click("MatrixFunctions", "hide_show_A");
            Assert.False(visible("dGV_A"));
            TheApp.Click("MatrixFunctions", "hide_show_A");
            Assert.True(visible("dGV_A"));
            TheApp.Run(() => TheApp.Get<CheckBox>("cB_V").Checked = true);
            Assert.True(visible("dGV_V"));
            TheApp.Run(() => TheApp.Get<CheckBox>("cB_V").Checked = false);
            Assert.False(visible("dGV_V"));
        }

        [Fact]
        public void MatrixOperationsMultiplyAddScaleAndMeasure()
        {
            Complex[,] A = { { 1, 2 }, { 3, 4 } }, B = { { 0, 1 }, { Complex.ImaginaryOne, 0 } };
            // Row one of A·B is (1·0 + 2·i, 1·1 + 2·0) = (2i, 1).
            Assert.Equal(new Complex[,] { { 2 * Complex.ImaginaryOne, 1 }, { 4 * Complex.ImaginaryOne, 3 } }, MultiplyMatrices(A, B));
            Assert.Equal(new Complex[,] { { 1, 3 }, { 3 + Complex.ImaginaryOne, 4 } }, Add(A, B));
            Assert.Equal(new Complex[,] { { 2, 4 }, { 6, 8 } }, ScaleMatrix(2, A));
            // Error sums the magnitudes of the differences, here 0, 1, 0 and 5i, giving 1 + 5 = 6.
            Assert.Equal(1 + 5, Error(A, new[] { new Complex[] { 1, 1 }, new Complex[] { 3, 4 + new Complex(0, 5) } }), 12);
        }
    }
}
