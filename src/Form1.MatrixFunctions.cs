/*
 * Computes exp, sin or cos of a square matrix A (the function is chosen by radio button) in three
 * ways and shows the results side by side. The three ways are a truncated power series, a
 * polynomial in A whose coefficients are solved from equations built on the eigenvalues, and the
 * product F*f(J)*F^-1, which uses a preset F and a hand-filled f(J). The click handler first picks
 * the dimension and the matrix, either a generated upper-triangular one or a preset. It then runs
 * the series, solves two linear systems with NumericalToolkit.AXB_Gauss, and reports each method's
 * summed entrywise distance from the series. All matrices are sized 1+dim and used from index 1,
 * and the results fill several DataGridView tables.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Numerics;
using System.Windows.Forms.DataVisualization.Charting;

namespace Experiments_cs {
    public partial class Form1 : Form {
        // ------------------------------------------------------------

        private void Matrix_Function_Click ( object sender, EventArgs e ) {

            // The inputs stay disabled during the computation and are switched back on by the last
            // statement of the handler.
            functions_of_A.Enabled = nUD_dim.Enabled = false; // prevent new input

            double res;
            // Gray is the neutral state; each box turns yellow or green further down, depending on
            // its error against e_Error.
            tB_WA.BackColor = tB_fD.BackColor = Color.LightGray; // for visual of repeating error

            // A3 and A4% difference
            if ( rB_A3.Checked ) {
                // The preset matrices are written out for fixed sizes, so the dimension control is
                // forced to match them before dim is read below.
                nUD_dim.Value = 3;
            }
            if ( rB_A4a.Checked ||
                 rB_A4b.Checked ||
                 rB_A4c.Checked ||
                 rB_A4d.Checked ||
                 rB_A4e.Checked ) {
                nUD_dim.Value = 4;
            }

            int dim = Convert.ToInt32( nUD_dim.Value.ToString());

            // Lz holds the working indices 1..dim, for example {1,2,3} when dim is 3, so every
            // loop over Lz leaves index 0 of the 1+dim arrays out.
            int[] Lz = new int[dim];
            for ( int i = 0 ; i < dim ; ++i ) {
                Lz[i] = 1 + i;
            }

            // l holds the eigenvalues. For each one, k holds its position within a repeated
            // eigenvalue: 1 for the first occurrence, 2 for the second and so on. That position
            // later picks the derivative order used for that row.
            Complex[] l = new Complex[1 + dim];
            int[] k = new int[1 + dim];

            Complex[,] A = new Complex[1 + dim, 1 + dim];
            Complex[,] D = new Complex[1 + dim, 1 + dim];
            Complex[,] f = new Complex[1 + dim, 1 + dim];
            Complex[,] fD = new Complex[1 + dim, 1 + dim];  // f over D as series
            Complex[,] I = new Complex[1 + dim, 1 + dim];
            for ( int i = 0 ; i <= dim ; ++i ) {
                for ( int j = 0 ; j <= dim ; ++j ) {
                    I[i, j] = i == j ? 1 : 0;
                }
            }
            // b is an identity right-hand side, so solving fD*X = b later yields the inverse of
            // fD.
            Complex[][] b = new Complex[1 + dim][];
            for ( int i = 0 ; i <= dim ; ++i ) {
                b[i] = new Complex[1 + dim];
            }
            for ( int k1 = 0 ; k1 <= dim ; ++k1 ) {
                for ( int k2 = 0 ; k2 <= dim ; ++k2 ) {
                    b[k1][k2] = k1 == k2 ? 1 : 0;
                }
            }

            // ------------------------------------------------   for tests

            // functions and their successive derivatives
            ComplexFunction f1 = Complex.Exp;
            // The chain f1, f1_d, f2, f2_d, f3, f3_d, f4, f4_d is read in this order as successive
            // derivatives, and k = 1..8 below picks its k-th entry. For exp every entry stays
            // Complex.Exp.
            ComplexFunction f1_d = Complex.Exp;
            ComplexFunction f2 = Complex.Exp;
            ComplexFunction f2_d = Complex.Exp;
            ComplexFunction f3 = Complex.Exp;
            ComplexFunction f3_d = Complex.Exp;
            ComplexFunction f4 = Complex.Exp;
            ComplexFunction f4_d = Complex.Exp;
            if ( rB_Exp.Checked ) { // exp-function
                ComplexFunction f_exp = Complex.Exp;
                f1 = f2 = f3 = f4 = f_exp;
                f1_d = f2_d = f3_d = f4_d = f_exp;
            }
            if ( rB_Sin.Checked ) { // sin-function
                f1 = Complex.Sin;
                f1_d = Complex.Cos;
                // The sine chain runs Sin, Cos, mSin, mCos and then repeats, so f3 and f4 reuse
                // the first pair. The cosine chain below follows the same pattern.
                f2 = mSin;
                f2_d = mCos;
                f3 = Complex.Sin;
                f3_d = Complex.Cos;
                f4 = mSin;
                f4_d = mCos;
            }
            if ( rB_Cos.Checked ) { // cos-function
                f1 = Complex.Cos;
                f1_d = mSin;
                f2 = mCos;
                f2_d = Complex.Sin;
                f3 = Complex.Cos;
                f3_d = mSin;
                f4 = mCos;
                f4_d = Complex.Sin;
            }

            // The generated default A is upper triangular, with diagonal entries 0.5*i and
            // above-diagonal entries (1+j)/(1+j+i). For dim 3 this gives a diagonal of 0.5, 1, 1.5
            // and A[1,2]=0.75, A[1,3]=0.8, A[2,3]=0.667, while the entries below the diagonal stay
            // zero.
            double k_N = 0.5;
            double k0;
            for ( int i = 1 ; i <= dim ; ++i ) { // generate matrix A_pls
                for ( int j = 1 ; j <= dim ; ++j ) {
                    // diaginal
                    if ( i == j ) {
                        k0 = k_N * i;
                        A[i, j] = k0;
                    }
                    // up of diaginal
                    if ( j > i ) {
                        k0 = 1.0 * ( 1 + j ) / ( 1 + j + i );
                        A[i, j] = k0;
                    }

                    // eigenvalues and defect
                    l[i] = A[i, i];
                    // The diagonal entries are distinct, so each eigenvalue occurs once, every
                    // k[i] is 1 and the equations below use only f1 values.
                    k[i] = 1;
                    // f over D, f - procedura - exp, sin, cos
                    fD[i, j] = double.NaN;
                }
            }

            // Each preset overwrites A, the matrix fD used as F in A = F*J*F^-1, the eigenvalues
            // with their k positions, and f. Here f is the function applied to an upper-triangular
            // J built by hand: f(lambda) on the diagonal and, inside a Jordan block, f'/1!, f''/2!
            // and f'''/3! on successive superdiagonals.
            if ( rB_A3.Checked ) { // A3 and eigenvalues
                A[1, 1] = 5; A[1, 2] = 0; A[1, 3] = 0;
                A[2, 1] = 0; A[2, 2] = 2; A[2, 3] = 7;
                A[3, 1] = -1; A[3, 2] = 0; A[3, 3] = 2;
                // F over D as series
                fD[1, 1] = 9; fD[1, 2] = 0; fD[1, 3] = 0;
                fD[2, 1] = -7; fD[2, 2] = -7; fD[2, 3] = 7 + 4;
                fD[3, 1] = -3; fD[3, 2] = 0; fD[3, 3] = -1;

                // Eigenvalue 2 appears twice, so its second row gets k = 2 and uses the first
                // derivative. Matching that, f[2,3] holds f1_d(2) as the superdiagonal entry of a
                // 2x2 Jordan block.
                l[1] = 5;
                l[2] = 2;
                l[3] = 2;
                k[1] = 1;
                k[2] = 1;
                k[3] = 2;

                f[1, 1] = f1( l[1] ); f[1, 2] = 0; f[1, 3] = 0;
                f[2, 1] = 0; f[2, 2] = f1( l[2] ); f[2, 3] = f1_d( l[2] );
                f[3, 1] = 0; f[3, 2] = 0; f[3, 3] = f1( l[3] );
            }

            if ( rB_A4a.Checked ) { // A4a and eigenvalues
                A[1, 1] = -7; A[1, 2] = 0; A[1, 3] = -2; A[1, 4] = 0;
                A[2, 1] = -1; A[2, 2] = -6; A[2, 3] = -2; A[2, 4] = 0;
                A[3, 1] = -1; A[3, 2] = 0; A[3, 3] = -8; A[3, 4] = 0;
                A[4, 1] = 1; A[4, 2] = 0; A[4, 3] = 2; A[4, 4] = -6;
                // F over D as series
                fD[1, 1] = 1; fD[1, 2] = 2; fD[1, 3] = 2; fD[1, 4] = 2;
                fD[2, 1] = 1; fD[2, 2] = 0; fD[2, 3] = 1; fD[2, 4] = 0;
                fD[3, 1] = 1; fD[3, 2] = -1; fD[3, 3] = -1; fD[3, 4] = -1;
                fD[4, 1] = -1; fD[4, 2] = 0; fD[4, 3] = 0; fD[4, 4] = 1;

                l[1] = -9;
                l[2] = -6;
                l[3] = -6;
                l[4] = -6;
                k[1] = 1;
                k[2] = 1;
                k[3] = 2;
                k[4] = 3;

                // In this preset f(J) is diagonal, one f1 value per eigenvalue, with no derivative
                // terms.
                f[1, 1] = f1( l[1] ); f[1, 2] = 0; f[1, 3] = 0; f[1, 4] = 0;
                f[2, 1] = 0; f[2, 2] = f1( l[2] ); f[2, 3] = 0; f[2, 4] = 0;
                f[3, 1] = 0; f[3, 2] = 0; f[3, 3] = f1( l[3] ); f[1, 4] = 0;
                f[4, 1] = 0; f[4, 2] = 0; f[4, 3] = 0; f[4, 4] = f1( l[4] );
            }

            if ( rB_A4b.Checked ) {		// A4b and eigenvalues
                A[1, 1] = -5.333333333333333;
                A[1, 2] = -1;
                A[1, 3] = 1.0 / 3;
                A[1, 4] = 0;
                A[2, 1] = 1.0 / 3 * 2;
                A[2, 2] = -7;
                A[2, 3] = 1.0 / 3;
                A[2, 4] = 0;
                A[3, 1] = 1.0 / 3 * 2;
                A[3, 2] = -1;
                A[3, 3] = -5.666666666666667;
                A[3, 4] = 0;
                A[4, 1] = 0;
                A[4, 2] = 0; A[4, 3] = 0; A[4, 4] = -6;
                // F over D as series
                fD[1, 1] = -0.5; fD[1, 2] = 1; fD[1, 3] = 1; fD[1, 4] = 1;
                fD[2, 1] = 0; fD[2, 2] = 1; fD[2, 3] = 1; fD[2, 4] = 0;
                fD[3, 1] = 1; fD[3, 2] = 1; fD[3, 3] = 1; fD[3, 4] = 1;
                fD[4, 1] = 0; fD[4, 2] = 1; fD[4, 3] = 0; fD[4, 4] = 1;

                l[1] = -6; l[2] = -6;
                l[3] = -6; l[4] = -6;
                k[1] = 1; k[2] = 2;
                k[3] = 3; k[4] = 4;

                f[1, 1] = f1( l[1] ); f[1, 2] = 0; f[1, 3] = 0; f[1, 4] = 0;
                f[2, 1] = 0; f[2, 2] = f1( l[2] ); f[2, 3] = 0; f[2, 4] = 0;
                // Only rows 3-4 form a Jordan block here, so f'(-6) is the single entry above the
                // diagonal.
                f[3, 1] = 0; f[3, 2] = 0; f[3, 3] = f1( l[3] ); f[3, 4] = f1_d( l[3] ) / 1;
                f[4, 1] = 0; f[4, 2] = 0; f[4, 3] = 0; f[4, 4] = f1( l[4] );
            }

            if ( rB_A4c.Checked ) {		// A4c and eigenvalues
                A[1, 1] = -6; A[1, 2] = -1; A[1, 3] = 3; A[1, 4] = 2;
                A[2, 1] = 0; A[2, 2] = -7; A[2, 3] = 0; A[2, 4] = -1;
                A[3, 1] = 0; A[3, 2] = -1; A[3, 3] = -6; A[3, 4] = -1;
                A[4, 1] = 0; A[4, 2] = 1; A[4, 3] = 0; A[4, 4] = -5;
                // F over D as series
                fD[1, 1] = 0; fD[1, 2] = 0; fD[1, 3] = 1; fD[1, 4] = 0;
                fD[2, 1] = -1; fD[2, 2] = 1; fD[2, 3] = 0; fD[2, 4] = -1;
                fD[3, 1] = -1; fD[3, 2] = 0.3333333333333333; fD[3, 3] = 0; fD[3, 4] = -0.6666666666666666;
                fD[4, 1] = 1; fD[4, 2] = 0; fD[4, 3] = 0; fD[4, 4] = 1;

                l[1] = -6; l[2] = -6;
                l[3] = -6; l[4] = -6;
                k[1] = 1; k[2] = 2;
                k[3] = 3; k[4] = 4;

                f[1, 1] = f1( l[1] ); f[1, 2] = f1_d( l[1] ) / 1; f[1, 3] = 0; f[1, 4] = 0;
                f[2, 1] = 0; f[2, 2] = f1( l[2] ); f[2, 3] = 0; f[2, 4] = 0;
                f[3, 1] = 0; f[3, 2] = 0; f[3, 3] = f1( l[3] ); f[3, 4] = f1_d( l[3] ) / 1;
                f[4, 1] = 0; f[4, 2] = 0; f[4, 3] = 0; f[4, 4] = f1( l[4] );
            }

            if ( rB_A4d.Checked ) {		// A4d and eigenvalues
                A[1, 1] = -6; A[1, 2] = 0; A[1, 3] = 6; A[1, 4] = 6;
                A[2, 1] = -3; A[2, 2] = -6; A[2, 3] = 0; A[2, 4] = -3;
                A[3, 1] = 0; A[3, 2] = 0; A[3, 3] = -3; A[3, 4] = 3;
                A[4, 1] = 0; A[4, 2] = 0; A[4, 3] = -3; A[4, 4] = -9;
                // F over D as series
                fD[1, 1] = -1; fD[1, 2] = 0; fD[1, 3] = -6; fD[1, 4] = 0;
                fD[2, 1] = 0; fD[2, 2] = 9; fD[2, 3] = 0; fD[2, 4] = 0;
                fD[3, 1] = -1; fD[3, 2] = 0; fD[3, 3] = -3; fD[3, 4] = -1;
                fD[4, 1] = 1; fD[4, 2] = 0; fD[4, 3] = 3; fD[4, 4] = 0;

                l[1] = -6; l[2] = -6;
                l[3] = -6; l[4] = -6;
                k[1] = 1; k[2] = 2;
                k[3] = 3; k[4] = 4;

                f[1, 1] = f1( l[1] ); f[1, 2] = 0; f[1, 3] = 0; f[1, 4] = 0;
                // Rows 2-4 form a 3x3 block. f[2,4] takes the second-derivative entry
                // f2(lambda)/2!, since f2 is the third element of the chain.
                f[2, 1] = 0; f[2, 2] = f1( l[2] ); f[2, 3] = f1_d( l[2] ) / 1; f[2, 4] = f2( l[2] ) / 2;
                f[3, 1] = 0; f[3, 2] = 0; f[3, 3] = f1( l[3] ); f[3, 4] = f1_d( l[3] ) / 1;
                f[4, 1] = 0; f[4, 2] = 0; f[4, 3] = 0; f[4, 4] = f1( l[4] );
            }

            if ( rB_A4e.Checked ) {		// A4e and eigenvalues
                A[1, 1] = -6; A[1, 2] = -1; A[1, 3] = 3; A[1, 4] = 2;
                A[2, 1] = -3; A[2, 2] = -7; A[2, 3] = 3; A[2, 4] = -1;
                A[3, 1] = 0; A[3, 2] = -1; A[3, 3] = -6; A[3, 4] = -1;
                A[4, 1] = 0; A[4, 2] = 1; A[4, 3] = 0; A[4, 4] = -5;
                // F over D as series
                fD[1, 1] = -1; fD[1, 2] = -1; fD[1, 3] = -1.3333333333333333; fD[1, 4] = -1.4444444444444444;
                fD[2, 1] = -1; fD[2, 2] = 0; fD[2, 3] = 0; fD[2, 4] = 0;
                fD[3, 1] = -1; fD[3, 2] = -1; fD[3, 3] = -1; fD[3, 4] = -1.1111111111111112;
                fD[4, 1] = 1; fD[4, 2] = 1; fD[4, 3] = 1; fD[4, 4] = 1;

                l[1] = -6; l[2] = -6;
                l[3] = -6; l[4] = -6;
                k[1] = 1; k[2] = 2;
                k[3] = 3; k[4] = 4;

                // This is a single 4x4 Jordan block for -6. Its first row carries f, f', f''/2 and
                // f'''/6, dividing by the factorials 1!, 2! and 3!.
                f[1, 1] = f1( l[1] ); f[1, 2] = f1_d( l[1] ) / 1; f[1, 3] = f2( l[1] ) / 2; f[1, 4] = f2_d( l[1] ) / 6;
                f[2, 1] = 0; f[2, 2] = f1( l[2] ); f[2, 3] = f1_d( l[2] ) / 1; f[2, 4] = f2( l[2] ) / 2;
                f[3, 1] = 0; f[3, 2] = 0; f[3, 3] = f1( l[3] ); f[3, 4] = f1_d( l[3] ) / 1;
                f[4, 1] = 0; f[4, 2] = 0; f[4, 3] = 0; f[4, 4] = f1( l[4] );
            }

            // -------------------------------------------------------------		f(A)
            int iNf = 0; // check the numbers of iterations
            // The series stops after 100 terms or once the newest term's summed entry magnitudes
            // fall to 1e-15. Both final errors are then judged against 1e-12.
            const int iNf_MAX = 100;
            const double e_Limit = 1e-15;
            const double e_Error = 1e-12;
            Complex[,] fn_f = new Complex[1 + dim, 1 + dim];
            Complex[,] fn = new Complex[1 + dim, 1 + dim];
            Complex[,] addm = new Complex[1 + dim, 1 + dim];

            // exp
            if ( rB_Exp.Checked ) {
                // The series start values differ: exp begins with the term I, sin with A and cos
                // with I. Sin and cos advance by multiples of A^2, which is kept in addm.
                fn_f = I;
                fn = I;
            }

            // sin and cos
            if ( rB_Sin.Checked ) {
                fn_f = A;
                fn = A;
                addm = NumericalToolkit.MultiplyMatrices( A, A );
            }
            if ( rB_Cos.Checked ) {
                fn_f = I;
                fn = I;
                addm = NumericalToolkit.MultiplyMatrices( A, A );
            }

            // counter nf
            do {
                iNf++;
                if ( rB_Exp.Checked ) {
                    // Each exp term is the previous one times A/n, so n=1 gives A, n=2 gives A^2/2
                    // and n=3 gives A^3/6. Each term is added to the running sum fn_f.
                    fn = NumericalToolkit.ScaleMatrix( 1.0 / iNf, fn );
                    fn = NumericalToolkit.MultiplyMatrices( fn, A );
                    fn_f = NumericalToolkit.Add( fn_f, fn );
                }
                if ( rB_Sin.Checked ) {
                    // The sine terms alternate in sign: n=1 turns A into -A^3/(2*3) = -A^3/6, and
                    // n=2 gives +A^5/120.
                    fn = NumericalToolkit.ScaleMatrix( -1.0 / ( 2 * iNf ) / ( 2 * iNf + 1 ), fn );
                    fn = NumericalToolkit.MultiplyMatrices( fn, addm );
                    fn_f = NumericalToolkit.Add( fn_f, fn );
                }
                if ( rB_Cos.Checked ) {
                    fn = NumericalToolkit.ScaleMatrix( -1.0 / ( 2 * iNf - 1 ) / ( 2 * iNf ), fn );
                    fn = NumericalToolkit.MultiplyMatrices( fn, addm );
                    fn_f = NumericalToolkit.Add( fn_f, fn );
                }

                // Convergence is measured on the latest term fn only, over the indices 1..dim, not
                // on the running sum.
                res = 0;
                foreach ( int i in Lz ) {
                    foreach ( int j in Lz ) {
                        res += fn[i, j].Magnitude;
                    }
                }
            } while ( iNf < iNf_MAX && res > e_Limit );

            // System of equation for unknown coefficients
            Complex[,] Left_WA = new Complex[1 + dim, 1 + dim];
            // Right is a one-column jagged matrix so that it fits the same solver call that later
            // produces the inverse of fD.
            Complex[][] Right = new Complex[1 + dim][];
            for ( int i = 0 ; i <= dim ; ++i ) {
                Right[i] = new Complex[1];
            }
            Complex[,] WA = new Complex[1 + dim, 1 + dim];

            // There is one equation per eigenvalue row. Its right side is the k[i]-th entry of the
            // derivative chain evaluated at l[i]; for k[i] above 8 it stays zero.
            foreach ( int i in Lz ) {
                if ( k[i] == 1 ) {
                    Right[i][0] = f1( l[i] );
                }
                if ( k[i] == 2 ) {
                    Right[i][0] = f1_d( l[i] );
                }
                if ( k[i] == 3 ) {
                    Right[i][0] = f2( l[i] );
                }
                if ( k[i] == 4 ) {
                    Right[i][0] = f2_d( l[i] );
                }
                if ( k[i] == 5 ) {
                    Right[i][0] = f3( l[i] );
                }
                if ( k[i] == 6 ) {
                    Right[i][0] = f3_d( l[i] );
                }
                if ( k[i] == 7 ) {
                    Right[i][0] = f4( l[i] );
                }
                if ( k[i] == 8 ) {
                    Right[i][0] = f4_d( l[i] );
                }

                foreach ( int j in Lz ) {
                    // Row i passes eigenvalue l[i], power index j-1 and order k[i]-1 to diff. This
                    // is the same k[i] that picked Right[i], and column j pairs with the
                    // coefficient of A^(j-1).
                    Left_WA[i, j] = diff( l[i], j - 1, k[i] - 1 );
                }
            }

            // C_WA[i,0] is read below as the coefficient of A^(i-1).
            Complex[,] C_WA = NumericalToolkit.AXB_Gauss( true, true, Left_WA, Right );

            // f(A) = SUM ci Ai
            WA = NumericalToolkit.ScaleMatrix( C_WA[dim, 0], I );
            for ( int i = dim ; i > 1 ; --i ) {
                WA = NumericalToolkit.MultiplyMatrices( WA, A );
                WA = NumericalToolkit.Add( WA, NumericalToolkit.ScaleMatrix( C_WA[i - 1, 0], I ) );
            }

            Complex[,] C_fD = NumericalToolkit.AXB_Gauss( true, true, fD, b );
            D = NumericalToolkit.MultiplyMatrices( C_fD, A );
            D = NumericalToolkit.MultiplyMatrices( D, fD );

            // f(A) = F f(D) F^-1
            f = NumericalToolkit.MultiplyMatrices( fD, f );
            // The product runs left to right, fD*f(J) first and then times fD^-1, so the order of
            // these two calls matters.
            f = NumericalToolkit.MultiplyMatrices( f, C_fD );

            // error - difference between procedure function and results
            // of program calculation: at MN WA and MN VAV^-1
            // MN WA
            res = 0;
            // The error is the plain sum of entrywise magnitudes of WA minus the series result
            // over 1..dim; it is not scaled by the size of the matrix.
            foreach ( int i in Lz ) {
                foreach ( int j in Lz ) {
                    res += ( WA[i, j] - fn_f[i, j] ).Magnitude;
                }
            }

            // The custom format shows twelve decimals in groups of three, because spaces are
            // copied as literal characters.
            tB_WA.Text = "Error WA = " + res.ToString( "0.000 000 000 000" );
            // Above 1e-12 the box turns yellow; otherwise it turns light green.
            if ( res > e_Error ) {
                tB_WA.BackColor = Color.Yellow;
            } else {
                tB_WA.BackColor = Color.LightGreen;
            }

            // MN VAV^-1 - F from eigenvetors
            res = 0;
            foreach ( int i in Lz ) {
                foreach ( int j in Lz ) {
                    // The second error measures the F*f(J)*F^-1 result against the same series
                    // sum, in the same way.
                    res += ( f[i, j] - fn_f[i, j] ).Magnitude;
                }
            }

            tB_fD.Text = "Error fD = " + res.ToString( "0.000 000 000 000" );
            if ( res > e_Error ) {
                tB_fD.BackColor = Color.Yellow;
            } else {
                tB_fD.BackColor = Color.LightGreen;
            }

            // ----------------------------------------------
            // DATAGRIDVIEW
            // ----------------------------------------------
            // table A				* * * * * * * * * * * *
            Tabelka_dataGridView( dGV_A, 1 + dim, 1 + dim, 80, 20, 615 );

            foreach ( int i in Lz ) {
                foreach ( int j in Lz ) {
                    // DataGridView indexes cells as [column, row], so the indices are swapped to
                    // put A[i,j] in row i, column j. Only the real part is shown, to three
                    // significant digits.
                    dGV_A[j, i].Value = A[i, j].Real.ToString( "G3" );
                }
            }

            // table D in A = D*Lambda*D^-1
            double av = double.Parse( cB_D.Text );
            // The threshold av above comes from cB_D through double.Parse, which uses the current
            // culture and throws FormatException if the text is not a number.
            Tabelka_dataGridView( dGV_D, 1 + dim, 1 + dim, 80, 20, 615 );
            foreach ( int z in Lz ) {
                foreach ( int j in Lz ) {
                    dGV_D[j, z].Value = D[z, j].Real.ToString( "G3" );
                    // Cells whose real part exceeds av in absolute value turn yellow and all
                    // others turn white. Every cell is set on each run, so no color from an
                    // earlier run stays behind.
                    if ( Math.Abs( D[z, j].Real ) > av ) {
                        dGV_D[j, z].Style.BackColor = Color.Yellow;
                    } else {
                        dGV_D[j, z].Style.BackColor = Color.White;
                    }
                }
            }

            // table fseries
            Tabelka_dataGridView( dGV_fseries, 1 + dim, 1 + dim, 80, 20, 615 );
            foreach ( int z in Lz ) {
                foreach ( int j in Lz ) {
                    // This table shows the series result fn_f, which both error boxes use as their
                    // reference.
                    dGV_fseries[j, z].Value = fn_f[z, j].Real.ToString( "G3" );
                }
            }

            // table V minmal polynome
            if ( cB_V.Visible ) {
                // Left_WA is shown only when cB_V is visible. Its rows are the equations solved
                // for the polynomial coefficients.
                Tabelka_dataGridView( dGV_V, 1 + dim, 1 + dim, 80, 20, 615 );
                foreach ( int i in Lz ) {
                    foreach ( int j in Lz ) {
                        dGV_V[j, i].Value = Left_WA[i, j].Real.ToString( "G3" );
                    }
                }
            }

            // table WA where f(A) = SUM ci Ai		% WA
            Tabelka_dataGridView( dGV_WA, 1 + dim, 1 + dim, 80, 20, 615 );
            foreach ( int i in Lz ) {
                foreach ( int j in Lz ) {
                    // These are the entries of the polynomial result c1*I + c2*A + ..., shown as
                    // real parts like the other tables.
                    dGV_WA[j, i].Value = WA[i, j].Real.ToString( "G3" );
                }
            }

            // table f(A) = F f(D) F^-1
            Tabelka_dataGridView( dGV_fD, 1 + dim, 1 + dim, 80, 20, 615 );
            foreach ( int z in Lz ) {
                foreach ( int j in Lz ) {
                    dGV_fD[j, z].Value = f[z, j].Real.ToString( "G3" );
                }
            }

            // stop
            functions_of_A.Enabled = nUD_dim.Enabled = true;
        }               // Matrix_Function
    }                   // * * * class Form1  * * *  inherited from Form
}                       // * * * namespace  * * *
