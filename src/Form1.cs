using System;
using System.Windows.Forms;
using System.Numerics;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;

namespace Experiments_cs
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the components created by the designer code in InitializeComponent; the controls
        /// declared below are assigned there as well.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl TabControl;
        private TabPage formatowanie;
        private Button Format;
        private TabPage array;
        private RichTextBox richTextBox1;
        private Label label1;
        private Button wektory_macierze;
        private RichTextBox richTextBox2;
        private SaveFileDialog saveFileDialog1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private TextBox textBox1;
        private Label label2;
        private DataGridView Dane;
        private DataGridViewTextBoxColumn Column1;
        private CheckBox checkBox1;
        private OpenFileDialog openFileDialog1;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private TabPage czasy_obliczen;
        private ComboBox comboBox1;
        private Button czasy_obliczeń;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Label label3;
        private GroupBox groupBox1;
        private TabPage Eqn3;
        private Button Równanie_sześcienne;
        private GroupBox przypadekD;
        private RadioButton rB_D_minusB;
        private RadioButton rB_D_zero2;
        private RadioButton rB_D_plusA;
        private RadioButton rB_tabelka;
        private Label label12;
        private Label label11;
        private Label label10;
        private TextBox tB_q;
        private TextBox tB_p;
        private TextBox tB_Delta;
        private DataGridView Eq3;
        private Label label4;
        private Label label5;
        private TextBox tB_v_old;
        private TextBox tB_u_old;
        private Label label6;
        private TextBox tB_ctrl_old;
        private GroupBox groupBox2;
        private RadioButton rB_pierwArytm;
        private RadioButton rB_SqrtC_wybór;
        private RadioButton rB_Complex_Pow;
        private ComboBox cB_accuracy;
        private Label label7;
        private DataGridView data;
        private Chart chart_x3;
        private GroupBox groupBox3;
        private Label label8;
        private TextBox textBox8;
        private TextBox textBox9;
        private TextBox textBox13;
        private ComboBox comboBox3;
        private Button button1;
        private TextBox textBox14;
        private Label label9;
        private TextBox tB_ctrl_new;
        private Chart chart_z3;
        private TabPage Linear1;
        private DataGridView sol;
        private DataGridView X_hidden;
        private Button Solve_Matrix;
        private NumericUpDown K;
        private NumericUpDown W;
        private ComboBox comboBox4;
        private TextBox tB_err_X;
        private Label label14;
        private Label label13;
        private ComboBox cB5;
        private Label label15;
        private TabPage Linear2;
        private Button solve2;
        private DataGridView vector;
        private TextBox tB2;
        private TextBox tB3;
        private CheckBox showCounter;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private DataGridView matrix;
        private ComboBox comboBox5;
        private Label label16;
        private GroupBox groupBox4;
        private RadioButton LLT;
        private RadioButton SOR;
        private Label label17;
        private NumericUpDown rows;
        private TextBox tB_err_x0m;
        private Label label18;
        private NumericUpDown nUD_m0;
        private ComboBox cB_w;
        private TextBox tB4;
        private TextBox tB5;
        private CheckBox showGrids;
        private Label label19;
        private CheckBox showdGV;
        private TabPage Nonlinear;
        private Button solveNonlinear;
        private DataGridView ERRORS;
        private DataGridView SOLUTIONS;
        private Label label20;
        private NumericUpDown dim;
        private Label label21;
        private NumericUpDown cecha;
        private RadioButton rB_PowC_pierwZesp;
        private GroupBox gB_meth;
        private RadioButton rB_Pmax1;
        private RadioButton rB_Pmax2;
        private RadioButton rB_Chebyshev;
        private RadioButton rB_upper_diag;
        private TabPage DFT;
        private Button Calculations;
        private Chart chartDFT;
        private DataGridView dGV_bin;
        private CheckBox cB_bits;
        private CheckBox cB_sym;
        private GroupBox groupBox6;
        private RadioButton rB_f2;
        private RadioButton rB_f1;
        private RadioButton rB_f3;
        private RadioButton rB_f4;
        private RadioButton rB_f7;
        private RadioButton rB_f5;
        private TextBox tB_Kotielnikov;
        private NumericUpDown nUD_hmax;
        private ComboBox cB1;
        private NumericUpDown nUD_max;
        private GroupBox groupBox7;
        private CheckBox cB_Horner;
        private CheckBox cB_DIT;
        private CheckBox cB_DFTr;
        private GroupBox groupBox8;
        private RadioButton rB_P;
        private RadioButton rB_M;
        private RadioButton rB_I;
        private RadioButton rB_R;
        private Label label26;
        private TextBox tB_counterR;
        private Label label23;
        private Label label22;
        private TextBox tB_counter;
        private TextBox tB_counterDIT;
        private CheckBox cB_DIF;
        private TextBox tB_counterDIF;
        private Label label27;
        private GroupBox groupBox9;
        private Label label24;
        private TextBox tB_fp;
        private CheckBox cB_SandeTukey_pBB;
        private CheckBox cB_CooleyTukey_pBB;
        private TextBox tB_counterST;
        private TextBox tB_counterCT;
        private Label label29;
        private Label label28;
        private NumericUpDown nUD_p;
        private PictureBox pB1;
        private PictureBox pB2;
        private PictureBox pB4;
        private PictureBox pB3;
        private TrackBar tB_δ;
        private Label label31;
        private CheckBox cB_axisY;
        private CheckBox check_A_1;
        private GroupBox groupBox10;
        private RadioButton rB_cmpl;
        private RadioButton rB_real;
        private CheckBox cB_dependent;
        private ToolTip toolTip1;
        private Button bAxisYdown;
        private Button bAxisYup;
        private CheckBox cB_uv;
        private Label label32;
        private RadioButton rB_Complex_Pow_Sqrt;
        private RadioButton rB_warunek;
        private Chart chart_time;
        private TabPage FC;
        private Chart chartFC;
        private ComboBox order;
        private ComboBox potega;
        private Label label33;
        private Label label34;
        private CheckBox chB_theor;
        private CheckBox chB_GL;
        private Button fract_calculus;
        private TabPage Gamma;
        private Button plot_Gamma;
        private Chart chartGamma;
        private CheckBox cB_inv;
        private CheckBox cBΓζ_1;
        private CheckBox cBΓL_1;
        private TrackBar tB_xB;
        private TrackBar tB_xE;
        private GroupBox gB11;
        private CheckBox cBΓL;
        private RichTextBox rTB_ζ;
        private CheckBox chB_ζ;
        private CheckBox chB_ζ_write;
        private CheckBox cBΓζ;
        private TrackBar tBMax;
        private ComboBox cB_N;
        private Label label36;
        private Label label35;
        private CheckBox cBΓS;
        private Label label37;
        private GroupBox gBMethod;
        private NumericUpDown cecha_jacobian;
        private CheckBox cB_Newton;
        private CheckBox cB_gradient;
        private CheckBox cB_Conjugate;
        private CheckBox cB_DFP;
        private CheckBox cB_WBD;
        private CheckBox cB_DFPx;
        private CheckBox cB_BFGS;
        private Label label39;
        private RadioButton rB_Rosenbrock1;
        private CheckBox cB_ConjugateΔ;
        private CheckBox cB_color;
        private ComboBox cB_M;
        private PictureBox pB_R;
        private ComboBox cB_cond;
        private RadioButton rB_Rosenbrock2;
        private RadioButton rB_f6;
        private Label label_cond;
        private Label labelMaxIter;
        private RadioButton rB_circuit;
        private PictureBox pB7;
        private Label label30;
        private Label label38;
        private TextBox tB_v;
        private TextBox tB_u;
        private CheckBox cB_startpoint;
        private ComboBox cB_zoom;
        private CheckBox ch_dane;
        private Button hide_show_chart;
        private CheckBox ch_szereg;
        private GroupBox groupBox5;
        private TrackBar tB_t0;
        private Label label40;
        private TextBox tB_Parseval;
        private CheckBox cB_SI;
        private ComboBox cB2;
        private TabPage MatrixFunctions;
        private DataGridView dGV_WA;
        private Button functions_of_A;
        private DataGridView dGV_fseries;
        private TextBox tB_WA;
        private NumericUpDown nUD_dim;
        private DataGridView dGV_fD;
        private TextBox tB_fD;
        private GroupBox groupBox11;
        private RadioButton rB_AA;
        private RadioButton rB_A4b;
        private RadioButton rB_A4a;
        private RadioButton rB_A3;
        private RadioButton rB_A4c;
        private RadioButton rB_A4e;
        private RadioButton rB_A4d;
        private DataGridView dGV_D;
        private DataGridView dGV_A;
        private Button hide_show_A;
        private GroupBox groupBox12;
        private RadioButton rB_Sin;
        private RadioButton rB_Exp;
        private RadioButton rB_Cos;
        private CheckBox cB_eqn;
        private Label label41;
        private RadioButton rB_f10;
        private RadioButton rB_f9;
        private Label label46;
        private Label label45;
        private Label label44;
        private Label label43;
        private Label label42;
        private TextBox tB_IE;
        private CheckBox cB_IErr;
        private RadioButton rB_f12;
        private RadioButton rB_f11;
        private RadioButton rB_f8;
        private CheckBox cB_write;
        private TextBox tB_RE_IMmax;
        private CheckBox cB_theory;
        private TextBox tB_theory;
        private TextBox tB_Bessel;
        private TextBox textBox5;
        private CheckBox cB_read;
        private RadioButton radix3;
        private RadioButton radix2;
        private CheckBox cB_V;
        private DataGridView dGV_V;
        private TextBox tB6f;
        private Button zero_maszynowe;
        private TextBox tB6d;
        private TextBox tB6g;
        private TrackBar tB_a3;
        private CheckBox cB_a3;
        private RadioButton rB_fun_tryg_hiperb;
        private TextBox tB_Vietea;
        private Label label25;
        private RadioButton rB_D_zero3;
        private RadioButton rB_D_plusB;
        private RadioButton rB_D_minusA;
        private Label label_D;
        private ComboBox cB_D;
        /// <summary>
        /// Unlike every other control field in this class, this one is public, so code outside the
        /// form can read or change it directly.
        /// </summary>
        public NumericUpDown nUD_par;
        private CheckBox cB_zapisz;
        private RichTextBox rTB_nonlinear;
        private CheckBox cB_nadpisz;
        private TextBox tB_par;
        private CheckBox cB_zapisztB;
        private Label lb_par_DC;
        private CheckBox cB_zero_diagonal;
        private TextBox tB_err_X0;
        private RadioButton rB_Himmelblau;
        private PictureBox pB_Himmelblau;
        private ListBox LB_fun;
        private TextBox tB_ΔX;
        private TextBox tB_Δxm;
        private TextBox tB_err_xm;

        public Form1()
        {
            // Must run first: it creates statusStrip1 and the other controls, so the status strip
            // lines below would throw on null controls if it came later.
            InitializeComponent();
            // The first status label gets the full local date and time of start-up, in the current
            // culture's default format.
            var t1 = DateTime.Now;
            statusStrip1.Items[0].Text = t1.ToString();
            var t2 = DateTime.Today;
            // The second status label gets only today's date, as day-month-year joined with
            // dashes, so both labels must already exist in statusStrip1.Items.
            statusStrip1.Items[1].Text = t2.ToString("dd-MM-yyyy");
        }

        /// <summary>
        /// Fills the four-row grid with a label column and a value column; the DataGridView indexer
        /// takes the column first, so data[0, r] is a label and data[1, r] is its value.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            data.RowCount = 4;
            data.ColumnCount = 2;
            data[0, 0].Value = "a =";
            data[0, 1].Value = "b =";
            data[0, 2].Value = "c =";
            data[0, 3].Value = "d =";
            // Defaults are a = 1 and b = c = d = 0, stored as text with a comma as decimal
            // separator, so reading them back as numbers depends on a culture that uses the comma.
            data[1, 0].Value = "1,0";
            data[1, 1].Value = "0,0";
            data[1, 2].Value = "0,0";
            data[1, 3].Value = "0,0";
            // Selects the tab page by position, not by name; its meaning depends on the page order
            // set in the designer.
            TabControl.SelectTab(3);
        }
        #region wprowadzanie danych


        private void Tabelka_dataGridView(DataGridView D, int I, int K, int w, int h, int Wmax)
        {
            // Fixed row-header width in pixels; it is also part of the width calculation below.
            int W1 = 65;
            D.RowHeadersWidth = W1;
            D.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            D.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            D.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Setting the counts resizes the grid; any existing cells beyond the new counts are
            // removed.
            D.RowCount = I;
            D.ColumnCount = K;
            for (int i = 0; i < I; i++)
            {
                D.Rows[i].HeaderCell.Value = i.ToString();
            }

            for (int k = 0; k < K; k++)
            {
                D.Columns[k].HeaderCell.Value = " col [" + k.ToString() + "] =";
            }
            for (int k = 0; k < D.ColumnCount; k++)
            {
                D.Columns[k].Width = w;
            }
            // The check compares the header and columns against Wmax, and when it passes, 19 more
            // pixels are added. For example, with K = 3 and w = 80, 65 + 240 = 305; if Wmax is 400
            // the width becomes 324, otherwise it is Wmax.
            D.Width = W1 + K * w < Wmax ? W1 + 19 + K * w : Wmax;
            D.Height = 20 + (I + 2) * h;

            D.Update();
            D.Refresh();
        }

        /// <summary>
        /// Plots one component of X for the indices iB through iE inclusive, so both limits must
        /// lie inside X; the series is cleared first, and a typ matching none of the four names
        /// leaves it empty.
        /// </summary>
        private void Wykres_1D_int(bool ORIGIN, Chart chartX, string seria,
            Complex[] X,
            long iB, long iE, long Δi, String typ)
        {
            // With ORIGIN set, the x axis starts counting at 1 instead of 0.
            int i0 = ORIGIN == true ? 1 : 0;

            chartX.Series[seria].Points.Clear();
            for (long i = iB; i <= iE; i++)
            {

                if (typ == "magnitude")
                {
                    // The plotted x is the index shifted by i0 and moved left by Δi. For example,
                    // iB = 0, iE = 7, Δi = 4 and ORIGIN false give x from -4 to 3; with ORIGIN
                    // true, -3 to 4.
                    chartX.Series[seria].Points.AddXY(i + i0 - Δi, X[i].Magnitude);
                }
                if (typ == "phase")
                {
                    chartX.Series[seria].Points.AddXY(i + i0 - Δi, X[i].Phase);
                }
                if (typ == "real")
                {
                    chartX.Series[seria].Points.AddXY(i + i0 - Δi, X[i].Real);
                }
                if (typ == "imag")
                {
                    chartX.Series[seria].Points.AddXY(i + i0 - Δi, X[i].Imaginary);
                }

            }
        }

        /// <summary>
        /// Replaces the points of series NAME with the pairs (x[i], y[i]), sets the X axis range
        /// and grid from the data, and can save the pairs to a text file. x must not be empty, and
        /// y must be at least as long as x.
        /// </summary>
        private void Wykres_wektory(Chart chart, String NAME,
            int intervalsX, double[] x, double[] y,
            bool savePoints)
        {
            toolTip1.SetToolTip(chart, "double click on the chart to save in *.jpeg file");

            // An interval of zero lets the cursor and user selection move freely instead of
            // snapping to fixed steps.
            chart.ChartAreas[0].CursorX.Interval = 0;
            chart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;

            chart.ChartAreas[0].CursorY.Interval = 0;
            chart.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;

            chart.Series[NAME].Points.Clear();

            for (int i = 0; i < x.GetLength(0); i++)
            {
                chart.Series[NAME].Points.AddXY(x[i], y[i]);
            }

            double Ymax, Ymin, Xmin, Xmax;
            // Starting from the first and last elements and then scanning every element finds the
            // true extremes even when x is unsorted.
            Xmin = x[0]; double dX;
            Xmax = x[x.GetLength(0) - 1];
            for (int i = 0; i < x.GetLength(0); i++)
            {
                if (x[i] > Xmax)
                    Xmax = x[i];
                if (x[i] < Xmin)
                    Xmin = x[i];
            }

            // FindMaxByValue and FindMinByValue search by the first Y value by default, so these
            // are the highest and lowest plotted y, and the tooltip is attached to that point.
            var PDmax = chart.Series[NAME].Points.FindMaxByValue();
            Ymax = PDmax.YValues[0];

            var PDmin = chart.Series[NAME].Points.FindMinByValue();
            Ymin = PDmin.YValues[0];

            PDmax.ToolTip = "maksimum " + NAME + " = " + Ymax.ToString("G5");
            PDmin.ToolTip = "minimum " + NAME + " = " + Ymin.ToString("F5");

            // Equal extremes are widened by 1 so that the axis range, and the grid interval
            // derived from it below, are not zero.
            if (Xmax == Xmin)
            {
                Xmax = Xmin + 1;
            }
            if (Ymax == Ymin)
            {
                Ymax = Ymin + 1;
            }

            dX = 0.05 * (Ymax - Ymin);
            int decimals = 1;
            Ymax = System.Math.Round(System.Math.Ceiling((Ymax + dX) * 10) / 10, decimals);
            Ymin = System.Math.Round(System.Math.Floor((Ymin - dX) * 10) / 10, decimals);

            // The X limits are rounded outward to one decimal with no padding. For example, x from
            // 0.03 to 0.97 gives an axis from 0.0 to 1.0.
            Xmin = System.Math.Round(System.Math.Floor((Xmin - 0) * 10) / 10, decimals);
            Xmax = System.Math.Round(System.Math.Ceiling((Xmax + 0) * 10) / 10, decimals);

            chart.ChartAreas[0].AxisX.Maximum = Xmax;
            chart.ChartAreas[0].AxisX.Minimum = Xmin;

            chart.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.DashDotDot;

            chart.ChartAreas[0].AxisX.IsMarginVisible = false;
            // The X range is split into intervalsX equal steps for both labels and grid lines. For
            // example, a range of 0 to 1 with intervalsX = 5 gives steps of 0.2.
            chart.ChartAreas[0].AxisX.Interval = (Xmax - Xmin) / intervalsX;
            chart.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart.ChartAreas[0].AxisX.MajorGrid.Interval = (Xmax - Xmin) / intervalsX;
            chart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.DashDotDot;

            if (savePoints)
            {

                // The filter and extension set here stay on the shared saveFileDialog1 and carry
                // over to its later uses by other methods.
                saveFileDialog1.DefaultExt = "txt";
                saveFileDialog1.Filter = "Plik danych(*.txt)|*.txt|Wszystkie pliki(*.*)|*.*";
                // Cancelling skips only the file; the chart has already been redrawn above.
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                StreamWriter plik;
                plik = new StreamWriter(saveFileDialog1.FileName);
                saveFileDialog1.AddExtension = true;

                for (int i = 0; i < x.GetLength(0); i++)
                {
                    // Each point takes two lines, x then y, written in the current culture's
                    // number format.
                    plik.WriteLine(x[i].ToString());
                    plik.WriteLine(y[i].ToString());
                }
                plik.Close();
                plik = null;
            }
        }
        #endregion
        #region plik do zapisu/odczytu
        /// <summary>
        /// Writes ten fixed label/value line pairs; the grid passed in is not read. The pair layout
        /// is the one the ODCZYT readers expect: they skip one line and keep the next.
        /// </summary>
        private void ZAPIS_do_pliku_txt(DataGridView D)
        {

            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.AddExtension = false;

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            StreamWriter plik;
            plik = new StreamWriter(saveFileDialog1.FileName);

            for (int i = 0; i < 10; i++)
            {
                plik.WriteLine("dana nr " + i.ToString() + " =");
                // The leading spaces in the format string are literal, so i = 3 is written as "
                // 3.00", with the culture's decimal separator.
                plik.WriteLine(i.ToString("  0.00"));
            }

            plik.Close();
            plik = null;
        }

        /// <summary>
        /// Copies the box's lines to the chosen file one per line, with no label lines. Reading the
        /// result back with ODCZYT_z_pliku_txt would keep only every second line, because that
        /// reader discards one line of each pair.
        /// </summary>
        private void ZAPIS_do_pliku_txt_RTB(RichTextBox RTB)
        {
            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.AddExtension = false;

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            StreamWriter plik;
            plik = new StreamWriter(saveFileDialog1.FileName);

            int i = 0;
            while (i < RTB.Lines.Length)
            {

                plik.WriteLine(RTB.Lines[i]);
                i++;

            }



            plik.Close();
            plik = null;
        }

        private void Zapis_do_pliku_JPEG(Chart chartX)
        {
            // The image is always saved as JPEG, whatever extension the user picks in the dialog.
            ChartImageFormat format = ChartImageFormat.Jpeg;


            // Replaces the filter on the shared dialog, so later text saves that do not set their
            // own filter will show these image filters.
            saveFileDialog1.Filter = "Plik obrazu(*.jpeg)|*.jpeg|Plik obrazu(*.jpg)|*.jpg|Wszystkie pliki(*.*)|*.*";
            saveFileDialog1.DefaultExt = "jpeg";
            saveFileDialog1.AddExtension = true;


            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                chartX.SaveImage(saveFileDialog1.FileName, format);
            }

        }

        /// <summary>
        /// Reads the file as label/value line pairs and replaces the box's content with only the
        /// value lines. For example, the ten pairs written by ZAPIS_do_pliku_txt load as ten lines.
        /// </summary>
        private void ODCZYT_z_pliku_txt(RichTextBox D)
        {
            // Opening starts in the root of drive C, and RestoreDirectory puts the process's
            // current directory back after the dialog closes.
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;


            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            StreamReader plik;

            // If the StreamReader throws here, it is outside the try block and the exception is
            // not caught.
            plik = new StreamReader(openFileDialog1.FileName);
            List<string> WEJ = new List<string>();
            try
            {
                // Each pass consumes two lines. If the file has an odd number of lines, the second
                // ReadLine returns null at the end and a null entry is added to the list.
                while (plik.Peek() != -1)
                {
                    plik.ReadLine();
                    WEJ.Add(plik.ReadLine());
                }
                plik.Close();
                plik = null;

                // The box is updated only after the whole file has been read, so a read error
                // leaves its previous content unchanged.
                D.Lines = WEJ.ToArray();
                WEJ = null;
            }
            catch (Exception Err)
            {
                // plik is set to null after a successful Close, so this closes the reader only
                // when the failure happened before that point.
                if (plik != null) plik.Close();
                MessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Fills the caller's array in place from label/value line pairs: the number of pairs read
        /// equals S.Length, and each value line is trimmed of surrounding white space.
        /// </summary>
        private void ODCZYT_z_pliku(string[] S)
        {
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;


            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            StreamReader plik;

            // As in the method above, an exception from opening the file occurs before the try
            // block and is not caught here.
            plik = new StreamReader(openFileDialog1.FileName);
            int i = 0;
            int ls = S.Length;
            try
            {
                for (i = 0; i < ls; i++)
                {
                    plik.ReadLine();
                    // If the file runs out of lines, ReadLine returns null and the Trim call below
                    // throws. The handler then shows the message, and the entries already filled
                    // stay in S.
                    S[i] = plik.ReadLine();
                    S[i] = S[i].Trim();

                }
                plik.Close();
                plik = null;
            }
            catch (Exception Err)
            {
                // Closes the reader only when the failure happened before the normal close, which
                // sets plik to null.
                if (plik != null) plik.Close();
                MessageBox.Show(Err.Message);
            }
        }

        #endregion
    }
}
