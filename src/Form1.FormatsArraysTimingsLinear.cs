/*
 * Button handlers of a Windows Forms window that demonstrate number formatting, array and list
 * handling, loop timing and the solving of complex linear systems, writing every result into
 * controls on the form. The formatting and array handlers build string arrays and assign them to
 * rich text boxes as lines. The timing handlers repeat one operation a user-chosen number of
 * times. They refresh text boxes before and after each loop so the progress shows while the UI
 * thread is blocked. The two solver handlers build a test matrix and a known hidden solution,
 * derive the right-hand side from them, call NumericalToolkit to solve, then colour three error
 * boxes by size.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Numerics;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;


namespace Experiments_cs
{
	public partial class Form1 : Form
	{

		void Format_Click(object sender, EventArgs e)
		{
			// The string holds more digits than either decimal or double can keep, so it serves
			// only as text to compare the two conversions against.
			String tekst = "987654321.1234567890123456789012345678901234567890";
			// decimal keeps all 28 significant digits of this literal, while the cast to double on
			// the next line rounds it to roughly 16.
			Decimal dc = 987654321.1234567890123456789m;
			double x = (double)dc;
			Decimal d1 = Decimal.Multiply(dc, 2.0m);
			double d2 = x * 2.0;
			// Only indices 1 to 6 of ss are used; they are copied into st[11]..st[16] below.
			String[] ss = new string[23];

			String[] st = new string[5];
			// Resized to 26 because st[18] to st[25] are written below; the original 5 entries
			// would throw IndexOutOfRangeException, and a null last line makes Lines throw.
			Array.Resize(ref st, 26);

			byte I = 255;
			ss[1] = " ---- liczba I = " + I.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
			// The custom format forces 33 decimal places, so 255 prints with a point and 33 zeros;
			// en-US fixes the separator as a point whatever the system culture.
			ss[2] = String.Format((System.Globalization.CultureInfo.GetCultureInfo("en-US")), "{0:0.000000000000000000000000000000000}", I);

			byte[] I1 = { I, I, I, I };
			ss[3] = "Base64Format = " + System.Convert.ToBase64String(I1, Base64FormattingOptions.InsertLineBreaks);
			// For 255 these give 11111111, 377 and ff; Convert.ToString with base 16 uses
			// lowercase digits.
			ss[4] = " postać binarna = " + Convert.ToString(I, 2);
			ss[5] = " postać ósemkowa = " + Convert.ToString(I, 8);
			ss[6] = " postać hexadecymalna = " + Convert.ToString(I, 16);

			// Places the byte lines after the double and decimal lines in the output.
			for (int i = 1; i <= 6; i++)
				st[i + 10] = ss[i];   // kopiacja zawartości

			richTextBox1.Multiline = true;

			st[0] = "łańcuch liczby x = " + tekst;

			// Unformatted ToString uses the current culture, so the decimal separator here and in
			// later lines depends on system settings.
			st[1] = "  x jako double   = " + x.ToString();
			st[2] = "  x jako decimal = " + dc.ToString();

			st[4] = "                   double x*2.0    = " + d2.ToString();
			st[5] = "Decimal.Multiply(dc, 2.0M) = " + d1.ToString();

			Decimal d3 = 234.45M;
			// 2385555 * 0.1 is exactly 238555.5 in decimal, and Decimal.Divide returns up to 28
			// significant digits of 234.45 / 238555.5.
			Decimal dc1 = 2385555M * 0.1M;
			Decimal dc2 = Decimal.Divide(d3, dc1);
			st[6] = "  dc1/dc2 result   = " + dc2.ToString();

			// E30 prints 30 digits after the point in scientific notation, exposing the binary
			// rounding of x beyond the digits a double actually holds.
			st[8] = " x (double) = " + string.Format("{0:E30}", x);

			st[9] = "  System.Double.MaxValue = " + System.Double.MaxValue.ToString();

			// exp(709) is about 8.2e307, just below Double.MaxValue of about 1.8e308; exp(710)
			// would already give infinity.
			st[10] = "                exp(709) = " + System.Math.Exp(709.0).ToString();

			// Boolean

			Boolean b1 = false;
			// Convert.ToByte maps false to 0 and true to 1.
			st[18] = "false ->" + System.Convert.ToByte(b1).ToString();
			b1 = ! b1;
			st[18] += ",   true ->" + System.Convert.ToByte(b1).ToString();

			double z = 1.1546417;
			st[20] = "Liczba z = " + z.ToString();

			// For z = 1.1546417 this gives 1.155, 2 and 1.
			st[21] = "Round(z,3)  = " + System.Math.Round(z, 3).ToString() +
                    ",   Ceiling(z) = " + Math.Ceiling(z).ToString() +
                    ",   Floor(z) = " + Math.Floor(z).ToString();
			// Math.Floor(d); // The largest integer less than or equal to d.
			// Math.Ceiling(d); // The smallest integer greater than or equal to d.
			// Math.Round(d); // d rounded to the nearest integer.
			// Math.Round(d, n); // d rounded to n fractional digits.
			st[22] = "Truncate(z) = " + Math.Truncate(z).ToString() +
                     ",   int(z) = " + ((int)z).ToString();

			// The floating-point remainder is 8.17 - 5.1, about 3.07, and may show a tiny binary
			// error in the last digits.
			st[23] = "operator % = reszta z dzielenia 8.17/5.1 = " + (8.17 % 5.1);

			//----------------------------------------------------------------
			// liczby duże -->   
			// System.Numerics
			UInt64 maxValue;

			maxValue = UInt64.MaxValue;

			// The ulong converts implicitly to BigInteger; (2^64 - 1)^3 is about 6.3e57, far past
			// any built-in integer type.
			BigInteger BI = BigInteger.Pow(maxValue, 3);
			st[24] = "BigInteger = " + BI.ToString();

			String str = "a, b c";
			str.Split(new char[] { ',', ' ' });

			// Each Add stores a reference to the array passed, not a copy of its values.
			Collection<double[]> dox = new Collection<double[]>();

			int rw = 7;
			double[] dx = new double[rw];

			for (int i = 0; i < rw; i++)
				dx[i] = i + 0.005;

			dox.Add(dx);

        // Reverse plus ToArray builds a new array, so the array already in dox keeps its ascending
        // order 0.005..6.005.
        dx = dx.Reverse<double>().ToArray();

			dox.Add(dx);

			// Item 1 is the reversed array 6.005, 5.005, ..., 0.005; index rw-2 = 5 picks 1.005.
			st[25] = "Collection --> " + dox.ElementAt(1)[rw-2].ToString(); 
			//---------------------------------------------

			richTextBox1.ZoomFactor = 1.5F;
			richTextBox1.Lines = st;
		}    //  Format_Click

		/// <summary>
		/// Copies original.Length elements in flat row-major order into a new [rows, cols] array,
		/// so elements keep their flat position rather than their row and column when the column
		/// count changes; the new array must hold at least as many elements or Array.Copy throws.
		/// </summary>
		void resizeArray(ref string[,] original, int cols, int rows)
		{
			string[,] newArray = new string[rows, cols];
			Array.Copy(original, newArray, original.Length);
			original = newArray;
		}

		/// <summary>
		/// Returns a new list of the same doubles; as double is a value type, changing the copy
		/// leaves X untouched, and X itself is only read.
		/// </summary>
		List<double> KopiaList(ref List<double> X)
		{
            return new List<double>(X);
		}


		void Wektory_Macierze_Click(object sender, EventArgs e)
		{
			DateTime time1 = DateTime.Now;

			String[] st = new string[20];

			double[] cc = new double[10];
			double[,] dd = new double[10, 1];
			double[][] dp = new double[3][];

			for (int i = 0; i < 3; i++)
				dp[i] = new double[i + 4];

			// CreateInstance builds arrays whose element type and rank are given at run time: a
			// 2x3x4 int array and a 5-element double array.
			Array sz = Array.CreateInstance(typeof(int), 2, 3, 4);
			Array sc = Array.CreateInstance(typeof(double), 5);

			for (int i = 0; i < cc.Length; i++)
				st[i] = i.ToString();

			st[11] = (cc.Length).ToString();

			st[12] = "old C[2] Length = " + (dp[2].Length).ToString();
			// Array.Resize allocates a new 3-element array, copies the first 3 values and stores
			// it back in dp[2], so only that row shrinks from 6 to 3 elements.
			Array.Resize(ref dp[2], 3);    // jak działa redim w C#
			// Overwrites st[0]..st[9] with -1..-10.
			for (int i = 0; i < cc.Length; i++)
				st[i] = (-i - 1).ToString();

			st[13] = "new C[2] Length = " + (dp[2].Length).ToString();

			var lista = new List<double>();

			for (int i = 0; i < 10; i++)
				lista.Insert(i, i + 0.5);

			// lis starts as an independent copy of 0.5..9.5; InsertRange then prepends the same
			// ten values, giving 20 items.
			var lis = new List<double>(lista);

			lis.InsertRange(0, lista);

			var lit = KopiaList(ref lis);

			// lit has 20 items, so jak = 18; lit[18] is 8.5 and becomes 85, while lit[8] is still
			// 8.5, so st[15] ends with 85>8.5.
			int jak = lit.Count - 2;
			lit[jak] *= 10;

			st[15] = " class List ..." + lit[jak] + ">" + lit[jak - lista.Count];

			// --------- wyjście (unset entries as empty lines: Mono's Lines throws on a null last line)
			richTextBox2.Lines = Array.ConvertAll(st, line => line ?? "");
			st = null;

			//  wyjście danych --->
			//-------------------------
			if (checkBox2.Checked) ZAPIS_do_pliku_txt(Dane);

			// odczyt danych z pliku
			//-------------------------
			if (checkBox3.Checked) ODCZYT_z_pliku_txt(richTextBox2);

			richTextBox2.AppendText("tekst dodany");
			//
			//  Jagged arrays  (tablice o różnych wymiarach)
			//
			int I = 7, K = 5;
			// With I = 7 and K = 5 the row lengths are 5, 4, 3, 2, 1, 0 and then -1; the negative
			// length throws OverflowException at i = 6, leaving jg[6] null and showing the
			// message.
			double[][] jg = new double[I][];
			try
			{
				for (int i = 0; i < I; i++)
				{
					int xx = K - i;
					jg[i] = new double[xx];
				}
			}
			catch (Exception obl)
			{
				MessageBox.Show("K (=" + K.ToString() + ") powinno być niemniejsze od I (=" + I.ToString() + ")     " + obl.Message);
			}

			// Lets the user force the catch path below.
			if (checkBox1.Checked) jg = null;

			try
			{
				// jg[0] holds five zeros, so this normally shows 0; with jg null the read throws
				// NullReferenceException.
				textBox1.Text = jg[0][0].ToString();
			}
			catch (Exception err)
			{
				MessageBox.Show(" Bład - macierz M nie istnieje " + err.Message +
								" Nastąpi ponowna definicja M o wymiarze: new double[2][2]");
				// Only row 1 of the replacement is allocated; jg[0] stays null.
				jg = new double[2][];
				jg[1] = new double[2];
				jg[1][0] = 1.234;
				textBox1.Text = "nowa macierz M -> M[1][0] = " + jg[1][0].ToString();
			}
            finally
            {
				// Runs on both paths, so the checkbox is cleared after every run.
				checkBox1.Checked = false;
            }

			//---------  czasy exec
			DateTime time2 = DateTime.Now;
			// Whole seconds in total, then the milliseconds component.
			toolStripStatusLabel1.Text = " czas pracy z oczekiwaniem = " + ((int)(time2 - time1).TotalSeconds).ToString() + " [s] " +
                                          (time2 - time1).Milliseconds.ToString() + " [ms]";
		}  //  Wektory Macierze


		void czasy_mnożeń_dzieleń_Click(object sender, EventArgs e)
		{
			// The combobox text is the repeat count; double.Parse uses the current culture and
			// throws FormatException on non-numeric text.
			double dx = double.Parse(comboBox1.Text);
			comboBox1.Refresh();

			// Explicit Refresh calls are needed because the loops block the UI thread and no paint
			// messages run until the handler returns.
			czasy_obliczeń.Visible = false;
			groupBox1.Refresh();

			double x = 100;
			long n = 0;

			textBox2.Text = " ... ";
			textBox2.Refresh();
			textBox3.Text = " ... ";
			textBox3.Refresh();
			textBox4.Text = " ... ";
			textBox4.Refresh();

			n = 0;
			textBox2.Text = " ... trwają obliczenia";
			textBox2.Refresh();

			DateTime time1 = DateTime.Now;

			// The do-while runs at least once, so n ends at the smallest integer not below dx, or
			// at 1 when dx is 1 or less; dx = 2.5 gives n = 3.
			do
			{
				double d = x / 2.0;
				n++;
			} while (n < dx);

			DateTime time2 = DateTime.Now;

			// G4 keeps at most 4 significant digits, so 1000000 prints as 1E+06; DateTime.Now
			// differences are limited by the system clock resolution.
			textBox2.Text = " czas "+n.ToString("G4") +" dzieleń  / 2.0   =  " + (time2 - time1).TotalMilliseconds.ToString()+" ms";
			textBox2.BackColor = System.Drawing.Color.PaleGreen;
			textBox2.Refresh();

			n = 0;
			textBox3.Text = " ... trwają obliczenia";
			textBox3.Refresh();

			time1 = DateTime.Now;

			do
			{
				 // The integer 2 is converted to double, so this is the same division as the first
				 // loop.
				 double d = x / 2;
				n++;
			} while (n < dx);

			time2 = DateTime.Now;
			textBox3.Text = " czas " + n.ToString("G4") + " dzieleń  / 2     =  " + (time2 - time1).TotalMilliseconds.ToString() + " ms";
			textBox3.BackColor = System.Drawing.Color.LightBlue;
			textBox3.Refresh();


			n = 0;
			textBox4.Text = " ... trwają obliczenia";
			textBox4.Refresh();

			time1 = DateTime.Now;

			do
			{
				double d = 2 * x;
				n++;
			} while (n < dx);
			time2 = DateTime.Now;

			textBox4.Text = " czas " + n.ToString("G4") + " mnożeń  * 0.5   =  " + (time2 - time1).TotalMilliseconds.ToString()+" ms";
			textBox4.BackColor = System.Drawing.Color.Beige;
			textBox4.Refresh();

			czasy_obliczeń.Visible = true;
		}   // czasy_mnożeń_dzieleń_Click


		void czasy_potęgowań_Click(object sender, EventArgs e)
		{
			//-------------------------
			//	 Potegowanie liczb zespolonych
			//---------------------------   

			double dx = Convert.ToDouble(comboBox3.Text);
			// Hidden for the run and shown again at the end.
			button1.Visible = false;
			comboBox3.Refresh();
			groupBox3.Refresh();

			double time13, time9, time8;

			Complex z = new Complex(-1.0, 1.0);
			long n = 0;

			textBox13.Text = " ... ";
			textBox13.Refresh();
			textBox9.Text = " ... ";
			textBox9.Refresh();
			textBox8.Text = " ... ";
			textBox8.Refresh();
			textBox14.Text = "............";
			textBox14.Refresh();

			n = 0;
			textBox13.Text = " ... trwają obliczenia";
			textBox13.Refresh();

			// Results are discarded; the loops only time NumericalToolkit calls with z = -1 + i
			// and exponent 0.5.
			DateTime time1 = DateTime.Now;

			do
			{
				NumericalToolkit.PowC0(z, 0.5);
				n++;
			} while (n < dx);

			// Milliseconds divided by 1000 give seconds, shown with two decimals.
			time13 = (DateTime.Now - time1).TotalMilliseconds/1000;

			textBox13.Text = " czas " + n.ToString("G4") + " PowC0    =  " + time13.ToString("0.00") + " s";
			textBox13.BackColor = System.Drawing.Color.PaleGreen;
			textBox13.Refresh();

			n = 0;
			textBox9.Text = " ... trwają obliczenia";
			textBox9.Refresh();

			DateTime time2 = DateTime.Now;

			do
			{
				NumericalToolkit.PowC( z, 0.5);
				n++;
			} while (n < dx);

			time9 = (DateTime.Now - time2).TotalMilliseconds/1000;
			textBox9.Text = " czas " + n.ToString("G4") + " PowC     =  " + time9.ToString("0.00") + " s";
			textBox9.BackColor = System.Drawing.Color.LightBlue;
			textBox9.Refresh();
			// Ratio of PowC time to PowC0 time; if time13 is 0 the division gives infinity or NaN.
			textBox14.Text = " iloraz czasów  =  " + (time9/time13).ToString("0.00");
			textBox14.Refresh();

			n = 0;
			textBox8.Text = " ... trwają obliczenia";
			textBox8.Refresh();

			DateTime time3 = DateTime.Now;

			do
			{
				NumericalToolkit.ComplexSqrt(z, 2, true);
				n++;
			} while (n < dx);

			time8 = (DateTime.Now - time3).TotalMilliseconds/1000;
			textBox8.Text = " czas " + n.ToString("G4") + " SqrtC    =  " + time8.ToString("0.00")+" s";
			textBox8.BackColor = System.Drawing.Color.Beige;
			textBox8.Refresh();

			button1.Visible = true;
		}  //  czasy_potęgowań_Click

		void Solve_Linear_System_1_Click  ( object sender, EventArgs e )
		{
			DateTime time1 = DateTime.Now;
			statusStrip1.Items[0].Text = time1.ToString();
			statusStrip1.Items[1].Text = "         ......???..........";
			statusStrip1.Refresh();
			Complex b = Complex.ImaginaryOne;

			sol.Columns.Clear();
			X_hidden.Columns.Clear();

			Solve_Matrix.BackColor = Color.Red;
			Solve_Matrix.Refresh();

			// Convert.ToBoolean accepts True or False in any letter case and throws
			// FormatException on other text.
			bool linsolve = Convert.ToBoolean(comboBox4.Text);
			int first;
			// With first = 1 index 0 stays unused and loops start at 1, so row and col grow by one
			// below to keep the same number of used rows and columns.
			first = ( linsolve ) ?  0  :  1;

          K.Enabled = true;
			  int row = (int)W.Value, col = (int)K.Value;
			if ( !linsolve )
			{
				row += 1;
				col += 1;
			}
			// For the inverse test B must be square, so col is set to row and K is locked to show
			// it.
			if ( check_A_1.Checked )  {  col = row;  K.Value=(decimal)col;  K.Enabled = false;      }

			// Y is the hidden solution and Z, built below as A*Y, the right-hand side handed to
			// the solver.
			Complex[,] A = new Complex[row, row];   // A  --> saved original [row,row] matrix size
			Complex[,] Y = new Complex[row, col];
			Complex[][] Z = new Complex[row][];

			bool direction;
			Complex[,]  X;
			Complex[,]  XAXB ;

			for (int rw = 0; rw < row; rw++)
			  Z[rw] = new Complex[col];

			tB2.Text = "columns of X solved = ....";
			tB3.Text = "columns of X hidden = ....";
			if (rB_real.Checked)
			{
				// Real case: A[rw,cl] = 1/(rw+cl+1-2first) is a Hilbert matrix, increasingly
				// ill-conditioned as row grows; with first = 1, A[1,1] = 1 and A[1,2] = 1/2.
				for (int rw = first; rw < row; rw++)
				{
					for (int cl = first; cl < row; cl++)
					{ 
						if( (rw==cl) && cB_zero_diagonal.Checked)   A[rw,cl] = 0.00;
						else                                        A[rw, cl] = 1.0*1/(rw + cl + 1.0 - 2*first);
					}
				}
				// Copies row row-2 into row row-1, making two rows equal so A is singular.
				if (cB_dependent.Checked)
					for (int cl = first; cl < row; cl++)      A[row-1, cl] = A[row-2,cl];
				for (int rw = first; rw < row; rw++)
				{
					for (int cl = first; cl < col; cl++)
					{
						// Every column of Y gets the same values; for row = 4 and first = 0 they
						// are 5, 3, 1, -1.
						Y[rw, cl] = row + 1 - rw * 2.0;
						toolTip1.SetToolTip(this.cB_dependent, " the dependent system is set - two rows are identical - rank equals to: n-1 ");
					}
				}
				for (int rw = first; rw < row; rw++)
				{
					for (int cl = first; cl < col; cl++)
					{
						// Multiplying by 0.0 resets the entry before the sum, so Z equals A*Y up
						// to rounding.
						Z[rw][cl] *= 0.0;
						for (int elem = first; elem < row; elem++)
							Z[rw][cl] += A[rw,elem] * Y[elem,cl];
					}
				}     
			}
    
			// Complex case: the column index is multiplied by i, so with first = 0, A[0,1] =
			// 1/(1+i) = 0.5 - 0.5i.
			if (rB_cmpl.Checked)
			{
				for (int rw = first; rw < row; rw++)
				{
					for (int cl = first; cl < row; cl++)
					{
						if ((rw == cl) && cB_zero_diagonal.Checked) A[rw, cl] = 0.00;
						else                                        A[rw, cl] = 1.0*1/(rw + cl * b + 1.0 - 2 * first);   
					}
				}
				// Copies the first used row into the second, again making two rows equal.
				if (cB_dependent.Checked) 
				  for (int cl=first; cl<row; cl++)	A[first + 1,cl] = A[first,cl];
				for (int rw=first; rw<row; rw++)
				{
					// Y[rw,cl] = row - 2rw + (0.5rw - cl)i, so the columns now differ in their
					// imaginary parts.
					for (int cl=first; cl<col; cl++)		
            Y[rw,cl] = row - rw * 2.0 - b * cl + rw * 0.5 * b;  
				}
				for (int rw = first; rw < row; rw++)
				{
					for (int cl = first; cl < col; cl++)
					{
						Z[rw][cl] *= 0.0;
						for (int elem = first; elem < row; elem++)
							Z[rw][cl] += A[rw, elem] * Y[elem, cl];
					}
				}
			}

			// B becomes the identity, so the X returned is the inverse of A and A*X should be I.
			if (this.check_A_1.Checked)
			{
				for (int rw = first; rw < row; rw++)
				{
					for (int cl = first; cl < col; cl++)
					{
						if( rw == cl ) Z[rw][cl] = 1.0; else Z[rw][cl] = 0.0;
		    }
		  }
			}

			// final calculations

				direction = Convert.ToBoolean(cB5.Text);   // row-slide  or column-slide;
				// AXB_Gauss gets A and the jagged Z and returns X, indexed [row, column] below.
				X = NumericalToolkit.AXB_Gauss(direction, linsolve, A, Z);  

            tB_err_X0.Visible = tB_ΔX.Visible = true;
            // Measures how well the hidden Y satisfies A*Y = Z, reflecting only rounding in
            // building Z, not the solver.
            double residual = NumericalToolkit.Error(NumericalToolkit.MultiplyMatrices(A, Y), Z);
			if (check_A_1.Checked)
			{       
				// In the inverse test Y is not the solution, so the hidden-solution boxes are
				// hidden.
				tB_err_X0.Visible = tB_ΔX.Visible = false;    // no error X_sol - X_hidden  exist
			}
			else 
                    tB_err_X0.Text = "Error = sum of modules [AX_hidden-B] i,k = "; 
			tB_err_X0.Text += residual.ToString("G2");
			// Above 1e-7 is red, otherwise yellow, and below 1e-15 the last test overrides it with
			// green.
			if (residual > 1e-7) tB_err_X0.BackColor = System.Drawing.Color.Red;
			else             tB_err_X0.BackColor = System.Drawing.Color.Yellow;
			if (residual < 1e-15) tB_err_X0.BackColor = System.Drawing.Color.LawnGreen;

			//---- calculation of total error =  AX-Y
			XAXB = NumericalToolkit.MultiplyMatrices(A, X);
			// Residual of the computed X against Z; in the inverse test this compares A*X with the
			// identity.
			double mc2 = NumericalToolkit.Error(XAXB, Z);
			if ( check_A_1.Checked )
                 tB_err_X.Text = "Error = sum of modules [AA_1-I] i,k = "; 
			else tB_err_X.Text = "Error = sum of modules [AX_sol-B] i,k = ";
			tB_err_X.Text += mc2.ToString("G2");
			if (mc2 > 1e-7) tB_err_X.BackColor = System.Drawing.Color.Red;
			else            tB_err_X.BackColor = System.Drawing.Color.Yellow;
			if (mc2 < 1e-15) tB_err_X.BackColor = System.Drawing.Color.LawnGreen;

			double s = 0;
			// Sums the magnitudes of X - Y over all used entries.
			for (int i = first; i < col; i++)
				for (int rw = first; rw < row; rw++)
					s +=  ( X[rw, i] - Y[rw, i] ).Magnitude;
		    
			tB_ΔX.Text = "Error = sum of modules [X_sol-X_hidden] i,k = " + s.ToString("G2");
			if (s > 1e-7) tB_ΔX.BackColor = System.Drawing.Color.Red;
			else      	tB_ΔX.BackColor = System.Drawing.Color.Yellow;
			if      (s < 1e-15) tB_ΔX.BackColor = System.Drawing.Color.LawnGreen;

			//
			//-------------- display the content of resolved data matrix - optional ---------------
			//

			if (showdGV.Checked)
			{
				// DataGridView indexers take [column, row], so sol[cl, rw] shows X[rw, cl] in
				// matrix orientation.
				Tabelka_dataGridView(sol, row, col, 80, 20, 605);
				Tabelka_dataGridView(X_hidden, row, col, 80, 20, 605);

				for (int rw = first; rw < row; rw++)
				{
					for (int cl = first; cl < col; cl++)
					{										
            if ( check_A_1.Checked )
				    {
						  sol[cl, rw].Value = XAXB[rw, cl].ToString();
				          tB2.Text = "matrix A * inverse matrix A_1 = ....";
			  		      // Entries of A times its inverse with magnitude above 1e-7 are marked
			  		      // yellow.
			  		      if(XAXB[rw,cl].Magnitude > 1e-7) 
						  sol[cl, rw].Style.BackColor = System.Drawing.Color.Yellow;
						  X_hidden[cl, rw].Value = A[rw, cl].ToString();
				          tB3.Text = "matrix A = ....";
			  	    }
			  	    else
			  	    {
						sol[cl, rw].Value = X[rw, cl].ToString();
					  	X_hidden[cl, rw].Value = Y[rw, cl].ToString();
					  }
					}
				}
			}  // showdGV - finish

			if (showCounter.Checked)
			{
				BigInteger cx;
				cx = NumericalToolkit.count_AXB_Gauss(direction, linsolve, A, Z);
	       	tB2.Text = " Number of * and / counted for ALL (" + col.ToString() + ") columns of B = " +
					cx.ToString(); 

	       // Evaluated in int and always exact, since row(row^2 - 1) is a product of three
	       // consecutive integers; row = 10 gives 1290/3 = 430.
	       BigInteger cy = row * (row * row + 3 * row - 1) / 3;
	      	tB3.Text = " Number of * and / counted for ONE column of B = " + cy.ToString(); 
			}

			Solve_Matrix.BackColor = Color.Transparent;
			DateTime time2 = DateTime.Now;
			double dTs = (time2-time1).TotalMilliseconds;
			statusStrip1.Items[1].Text = "    Calculation time  =  "+dTs.ToString("0.00")+"  ms  ";
			statusStrip1.Refresh();
		} // Solve_Linear_System_1_Click




		void Solve_Linear_System_2_Click ( object sender, EventArgs e )
		{
			DateTime time1 = DateTime.Now;
			// Shows day, month, year, 24-hour time and the UTC offset.
			statusStrip1.Items[0].Text = time1.ToString("dd-MM-yyyy   H:mm   zzz");
			statusStrip1.Items[1].Text = "         ......???..........";
			statusStrip1.Refresh();

			solve2.BackColor = Color.Red;
			solve2.Refresh();

			Complex b = Complex.ImaginaryOne;   
			vector.Columns.Clear();
			matrix.Columns.Clear();

			// Relaxation factor for SOR, parsed with the current culture.
			double w = double.Parse(cB_w.Text);  // 0.1 - 1.999...
			double residual;
			// Tolerance passed to SuccessiveOverRelaxation.
			double epx = 1e-7;
			tB_err_x0m.BackColor = System.Drawing.Color.Red;

			bool linsolve = Convert.ToBoolean(comboBox5.Text);
			int first;
      first = ( linsolve ) ?  0  :  1;
			int row = (int)rows.Value;
			// Caps the half bandwidth the user can pick; mm is also clamped to row-1 on the next
			// lines.
			nUD_m0.Maximum = row-1-first;   
			int mm0 = (int)nUD_m0.Value;

			int mm = ( mm0 < row-1  ) ? mm0 : row-1;
			// Row rw of aij holds the band: column 0 is the diagonal, set to 1, and column cl the
			// entry cl places right of it, 1/(rw + cl + 1 + i); rw = 0, cl = 1 gives 0.4 - 0.2i.
			Complex[,] aij = new Complex[row,mm+1];
			Complex[,] A = new Complex[row, row];
			Complex[,] AN = new Complex[row, row];
			Complex[] xm = new Complex[row];
			Complex[] x0m = new Complex[row];
			Complex[] x_row = new Complex[row];
			Complex Z;
			double z0;

			for (int rw=first; rw<row; rw++)
			{
				for (int cl=0; cl<=mm; cl++)
				{
					if(cl==0) 	aij[rw,cl] = Complex.One;
					else    	aij[rw,cl] = 1.0/(rw + cl + b + Complex.One);
				}
			}
			for (int rw=first; rw<row; rw++)
			{
				for (int cl=0; cl<=mm; cl++)
				{
					// mk caps the column at row-1, so band entries past the last column are
					// dropped.
					int mk = (row-1 < rw+cl) ? row-1 : rw+cl; 
					if(rw+cl <= mk )	A[rw,rw+cl] = aij[rw,cl];
				}
			}
			// Mirrors the upper band into the lower triangle without conjugation, so A is
			// symmetric, not Hermitian.
			for (int rw=first; rw<row; rw++)  
			{
				for (int cl=first; cl<rw; cl++)
				  A[rw,cl] = A[cl,rw];
			}
			// Hidden solution x0m[rw] = (row - 2rw)(2 - i); SOR adds 1 to each entry.
			for (int rw=first; rw<row; rw++)
			{
        x0m[rw] = (row-rw*2)*(2.0-1.0*b);
				if(SOR.Checked)  x0m[rw] += 1.0;
			}
			// xm = A*x0m is the right-hand side the solvers receive.
			for (int rw=first; rw<row; rw++)  
			{
				xm[rw] = 0.00;  // Complex
				for (int cl=first; cl<row; cl++)
					xm[rw] += A[rw,cl]*x0m[cl]; 	
			}

			if (LLT.Checked)                  
			{ 
				// Each solver is called twice with the same arguments, reading Vector from one
				// result and Mac from the other; if neither option is checked, x_row and AN stay
				// all zeros.
				x_row = NumericalToolkit.CholeskySolve(linsolve, mm, A, xm).Vector;
				AN = NumericalToolkit.CholeskySolve(linsolve, mm, A, xm).Mac;
				tB4.Text = " triangular matrix L of decomposition L*LT =";
			}
			if (SOR.Checked) 
			{  
				x_row = NumericalToolkit.SuccessiveOverRelaxation(linsolve, mm, epx, w, A, xm).Vector;					
				AN = NumericalToolkit.SuccessiveOverRelaxation(linsolve, mm, epx, w, A, xm).Mac;
				tB4.Text = " matrix A normalized =";
			}

			if (showGrids.Checked) 
			{
  				    Tabelka_dataGridView(vector, row, 1, 140, 20, 210); 
				    for (int rw = first; rw < row; rw++) vector[0, rw].Value = x_row[rw].ToString("G2");
          
              Tabelka_dataGridView(matrix, row, row, 100, 20, 870); 
				    for (int cl = first; cl < row; cl++)
				        for (int rw = first; rw < row; rw++)
				        {
        				    matrix[cl, rw].Value = AN[rw, cl].ToString("G2");
				            // Nonzero entries are highlighted, making the fill pattern visible.
				            if (AN[rw, cl] != 0) matrix[cl, rw].Style.BackColor = System.Drawing.Color.Yellow;
				        }
			}
            
	        // First error, sum of |xm - A*x0m|, reflects only rounding in building xm.
	        Z = 0.0;
	        residual = 0;
	        for (int rw=first; rw<row; rw++) 
		  {
		        Z = xm[rw];
		        for (int cl=first; cl<row; cl++)  
			    Z -= A[rw,cl]*x0m[cl];
		        residual += Z.Magnitude; 
		  }
	        tB_err_x0m.Text = "Error = sum of modules A[i,j]*x0[j] - b[i] = " + residual.ToString("G2");
		    if (residual > 1e-7) 
			tB_err_x0m.BackColor = System.Drawing.Color.Red;
			  else             tB_err_x0m.BackColor = System.Drawing.Color.Yellow;
			if (residual < 1e-15) tB_err_x0m.BackColor = System.Drawing.Color.LawnGreen;

	        // Second error, the residual of the computed x_row.
	        Z = 0.00;
	        residual = 0.00;
	        for (int rw=first; rw<row; rw++) 
		  {
		        Z = xm[rw];
		        for (int cl=first; cl<row; cl++)  
			    Z -= A[rw,cl] * x_row[cl];	 // x[cl] -> solved algorithm
		        residual += Z.Magnitude; 
		  }
	   tB_err_xm.Text = "Error = sum of modules A[i,j]*x[j] - b[i] = " + residual.ToString("G2");
	     if (residual > 1e-7) tB_err_xm.BackColor = System.Drawing.Color.Red;
	     else             tB_err_xm.BackColor = System.Drawing.Color.Yellow;
	     if (residual < 1e-15) tB_err_xm.BackColor = System.Drawing.Color.LawnGreen;

          z0 = 0.0;
          // Third error, distance between computed and hidden solution, summed by magnitude.
          for (int rw=first; rw<row; rw++)  z0 += (x_row[rw]-x0m[rw]).Magnitude;  
          tB_Δxm.Text = "Error = sum of modules x[i] - x0[i] = " + z0.ToString("G2"); 
		    if (z0 > 1e-7) tB_Δxm.BackColor = System.Drawing.Color.Red;
	        else           tB_Δxm.BackColor = System.Drawing.Color.Yellow;
	    if (z0 < 1e-15) tB_Δxm.BackColor = System.Drawing.Color.LawnGreen;

			solve2.BackColor = Color.Transparent;     
			DateTime time2 = DateTime.Now;
			double dTs = (time2-time1).TotalMilliseconds;
			statusStrip1.Items[1].Text = "    Calculation time  =  "+dTs.ToString("0.00")+"   ms  ";
			statusStrip1.Refresh();
		} // Solve_Linear_System_2_Click

	} // public class Form1
} // namespace
