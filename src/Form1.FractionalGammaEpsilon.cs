/*
 * Event handlers of the partial Form1 that draw numerical experiments on the form's charts and
 * text boxes. They plot a fractional derivative two ways (a Grünwald–Letnikov sum and a closed
 * form built from Γ_1), plot several gamma-type functions, and list values from dzeta. Further
 * handlers nudge the Y axis of the chart on the current tab, measure machine epsilon for float and
 * double by repeated halving, save a chart to JPEG, and release the designer's components. Each
 * handler reads its inputs from form controls and writes straight into the chart series it clears
 * first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Experiments_cs
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Grünwald–Letnikov sum of order α at x with lower limit x0, using N = 1000 equal steps
		/// and passing cecha through as the third argument of F.
		/// </summary>
		double GL_derivative(double α, double x, double x0, ScalarFunction F, double cecha)
        {
            int N = 1000;
            double[] F1 = new double[N + 1];
            double h = (x - x0) / N;
            // F1[0] is F at x and F1[N] is F at x0, so the samples run backwards from x to the
            // lower limit.
            for (int i = 0; i <= N; i++) { F1[i] = F(x - i * h, 0, cecha); }
            double F_GL = 0;
            double ff = 1;
            // ff is updated by the recurrence ff·(−(α−i)/(i+1)), giving the signed binomial
            // weights (−1)^i·C(α,i). For α = 1 the weights are 1, −1, 0, 0, … so the sum is F(x) −
            // F(x−h), the plain backward difference.
            for (int i = 0; i <= N; i++) { F_GL += ff * F1[i]; ff *= -(α - i) / (1 + i); }
            // The step-size factor h^−α finishes the formula. With α = 1 and h = 0.01, the
            // difference above is multiplied by 100.
            F_GL *= Math.Pow(h, -α );
            return F_GL;
        }

        /// <summary>
        /// Plots the numerical and closed-form fractional derivative of order a on x from about 0
        /// to 10 in steps of 0.1, for whichever of the two curves is checked. potega supplies the
        /// exponent alfaM.
        /// </summary>
        private void fract_calculus_Click(object sender, EventArgs e)
        {
            double aB = 0.0, aE = 10.0;//xa xb
            double a = double.Parse(order.Text); double alfaM= double.Parse(potega.Text);
            for (byte i = 0; i < chartFC.Series.Count; i++) chartFC.Series[i].Points.Clear();
            ChartArea area = chartFC.ChartAreas[0];
            area.AxisX.Minimum = aB;
            area.AxisX.Maximum = aE;
            // Both start at −1e33, so the range filter below rejects them and nothing is plotted
            // until a calculation has succeeded once.
            double FGL = -1e33, Ftheor=-1e33;
            // x starts at 1e-6 rather than 0, because at x = 0 the step h would be 0 and h^−α
            // would not be finite.
            for (double x = 1e-6; x <= aE; x += 0.1)
            {
                if (chB_GL.Checked)
                {
                    try
                    {
                        FGL = GL_derivative(a, x, 0, new ScalarFunction(NumericalToolkit.ObjectiveFunction0), alfaM);
                    }
                    catch (Exception)
                    {

                    }
                    finally
                    {
                        // The magnitude test drops infinities and NaN as well as huge values,
                        // because any comparison with NaN is false.
                        if (Math.Abs(FGL) < 1e30)
                            chartFC.Series["Grunwald_Letnikov"].Points.AddXY(x, FGL);
                    }
                }
                if (chB_theor.Checked)
                {
                    try
                    {
                        // Closed form Γ_1(alfaM−a+1) / Γ_1(alfaM+1) · x^(alfaM−a), using only the
                        // real parts of the returned values.
                        Ftheor= NumericalToolkit.Γ_1(alfaM - a + 1).Real / NumericalToolkit.Γ_1(alfaM + 1).Real * Math.Pow(x, alfaM - a);
                    }
                    catch (Exception)
                    {

                    }
                    finally
                    {
                        if (Math.Abs(Ftheor) < 1e30)
                            chartFC.Series["theoretical"].Points.AddXY(x, Ftheor);
                    }
                }
            }
        }
        /// <summary>
        /// Plots the checked gamma-type series over the trackbar range xB..xE, then optionally
        /// lists dzeta(1..10), and shows the elapsed time in the status strip.
        /// </summary>
        private void Gamma_Click(object sender, EventArgs e)//============================================================Gamma_Click
        {
            DateTime time1 = DateTime.Now;
            statusStrip1.Items[0].Text = time1.ToString();
            statusStrip1.Items[1].Text = "         ......???..........";
            statusStrip1.Items[1].BackColor = Color.Beige;
            statusStrip1.Refresh();
            int xB = tB_xB.Value, xE = tB_xE.Value;
            // An empty or reversed range is replaced by xB..xB+2, and the trackbar is updated to
            // match.
            if (xE <= xB) { tB_xE.Value = tB_xB.Value + 2; xE = xB + 2; }
            // cB_N gives the number of steps. For example, xB = −5, xE = 5 and N = 1000 give δx =
            // 0.01.
            double δx = ((0.0 + xE - xB) / double.Parse(cB_N.Text));
            // These controls stay disabled while the loop runs and are enabled again only after
            // the timing text is set.
            cB_N.Enabled = gB11.Enabled = cB_inv.Enabled = plot_Gamma.Enabled = false;
            double Γmax = 1e30;
            for (byte i = 0; i < chartGamma.Series.Count; i++) chartGamma.Series[i].Points.Clear();
            System.Windows.Forms.DataVisualization.Charting.ChartArea area = chartGamma.ChartAreas[0];
            area.AxisX.Minimum = xB;
            area.AxisX.Maximum = xE;
            area.AxisX.Interval = 1;
            // When cB_inv is checked, Γ, ΓS and Γζ are plotted directly and Γ_1 and Γζ_1 are
            // plotted as reciprocals. When it is unchecked, it is the other way round.
            bool I1 = this.cB_inv.Checked; Γmax = tBMax.Value; area.AxisY.Maximum = Γmax; area.AxisY.Minimum = -Γmax; area.AxisY.Interval = Γmax / 2;
            toolTip1.SetToolTip(tB_xB, "xB = " + tB_xB.Value.ToString());
            toolTip1.SetToolTip(tB_xE, "xE = " + tB_xE.Value.ToString());
            toolTip1.SetToolTip(tBMax, "Max=-Min= " + tBMax.Value.ToString());

            for (double x = xB; x <= xE; x += δx)
            {
                // The values are reset on every step, so a call that throws leaves 0.0, and that
                // 0.0 is what the finally block plots.
                double zL = 0.0, zS=0.0, zG_1=0.0, zζ=0.0, zζ_1=0.0;

                if (cBΓL.Checked)
                {
                    try
                    {
                        if (I1) zL = NumericalToolkit.Γ(x).Real;
                        else zL = 1.0 /  NumericalToolkit.Γ(x).Real;

                    }
                    catch(Exception) { }
                    finally
                    {
                        // Γ and ΓS are clamped to ±Γmax and always plotted, so poles appear as
                        // flat segments at the axis limits.
                        if (zL > Γmax) zL = Γmax; if (zL < -Γmax) zL = -Γmax;
                        chartGamma.Series["Γ"].Points.AddXY(x, zL);

                    }
                }//Γ
                if (cBΓS.Checked)
                {
                    try
                    {
                        if (I1) zS = NumericalToolkit.ΓS(x).Real;
                        else zS = 1.0 / NumericalToolkit.ΓS(x).Real;
                    }
                    catch (Exception) { }
                    finally
                    {
                        if (zS > Γmax) zS = Γmax; if (zS < -Γmax) zS = -Γmax;
                        chartGamma.Series["ΓS"].Points.AddXY(x, zS);
                    }
                }//ΓS
                if (cBΓL_1.Checked)
                {
                    try
                    {
                        if (I1) zG_1 = 1.0 / NumericalToolkit.Γ_1(x).Real;
                        else zG_1 = NumericalToolkit.Γ_1(x).Real;
                    }
                    catch (Exception) { }
                    finally
                    {
                        // Unlike Γ and ΓS, the remaining three series simply skip points whose
                        // magnitude reaches Γmax.
                        if (Math.Abs(zG_1) < Γmax )
                        chartGamma.Series["Γ_1"].Points.AddXY(x, zG_1);
                    }
                }//Γ_1
                if (cBΓζ.Checked)
                {
                    try
                    {
                        if (I1) zζ = NumericalToolkit.Γζ(x).Real;
                        else zζ = 1.0 / NumericalToolkit.Γζ(x).Real;
                    }
                    catch (Exception) { }
                    finally
                    {
                        if (Math.Abs(zζ) < Γmax )
                        chartGamma.Series["Γζ"].Points.AddXY(x, zζ);
                    }
                }//Γζ
                if (cBΓζ_1.Checked)
                {
                    try
                    {
                        if (I1) zζ_1 = 1.0 / NumericalToolkit.Γζ_1(x).Real;
                        else zζ_1 = NumericalToolkit.Γζ_1(x).Real;
                    }
                    catch (Exception) { }
                    finally
                    {
                        if (Math.Abs(zζ_1) < Γmax )
                        chartGamma.Series["Γζ_1"].Points.AddXY(x, zζ_1);
                    }
                }//Γζ_1
            }
            int N_z = 10; 
            string[] zetaLines = new string[1+N_z];
            if (chB_ζ.Checked)
                for (int i= N_z; i>=1; i--)
                {
                    Decimal z = NumericalToolkit.dzeta(i);
                    zetaLines[i]=i.ToString("00")+"  :  " + z.ToString("0.000000000000000000000000000000") + ",";
                    // The whole array is reassigned and the box refreshed on each pass, so the
                    // values appear one by one as they are computed.
                    rTB_ζ.Lines = zetaLines;
                    rTB_ζ.Refresh();
                    // With writing enabled, the file is written on every pass, each time with the
                    // lines filled so far.
                    if (chB_ζ_write.Checked) ZAPIS_do_pliku_txt_RTB(rTB_ζ);
                }
            double tt= (DateTime.Now - time1).TotalMilliseconds;
            // The custom format pads the milliseconds to six digits with a space after the third,
            // so 1234 ms shows as "001 234".
            statusStrip1.Items[1].Text = "    Calculation time  =  " + tt.ToString("000 000") + "  ms";
            cB_N.Enabled = gB11.Enabled = cB_inv.Enabled = plot_Gamma.Enabled = true;
            statusStrip1.Items[1].BackColor = Color.Aquamarine;
        }
        private void bAxisYup_Click(object sender, EventArgs e)
        {
            // The selected tab's name with "chart" prefixed picks the chart. FFT maps to chartDFT,
            // Eqn3 to chart_x3, and any unmatched tab also falls back to chartDFT.
            string name = TabControl.SelectedTab.Name; string name1 = "chart" + name;
            Chart g = chartDFT;
            if (name1 == "chartFFT") g = chartDFT;
            if (name1 == "chartEqn3") g = chart_x3;
            if (name1 == "chartFC") g = chartFC;
            if (name1 == "chartGamma") g = chartGamma;
            // Only the maximum moves up by 0.1, so each click widens the top of the axis.
            g.ChartAreas[0].AxisY.Maximum += 0.1;
        }

        private void bAxisYdown_Click(object sender, EventArgs e)
        {
            string name = TabControl.SelectedTab.Name; string name1 = "chart" + name;
            Chart g = chartDFT;
            if (name1 == "chartFFT") g = chartDFT;
            if (name1 == "chartEqn3") g = chart_x3;
            if (name1 == "chartFC") g = chartFC;
            if (name1 == "chartGamma") g = chartGamma;
            // The mirror of bAxisYup_Click: only the minimum moves down by 0.1.
            g.ChartAreas[0].AxisY.Minimum -= 0.1; 
        }
        private void cB_V_CheckedChanged(object sender, EventArgs e)
        {
            // The grid's visibility is flipped rather than set from Checked, so it follows the
            // checkbox only if both start in the same state.
            dGV_V.Visible = !dGV_V.Visible;
        }

        private void zero_maszynowe_Click(object sender, EventArgs e)
        {
            //bez optymalizacji    
            float x_f, deltahalf_f = 1.0f; int t_f = 0; double x_d, deltahalf_d = 1.0; int t_d = 0;

            // Halving stops at the first δ for which 1 + δ rounds to exactly 1. The reported δ is
            // therefore half the spacing above 1.0. For float this gives t_f = 24 and δ = 2^−24 ≈
            // 5.96e-8.
            do
            {
                t_f += 1;
                deltahalf_f /= 2;
                x_f = 1.0f + deltahalf_f;
            } while (x_f > 1.0f);
            tB6f.Text = "Liczba dzieleń 1.0  float przez 2 wynosi:  " + t_f.ToString() + "  -->   dokładność maszynowa float  = " + deltahalf_f.ToString();
            // For double the same loop gives t_d = 53 and δ = 2^−53 ≈ 1.11e-16.
            do
            {
                t_d += 1;
                deltahalf_d /= 2;
                x_d = 1.0 + deltahalf_d;
            } while (x_d > 1.0);
            tB6d.Text = "Liczba dzieleń 1.0  double przez 2 wynosi:  " + t_d.ToString() + " -->   dokładność maszynowa ( >1) double = " + deltahalf_d.ToString();
            // The counter and δ must be reset before the third loop. Because 1 + δ is never below
            // 1, the != test stops at the same step as > and again gives 53.
            deltahalf_d = 1.0; t_d = 0;
            do
            {
                t_d += 1;
                deltahalf_d /= 2;
                x_d = 1.0 + deltahalf_d;
            } while (x_d != 1.0);
            tB6g.Text = "Liczba dzieleń 1.0  double przez 2 wynosi:  " + t_d.ToString() + " -->   dokładność maszynowa (!=1) double = " + deltahalf_d.ToString();

        }

        private void chart3_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the chart saves chart_x3 through Zapis_do_pliku_JPEG.
            Zapis_do_pliku_JPEG(chart_x3);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer, before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
