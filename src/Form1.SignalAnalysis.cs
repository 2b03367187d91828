/*
 * Samples one chosen periodic waveform over a single period, computes its discrete Fourier
 * coefficients with whichever NumericalToolkit transforms are ticked, and checks them against
 * closed-form coefficients. Settings come from the form's controls, or once from a parameter file
 * when the read box is ticked, and the key results can be saved to a text file. Data moves in one
 * line from the sample array DFTzad, through the theory array Cn and the spectrum array DFTex, to
 * plotting, the Parseval check, coefficient error sums and the integral and Bessel checks. DFTex
 * keeps harmonics centred with harmonic 0 at index n0, and uses its last slot for the operation
 * count. When the bits box is ticked, a bit-reversal table replaces the whole transform stage. The
 * other handlers export either chart as a JPEG image and toggle the visibility of a chart or a
 * grid.
 */
using System.Windows.Forms.DataVisualization.Charting;
using System.Numerics;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Experiments_cs
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Click handler that runs one full pass. Every setting is read again on each click, so a
        /// changed control only takes effect on the next click. Each check after the transform
        /// block uses the result of the last transform that ran.
        /// </summary>
        private void Signals_Analysis_Click(object sender, EventArgs e)
        {
            // Refresh repaints the button at once. The rest of the handler runs synchronously on
            // the UI thread, so no paint messages are handled until it returns.
            Calculations.BackColor = Color.Red;
            Calculations.Enabled = false;
            Calculations.Refresh();

            // This placeholder stays when the bit table branch runs, because only the transform
            // branch overwrites tB_theory with the error sum.
            tB_theory.Text = " error not calculated"; ;

            //*****************************************
            if (cB_SI.Checked) chart_time.Series["inverse"].Enabled = false;
            else               chart_time.Series["inverse"].Enabled = true;

            // Start time: shown in the status strip now, and subtracted at the end to give the
            // calculation time in milliseconds.
            DateTime czas = DateTime.Now;
            statusStrip1.Items[0].Text = czas.ToString();
            statusStrip1.Items[1].Text = "         ......???..........";
            statusStrip1.Refresh();
            // Radix b is the base of the sample count N = b^p. It stays 2 when neither radix
            // button is checked.
            int b = 2;
            if (radix2.Checked == true)
            {
                b = 2;
                radix2.BackColor = Color.GreenYellow;
                radix3.BackColor = Color.Transparent;
                cB_DIT.Enabled   = cB_DIF.Enabled = cB_CooleyTukey_pBB.Enabled = cB_SandeTukey_pBB.Enabled = true;
            }
            // Radix 3 disables and unchecks the DIT, DIF, Cooley-Tukey and Sande-Tukey options, so
            // only Horner and the recursive transform run on 3^p samples. As a result N is even
            // whenever those four run, which their ns - 1 plot centre relies on.
            if (radix3.Checked == true)
            {
                b = 3;
                radix3.BackColor = Color.GreenYellow;
                radix2.BackColor = Color.Transparent;
                cB_DIT.Enabled   = cB_DIF.Enabled = cB_CooleyTukey_pBB.Enabled = cB_SandeTukey_pBB.Enabled = false;
                cB_DIT.Checked   = cB_DIF.Checked = cB_CooleyTukey_pBB.Checked = cB_SandeTukey_pBB.Checked = false;
            }
            // Exponent p of N. The read branch below may replace it with the value from file.
            int p = System.Convert.ToInt32(nUD_p.Value);
            // q has several jobs: first the fifth file parameter, then the rounded top harmonic
            // inside the theory loop. Its last value is the one written to file.
            int q = 1;
            //*************************************** odczyt z pliku
            byte nr;                                                   //   nr wybranej fukcji
            // W receives the file entries. Only indexes 1 to 5 are read here.
            string[] W =  new string[10];

            nr = 0;
            // Read branch: ODCZYT_z_pliku fills W, and entries 1 to 5 are taken as waveform
            // number, t0 position, δ position, p and q. These are the same five values the write
            // branch stores, in that order. Clearing cB_read afterwards makes the load happen only
            // once.
            if (cB_read.Checked == true)
            {
                cB_write.Checked = false;
                ODCZYT_z_pliku(W);
                cB_read.Checked = false;
                // Convert.ToByte throws on text that is not a whole number from 0 to 255. A number
                // outside 1 to 12 checks no waveform button.
                nr = System.Convert.ToByte(W[1]);
                if (nr == 1) rB_f1.Checked = true;
                if (nr == 2) rB_f2.Checked = true;
                if (nr == 3) rB_f3.Checked = true;
                if (nr == 4) rB_f4.Checked = true;
                if (nr == 5) rB_f5.Checked = true;
                if (nr == 6) rB_f6.Checked = true;
                if (nr == 7) rB_f7.Checked = true;
                if (nr == 8) rB_f8.Checked = true;
                if (nr == 9) rB_f9.Checked = true;
                if (nr == 10) rB_f10.Checked = true;
                if (nr == 11) rB_f11.Checked = true;                       
                if (nr == 12) rB_f12.Checked = true;
                tB_t0.Value = System.Convert.ToInt16(W[2]);                                            tB_t0.Refresh();
                tB_δ.Value = System.Convert.ToInt16(W[3]);                                           tB_δ.Refresh();

                p = System.Convert.ToInt32(W[4]);
                nUD_p.Value = p;                                                         nUD_p.Refresh();  

                q = System.Convert.ToInt32(W[5]);
                // Only the Refresh runs for every waveform. The value q goes to nUD_max for
                // waveform 3, nUD_hmax for 1, cB1 for 2, and cB2 for 4, 5 and 8, which are the
                // controls the hmax setup below reads back.
                if (nr == 3) nUD_max.Value = q;                                                        nUD_max.Refresh();  

                if (nr == 1) nUD_hmax.Value = q;
                if (nr == 2) cB1.Text = q.ToString();
                if (nr == 4 || nr == 5 || nr == 8)
                {
                    cB2.Text = q.ToString();
                }
                cB2.Refresh();
            }
            //***************************************   
            Int64 N, N_half;
            Int64 ns, n0;
            
            N = 1;
            // N = b^p by repeated multiplication. For example, b = 2 with p = 10 gives 1024, b = 3
            // with p = 5 gives 243, and p = 0 gives N = 1.
            for (int i = 0; i < p; i++) N *= b;
            N_half = N / 2;
            // ns is the highest positive harmonic index and n0 the count of negative ones, so
            // -n0..ns covers exactly N indexes. For example, N = 8 gives ns = 4 and n0 = 3, and N
            // = 9 gives ns = 4 and n0 = 4.
            ns = ( N % 2 == 0) ?  N / 2 : (N-1)/2;  
            n0 = ns - 1 + N % 2;
            //   ***************         inicjalizacja -odczyt z "textBox"
            double T, f_base, Dt;
            bool SI = cB_SI.Checked;                      // Calculation of coeff. cn by Inverse DFT
            T = 1.00 / 1;                         // indeks 0 - jeden okres  T = 1.00  [T=50 Hz.; T=1.00] 
            f_base = 2 * Math.PI / T;             // indeks 0 - jeden okres  T = 1;  fbase= 2*pi/T
            // One period of length 1 is split into N steps, so the fundamental angular frequency
            // is 2π and the sample spacing is 1/N.
            Dt = T / N;
            // for graph display on Y-axis maximum amplitude adjust
            double hmax_real = 0, hmax;                                                             
            // hmax stays +∞ for waveforms with no chosen top harmonic, so the N <= 2·hmax
            // test below always marks them red: no finite sampling rate satisfies the theorem for
            // them.
            hmax = double.PositiveInfinity;
            //*******
            cB1.Enabled = cB2.Enabled = nUD_hmax.Enabled = nUD_max.Enabled  = false;
            // Waveforms 1 to 3 set both hmax, the sampling-test limit, and hmax_real, which is
            // passed to the generator. Each enables only the control it reads.
            if (rB_f1.Checked == true)
            {                                                           nUD_hmax.Enabled = true;
                hmax = System.Convert.ToInt32(nUD_hmax.Value);  hmax_real = hmax;
            }
            //*******
            if (rB_f2.Checked == true)
            {                                                           cB1.Enabled = true;
                // double.Parse uses the current culture's number format and throws on text it
                // cannot parse.
                hmax = double.Parse(cB1.Text);                  hmax_real = hmax;   
            }
            //*******
            if (rB_f3.Checked == true)
            {                                                           nUD_max.Enabled = true;
                hmax = System.Convert.ToInt32(nUD_max.Value);   hmax_real = hmax;
            }
            //*******                                                                                                
            if (rB_f4.Checked == true || rB_f5.Checked == true || rB_f8.Checked == true)
            {                                                           cB2.Enabled = true;
                                                                        // Waveforms 4, 5 and 8 give the cB2 value only to
                                                                        // the generator as hmax_real. hmax stays infinite,
                                                                        // so their sampling test shows red.
                                                                        hmax_real = double.Parse(cB2.Text);      
            }
            //*******                                                  Texbox to comment on hmax
            tB_Kotielnikov.Visible = true;  
            // Red when N samples per period is not above twice the top harmonic. For example, N =
            // 16 with hmax = 8 is red and also gets the equality message below, while N = 32 is
            // green.
            if (N <= 2 * hmax)                               tB_Kotielnikov.BackColor = Color.Red;
            else                        tB_Kotielnikov.BackColor = Color.LightGreen;
            tB_Kotielnikov.Text = " fp = " + N.ToString() + "/T      fmin = 2*hmax/T = "
                                  + (2.0D * hmax).ToString() + "/T";
            string tekst_zadania_twierdzenie_spelnione_DFTmoze_nie_wyznaczyc_wlasciwie_najwiekszej_czestotliwosci = "Theorem of S-K is satisfied, but DFT tool may not enable to present correctly the highest frecuency !";

            // Exact equality swaps the frequency text for the warning and uses it as the tooltip
            // too. Otherwise the tooltip is blanked, so an earlier warning does not stay.
            if (N == 2 * hmax) 
            { 
                tB_Kotielnikov.Text = tekst_zadania_twierdzenie_spelnione_DFTmoze_nie_wyznaczyc_wlasciwie_najwiekszej_czestotliwosci;
                toolTip1.SetToolTip(tB_Kotielnikov,   tekst_zadania_twierdzenie_spelnione_DFTmoze_nie_wyznaczyc_wlasciwie_najwiekszej_czestotliwosci);
            }                           
            else               
                toolTip1.SetToolTip(tB_Kotielnikov,  "  ");              //***********************************************

            // Each 0 is a digit placeholder and the spaces are literal, so N = 1024 shows as 000
            // 000 001 024.
            tB_fp.Text = "N = " + N.ToString("000 000 000 000");
            tB_fp.Update();

            nUD_p.Focus();
            //*****************************************                   
            for (int i = 0; i < chartDFT.Series.Count; i++) chartDFT.Series[i].Points.Clear();

            var axisX = chartDFT.ChartAreas[0].AxisX;
            Int64 n;
            // n is the zoom range in harmonics, clamped to ns, and the combo turns red when it
            // cuts the spectrum short. Int64.Parse throws on an entry that is neither a number nor
            // the "all harmonics" text.
            if (cB_zoom.Text == "all harmonics") n = ns;
            else n = Int64.Parse(cB_zoom.Text);
            n =  (ns > n) ? n : ns;
            if (n < ns) cB_zoom.BackColor = Color.Red;
            else        cB_zoom.BackColor = Color.LightGreen;
            axisX.Minimum = -n;
            // Symmetric display spans -n..n; otherwise only the non-negative half 0..n is shown.
            if (cB_sym.Checked == false)                                    // asym partition of harm
            {
                axisX.Minimum = 0;
            }
            axisX.Maximum = n;
            // Maximum is raised to at least 2.
            axisX.Maximum = axisX.Maximum > 2 ? axisX.Maximum : 2;
            // When ns > 16 the tick spacing is 2·Maximum/16, so Maximum 64 gives 8. Otherwise it
            // is 2·Maximum/Maximum = 2, and the next line drops it to 1 when Maximum is below 4.
            axisX.Interval = 2 * axisX.Maximum / ((ns > 16) ? 16 :axisX.Maximum);
            if (axisX.Maximum < 2*2) axisX.Interval = 1;
            
            axisX.Title = "Frequency domain. Total harmonics number N = " + N.ToString()
                          + ". The indexes = - N0 = " + (-n0).ToString() + ", ... , 0, ... Ns = " + ns.ToString();
            string title, complex;

            title = "";
            complex = "";
            // The last checked of the four component buttons wins. title goes to every spectrum
            // plot, while complex becomes the Y-axis title only when cB_axisY is checked.
            if (rB_M.Checked == true)
            {
                title = "magnitude"; complex = "harmonic magnitude";
            }
            if (rB_R.Checked == true)
            {
                title = "real"; complex = "harmonic realis";
            }
            if (rB_I.Checked == true)
            {
                title = "imag"; complex = "harmonic imaginalis";
            }
            if (rB_P.Checked == true)
            {
                title = "phase"; complex = "harmonic phase";
            }

            if (cB_axisY.Checked == true)
            {
                chartDFT.ChartAreas[0].AxisY.Title = complex;
            }

            //************************************************************************************     

            Complex[] DFTzad = new Complex[N];
            // DFTzad holds the N samples. Cn holds theoretical coefficients for harmonics 0 to ns
            // only, so negative harmonics are never compared with theory.
            Complex[] Cn = new Complex[ns + 1];
            // Label used in the saved file's name and header.
            string function = "unknown";
            
            // *********** GENERATOR SYGNAŁU MES TU
            ScalarFunction f = new ScalarFunction(NumericalToolkit.ObjectiveFunction1);
            //******************************************************   
            if (rB_f1.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction1); function = "h = 1,5,hmax=" + hmax.ToString(); nr = 1;
            }
            //******************************************************   
            if (rB_f2.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction2); function = "single h=" + hmax.ToString(); nr = 2;
            }
            //******************************************************   
            if (rB_f3.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction3); function = "2sin(µx)div(x)"; nr = 3;
            }
            //******************************************************
            if (rB_f4.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction4); function = "rectangle"; nr = 4;
            }
            //******************************************************   
            if (rB_f5.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction5); function = "sawtooth"; nr = 5;
            }
            //******************************************************   
            if (rB_f6.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction6); function = "step_changes"; nr = 6;
            }
            //******************************************************   
            if (rB_f7.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction7); function = "two_pulse"; nr = 7;
            }
            //******************************************************   
            if (rB_f8.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction8); function = "triangle"; nr = 8;
            }
            //******************************************************   
            if (rB_f9.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction9); function = "parabola"; nr = 9;
            }
            //******************************************************   
            if (rB_f10.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction10); function = "-ln(2sin(xdiv2))"; nr = 10;
            }
            //******************************************************   
            if (rB_f11.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction11); function = "antysymmetrical"; nr = 11;
            }                 
            //******************
            if (rB_f12.Checked == true)
            {
                f = new ScalarFunction(NumericalToolkit.ObjectiveFunction12); function = "symmetrical-2f"; nr = 12;
            }                           
            
            //******************************************************************    
            double a, T0;
            
            // T0 is the sampling offset as a fraction of the step Dt, and a is the waveform shift
            // in radians; both come from the control positions divided by their Maximum. With a
            // maximum of 100, a δ of 50 puts each sample midway between grid points, and a t0 of
            // 25 gives a = π/2.
            T0 = (double)tB_δ.Value / Convert.ToDouble(tB_δ.Maximum);
            a = 2 * Math.PI * tB_t0.Value / Convert.ToDouble(tB_t0.Maximum);

            double[] time;    time = new double[N];

             // Sample i is taken at time (i + T0)·Dt. The generator receives the angle 2π·time,
             // the shift a and hmax_real. For example, N = 8 with T0 = 0.5 gives time[0] = 0.0625.
             for (int i = 0; i < N; i++)
             {
                 time[i] = (i + T0) * Dt;
                 DFTzad[i] = f(f_base * time[i], a, hmax_real);
             }

                // Every time-chart series is cleared first. The real part of the samples is
                // plotted only when ch_dane is checked.
                for (int i = 0; i < chart_time.Series.Count; i++) chart_time.Series[i].Points.Clear();
                if(ch_dane.Checked == true)
                       for (int i = 0; i < DFTzad.Length; i++) chart_time.Series["data given (real)"].Points.AddXY(time[i], DFTzad[i].Real);
                chart_time.ChartAreas[0].AxisX.Interval = T / 2;
                chart_time.ChartAreas[0].AxisX.Maximum = T;
                
                //*******************************************************************   

                Complex[] DFTex;   DFTex = new Complex[N + 1];

               double Cnr, Cni, phase;
               // The closed-form coefficients describe the unshifted waveform. phase = a - 2π·T0/N
               // adds the waveform shift and takes out the sampling offset: an offset of T0·Dt at
               // angular frequency 2π equals 2π·T0/N radians.
               phase = a - 2 * Math.PI * T0 / N;
               // Reference angle π. It is used in the waveform 1 coefficients and subtracted from
               // phase in the rotation below.
               double cos_phase = Math.PI;

               for (int i = 0; i <= ns; i++)
               {
                    Cnr = Cni = 0;

                    // Math.Round rounds halves to even, so hmax_real = 2.5 gives q = 2 and 3.5
                    // gives 4.
                    q = Convert.ToInt32(Math.Round(hmax_real));  // real to int in C# = Math.Round(real) and cast int
                    //-----------------------------------------
                    if (rB_f1.Checked == true)
                    {
                        // Waveform 1 has a constant term of 4 and harmonics 1, 5 and hmax with
                        // fixed amplitudes. When hmax equals 1 or 5, its line overwrites that
                        // harmonic.
                        if (i == 0) Cnr = 4.0;
                        if (i == 1) { Cnr = Math.Cos(cos_phase); Cni = Math.Sin(cos_phase); }
                        if (i == 5) { Cnr = -5.0 * Math.Sin(i * cos_phase); Cni = 5.0 * Math.Cos(i * cos_phase); }
                        if (i == hmax) { Cnr = -2.0 * Math.Sin(i * cos_phase); Cni = 2.0 * Math.Cos(i * cos_phase); }
                    }
                    //-----------------------------------------
                    if (rB_f2.Checked == true)
                    {   
                         // A single harmonic q with the value 3·(-1)^q; every other coefficient
                         // stays zero.
                         if (i == q)            Cnr = 3.0 * Math.Pow(-1, i);
                    }
                    //-----------------------------------------
                    if (rB_f3.Checked == true)
                    {   
                        // The coefficient is 2·(-1)^i below q, half of that at q, and zero above
                        // q.
                        if (i < q) Cnr = 2.0 * Math.Pow(-1, i);
                        if (i == q) Cnr = Math.Pow(-1, i);
                    }
                    //-----------------------------------------
                    if (rB_f4.Checked == true)
                    {
                        double K;
                        // Only odd multiples of q get an imaginary part. For example, q = 1 and i
                        // = 3 give Cni = -2/(3π). Harmonic 0 has real part 1. A q of 0 makes i % q
                        // throw DivideByZeroException.
                        K = -2 * q / Math.PI;
                        if (i % q == 0)
                        {
                            Cni = ((i / q) % 2 == 0) ? 0 : K*Math.Pow(-1, i / q - i) / i;
                        }
                        if (i == 0) Cnr = 1.0;
                    }
                    //-----------------------------------------
                    if (rB_f5.Checked == true)  // sawtooth has antisymmetry
                    {
                        double K;
                        // Multiples of q above 0 get Cni = K·(-1)^(i/q - i)/i. For example, q = 1
                        // and i = 2 give -1/(2π). Harmonic 0 has real part 1.
                        K = -q / Math.PI;
                        if (i % q == 0)
                        {
                            if (i > 0) Cni = K*Math.Pow(-1, i / q - i) / i;
                            else if (i == 0) Cnr = 1.0;
                        }
                    }
                    //-----------------------------------------
                    if (rB_f6.Checked == true)
                    {
                        double K;
                        // Harmonics divisible by 4 are zero. Odd i get a real part of ±2/(πi): i =
                        // 1 gives -2/π and i = 3 gives +2/(3π). When i mod 4 = 2, Cni = -4/(πi).
                        K = 2 / Math.PI;
                        if (i % 4 != 0)
                        {
                            Cnr = (i % 2 == 0) ? 0 : Math.Pow(-1, (i + 1) / 2) * K/i;
                            Cni = (i % 2 == 0) ? -2 * K / i : 0;
                        }
                    }
                    //-----------------------------------------
                    if (rB_f7.Checked == true)
                    {
                        double K;
                        // Odd harmonics are zero. Even i get K/(i²-1), so i = 2 gives -4/(3π), and
                        // harmonic 0 is set to 4/π.
                        K = -4 / Math.PI;
                        Cnr = (i % 2) == 0 ? K/(i*i-1): 0 ;
                        if (i == 0) Cnr = -K;
                    }
                    //-----------------------------------------
                    if (rB_f8.Checked == true)
                    {
                        double K;
                        // Odd multiples of q get a real part of K·(-1)^(i/q - i)/i² with K =
                        // q²π/8. For example, q = 1 and i = 1 give π/8. Harmonic 0 is 1.
                        K = q * q * Math.PI / 8;
                        if (i % q == 0)
                         {
                            Cnr = ((i / q) % 2 == 0) ? 0 : K*Math.Pow(-1, i / q - i)/i/i;
                          }
                        if (i == 0) Cnr = 1.0;
                    }
                    //-----------------------------------------
                    if (rB_f9.Checked == true)
                    {
                        // The constant term is 2/3. For i > 0, K = (-1)^i/(iπ), the real part is
                        // (-1)^i·K² and the imaginary part is -K. So i = 1 gives Cnr = -1/π² and
                        // Cni = 1/π.
                        if (i == 0) Cnr = 2.0/3.0;
                        if (i > 0)
                        {
                            double K;
                            K = Math.Pow(-1, i) / i / Math.PI;                            
                            Cnr = Math.Pow(-1, i) * K * K;
                            Cni = -K;
                        }
                    }
                    //-----------------------------------------
                    if (rB_f10.Checked == true)
                    {
                        // Real coefficients (-1)^i/i with a zero constant term: i = 1 gives -1 and
                        // i = 2 gives 0.5.
                        if (i == 0) { Cnr = 0.0; Cni = 0.0; }
                        if (i > 0) { Cnr = Math.Pow(-1, i) / i; Cni = 0; }
                    }
                    //-----------------------------------------
                    if (rB_f11.Checked == true)
                    {
                        // No closed form here. NaN spreads into Cn, the theory plot and every
                        // error sum.
                        Cnr = Double.NaN; Cni = Double.NaN;
                    }
                    //-----------------------------------------                   
                    if (rB_f12.Checked == true)
                    {
                        // Same as waveform 11: all theoretical coefficients are NaN.
                        Cnr = Double.NaN; Cni = Double.NaN;
                    }
                    //-----------------------------------------
                    //---------- cos(x)*Re-sin(x)*Im + j* [cos(x)*Im + Re*sin(x)]
                    double exp2RealArgSgn1 = Math.Cos(i * (phase - cos_phase));
                    double exp2ImagArgSgn1 = Math.Sin(i * (phase - cos_phase));
                    //----------
                    double f_theor_Re = Cnr * exp2RealArgSgn1 - Cni * exp2ImagArgSgn1;
                    double f_theor_Im = Cni * exp2RealArgSgn1 + Cnr * exp2ImagArgSgn1;
                    // Stored as half the complex conjugate of the rotated value.
                    Cn[i] = new Complex(f_theor_Re/2, -f_theor_Im/2);
                }

                       // The theory series covers harmonics 0..ns with centre 0, since Cn starts
                       // at harmonic 0.
                       if (cB_theory.Checked == true)
                          Wykres_1D_int(false, chartDFT,
                                   "theory", Cn, 0, ns, 0, title); 
            // Transform branch. When cB_bits is checked, the bit table replaces all of it,
            // including the Parseval, error and integral checks.
            if (cB_bits.Checked == false)
            {
                dGV_bin.Visible = false;
                // Checked transforms run in a fixed order: Horner, recursive, DIT, DIF,
                // Cooley-Tukey, Sande-Tukey. Each one overwrites DFTex. With none checked, DFTex
                // keeps its zero values.
                if (cB_Horner.Checked == true)
                {
                    // Plotted over indexes ns - n to n0 + n around centre n0; for example, N = 8
                    // and n = 4 give 0..7 with centre 3. N² is computed in Int64.
                    DFTex = NumericalToolkit.FourierTransform(SI, "H", DFTzad);
                    Wykres_1D_int(false, chartDFT,
                                 "H", DFTex, ns - n, n0 + n, n0, title); tB_counter.Text = "counted = " + DFTex[N].Real.ToString() + ";    N^2 = " + (N * N).ToString();
                }
                if (cB_DFTr.Checked  == true)
                {
                    // Resets NumericalToolkit.counterR before the recursive call. The reorder
                    // below shows the recursive result is in plain 0..N-1 order, with negative
                    // harmonics in the upper half.
                    NumericalToolkit.counterR = 0;
                    Complex[] DFTDFTr;
                    DFTDFTr = new Complex[0];
                    if (b == 2) DFTDFTr = NumericalToolkit.RecursiveDftRadix2(SI, DFTzad);
                    if (b == 3) DFTDFTr = NumericalToolkit.RecursiveDftRadix3(SI, DFTzad);
                    // Scaling by 1/N skips index N, so the count in that slot survives.
                    for (Int64 i = 0; i < N; i++) DFTDFTr[i] = DFTDFTr[i] / N;
                    // Moves to the centred layout: entries 0..ns go to n0..n0+ns, and entries
                    // ns+1..N-1 go to the front. For N = 8, entries 0..4 land at 3..7 and entries
                    // 5..7 land at 0..2.
                    for (Int64 i = 0; i <= ns; i++) DFTex[n0 + i] = DFTDFTr[i];
                    for (Int64 i = ns + 1; i <= N - 1; i++) DFTex[i - ns - 1] = DFTDFTr[i];
                    DFTex[N] = DFTDFTr[N];
                    Wykres_1D_int(false, chartDFT,
                                 "DFTr", DFTex, ns - n, n0 + n, n0, title);
                    if (b == 2) tB_counterR.Text = "counted = " + DFTex[N].Real.ToString() + ";    p*N = " + (p * N).ToString();
                    // The expected radix-3 count uses integer division: p = 2, N = 9 and ns = 4
                    // give 18 + (8 + 4 + 2)/2 = 25.
                    if (b == 3) tB_counterR.Text = "counted = " + DFTex[N].Real.ToString() + ";    3*p*N/2-(N-Ns-1)/2 = " + (p * N +((p-1)*(N-1)+ns+p)/2).ToString();
                }
                if (cB_DIT.Checked == true)
                {
                    // These four run only under radix 2, so N is even and the centre ns - 1 in
                    // their plots equals n0.
                    DFTex = NumericalToolkit.FourierTransform(SI, "DIT", DFTzad);
                    Wykres_1D_int(false, chartDFT,
                                 "DIT", DFTex, ns - n, ns - 1 + n, ns - 1, title);  
                    // (p + 0.5)·N is a double; p = 3 and N = 8 give 28.
                    tB_counterDIT.Text = "counted = " + DFTex[N].Real.ToString() + ";    (p+0.5)*N = " + ((p+0.5) * N).ToString();
                }
                if (cB_DIF.Checked == true)
                {   
                    DFTex = NumericalToolkit.FourierTransform(SI, "DIF", DFTzad);
                    Wykres_1D_int(false, chartDFT,
                                 "DIF", DFTex, ns - n, ns - 1 + n, ns - 1, title); 
                    // (p - 1)·N/2 is Int64 and evaluated left to right: p = 3 and N = 8 give 1 +
                    // 16/2 = 9.
                    tB_counterDIF.Text = "counted = " + DFTex[N].Real.ToString() + ";    1+(p-1)*N/2 = " + (1 + (p - 1) * N/2).ToString();
                }
                if (cB_CooleyTukey_pBB.Checked == true)
                {
                    DFTex = NumericalToolkit.FourierTransform(SI, "CT", DFTzad);
                    Wykres_1D_int(false, chartDFT,
                                 "CT", DFTex, ns - n, ns - 1 + n, ns - 1, title);   
                    // p = 3 and N = 8 give 16.
                    tB_counterCT.Text = "counted = " + DFTex[N].Real.ToString() + ";    (p+1)*N/2 = " + ((p + 1) * N/2).ToString();
                }
                if (cB_SandeTukey_pBB.Checked == true)
                {
                    DFTex = NumericalToolkit.FourierTransform(SI, "ST", DFTzad);
                    Wykres_1D_int(false, chartDFT,
                                 "ST", DFTex, ns - n, ns - 1 + n, ns - 1, title);  
                    // Same expected count as Cooley-Tukey.
                    tB_counterST.Text = "counted = " + DFTex[N].Real.ToString() + ";    (p+1)*N/2 = " + ((p + 1) * N/2).ToString();
                }
                //---------------------------------------------
                if (ch_szereg.Checked == true)
                {
                    Int64 M;
                    // The series is rebuilt on M + 1 points over [0, T], with M = 1000 + 10·N/2
                    // capped at 10000. N = 256 gives 2280, and N = 2048 reaches the cap.
                    M = 1000 + 10 * N_half;
                    M = (M < 10000) ? M : 10000;
                    double[] k = new double[M + 1], g = new double[M + 1], w = new double[M + 1];
                    for (Int64 i = 0; i <= M; i++)
                    {
                        k[i] = (double)(T * i) / M;
                        // Uses the constant term's magnitude plus twice each positive harmonic's
                        // magnitude, with its phase, read from DFTex starting at n0. Negative
                        // harmonics are not read.
                        g[i] = DFTex[n0].Magnitude;
                        for (Int64 j = 1; j <= ns; j++)
                        {
                            g[i] += 2.0 * DFTex[n0 + j].Magnitude
                                    * Math.Cos(j * f_base * k[i] + DFTex[n0 + j].Phase);
                        }
                    }
                    Wykres_wektory(chart_time, "Fourier series result", 2, k, g, false);
                    // Second curve, drawn only without SI. It treats DFTzad[j]/N as harmonic j for
                    // j up to (DFTex.Length - 1)/2 = N/2, and reuses g; the w grid equals the k
                    // grid.
                    if(SI == false)
                    {
                        for (Int64 i = 0; i <= M; i++)
                        {
                            w[i] = (double)(T * i) / M;
                            g[i] = DFTzad[0].Magnitude/N;
                            for (Int64 j = 1, MaxJ = (DFTex.Length - 1)/2; j <= MaxJ; j++)
                            {
                                g[i] += 2.0 * DFTzad[j].Magnitude/N
                                        * Math.Cos(j * f_base * w[i] + DFTzad[j].Phase);
                            }
                        }
                        Wykres_wektory(chart_time, "inverse", 2, w, g, false);
                    }
                }
                //******************************
                Complex TreConj, TreOrg;
                // Parseval check: the sum of |DFTex[j]|² over 0..N-1, which leaves out the count
                // slot, against the mean of |DFTzad[j]|². Products with the conjugate are real
                // values held as Complex.
                TreConj = 0;
                TreOrg = 0;
                for (Int64 j = 0; j < N; j++)
                {
                    TreConj = TreConj + DFTex[j] * Complex.Conjugate(DFTex[j]);
                    TreOrg = TreOrg + DFTzad[j] * Complex.Conjugate(DFTzad[j]);
                }
                TreOrg = TreOrg / N;
                tB_Parseval.Text = " Parseval theorem: " + TreConj.ToString("G5") + " - " + TreOrg.ToString("G5") + " = " + (TreOrg-TreConj).ToString("G5");
                        // A difference whose magnitude is above 1e-10 turns the box red.
                        if((TreOrg - TreConj).Magnitude > 0.0000000001)
                             tB_Parseval.BackColor = Color.Red;
                        else tB_Parseval.BackColor = Color.LightGreen;

                //***************************************************************************************************  
                Complex err1, err2, err3;
                // Error figures for harmonics 0..ns against Cn. err1 sums the absolute real and
                // imaginary deviations in its two separate parts, and err2 sums the magnitudes of
                // the deviations.
                err1 = 0;
                err2 = 0;
                err3 = 0;

                double err1_max, err2_max, ModRe, ModIm;
                err1_max = 0;
                err2_max = 0;

                Int64 erreMaxRe, erreMaxIm;
                erreMaxRe = 0;
                erreMaxIm = 0;

                for (Int64 j = 0; j <= ns; j++)
                {
                    // Compares against theory with harmonic 0 at its centred position n0.
                    ModRe = Math.Abs((DFTex[n0 + j] - Cn[j]).Real);
                    ModIm = Math.Abs((DFTex[n0 + j] - Cn[j]).Imaginary);
                    err1 = err1 + new Complex(ModRe, ModIm);
                    err2 = err2 + new Complex((DFTex[n0 + j] - Cn[j]).Magnitude, 0);
                    err3 = err3 + ( DFTex[n0 + j] - Cn[j]);
                    // After each addition, err3 is replaced by its magnitude as a real number, so
                    // the next deviation is added to that magnitude rather than to a complex
                    // running sum.
                    err3 = new Complex(err3.Magnitude,0);

                    // The comparisons are strictly greater, so ties keep the first harmonic. When
                    // all deviations are zero or NaN, the indexes and maxima stay 0.
                    if (ModRe > err1_max) 
                    {
                        erreMaxRe = j;
                        err1_max = ModRe;
                    }
                    if (ModIm > err2_max) 
                    { 
                        err2_max = ModIm; erreMaxIm = j;
                    }
                }
                // Complex.ToString with "F11" formats both parts, so the box shows the real and
                // imaginary error sums together.
                tB_theory.Text = " = " + err1.ToString("F11");
                tB_RE_IMmax.Text = "max Δc[h] = " + erreMaxRe.ToString() + ": " + err1_max.ToString("F5") + "..." + erreMaxIm.ToString() + ": " + err2_max.ToString("F5");
                ////------------------------ zapisz do pliku
                if (cB_write.Checked == true)
                {
                    string file_Name;
                    // The name is the current year, month, day, hour, minute and second without
                    // zero padding, followed by the waveform label and .txt.
                    file_Name = System.DateTime.Now.Year.ToString() + "_" + System.DateTime.Now.Month.ToString() + "_" + System.DateTime.Now.Day.ToString() +
                                "at" + System.DateTime.Now.Hour.ToString() + "-" + System.DateTime.Now.Minute.ToString() + "-" + System.DateTime.Now.Second.ToString();
                    file_Name = file_Name + "--" + function + ".txt";
                    ////------------------------  
                    System.IO.StreamWriter ee;
                    // The file name comes from the current date, time and waveform label, and is
                    // written under the root of drive C. Writing there can fail for lack of
                    // rights: the message is shown and the analysis goes on.
                    try
                    {
                        ee = new System.IO.StreamWriter(@"C:\" + file_Name);
                        // The first line repeats the file name. Each later label is followed by
                        // its value on the next line, indented by three spaces.
                        ee.WriteLine(file_Name);
                        ////------------------------  ZAPIS danych w pliku
                        ee.WriteLine(" Przebieg: " + function);
                        ee.WriteLine("numer wybranego przebiegu =");
                        ee.WriteLine("   " + nr.ToString());
                        ee.WriteLine("Przesunięcie przebiegu t0 ϵ [0, 100 <=> T] =");
                        ee.WriteLine("   " + tB_t0.Value.ToString());
                        ee.WriteLine("Przesunięcie próbkowania δ ϵ [0, 100 <=> Δt] = ");
                        ee.WriteLine("   " + tB_δ.Value.ToString());
                        ee.WriteLine("Liczba próbek N=2^p. Potęga p =");
                        ee.WriteLine("   " + p.ToString());
                        ee.WriteLine("Krotność powtórzeń przebiegu w ciągu okresu q (lub hmax) q =");
                        // q holds the last rounded hmax_real from the theory loop. For waveforms
                        // that set no hmax_real it is 0, whatever the read branch loaded.
                        ee.WriteLine("   " + q.ToString());
                        ee.WriteLine("Liczba próbek N =");
                        ee.WriteLine("   " + N.ToString());
                        ////------------------------  ZAPIS błędów w pliku
                        ee.WriteLine(" Suma modułów błędów części rzeczywistych = " + err1.Real.ToString("F16"));
                        ee.WriteLine(" Suma modułów błędów części urojonych = " + err1.Imaginary.ToString("F16"));
                        ee.WriteLine(" Suma modułów błędów współczynników zesp. = " + err2.Real.ToString("F5"));
                        ee.WriteLine(" Moduł sumy błędów współczynników zesp.   = " + err3.Real.ToString("F5"));
                        ee.WriteLine(" Maksymalny moduł błędu części Re dla h = " + erreMaxRe.ToString("000") + " ==> " + err1_max.ToString("F16"));
                        ee.WriteLine(" Maksymalny moduł błędu części Im dla h = " + erreMaxIm.ToString("000") + " ==> " + err2_max.ToString("F16"));
                        ee.Close();
                    }
                    catch (Exception Err)
                    {
                        MessageBox.Show(Err.Message);
                    }
                    ////------------------------ Zapis wyczyść opcję zapisz
                    cB_write.Checked = false;
                }
                //*****************************
                double Before, After;
                // Before and After stay NaN unless the integral check runs.
                Before = After = Double.NaN;
                if (cB_IErr.Checked == true)
                {
                    // Midpoint rule over [0, T] with step T/1000. tn starts at v1/2 = 0.0005 and
                    // advances by v1, giving about 1000 points; floating rounding decides whether
                    // the last one still passes tn <= T.
                    double v1 = T / 1000;    
                    double fref;
                    double Fref = 0, Error;
                    Before = After = 0;
                    double tn = 1.0 / 2 * v1;
                    while (tn <= T)                     // "time" is sourced field to calculation in interval [0,T]
                    {
                        // Harmonic 0 sits at n0, as in the error loop.
                        Fref = DFTex[n0].Magnitude;
                        // Series value at tn from the centred coefficients, built the same way as
                        // the Fourier-series curve.
                        for (int k = 1; k <= ns; k++)
                        {
                            Fref = Fref + 2 * DFTex[n0+k].Magnitude
                                       * Math.Cos(  f_base * k * tn + DFTex[n0+k].Phase);
                        }
                        // Before accumulates the mean absolute deviation between the generator and
                        // the series. After first accumulates the mean square of the generator
                        // itself.
                        Error = Math.Abs(f(f_base * tn, a, hmax_real) - Fref );
                        Before += Error * v1 / T;
                        Error = Math.Abs(f(f_base * tn, a, hmax_real));
                        After += Error * Error * v1 / T;
                        tn += v1;
                    }
                    tB_IE.Text = " Integral Error = " + Before.ToString("G5");

                    // Subtracts |c0|² + 2·Σ|c_j|² for j = 1..ns, counting each positive harmonic
                    // twice for its negative partner. By Bessel's inequality, the result should
                    // not be negative when the coefficients are accurate.
                    fref = DFTex[n0].Magnitude * DFTex[n0].Magnitude;
                    for (int j = 1; j <= ns; j++)
                    {
                        fref = fref + 2 * DFTex[n0 + j].Magnitude * DFTex[n0 + j].Magnitude;
                    }
                    After = After - fref;

                    tB_Bessel.Text = "Bessel inequality: " + After.ToString("G5") + " >= 0 ?";
                }
            }//if bits = *********
            else
            {
                // Bit table mode: 2048 rows whatever N is, and three columns.
                dGV_bin.Visible = true;
                int M;
                M = 2048;
                Tabelka_dataGridView(dGV_bin, M, 3, 120, 20, 500);
                // The grid height is capped at 600.
                if (dGV_bin.Height > 600) dGV_bin.Height = 600;
                int i;
                int[][] bin = new int[M][];
                // bin[j] holds the p lowest bits of j, least significant first, so the rows repeat
                // every 2^p. For example, with p = 3, j = 6 gives {0,1,1}, and j = 14 gives the
                // same.
                for (int j = 0; j < M; j++) bin[j] = new int[p];
                int[][] invbin = new int[M][];
                for (int j = 0; j < M; j++) invbin[j] = new int[p];
                for (int j = 0; j < M; j++)
                {
                    i = j;
                    for (int ii = 0; ii < p; ii++)
                    {
                        bin[j][ii] = i % 2;
                        i = i / 2;
                    }
                    // The invBits result replaces the array allocated above for that row.
                    invbin[j] = NumericalToolkit.invBits(bin[j]);
                }
                for (int j = 0; j < M; j++)
                {
                    dGV_bin[0, j].Value = "";
                    dGV_bin[1, j].Value = "";
                    // Bits are appended from index p - 1 down to 0, so the text shows the most
                    // significant bit first: p = 3 and j = 6 give "110".
                    for (int jj = p - 1; jj >= 0; jj--)
                    {
                        dGV_bin[0, j].Value = dGV_bin[0, j].Value + bin[j][jj].ToString();
                        dGV_bin[1, j].Value = dGV_bin[1, j].Value + invbin[j][jj].ToString();
                    }
                    // Column 2 gets NumericalToolkit.Dec of bin[j].
                    dGV_bin[2, j].Value = NumericalToolkit.Dec(bin[j]).ToString();
                }
                dGV_bin.Columns[0].HeaderCell.Value = "binary representation";
                dGV_bin.Columns[1].HeaderCell.Value = "inverted bits";
                dGV_bin.Columns[2].HeaderCell.Value = "decimal of inverted binary";
            }
            //*****************************************
            double diffcz = (DateTime.Now - czas).TotalMilliseconds;

            statusStrip1.Items[1].Text = "    Calculation time  =  " + diffcz.ToString("000 000") + "  ms  ";
            
            // The tooltips show each control's position as a fraction of its Maximum.
            toolTip1.SetToolTip(tB_t0, "Δt = (" + tB_t0.Value.ToString() + " / " + tB_t0.Maximum.ToString() + ")*T");
            toolTip1.SetToolTip(tB_δ, "δ = (" + tB_δ.Value.ToString() + " / " + tB_δ.Maximum.ToString() + ")*T");

            ////******************************
            Calculations.Enabled = true;  Calculations.BackColor = Color.LightGray;
        }

        /// <summary>
        /// Double-clicking saves chartDFT as a JPEG through saveFileDialog1. The border skin is
        /// switched off first and stays off afterwards.
        /// </summary>
        private void chartDFT_DoubleClick(object sender, EventArgs e)
        {
            chartDFT.BorderSkin.SkinStyle = BorderSkinStyle.None;
	        ChartImageFormat format = ChartImageFormat.Jpeg;
	        saveFileDialog1.Filter = "Plik obrazu(*.jpeg)|*.jpeg|Wszystkie pliki(*.*)|*.*";
	        saveFileDialog1.DefaultExt = "*.jpeg|*.jpeg";
	        if(saveFileDialog1.ShowDialog() == DialogResult.OK)
	                chartDFT.SaveImage(saveFileDialog1.FileName, format);  
        }
        
        /// <summary>
        /// Enlarges chart_time to 755 by 520 and turns off cursor selection for the saved image. It
        /// then restores 420 by 300 and selection whether or not the dialog was confirmed; the
        /// border skin stays off.
        /// </summary>
        private void chart_time_DoubleClick(object sender, EventArgs e)
        {
            chart_time.BorderSkin.SkinStyle = BorderSkinStyle.None;
            chart_time.Height = 520;
            chart_time.Width  = 755;
            chart_time.ChartAreas[0].CursorX.IsUserSelectionEnabled = chart_time.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;
	        ChartImageFormat format = ChartImageFormat.Jpeg;
	        
	        saveFileDialog1.Filter = "Plik obrazu(*.jpeg)|*.jpeg|Wszystkie pliki(*.*)|*.*";
	        saveFileDialog1.DefaultExt = "*.jpeg|*.jpeg";
	        if(saveFileDialog1.ShowDialog() == DialogResult.OK)
        	        chart_time.SaveImage(saveFileDialog1.FileName, format);
            chart_time.Height = 300;
            chart_time.Width = 420;
            chart_time.ChartAreas[0].CursorX.IsUserSelectionEnabled = chart_time.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
        }

        /// <summary>
        /// Toggles the visibility of chart_time.
        /// </summary>
        private void hide_show_chart_Click(object sender, EventArgs e)
        {
            if (chart_time.Visible == false)
            {
                chart_time.Visible = true;
            }
            else
            {
                chart_time.Visible = false;
            }
        }

        /// <summary>
        /// Toggles the visibility of the dGV_A grid.
        /// </summary>
        private void hide_show_A_Click(object sender, EventArgs e)
        {
            if (dGV_A.Visible == false)
            {
                dGV_A.Visible = true;
            }
            else
            {
                dGV_A.Visible = false;
            }
        }
        //**************************
    }
}
