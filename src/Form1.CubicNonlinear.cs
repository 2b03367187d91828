/*
 * Solves two kinds of problems from button clicks on the form. The first handler reads the
 * coefficients of a·x³ + b·x² + c·x + f from the data grid and passes them to
 * NumericalToolkit.Cubic_Eqn with the chosen method key. It then checks each root's residual, the
 * Cardano control product and the Vieta relations, and plots the roots on a complex-plane chart
 * and the curve on a real-axis chart. The second handler picks a test system and its start point,
 * runs each checked iterative solver from that start point, and writes the times, solutions and
 * residual norms into the SOLUTIONS and ERRORS grids. The start point has to be settled before the
 * solver loop, because every method starts from the same x_0.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Numerics;
using static System.Math;
using System.Windows.Forms.DataVisualization.Charting;
using static Experiments_cs.NumericalToolkit;

namespace Experiments_cs
{
    public partial class Form1 : Form
    {  
        #region Eqn-3  
        private void Równanie_sześcienne_Click(object sender, EventArgs e)
        {
            double a, b, c, f, h, k, m;
            // The accuracy combo text must parse as a number, or this throws. The value is the
            // tolerance for the control products and the root residuals.
            double epsilon = double.Parse(cB_accuracy.Text);

            // If no method radio button is checked, this single-space key goes to Cubic_Eqn
            // unchanged.
            string methodSolve = " ";
            tB_ctrl_old.BackColor = tB_ctrl_new.BackColor = Color.White;

            #region setup of the Eq_3  &  chart

            // Clears every series so that curve samples and root markers from an earlier click do
            // not pile up.
            for (int i = 0; i < chart_x3.Series.Count; i++)
            {
                chart_x3.Series[i].Points.Clear();
            }
            chart_z3.Series[0].Points.Clear();
            chart_z3.Series[0].Color = Color.Red;

            // With the margin off, the axis limits set further down are used exactly as computed.
            chart_z3.ChartAreas[0].AxisX.IsMarginVisible = false;

            // Each preset writes fixed coefficients into row 1, columns 0–3. This one is
            // (x+3)(x²−2x+5), with roots −3 and 1±2i.
            if (rB_D_plusA.Checked)
            {
                data[1, 0].Value = "1";     // a
                data[1, 1].Value = "1";     // b
                data[1, 2].Value = "-1";    // c
                data[1, 3].Value = "15";     // f
            }

            // (x+3)(x²+x+1): one real root, −3, and a complex pair.
            if (rB_D_plusB.Checked)
            {
                data[1, 0].Value = "1";     // a
                data[1, 1].Value = "4";     // b
                data[1, 2].Value = "4";     // c
                data[1, 3].Value = "3";     // f
            }

            // (x−7)²(x+1): a double root at 7 and a simple root at −1.
            if (rB_D_zero2.Checked)
            {
                data[1, 0].Value = "1";     // a
                data[1, 1].Value = "-13";    // b
                data[1, 2].Value = "35";    // c
                data[1, 3].Value = "49";    // f
            }

            // (x−2)³: a triple root at 2.
            if (rB_D_zero3.Checked)
            {
                data[1, 0].Value = "1";      // a
                data[1, 1].Value = "-6";     // b
                data[1, 2].Value = "+12";    // c
                data[1, 3].Value = "-8";     // f
            }


            // (x−2)(x+1)(x+4): three distinct real roots.
            if (rB_D_minusA.Checked)
            {
                data[1, 0].Value = "1";     // a
                data[1, 1].Value = "3";     // b
                data[1, 2].Value = "-6";    // c
                data[1, 3].Value = "-8";     // f
            }

            // (x−1)(x+2)(x−3): roots 1, −2 and 3.
            if (rB_D_minusB.Checked)
            {
                data[1, 0].Value = "1";     // a
                data[1, 1].Value = "-2";    // b
                data[1, 2].Value = "-5";    // c
                data[1, 3].Value = "6";     // f
            }

            // The slider overrides a at 0.1 per step. For example, a slider value of 25 gives a =
            // 2.5, shown as "2.50".
            if (cB_a3.Checked)
            {
                tB_a3.Enabled = true;
                a = 0.1 * tB_a3.Value;
                data[1, 0].Value = a.ToString("0.00");      // a
                rB_tabelka.Checked = true;
            }
            else { tB_a3.Enabled = false; }

            // TryParse leaves a at 0 when the cell text is not a number, so bad text is treated
            // like a zero leading coefficient. The fallback keeps the equation cubic and keeps
            // b/a, c/a and f/a finite in the Vieta check.
            double.TryParse(data[1, 0].Value.ToString(), out a);
            if (a == 0)
            {
                data[1, 0].Value = "1";     // a
                a = 1;
                data.Refresh();
                MessageBox.Show("Ponieważ a = 0, to przyjęto a = 1 (≠ 0) !");
            }

            b = Convert.ToDouble(data[1, 1].Value);       // b
            c = Convert.ToDouble(data[1, 2].Value);       // c
            f = Convert.ToDouble(data[1, 3].Value);       // f

            // The coefficients go in at indices 1–4 of a ten-slot array handed to the toolkit.
            double[] arg3 = new double[10];
            arg3[1] = a;
            arg3[2] = b;
            arg3[3] = c;
            arg3[4] = f;

            // These checks run in order, so if several were set, the last checked one would decide
            // the key.
            if (rB_warunek.Checked) { methodSolve = "warunek"; }
            if (rB_SqrtC_wybór.Checked) { methodSolve = "algebr"; }
            if (rB_pierwArytm.Checked) { methodSolve = "arytm"; }
            if (rB_Complex_Pow.Checked) { methodSolve = "complex"; }
            if (rB_Complex_Pow_Sqrt.Checked) { methodSolve = "comp_sqrt"; }
            if (rB_PowC_pierwZesp.Checked) { methodSolve = "PowC"; }
            if (rB_fun_tryg_hiperb.Checked) { methodSolve = "cos_cosh_sinh"; }
            #endregion

            // Of the returned array, this handler reads the roots at indices 1–3, the real parts
            // of 4–6, the pair at 7–8 and the pair at 19–20.
            Complex[] x3 = NumericalToolkit.Cubic_Eqn(!cB_uv.Checked, methodSolve, arg3);

            // h is shown as p, k as q, and m as Delta.
            h = x3[4].Real;
            k = x3[5].Real;
            m = x3[6].Real;

            Complex x1, x2, u1, v1;
            x1 = x3[7];
            x2 = x3[8];
            u1 = x3[19];
            v1 = x3[20];

            tB_Delta.Text = m.ToString();

            tB_p.Text = h.ToString();
            tB_q.Text = k.ToString();

            tB_ctrl_old.BackColor = Color.White;
            tB_u_old.Text = u1.ToString("G4");
            tB_v_old.Text = v1.ToString("G4");
            // This shows u·v + h, which should vanish. Red marks a magnitude above epsilon. The
            // trigonometric/hyperbolic method is not tested against this control.
            tB_ctrl_old.Text = (u1 * v1 + h).ToString();
            if (methodSolve != "cos_cosh_sinh")
            {
                if ((u1 * v1 + h).Magnitude > epsilon) { tB_ctrl_old.BackColor = Color.Red; }
            }

            // The same control is applied to the second pair of values.
            tB_u.Text = x1.ToString("G4");
            tB_v.Text = x2.ToString("G4");
            tB_ctrl_new.Text = (x1 * x2 + h).ToString();
            if (methodSolve != "cos_cosh_sinh")
            {
                if ((x1 * x2 + h).Magnitude > epsilon) { tB_ctrl_new.BackColor = Color.Red; }
            }

            #region rozważania OCP i wykresy

            // Eq3 is addressed as [column, row]: row 0 holds the headings, rows 1–3 the roots, and
            // column 3 the residual |p(x)|.
            Eq3.RowCount = 4;
            Eq3.ColumnCount = 4;
            Eq3[0, 0].Value = "  root ";
            Eq3[1, 0].Value = " value (''F4'')";
            Eq3[2, 0].Value = " value (  )";
            Eq3[3, 0].Value = "value for root /abs/";


            Eq3[0, 1].Value = " x1 = ";
            Eq3[0, 2].Value = " x2 = ";
            Eq3[0, 3].Value = " x3 = ";

            // Starting the extremes at 0 keeps the origin inside both plot ranges, even when every
            // root has the same sign.
            double xMin, xMax, yMin, yMax;
            xMin = 0; xMax = 0; yMin = 0; yMax = 0;

            double[] xx3 = new double[4];

            for (int i = 1; i <= 3; i++)
            {
                Eq3[1, i].Value = x3[i].ToString("F4");
                Eq3[2, i].Value = x3[i].ToString();
                // Horner evaluation of the complex residual. For (x−2)³ at x = 2:
                // ((1·2−6)·2+12)·2−8 = 0.
                xx3[i] = (((a * x3[i] + b) * x3[i] + c) * x3[i] + f).Magnitude;
                Eq3[3, i].Value = xx3[i].ToString("G2");

                // Yellow marks a root whose residual is above epsilon; green marks one within it.
                if (xx3[i] > epsilon)
                { Eq3[2, i].Style.BackColor = Color.Yellow; }
                else { Eq3[2, i].Style.BackColor = Color.LightGreen; }

                // Only roots with an imaginary part below epsilon go on the real-axis chart, at
                // (Re x, residual).
                if (Abs(x3[i].Imaginary) < epsilon)
                { chart_x3.Series[1].Points.AddXY(x3[i].Real, xx3[i]); }

                // All three roots are added in order, so points 0, 1 and 2 stand for x1, x2 and
                // x3. The colouring and labels below rely on that order.
                chart_z3.Series[0].Points.AddXY(x3[i].Real, x3[i].Imaginary);

                if (x3[i].Real < xMin) { xMin = x3[i].Real; }
                if (x3[i].Real > xMax) { xMax = x3[i].Real; }
                if (x3[i].Imaginary < yMin) { yMin = x3[i].Imaginary; }
                if (x3[i].Imaginary > yMax) { yMax = x3[i].Imaginary; }
            }

            // Roots closer than this fixed 1e‑7 count as coinciding, whatever epsilon is.
            double zero = 0.0000001;

            chart_z3.Series[0].Points[0].Color = Color.Blue;
            chart_z3.Series[0].Points[1].Color = Color.Green;
            chart_z3.Series[0].Points[2].Color = Color.Red;

            // A triple root needs both neighbouring pairs to match. Otherwise, if x2 matches
            // either neighbour, x2's point is labelled; if x1 matches x3, x1's point is labelled.
            if ((x3[1] - x3[2]).Magnitude < zero && (x3[2] - x3[3]).Magnitude < zero) { chart_z3.Series[0].Points[1].Label = "triple root"; }
            else
            {
                if (((x3[1] - x3[2]).Magnitude < zero) || ((x3[2] - x3[3]).Magnitude < zero)) 
                    { chart_z3.Series[0].Points[1].Label = "double root"; }
                if ((x3[1] - x3[3]).Magnitude < zero) 
                { chart_z3.Series[0].Points[0].Label = "double root"; }
            }

            // przekształcenie zera na wykresie:
            int N = 0;
            // Integer axis limits. For example, xMin = −2.3 gives −3, and an xMin that is already
            // whole, such as −2, is pushed down to −3. On the other side, xMax = 2.4 gives 3 and
            // xMax = 3 gives 4. Extreme roots therefore never sit on the chart edge.
            int ceilMin = (int)Round(Floor(xMin), N);
            ceilMin = (xMin == ceilMin) ? ceilMin - 1 : ceilMin;
            int ceilMax = (int)Round(Ceiling(xMax), N);
            ceilMax = (xMax == ceilMax) ? ceilMax + 1 : ceilMax;

            // wykres rozwiązania panel 1
            Axis ChartAreaX = chart_z3.ChartAreas[0].AxisX;
            ChartAreaX.Minimum = ceilMin;
            ChartAreaX.Maximum = ceilMax;
            // Two intervals across the range. For example, −3 to 4 gives an interval of 3.5.
            ChartAreaX.Interval = (ChartAreaX.Maximum - ChartAreaX.Minimum) / 2;

            N = 0;
            // The imaginary axis is bounded the same way as the real axis.
            int ceilMinY = (int)Round(Floor(yMin), N);
            ceilMinY = (yMin == ceilMinY) ? ceilMinY - 1 : ceilMinY;
            int ceilMaxY = (int)Round(Ceiling(yMax), N);
            ceilMaxY = (yMax == ceilMaxY) ? ceilMaxY + 1 : ceilMaxY;
            Axis ChartAreaY = chart_z3.ChartAreas[0].AxisY;
            ChartAreaY.Minimum = ceilMinY;
            ChartAreaY.Maximum = ceilMaxY;
            ChartAreaY.Interval = (ChartAreaY.Maximum - ChartAreaY.Minimum) / 2;

            DataPointCollection chart_z3_points = chart_z3.Series[0].Points;

            // FindMinByValue compares the first Y value, here the imaginary part, so the tooltip
            // goes on the root lowest in the plane.
            DataPoint dataPointMin = chart_z3_points.FindMinByValue();
            double dataPointMinYValue = dataPointMin.YValues[0];
            dataPointMin.ToolTip = "wartość minimalna = " + dataPointMinYValue.ToString("F5");

            DataPoint dataPointMax = chart_z3_points.FindMaxByValue();
            double dataPointMaxYValue = dataPointMax.YValues[0];
            dataPointMax.ToolTip = "wartość maksymalna = " + dataPointMaxYValue.ToString("G5");

            // This fourth point, at the lower-left corner, is added after the min/max search, so
            // it gets no tooltip. It is drawn in white.
            chart_z3.Series[0].Points.AddXY(ceilMin, ceilMinY);
            chart_z3.Series[0].Points[3].Color = Color.White;

            #endregion

            // porównanie metod 
            double vietaError = 0;

            #region twierdzenie Vietea i wykresy
            // Vieta: x1+x2+x3 = −b/a, the sum of pairwise products = c/a, and x1·x2·x3 = −f/a. For
            // (x−1)(x+2)(x−3): the sum 2 = 2, the pairs −2−6+3 = −5 = c, and the product −6 = −f.
            vietaError += (x3[1] + x3[2] + x3[3] + b / a).Magnitude;
            vietaError += (x3[1] * x3[2] + x3[2] * x3[3] + x3[3] * x3[1] - c / a).Magnitude;
            vietaError += (x3[1] * x3[2] * x3[3] + f / a).Magnitude;
            tB_Vietea.Text = vietaError.ToString();

            // wykres funkcji


            Axis ChartAreaW = chart_x3.ChartAreas[0].AxisX;
            ChartAreaW.Minimum = ceilMin;
            ChartAreaW.Maximum = ceilMax;
            // Five intervals. For example, −3 to 4 gives an interval of 1.4.
            ChartAreaW.Interval = (ceilMax - ceilMin) / 5d;

            // 201 samples from ceilMin to ceilMax inclusive, with a step of range/200.
            int N1 = 200;
            double point = (double)(ceilMax - ceilMin) / N1;

            DataPointCollection chart_x3_points = chart_x3.Series[0].Points;

            double[] x3_points = new double[N1 + 1];
            double[] y3_points = new double[N1 + 1];
            for (int i = 0; i <= N1; i++)
            {
                x3_points[i] = ChartAreaW.Minimum + i * point;
                // This evaluates the real polynomial term by term at each sample.
                y3_points[i] = a * x3_points[i] * x3_points[i] * x3_points[i]
                                         + b * x3_points[i] * x3_points[i] + c * x3_points[i] + f;
                chart_x3_points.AddXY(x3_points[i], y3_points[i]);
            }

            // The min/max tooltips go on the sampled curve in series 0, not on the root markers.
            DataPoint del_aPointMin = chart_x3_points.FindMinByValue();
            dataPointMinYValue = del_aPointMin.YValues[0];
            del_aPointMin.ToolTip = "wartość minimalna = " + dataPointMinYValue.ToString("F5");

            DataPoint del_aPointMax = chart_x3_points.FindMaxByValue();
            dataPointMaxYValue = del_aPointMax.YValues[0];
            del_aPointMax.ToolTip = "wartość maksymalna = " + dataPointMaxYValue.ToString("G5");

            // A white point at the corner goes at the end of the real-root series, whose length
            // depends on how many real roots were plotted.
            chart_x3.Series[1].Points.AddXY(ceilMin, ceilMinY);
            chart_x3.Series[1].Points[chart_x3.Series[1].Points.Count - 1].Color = Color.White;
            #endregion
        }
        #endregion 

        #region Nonlinear equations

        private void Solve_Nonlinear_System_Click(object sender, EventArgs e)
        {
            // The click start time. The full run time in the status strip is measured from here.
            DateTime startTime = DateTime.Now;  //rozpoczęcie pomiaru czasu

            #region nadanie zmiennych

            statusStrip1.Items[0].Text = startTime.ToString("dd-MM-yyyy   H:mm   zzz");
            // The red button and the immediate Refresh calls paint the busy state before the
            // solvers block the UI thread.
            statusStrip1.Items[1].Text = "         ......???..........";
            statusStrip1.Refresh();

            solveNonlinear.BackColor = Color.Red;
            solveNonlinear.Refresh();

            // These inputs stay disabled during the run and are re-enabled after the method loop.
            cecha_jacobian.Enabled = solveNonlinear.Enabled = dim.Enabled = cecha.Enabled = false;

            tB_par.Visible = nUD_par.Visible = false;
            lb_par_DC.Visible = gB_meth.Enabled = gBMethod.Enabled = LB_fun.Visible = pB4.Visible = pB3.Visible = pB2.Visible = pB1.Visible = false;
            LB_fun.Items.Clear();

            // These problems fix the number of unknowns: 2 for the Pmax and Himmelblau problems, 3
            // for the circuit.
            if (rB_Pmax1.Checked || rB_Pmax2.Checked || rB_Himmelblau.Checked) 
               { dim.Value = 2; dim.Refresh(); dim.Enabled = false; }
            if (rB_circuit.Checked) 
               { dim.Value = 3; dim.Refresh();  dim.Enabled = false; }

            // Methods are numbered 1..8, and numMethod lists them in that order.
            int methMax = 8;
            int[] numMethod = new int[methMax];
            for (int i = 0; i < methMax; i++) { numMethod[i] = i + 1; }

            // The unknowns are numbered 1..n. Index 0 of the solution arrays is kept for other
            // data, such as the iteration counter read later from x[met][0].
            byte n= (byte)dim.Value;
            int[] start = new int[n];
            for (int i = 0; i < n; i++) { start[i] = i + 1; }

            double M1 = double.Parse(cB_M.Text);
            // This only works for a whole number. For example, "1000" gives M = 1000, while a
            // fraction fails in int.Parse.
            int M = int.Parse(M1.ToString());

            sbyte sW = (sbyte)cecha.Value;
            double p = 0;
            // cecha is a power of ten. For example, −8 gives an accuracy of 1e‑8, and the Jacobian
            // epsilon is formed the same way.
            double accuracy = Pow(10, sW);
            double epsilon = Pow(10, (sbyte)cecha_jacobian.Value);

            // x_0 and each x[1..8] have n+1 slots. x[0] is never allocated.
            double[] x_0 = new double[1 + n];
            double[][] x = new double[1 + methMax][];
            for (int l = 1; l <= methMax; l++) x[l] = new double[1 + n];

            // The combo text must read "True" or "False" (case-insensitive), or Convert.ToBoolean
            // throws.
            bool cond = System.Convert.ToBoolean(cB_cond.Text);

            bool[] method = new bool[1 + methMax];     //wybór metody rozwiązywania

            // If no problem radio button is checked, upper_diagonal is used and x_0 stays all
            // zeros. The system is called as fun_ind(p, x), and its components are read at 1..n.
            typVectSystem fun_ind = upper_diagonal;

            #endregion

            #region wszystko co do tej pory było wcześniej w metodzie
            if (rB_Rosenbrock1.Checked)
            {
                fun_ind = Rosenbrock_test;
                double d1 = 0.2;
                // Even-numbered unknowns start at 1 and odd ones at −1.2. For n = 2 that gives
                // (−1.2, 1).
                foreach (int j in start) { x_0[j] = j % 2 == 0 ? 1 : -1 - d1; }
                this.pB_R.BringToFront();
                pB_R.Visible = true;
                pB_R.Refresh();
                LB_fun.Visible = true;
            }

            if (rB_Rosenbrock2.Checked)
            {
                fun_ind = Rosenbrock_test;
                double d1 = 0.1;
                // Odd-numbered unknowns start at 1.1 and even ones at 0.9.
                foreach (int j in start) { x_0[j] = j % 2 == 0 ? 1 - d1 : 1 + d1; }
                this.pB_R.BringToFront();
                pB_R.Visible = true;
                pB_R.Refresh();
                LB_fun.Visible = true;
            }

            if (rB_Chebyshev.Checked)
            {
                fun_ind = Chebyshev_set;
                // D = floor(n/2). For n = 4 the start point is (−0.5, 0, 0.5, 1); for n = 5 it is
                // (−1, −0.5, 0, 0.5, 1). For n = 1, D = 0 and x_0 stays 0, which avoids dividing
                // by zero.
                int D = n % 2 == 0 ? n / 2 : (n - 1) / 2;
                foreach (int j in start) 
                  {if (D!=0)
                        { x_0[j] = n % 2 == 0? (j - 0d - D) / D : (j - 1d - D) / D;}
                  }
                this.pB2.BringToFront();
                pB2.Visible = true;
                pB2.Refresh();
            }

            if (rB_Himmelblau.Checked)
            {
                fun_ind = example_Himmelblau;
                // With n = 2 fixed, the start point is (1.5, 3).
                foreach (int j in start) { x_0[j] = j * 1.5; }
                this.LB_fun.BringToFront();
                pB_Himmelblau.Visible = true;
                pB_Himmelblau.BringToFront();
                pB_Himmelblau.Refresh();
                LB_fun.Visible = true;
            }


            if (rB_upper_diag.Checked) 
            { fun_ind = upper_diagonal;
                foreach (int j in start) { x_0[j] = 1; }
                this.pB1.BringToFront();
                pB1.Visible = true;
                pB1.Refresh();
            }

            if (rB_Pmax1.Checked)
            {
                fun_ind = example_Pmax1;
                // The start point is (1, 2).
                foreach (int j in start) { x_0[j] = j; }
                this.pB3.BringToFront();
                pB3.Visible = true;
                pB3.Refresh();
                LB_fun.Visible = true;
            }

            if (rB_Pmax2.Checked)
            {
                fun_ind = example_Pmax2;
                // The start point is (1.1, 2.1). The parameter p is the spinner value over ten;
                // for example, 25 gives 2.5.
                foreach (int j in start) { x_0[j] = j + 0.1; }
                this.pB4.BringToFront();
                pB4.Visible = true;
                pB4.Refresh();
                LB_fun.Visible = true;
                tB_par.Visible = nUD_par.Visible = true;
                p = (double)nUD_par.Value / 10;
                tB_par.Text = "Parametr a = X =                    /10";
            }

            if (rB_circuit.Checked)
            {
                fun_ind = DC_circuit;
                // All three unknowns start at 3. p is again the spinner value over ten.
                foreach (int j in start) { x_0[j] = 3; }
                x_0[2] = 3;
                this.pB7.BringToFront();
                pB7.Visible = true;
                pB7.Refresh();
                lb_par_DC.Visible = tB_par.Visible = nUD_par.Visible = true;
                p = (double)nUD_par.Value / 10;
                tB_par.Text = "Supply ratio  =                        /10";
            }


            // The flags share the 1..8 numbering with numMethod: Newton, gradient, two
            // conjugate-gradient variants, and four variable-metric variants.
            if (cB_Newton.Checked) method[1] = true;
            if (cB_gradient.Checked) method[2] = true;
            if (cB_Conjugate.Checked) method[3] = true;
            if (cB_ConjugateΔ.Checked) method[4] = true;
            if (cB_DFP.Checked) method[5] = true;
            if (cB_DFPx.Checked) method[6] = true;
            if (cB_WBD.Checked) method[7] = true;
            if (cB_BFGS.Checked) method[8] = true;

            // With a user start point, only method columns 1..8 from row 1 down are cleared. The
            // start-point column survives and can be read back below. Otherwise every column is
            // dropped and the grid is rebuilt from scratch.
            if (cB_startpoint.Checked)
            {
                foreach(int j in numMethod)
                    for (byte i=1; i < SOLUTIONS.RowCount;i++)
                             { SOLUTIONS.Rows[i].Cells[j].Value = "";
                               SOLUTIONS.Rows[i].Cells[j].Style.BackColor = Color.White;
                             }
            }
            else
            { SOLUTIONS.Columns.Clear(); }

            // After this call, SOLUTIONS is addressed as [column, row]. Column 0 holds the labels,
            // columns 1..8 the methods and column 9 the start point; rows 0..n are used.
            Tabelka_dataGridView(SOLUTIONS, 1 + n, 1 + methMax + 1, 92, 20, 985);
                  //tworzenie tablicy i przypisanie do DataGridView
            SOLUTIONS.Refresh();  //odśwież tablicę

            ERRORS.Columns.Clear();     //wyzerowanie kolumn
            ERRORS.Refresh();           //odśwież tablicę

            // ERRORS uses column 0, rows 0..8: a heading, then one line per method.
            Tabelka_dataGridView(ERRORS, 1 + methMax, 1, 486, 20, 550);   //tworzenie tablicy i przypisanie do DataGridView

            ERRORS[0, 0].Value = "error by the norm = sqrt of sqr( fi(x) ) " + "and " +
                               " number of iterations for particular method =";
            SOLUTIONS[0, 0].Value = "calculation time =";
            foreach (int j in start) { SOLUTIONS[0, j].Value = "solution  x[" + j.ToString() + "] ="; }

            SOLUTIONS[1 + methMax, 0].Value = "start point =";
            if (cB_startpoint.Checked) SOLUTIONS.Columns[1 + methMax].DefaultCellStyle.BackColor = Color.LightCoral;
            else SOLUTIONS.Columns[1 + methMax].DefaultCellStyle.BackColor = Color.Azure;

            bool gi = false;
            // A cell with non-numeric text gives 0 through TryParse. An empty cell makes ToString
            // throw; x_0[j] is then set to 0 only if gi is still false from the first cell or an
            // earlier failure, and otherwise keeps its preset value.
            if (cB_startpoint.Checked)
            {
                foreach (int j in start)
                {
                    try //próba konwersji na wartości liczbowe wprowadzonych dancyh w kolumnie x_0
                    {
                        gi = double.TryParse(SOLUTIONS[methMax + 1, j].Value.ToString(), out x_0[j]);
                    }
                    catch (Exception)
                    {
                        if (!gi) { x_0[j] = 0; }
                    }
                }
            }


            // The start point actually used is written back into column 9.
            foreach (int j in start)
            {
                SOLUTIONS[methMax + 1, j].Value = x_0[j].ToString();
                SOLUTIONS[methMax + 1, j].Selected = false;
            }

            // A typed start point takes precedence, so reading from the notepad is switched off.
            if (cB_startpoint.Checked) { cB_nadpisz.Checked = false; }
            if (cB_nadpisz.Checked) //nadpisz wartość kolumny punktu startowego z notatnika
            {
                foreach (int j in start)
                {
                    // Line j of the notepad maps to unknown j; line 0 holds the header written
                    // after a Newton run. A missing line, as after a smaller n, gives 0.
                    if (j >= rTB_nonlinear.Lines.Length || !double.TryParse(rTB_nonlinear.Lines[j].ToString(), out x_0[j])) { x_0[j] = 0; }
                }
            }
            #endregion

            #region metody + zapis wyników 
            // Each checked method runs in turn, from the same x_0, problem, tolerances and
            // iteration cap M.
            foreach (int met in numMethod)
            {
                if (method[met])  //realizacja zaznaczonych metod
                {
                    Nonlinear.Refresh();
                    TabControl.Refresh();

                    DateTime CALCtime = DateTime.Now;  //rozpoczęcie pomiaru czasu
                    // Each solver's result is read as the counter at index 0 and the solution at
                    // 1..n. Only Newton is called without the cB_eqn flag.
                    if (met == 1 && method[1]) { x[1] = fx0_Newton(cond, p, x_0, fun_ind, accuracy, epsilon, M); }
                    if (met == 2 && method[2]) { x[2] = fx0_gradient_descent(cond, p, x_0, fun_ind, accuracy, epsilon, M, cB_eqn.Checked); }

                    if (met == 3 && method[3]) { x[3] = fx0_conjugate_gradients(cond, "CGg", p, x_0, fun_ind, accuracy, epsilon, M, cB_eqn.Checked); }
                    if (met == 4 && method[4]) { x[4] = fx0_conjugate_gradients(cond, "CGΔg", p, x_0, fun_ind, accuracy, epsilon, M, cB_eqn.Checked); }

                    if (met == 5 && method[5]) { x[5] = fx0_variable_metric(cond, "DFP", p, x_0, fun_ind, accuracy, epsilon, M, cB_eqn.Checked); }
                    if (met == 6 && method[6]) { x[6] = fx0_variable_metric(cond, "DFPg", p, x_0, fun_ind, accuracy, epsilon, M, cB_eqn.Checked); }
                    if (met == 7 && method[7]) { x[7] = fx0_variable_metric(cond, "WBD", p, x_0, fun_ind, accuracy, epsilon, M, cB_eqn.Checked); }
                    if (met == 8 && method[8]) { x[8] = fx0_variable_metric(cond, "BFGS", p, x_0, fun_ind, accuracy, epsilon, M, cB_eqn.Checked); }
                    // po realizacji metody

                    double time1 = (DateTime.Now - CALCtime).TotalMilliseconds;


                    // The custom format pads and groups the milliseconds. For example, 1234.6 ms
                    // becomes "001 235 ms".
                    SOLUTIONS[met, 0].Value = time1.ToString("000 000") + " ms";
                    foreach (int j in start) SOLUTIONS[met, j].Value = x[met][j].ToString("F7");

                    string[] s_table = new string[1 + n];
                    if (met == 1 && cB_zapisz.Checked)     // zapis tylko dla Newton'a
                        {
                            foreach (int j in start) s_table[j] = SOLUTIONS[1, j].Value.ToString();
                            s_table[0] = " Newton method results:";
                            rTB_nonlinear.Lines = s_table;

                            cB_nadpisz.Visible = true;
                            if (cB_zapisztB.Checked) ZAPIS_do_pliku_txt_RTB(rTB_nonlinear);
                        }


                        foreach (int j in start)
                        {
                            SOLUTIONS[methMax + 1, j].Value = x_0[j].ToString();
                            SOLUTIONS[methMax + 1, j].Selected = false;
                        }
                        double err = 0;
                        // err is the Euclidean norm of components 1..n of the system at the
                        // solution. For example, residuals (3, 4) give err = 5. fun_ind is
                        // evaluated twice for each component.
                        foreach (int j in start) err += fun_ind(p, x[met])[j] * fun_ind(p, x[met])[j];
                        err = Sqrt(err);
                        SOLUTIONS.Refresh();
                        // The counter is taken from slot 0 of the solver's result and shown
                        // against the cap M.
                        string b = "error = sqrt of sqr( fi(x) ) = " + err.ToString("E0") +
                                 "        counter = " + x[met][0].ToString("0 000 000") +
                                 "  of  " + M.ToString("0 000 000");
                        ERRORS[0, met].Value = b;

                        // Colouring is applied only when the option is on: green below accuracy,
                        // yellow otherwise. A NaN error also turns yellow, because every
                        // comparison with NaN is false.
                        if (err < accuracy && cB_color.Checked)
                        {
                            ERRORS[0, met].Style.BackColor = Color.LightGreen;
                            foreach (int j in start) SOLUTIONS[met, j].Style.BackColor = Color.LightGreen;
                        }
                        if(!(err < accuracy) && cB_color.Checked)
                        {
                            ERRORS[0, met].Style.BackColor = Color.Yellow;
                            foreach (int j in start) SOLUTIONS[met, j].Style.BackColor = Color.Yellow;
                        }
                        ERRORS.Refresh();
                }
            }
            #endregion

            #region koniec realizacji i wiele operacji pomocnych
            // This restores the controls that were disabled at the start of the click.
            solveNonlinear.BackColor = Color.Transparent;
            gB_meth.Enabled = gBMethod.Enabled = cecha_jacobian.Enabled = cecha.Enabled = dim.Enabled = solveNonlinear.Enabled = true;
            double time_0 = (DateTime.Now - startTime).TotalMilliseconds;
            statusStrip1.Items[1].Text = "    Calculation time  =  " + time_0.ToString("0.00") + "   ms  ";
            statusStrip1.Refresh();

            // Evaluates Himmelblau's (x1²+x2−11)² + (x1+x2²−7)² for all eight methods, including
            // ones that did not run. An unrun method's zero vector gives 121 + 49 = 170.
            if (rB_Himmelblau.Checked)
            {
                double fun1 = 0;
                for (int met = 1; met <= methMax; met++)
                {
                    fun1 = (Pow(x[met][1], 2) + x[met][2] - 11) * (Pow(x[met][1], 2) + x[met][2] - 11) + (x[met][1] + x[met][2] * x[met][2] - 7) * (x[met][1] + x[met][2] * x[met][2] - 7);
                    LB_fun.Items.Add("method [" + met.ToString("0") + "]:   f(x1,x2) = " + fun1.ToString("G7")); 
                }
            }

            // dla funkcji Rosenbroka sprawdzenie minimum 
            if (rB_Rosenbrock1.Checked || rB_Rosenbrock2.Checked)
                {
                    // Sums (1−x_i)² + 100·(x_{i+1}−x_i²)² over i = 1..n−1. It is 0 at all ones. An
                    // unrun method's zeros give n−1.
                    double fun1 = 0;
                    double scale = 100;
                    for (int met = 1; met <= methMax; met++)
                    {
                        fun1 = 0;
                        for (int i = 1; i <= n - 1; i++)
                                { fun1 += ((1d - x[met][i]) * (1d - x[met][i]) +
                                        scale * (x[met][i + 1] - x[met][i] * x[met][i]) 
                                               * (x[met][i + 1] - x[met][i] * x[met][i]));
                                }
                        LB_fun.Items.Add("method [" + met.ToString("0") + "]:   f(x1,x2,...) = " + fun1.ToString("G7"));
                    }
                }

            // Computes x1 / ((x1+3)² + (x2+4)²) for all eight methods. For example, (5, −4) gives
            // 5/64, and an unrun method's zeros give 0.
            if (rB_Pmax1.Checked || rB_Pmax2.Checked)
            {
                double PRmax = 0;
                double a = 3;
                double b = 4;
                for (int met = 1; met <= methMax; met++)
                {
                    PRmax = (x[met][1] + a) * (x[met][1] + a) + (x[met][2] + b) * (x[met][2] + b);
                    PRmax = x[met][1] / PRmax;
                    LB_fun.Items.Add("method [" + met.ToString("0") + "]:   Pr(x1=R, x2=X) = " + PRmax.ToString("G7"));
                }
            }
            #endregion
        }



        // obliczanie pochodnych dla Eqn-4:
        Complex diff(Complex x, int k, int r)
        {
            // Returns the r-th derivative of x^k, that is k(k−1)…(k−r+1)·x^(k−r), and 0 when r >
            // k. For example, k = 3, r = 2 gives 6x, and k = 2, r = 3 gives 0.
            Complex y = 0;
            if (k >= r)
            {
                y = Complex.Pow(x, k - r);
                for (int i = 0; i < r; i++)
                { y *= k - i; }
            }
            return y;
        }

        Complex mCos(Complex z)
        {
            // Negated complex cosine, −cos z, which is the derivative of −sin z.
            return -Complex.Cos(z);
        }
        Complex mSin(Complex z)
        {
            // Negated complex sine, −sin z, which is the derivative of cos z.
            return -Complex.Sin(z);
        }
        #endregion
    }
}
