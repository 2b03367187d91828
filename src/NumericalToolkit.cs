/*
 * Collects numerical routines for the experiments: complex elementary functions and powers, test
 * systems that return residual or gradient vectors, a cubic-equation solver with several ways of
 * taking the roots, iterative nonlinear solvers, linear solvers, discrete Fourier transforms,
 * gamma and zeta functions, and scalar periodic test functions. The vector routines share a
 * 1-based layout in which element 0 of an input is not an unknown. The nonlinear solvers write the
 * iteration count, negative for some early stops, into element 0 of the result. They take any
 * typVectSystem, build forward-difference Jacobians from it, and the Newton solver inverts its
 * Jacobian through AXB_Gauss. The transforms append an operation count as an extra last element,
 * and the recursive ones add to the shared static counterR.
 */
using System;
using System.Numerics;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Experiments_cs
{
    /// <summary>A real function of x with the step Δx and the parameter µ, as ObjectiveFunction0..12.</summary>
    public delegate double ScalarFunction(double x, double Δx, double µ);

    /// <summary>A complex function of z, such as Complex.Exp or Form1's mSin.</summary>
    public delegate Complex ComplexFunction(Complex z);

    /// <summary>
    /// Static numerical helpers; IloczynZespolony is the only instance member, and counterR is the
    /// only shared state that any method writes.
    /// </summary>
    class NumericalToolkit
    {
        /// <summary>
        /// Computes e^z as e^Re(z)·(cos Im(z) + i·sin Im(z)); for example z = (0, π) gives (−1,
        /// ≈0).
        /// </summary>
        private static Complex ExpC(Complex z)
        {
            double x = Math.Exp(z.Real);
            double y = z.Imaginary;
            return new Complex(x * Math.Cos(y), x * Math.Sin(y));
        }

        /// <summary>
        /// Uses sin(a+ib) = sin a·cosh b + i·cos a·sinh b; z = (0, 1) gives (0, sinh 1 ≈ 1.1752).
        /// </summary>
        public static Complex SinC(Complex z)
        {
            double a = z.Real;
            double b = z.Imaginary;
            return new Complex(Math.Sin(a) * Math.Cosh(b), Math.Cos(a) * Math.Sinh(b));
        }

        /// <summary>
        /// Principal logarithm ln|z| + i·arg z, with the angle from Complex.Phase in (−π, π]. At z
        /// = 0 the real part would be −∞, so PowC0 tests the magnitude before calling it.
        /// </summary>
        private static Complex LnC(Complex z)
        {
            double lm = z.Magnitude;
            double fi = z.Phase;

            return new Complex(Math.Log(lm), fi);
        }

        /// <summary>
        /// Computes a^z as exp(z·ln a) on the principal branch; a zero base returns 0 for every
        /// exponent, including z = 0.
        /// </summary>
        public static Complex PowC0(Complex a, Complex z)
        {
            Complex result = new Complex(0, 0);

            if (a.Magnitude != 0)
            {
                result = ExpC(z * LnC(a));
            }

            return result;
        }

        /// <summary>
        /// The same principal-branch power as PowC0 with the logarithm and exponential written out,
        /// but a zero base gives 1 for a zero exponent and 0 otherwise. The branch matters for
        /// roots: PowC(−8, 1/3) gives about 1 + 1.732i rather than −2, while PowC(2, 0.5) gives
        /// 1.4142.
        /// </summary>
        public static Complex PowC(Complex a, Complex z)
        {
            double lma = a.Magnitude;

            if (lma != 0)
            {
                double fia = a.Phase;
                Complex LNCa = new Complex(Math.Log(lma), fia);

                LNCa = LNCa * z;
                double x = Math.Exp(LNCa.Real);
                double y = LNCa.Imaginary;
                return new Complex(x * Math.Cos(y), x * Math.Sin(y));
            }

            // Reached only for a zero base.
            if (z == 0)
            {
                return new Complex(1, 0);
            }
            else
            {
                return new Complex(0, 0);
            }
        }

        /// <summary>
        /// Returns an n-th root of z with modulus |z|^(1/n). With c false it is the principal root
        /// at angle arg(z)/n. With c true it scans all n roots and returns the one whose real part
        /// has the largest absolute value. For z = −8, n = 3 the cosines at π/3, π and 5π/3 are
        /// 0.5, −1 and 0.5, so tp = −1 at p = 1 wins and the result is −2. For z = 4, n = 2 the tie
        /// between −1 and 1 goes to the positive root 2.
        /// </summary>
        public static Complex ComplexSqrt(Complex z, int n, Boolean c)
        {
            Complex one_i = new Complex(0, 1);
            double r2k = Math.Pow(z.Magnitude, 1.0 / n);
            double phk = z.Phase / n;
            Complex result = new Complex(0, 0);

            if (c == true)
            {
                // tp and tn start outside [−1, 1], so the first root sets both the smallest cosine
                // (tp, index p) and the largest (tn, index n1).
                double tp = 2;
                double tn = -2;
                double test, df = 2 * Math.PI / n;
                int p = 0;
                int n1 = 0;

                for (int k = 0; k < n; k++)
                {
                    test = Math.Cos(phk + k * df);
                    if (test < tp) { p = k; tp = test; }
                    if (test > tn) { n1 = k; tn = test; }
                }

                // On equal absolute values the root with the largest cosine is kept, so a positive
                // real root is preferred to a negative one.
                if (Math.Abs(tp) > Math.Abs(tn))
                {
                    result = r2k * ((Complex)tp + one_i * Math.Sin(phk + p * df));
                }
                else
                {
                    result = r2k * ((Complex)tn + one_i * Math.Sin(phk + n1 * df));
                }
            }
            else
            {
                result = r2k * ((Complex)Math.Cos(phk) + one_i * Math.Sin(phk));
            }

            return result;
        }

        /// <summary>
        /// Multiplies two Zesp values as (a+bi)(c+di) = (ac − bd) + (ad + bc)i. As an instance
        /// method it needs a NumericalToolkit object.
        /// </summary>
        public Zesp IloczynZespolony(Zesp z1, Zesp z2)
        {
            Zesp z=new Zesp();
            z.Real = z1.Real * z2.Real - z1.Imaginary * z2.Imaginary;
            z.Imaginary = z1.Real * z2.Imaginary + z1.Imaginary * z2.Real;

            return z;
        }

        /// <summary>
        /// A bare pair of real and imaginary parts, with no arithmetic of its own.
        /// </summary>
        public struct Zesp { public double Real, Imaginary; };

        //Test. f(x)
        public static Double[] Rosenbrock_test(double par, double[] x)
        {
            // n is the number of unknowns, and x[0] is skipped. w is the gradient of the
            // Rosenbrock sum Σ[a(x_{j+1} − x_j²)² + (1 − x_j)²] with a = 100, so a zero of w is a
            // stationary point; at x = (1, 1) every term vanishes.
            Int32 n = x.GetLength(0) - 1;
            Double a = 100.0;
            Double[] w = new Double[n + 1];

            // The counters are bytes, so the loops end only for n ≤ 254. For each i, the term with
            // j = i − 1 adds the derivative of the pair that ends at x_i, and the term with j = i
            // adds the derivative of the pair that starts there.
            for (byte i = 1; i <= n; i++)
            {
                for (byte j = 1; j <= n - 1; j++)
                {
                    if (j + 1 == i) w[i] += 2 * a * (x[j + 1] - x[j] * x[j]) + 0;
                    if (j == i) w[i] += -4 * a * (x[j + 1] - x[j] * x[j]) * x[j] - 2 * (1 - x[j]);
                }
            }

            return w;
        }

        //Situation 1
        public static Double[] Chebyshev_set(double par, double[] X)
        {
            // Solving w = 0 makes Σ x_i^j equal n/(j + 1) for even j and 0 for odd j, for j =
            // 1..n: the moments of n equally weighted nodes on [−1, 1]. For n = 2 and x = (−1/√3,
            // 1/√3), j = 1 gives 0 and j = 2 gives 2/3 − 2/3 = 0.
            Int32 n = X.GetLength(0) - 1;
            double[] x = new double[n + 1];
            // Copying X into x leaves the caller's array untouched and x[0] at zero.
            for (byte i = 1; i <= n; i++) x[i] = X[i];
            Double[] w = new Double[n + 1];

            for (byte j = 1; j <= n; j++)
            {
                if (j % 2 == 0) w[j] += -n / (j + 1.0);
                for (byte i = 1; i <= n; i++) w[j] += Math.Pow(x[i], j);
            }

            return w;
        }

        //Situation 2
        public static Double[] upper_diagonal(double par, double[] x)
        {
            // Each w_k sums (j + 1/k)·b_j² over j ≥ k, with b_j = x_j + j − 3. The weights are
            // positive, so w_1 is zero only when every b_j is zero; for n = 3 the root is x = (2,
            // 1, 0).
            Int32 n = x.GetLength(0) - 1;
            Double[] b = new Double[n + 1];
            Double[] w = new Double[n + 1];
            Double µ = 3; Double c;

            //Definicja b(x)
            for (byte i = 1; i <= n; i++) b[i] = x[i] + i - µ;

            //Definicja w(b)
            for (byte k = 1; k <= n; k++)
            {
                for (byte j = 1; j <= n; j++)
                {
                    if (j >= k)
                        c = b[j] * b[j];
                    else
                        c = 0 * b[j];
                    w[k] += (j + (1.0 / k)) * c;
                }
            }
            
            return w;
        }

        //Situation 3
        public static Double[] example_Pmax1(double par, double[] X)
        {
            // w is the numerator of the gradient of x1/z2, with z2 = (x1 + 3)² + (x2 + 4)²; the
            // derivatives are (z2 − 2x1(x1 + 3))/z2² and −2x1(x2 + 4)/z2². It needs n ≥ 2. At x2 =
            // −4 the first entry becomes (x1 + 3)(3 − x1), so (3, −4) is a root.
            Int32 n = X.GetLength(0) - 1;
            double[] x = new double[n + 1];
            for (byte i = 1; i <= n; i++) x[i] = X[i];
            Double a1 = 3, a2 = 4, z1, z2;

            z1 = x[1];
            z2 = (x[1] + a1) * (x[1] + a1) + (x[2] + a2) * (x[2] + a2);

            Double[] w = new Double[n + 1];
            w[1] = z2 - 2 * z1 * (x[1] + a1);
            w[2] = -2 * z1 * (x[2] + a2);

            return w;
        }

        //Situation 4
        //PARAMETER!!!
        public static Double[] example_Pmax2(double par, double[] X)
        {
            // Keeps the first equation of example_Pmax1, but the second one, x2 − par, pins x2 to
            // the parameter; par = −4 gives the root (3, −4) again.
            Int32 n = X.GetLength(0) - 1;
            double[] x = new double[n + 1];
            for (byte i = 1; i <= n; i++) x[i] = X[i];
            Double α = par, β = 3, γ = 4, z1, z2;

            z1 = x[1];
            z2 = (x[1] + β) * (x[1] + β) + (x[2] + γ) * (x[2] + γ);

            Double[] w = new Double[n + 1];
            w[2] = x[2] - α;
            w[1] = z2 - 2 * z1 * (x[1] + β);

            return w;
        }

        //Situation 5
        public static Double[] example_Himmelblau(double par, double[] X)
        {
            // Gradient of (x1² + x2 − 11)² + (x1 + x2² − 7)²; both brackets vanish at (3, 2), so
            // that point is a root.
            Int32 n = X.GetLength(0) - 1;
            double[] x = new double[n + 1];
            for (byte i = 1; i <= n; i++) x[i] = X[i];

            Double[] w = new Double[n + 1];
            w[1] = 2 * (x[1] * x[1] + x[2] - 11) * 2 * x[1] + 2 * (x[1] + x[2] * x[2] - 7) * 1;
            w[2] = 2 * (x[1] * x[1] + x[2] - 11) * 1 + 2 * (x[1] + x[2] * x[2] - 7) * 2 * x[2];

            return w;
        }

        //Situation 6 - Experimental validation ‘mathematical model of the DC circuit’
        //TEST
        public static Double[] DC_circuit(double par, double[] X)
        {
            // The constants give Rd = 2, b = 12/5 = 2.4, Rp = 19 and Ra = 12·2^−2.5 ≈ 2.1213. q[1]
            // balances x1 against x2 + x3. q[2] and q[3] set Rp·par equal to x1·u plus x2·b, or
            // plus the power term w. At least three unknowns are needed.
            Double R = 7, r = 5;
            Double Rd = R - r;
            Double a = 12, u = 1;
            Double b = a / r;
            Double Rp = R * u + a;
            Double a23 = 2.5;
            Double Ra = a * Math.Pow(Rd, -a23);
            Int32 k = X.GetLength(0) - 1;

            double[] x = new double[k + 1]; X.CopyTo(x, 0);
            // Below −1000.1 the term is the constant a = 12. Otherwise it is Ra·|x3|^2.5, which
            // also equals 12 at |x3| = Rd = 2.
            Double w = (x[3] < -1000.1) ? a : Ra * Math.Pow(Math.Abs(x[3]), a23);

            Double[] q = new Double[k + 1];
            q[1] = x[1] - x[2] - x[3];
            q[2] = Rp * par - x[1] * u - x[2] * b;
            q[3] = Rp * par - x[1] * u - w;

            return q;
        }

        public static Double[] DC_circuit_reduction_2(double par, double[] X)
        {
            // Rpp = 5/atan(7) ≈ 3.499 makes w1 = Rpp·atan(0.7·x2) equal r = 5 at x2 = b = 10.
            // Likewise Ra = 10·2^−3 = 1.25 makes w2 = Ra·x3³ equal b at x3 = Rd = 2. Rp is 17.
            Double R = 7, r = 5;
            Double Rd = R - r, b = 10;
            Double e = 1;
            double c = 0.7;
            Double Rpp = r / Math.Atan(c * b);
            Double Rp = R * e + b;
            Double d = 3;
            Double Ra = b * Math.Pow(Rd, -d);
            Int32 k = X.GetLength(0) - 1;

            double[] x = new double[k + 1]; X.CopyTo(x, 0);

            Double w1 = Rpp * Math.Atan(c * x[2]);
            Double w2 = Ra * Math.Pow(x[3], d);

            Double[] q = new Double[k + 1];
            q[1] = x[1] - w1 - x[3];
            q[2] = Rp - x[1] * e - x[2];
            q[3] = Rp - x[1] * e - w2;

            return q;
        }

        //Situation 7
        // equations roots
        public static Complex[] Cubic_Eqn(Boolean correction, string met, double[] w)
        {
            // Solves A·x³ + B·x² + C·x + D = 0 from w[1..4] and needs A ≠ 0. The shift x = y −
            // B/(3A) gives y³ + 3q·y + 2r = 0, with roots y = α0 + α1, where α0 = ∛(−r + √d), α1 =
            // ∛(−r − √d) and α0·α1 = −q; met chooses how the roots are taken. The result holds the
            // shift in n[0], the roots in n[1..3], q, r and d in n[4..6], the corrected α0 and α1
            // in n[7] and n[8], and the uncorrected ones in n[19] and n[20].
            double A = w[1];
            double B = w[2];
            double C = w[3];
            double D = w[4];
            double q, r, d;
            Complex[] n = new Complex[21];

            Complex one_i = new Complex(0, 1);
            Complex alfa0 = new Complex(0, 0);
            Complex alfa1 = new Complex(0, 0);
            // For x³ − 6x² + 11x − 6 (roots 1, 2, 3): q = (33 − 36)/9 = −1/3, r = −8 + 11 − 3 = 0
            // and d = −1/27, where d < 0 means three real roots.
            q = (3 * A * C - B * B) / A / A / 9;
            r = B * B * B / 27 / A / A / A - B * C / 6 / A / A + D / A / 2;
            d = q * q * q + r * r;

            if (met == "warunek")
            {//warunek
                // Takes the principal cube roots from Complex.Pow, then replaces the second with
                // −q/α0 (or the first with −q/α1 when α0 is 0), so that the pair satisfies α0·α1 =
                // −q.
                alfa0 = Complex.Pow(-r + Complex.Sqrt(d), 1.0 / 3);
                alfa1 = Complex.Pow(-r - Complex.Sqrt(d), 1.0 / 3);

                if (alfa0 != 0) alfa1 = -q / alfa0;
                else
                    if (alfa1 != 0) alfa0 = -q / alfa1;
            }

            if (met == "algebr")
            {//algebr
                // ComplexSqrt with c true takes the root with the largest absolute real part, so a
                // cube root of a real argument comes out as its real root.
                Complex w00 = ComplexSqrt(d, 2, true);
                alfa0 = ComplexSqrt(-r + w00, 3, true);
                alfa1 = ComplexSqrt(-r - w00, 3, true);
            }

            if (met == "arytm")
            {//arytm
                // For d ≥ 0 both cube roots are real and keep the sign of their argument. For d <
                // 0, α0 is the principal cube root of −r + i√|d| and α1 is its conjugate; in the
                // example above this gives α0 = 0.5 + 0.2887i, so y1 = 1 and x1 = 1 + 2 = 3.
                double b = Math.Sqrt(Math.Abs(d));
                if (d >= 0)
                {
                    if (-r + b >= 0) alfa0 = Math.Pow(-r + b, 1.0 / 3); else alfa0 = (-Math.Pow(Math.Abs(-r + b), 1.0 / 3));
                    if (-r - b >= 0) alfa1 = Math.Pow(-r - b, 1.0 / 3); else alfa1 = -(Math.Pow(Math.Abs(-r - b), 1.0 / 3));
                }
                else
                {//pierwiastki zespolone
                    Complex test = new Complex(-r, b);

                    double t0 = test.Phase / 3;
                    double t1_3 = Math.Pow(test.Magnitude, (1.0 / 3));

                    alfa0 = Complex.FromPolarCoordinates(t1_3, t0);
                    alfa1 = Complex.Conjugate(alfa0);
                }
            }

            if (met == "complex")
            {//compzesp
                // Takes √d through Complex.Pow with exponent 1/2 and then principal cube roots;
                // the comp_sqrt branch below differs only in using Complex.Sqrt.
                Complex test = Complex.Pow((Complex)d, 1.0 / 2);
                alfa0 = Complex.Pow(-r + test, 1.0 / 3);
                alfa1 = Complex.Pow(-r - test, 1.0 / 3);
            }

            if (met == "comp_sqrt")
            {//comp_sqrt
                Complex test = Complex.Sqrt(d);
                alfa0 = Complex.Pow(-r + test, 1.0 / 3);
                alfa1 = Complex.Pow(-r - test, 1.0 / 3);
            }

            if (met == "PowC")
            {//PowC
                // The same steps through PowC; at d = 0 its zero-base rule gives √d = 0, because
                // the exponent is not zero.
                Complex test = PowC(d, 0.5);
                alfa0 = PowC(-r + test, 1.0 / 3);
                alfa1 = PowC(-r - test, 1.0 / 3);
            }

            // Stores the pair as first computed, before the correction step may change it.
            n[19] = alfa0; n[20] = alfa1;

            // With correction on, when α0·α1 differs from −q, the root of smaller magnitude is
            // recomputed from the larger one, so the division is by the larger value.
            if ((met != "cos_cosh_sinh") & correction)
            {
                //sprawdzenie spełnienia warunku 3*p=-q^2
                if ((alfa0 * alfa1 + q).Magnitude != 0)
                    if (alfa0.Magnitude > alfa1.Magnitude)
                        alfa1 = -q / alfa0;
                    else
                        alfa0 = -q / alfa1;
            }

            // eps is the primitive cube root of unity ω = −1/2 + i√3/2, and −1 − ω equals ω². The
            // three roots are therefore α0 + α1, α0ω + α1ω² and α0ω² + α1ω, each shifted by
            // −B/(3A).
            Complex eps = 0.5 * (-1 + one_i * Math.Sqrt(3));
            Complex eps_2 = -1 - eps;
            n[0] = B / A / 3;
            n[1] = alfa0 + alfa1 - n[0];
            n[2] = alfa0 * eps + alfa1 * eps_2 - n[0];
            n[3] = alfa0 * eps_2 + alfa1 * eps - n[0];

            n[4] = q;
            n[5] = r;
            n[6] = d;
            n[7] = alfa0;
            n[8] = alfa1;

            // Finds the roots without complex cube roots: with iw = sign(r)·√|q|, the ratio r/iw³
            // gives an angle or a hyperbolic argument. In the example, iw = 0.57735 and r/iw³ = 0,
            // so Aa = π/2. The roots are then −1, 1 and 0, and shifting them by 2 gives 1, 3 and
            // 2.
            if (met == "cos_cosh_sinh")
            {
                Double iw, iw3, Aa;
                Double sq3 = Math.Sqrt(3);
                if (q != 0)
                {
                    iw = ((r >= 0) ? 1 : -1) * Math.Sqrt(Math.Abs(q));
                    iw3 = iw * iw * iw;

                    if (q < 0)
                    {
                        //Trygonometryczne
                        if (d <= 0)
                        {//Jeżeli żadne z p/q zespolone
                            // Trigonometric form for three real roots. For d ≤ 0 with q < 0,
                            // |r/iw³| ≤ 1, so Math.Acos has a valid argument.
                            Aa = Math.Acos(r / iw3);
                            n[1] = -2 * iw * Math.Cos(Aa / 3);
                            n[2] = 2 * iw * Math.Cos(Math.PI / 3 - Aa / 3);
                            n[3] = 2 * iw * Math.Cos(Math.PI / 3 + Aa / 3);
                        }
                        else
                        {
                            // Here d > 0, so r² > |q|³ = iw3². Since iw carries the sign of r,
                            // r/iw3 is at least 1, and the logarithm is arcosh(r/iw3); the result
                            // is one real root and a complex pair.
                            Aa = Math.Log(r / iw3 + Math.Sqrt(r * r / iw3 / iw3 - 1), Math.E);
                            n[1] = -2 * iw * Math.Cosh(Aa / 3);
                            n[2] = iw * (Math.Cosh(Aa / 3) + one_i * sq3 * Math.Sinh(Aa / 3));
                            n[3] = iw * (Math.Cosh(Aa / 3) - one_i * sq3 * Math.Sinh(Aa / 3));
                        }
                    }
                    else
                    {
                        // With q > 0 the logarithm is arsinh(r/iw3), which is defined for every
                        // ratio; again there is one real root and a conjugate pair.
                        Aa = Math.Log(r / iw3 + Math.Sqrt(r * r / iw3 / iw3 + 1), Math.E);
                        n[1] = -2 * iw * Math.Sinh(Aa / 3);
                        n[2] = iw * (Math.Sinh(Aa / 3) + one_i * sq3 * Math.Cosh(Aa / 3));
                        n[3] = iw * (Math.Sinh(Aa / 3) - one_i * sq3 * Math.Cosh(Aa / 3));
                    }
                }
                else
                {
                    // With q = 0 the shifted cubic is y³ = −2r. Its real cube root, ∛|2r| with the
                    // sign of −2r, is multiplied by the cube roots of unity.
                    n[1] = Math.Sign(-r) * Math.Pow(Math.Abs(-2 * r), 1.0 / 3);
                    n[2] = n[1] * eps;
                    n[3] = n[1] * eps_2;
                }

                // Turns the roots of the shifted cubic back into roots in x.
                n[1] -= n[0]; n[2] -= n[0]; n[3] -= n[0];
            }

            return n;
        }

        // Newton method
        //d - f(x)

        public delegate Double[] typVectSystem(Double par, Double[] X);

        /// <summary>
        /// Newton's method for f(par, x) = 0 in the unknowns x[1..n]. Each pass evaluates f, builds
        /// a forward-difference Jacobian, inverts it with AXB_Gauss against an identity, and steps
        /// x by −J⁻¹·f using only the real part of the inverse. It stops when the norm of f
        /// (condition true) or of the step (condition false) falls to ε0 or below, or after MaxIter
        /// passes. It returns the point with the pass count in element 0.
        /// </summary>
        public static Double[] fx0_Newton(Boolean condition,
            Double par,
            Double[] xo,
            typVectSystem f,
            Double ε0,
            Double h0,
            Int32 MaxIter)
        {
            Int32 n = xo.GetLength(0) - 1;
            Int32 iter = 0;

            Double[] d = new Double[n + 1];
            Double[] p = new Double[n + 1];
            // p is the working point that gets perturbed. It must equal x outside the perturbed
            // component, and the copy at the end of each pass restores that.
            Array.Copy(xo, p, n + 1);

            Double[] x = new Double[n + 1];
            xo.CopyTo(x, 0);

            Double[] dx = new Double[n + 1];

            // E is the identity, including row and column 0. With ORIGIN false, AXB_Gauss works
            // from index 1, so solution columns 1..n form J⁻¹.
            Complex[][] E = new Complex[n + 1][];
            for (int i = 0; i <= n; i++)
                E[i] = new Complex[n + 1];
            for (byte i = 0; i <= n; i++)
                for (byte j = 0; j <= n; j++)
                    if (i == j) E[i][j] = 1;

            Double d2, h;

            h = h0;
            Complex[,] InvJ = new Complex[n + 1, n + 1];
            Complex[,] J = new Complex[n + 1, n + 1];

            // w lists the indices 1..n, so the loops below skip element 0.
            int[] w = new int[n];
            for (int i = 0; i < n; i++) w[i] = i + 1;

            do
            {
                d = f(par, x);// strona prawa

                foreach (int i in w)
                {
                    // For |x[i]| > h0 the difference step becomes relative, h0·x[i]; for example,
                    // h0 = 1e−6 and x[i] = 100 give h = 1e−4.
                    if (Math.Abs(x[i]) > h0) h = h0 * x[i];

                    // Column i of J is (f(p) − f(x))/h with only component i moved. f is called
                    // once per row here, so each column costs n evaluations.
                    p[i] = x[i] + h;
                    // Tworzenie macierzy Jacobiego
                    for (byte j = 1; j <= n; j++)
                        J[j, i] = (f(par, p)[j] - d[j]) / h;
                    p[i] -= h;
                }

                // order true returns the columns in the original order of the unknowns, undoing
                // the column pivoting.
                InvJ = AXB_Gauss(true, false, J, E);

                for (byte i = 1; i <= n; i++)
                {
                    dx[i] = 0;
                    for (byte j = 1; j <= n; j++)
                        dx[i] += InvJ[i, j].Real * d[j];

                    p[i] -= dx[i];
                }

                // The residual measured here is the one at the point before this step.
                d2 = 0;
                for (byte i = 1; i <= n; i++)
                {
                    if (condition == true)
                        d2 += d[i] * d[i];
                    else
                        d2 += dx[i] * dx[i];
                }
                d2 = Math.Sqrt(d2);

                p.CopyTo(x, 0);

                iter++;

            } while (d2 > ε0 && iter < MaxIter);

            // Element 0 carries the number of passes, which is at least 1 because the loop body
            // runs before the test.
            p[0] = iter;

            return p;
        }

        //Gradient descent method
        public static Double[] fx0_gradient_descent(Boolean condition,
            Double par,
            Double[] xo,
            typVectSystem f,
            Double ε0,
            Double h0,
            Int32 MaxIter,
            Boolean E)
        {
            // Steepest descent on S(x) = Σ f_j(par, x)². Each pass builds the forward-difference
            // Jacobian F, forms the gradient 2·Fᵀf, takes the step length from the linearised
            // model and moves to x − a·g. It stops on a small residual (condition true) or step
            // (condition false), on MaxIter, or when the step length is zero; in that last case it
            // writes −iter instead of iter into element 0.
            Int32 n = xo.GetLength(0) - 1;
            Int32 iter = 0;

            Double[] p = new Double[n + 1];
            Array.Copy(xo, p, n + 1);

            Double[] x = new Double[n + 1];
            xo.CopyTo(x, 0);

            Double r, f0 = h0, a = 0;
            Double xps = 0, vps = 0;
            Double[,] F = new Double[n + 1, n + 1];
            Double[] xf = new Double[n + 1], f0x0 = new Double[n + 1], dx = new Double[n + 1];

            int[] w = new int[n];
            for (int i = 0; i < n; i++) w[i] = i + 1;


            do
            {

                foreach (int i in w)
                {
                    // The step is chosen as in fx0_Newton: h0, or h0·x[i] once |x[i]| exceeds h0.
                    // f(par, x) is recomputed for every entry, so each column costs 2n
                    // evaluations.
                    if (Math.Abs(x[i]) > h0) f0 = h0 * x[i];

                    p[i] = x[i] + f0;//4
                    foreach (int j in w)
                        F[j, i] = (f(par, p)[j] - f(par, x)[j]) / f0;
                    p[i] -= f0;
                }

                xf = f(par, x);

                foreach (int i in w)
                {
                    f0x0[i] = 0;
                    foreach (int j in w)
                        f0x0[i] += 2 * xf[j] * F[j, i];
                }

                // The step length a is taken from the linearised model f(x − a·g) ≈ f − a·J·g. The
                // scalar products are xps = f·(J·g) and vps = |J·g|², row sums of J·g kept in dx.
                xps = 0; vps = 0;
                foreach (int i in w)
                {
                    dx[i] = 0;
                    foreach (int j in w)
                        dx[i] += F[i, j] * f0x0[j];
                    xps += xf[i] * dx[i];
                    vps += dx[i] * dx[i];
                }

                // A zero |J·g|² means the linear model sees no change along g, so a is set to 0
                // and the loop ends after this pass. Example with one unknown, f = 2 and J = 1: g
                // = 4, J·g = 4 and a = 8/16 = 0.5, so the step −a·g = −2 reaches the root.
                if (vps > 0)
                    a = xps / vps;
                else
                    a = 0;

                foreach (int i in w)
                {//6
                    dx[i] = -a * f0x0[i];
                    p[i] = x[i] + dx[i];
                }

                xf = f(par, p);


                // The residual test uses f at the new point.
                r = 0;
                foreach (int i in w)
                    if (condition == true)
                        r += xf[i] * xf[i];
                    else
                        r += dx[i] * dx[i];

                r = Math.Sqrt(r);
                p.CopyTo(x, 0);

                iter++;

            } while (r > ε0 && iter < MaxIter && a != 0);
            // −iter marks a stop caused by a zero step length.
            p[0] = iter;
            if (a == 0) p[0] = -iter;
            return p;
        }

        // CG - conjugate gradients method - with exact computation of gradient
        public static Double[] fx0_conjugate_gradients(Boolean condition,
            string met,
            Double par,
            Double[] xo,
            typVectSystem f,
            Double ε0,
            Double h0,
            Int32 MaxIter,
            Boolean E)
        {
            #region ConstVar
            // Conjugate gradients on S(x) = Σ f_j². met must be "CGg" or "CGΔg"; any other value
            // returns the caller's xo array itself. Each pass moves against the direction w by a
            // step from the linearised model, rebuilds the Jacobian and gradient at the new point,
            // and mixes the new gradient with the old direction by ak. The direction is reset to
            // the gradient periodically. The result carries the pass count in element 0, negated
            // when the last ak was zero.
            string[] c ={ "CGg", "CGΔg" };
            Boolean m=true;
            // CGjump sets the restart threshold: t must reach N + 1 when E is false and N when E
            // is true.
            byte CGjump = 1;
            if (E) CGjump = 0;
            Double ps, xps, vps, xxps, xvps, r0 = 0, gk = 0, ak = 0;
            Int32 N = xo.GetLength(0) - 1, t = 0, iter=0;
            Double r = h0;
            Double[] p = new Double[N + 1];
            Array.Copy(xo, p, N + 1);

            Double[] v = new Double[N + 1];
            xo.CopyTo(v, 0);

            Double[] f0x0 = new Double[N + 1], f0p0 = new Double[N + 1], f0x = new Double[N + 1], f0p = new Double[N + 1], w = new Double[N + 1], dx = new Double[N + 1];
            Double[,] AA = new Double[N + 1, N + 1];
            #endregion
            
            #region Me
            foreach (string d in c) if (d == met) m = false;
            if (m) return xo;
            #endregion

            #region ArrayInt
            int[] q = new int[N];
            for (int i = 0; i < N; i++) q[i] = i + 1;
            #endregion

            #region Differentation
            foreach (int i in q)
            {
                // r starts at h0 and becomes h0·v[i] when |v[i]| > h0, as in fx0_Newton.
                if (Math.Abs(v[i]) > h0) r = h0 * v[i];//CG
                p[i] = v[i] + r;
                foreach (int j in q)
                    AA[j, i] = (f(par, p)[j] - f(par, v)[j]) / r;
                p[i] -= r;
            }
            #endregion

            #region Gradient Compute
            // w starts as the gradient 2·AAᵀ·f at the start point, and ps holds its squared length
            // for the first ak.
            f0p0 = f(par, v);
            foreach (int i in q)
            {
                w[i] = 0;
                foreach (int j in q)
                    w[i] += 2 * AA[j, i] * f0p0[j];
            }

            #endregion

            ps = 0;//CG
            foreach (int i in q)
                ps += w[i] * w[i];
            w.CopyTo(f0x0, 0);

            do
            {
                t++;
                iter++;

                #region DiffG0
                //f0(x(k))
                foreach (int i in q)
                {
                    dx[i] = 0;
                    foreach (int j in q)
                        dx[i] += AA[i, j] * w[j];
                }

                xxps = 0; xvps = 0;
                foreach (int i in q)
                {
                    xxps += f0p0[i] * dx[i];
                    xvps += dx[i] * dx[i];
                }

                // r0 = f·(AA·w)/|AA·w|² minimises the linearised |f − r0·AA·w|²; with a zero
                // denominator the point does not move.
                if (xvps > 0)
                    r0 = xxps / xvps;
                else
                    r0 = 0;

                foreach (int i in q)//8
                {
                    f0p[i] = r0 * w[i];
                    v[i] -= f0p[i];
                }
                #endregion

                #region DiffG1
                //f0(x(k+1))
                f0p0 = f(par, v);
                // p must match v before the columns are perturbed, because each column changes
                // only p[i].
                v.CopyTo(p, 0);
                foreach (int i in q)
                {
                    if (Math.Abs(v[i]) > h0) r = h0 * v[i];//CG
                    p[i] = v[i] + r;
                    foreach (int j in q)
                        AA[j, i] = (f(par, p)[j] - f0p0[j]) / r;
                    p[i] -= r;
                }
                foreach (int i in q)
                {
                    f0x[i] = 0;
                    foreach (int j in q)
                        f0x[i] += 2 * AA[j, i] * f0p0[j];
                }

                #endregion

                xps = 0;
                foreach (int i in q)
                    xps += f0x[i] * f0x[i];

                // gk = |g_{k+1}|²; "CGΔg" subtracts g_{k+1}·g_k from it. ak = gk /
                // |g_k|², with ps holding the previous squared gradient norm.
                gk = xps;
                if (met == "CGΔg")
                {
                    foreach (int i in q)
                        gk -= f0x[i] * f0x0[i];
                }


                // ak is the Fletcher–Reeves ratio for "CGg" and the Polak–Ribière ratio for
                // "CGΔg"; when ps = 0 it falls back to plain steepest descent.
                if (ps != 0)
                    ak = gk / ps;
                else
                    ak = 0;

                foreach (int i in q)//10
                    w[i] = f0x[i] + ak * w[i];

                // The new gradient and its squared length become the previous ones for the next
                // pass.
                ps = xps;
                f0x.CopyTo(f0x0, 0);

                vps = 0;
                foreach (int i in q)
                    if (condition == true)
                        vps += f0p0[i] * f0p0[i];
                    else
                        vps += f0p[i] * f0p[i];

                vps = Math.Sqrt(vps);

                // t restarts at 1, not 0, so with N = 2 and E false the direction is reset on
                // passes 3, 5, 7 and so on.
                if (t >= N + CGjump)
                {
                    t = 1; foreach (int i in q) w[i] = f0x[i];
                }

            } while (vps > ε0 && iter < MaxIter && xps != 0);

            AA = null;
            v[0] = iter;
            // ak == 0 on the last pass is reported as −iter.
            if (ak == 0) { v[0] = -iter; }

            return v;
        }

        // Methods of variable metric DFP, WBD, and BFGS - with exact computation of gradient
        //DFP   = Davidon - Fletcher - Powell
        //BFGS  = Broyden - Fletcher - Goldfarb -Shanno
        //WBD   = Wolfe - Broyden - Davidon
        public static Double[] fx0_variable_metric(Boolean condition,
            string met,
            Double par,
            Double[] xo,
            typVectSystem f,
            Double ε0,
            Double h0,
            Int32 MaxIter,
            Boolean E)
        {
            #region ConstVar
            // Quasi-Newton minimisation of S(x) = Σ f_j² with an approximate inverse Hessian V.
            // met chooses the update: "DFP", "DFPg" (the new gradient y in place of the gradient
            // change), "WBD" (a symmetric rank-one form) or "BFGS"; any other value returns xo
            // itself. Each pass steps along −V·z with a length from the linearised model, rebuilds
            // the Jacobian and gradient, and updates V from the step u and the gradient change g.
            // V returns to the identity periodically, and element 0 holds the pass count.
            string[] c = { "DFP", "DFPg", "WBD", "BFGS" };
            Boolean m = true;

            byte Mjump = 1;
            if (E) Mjump = 0;
            Int32 N = xo.GetLength(0) - 1, t = 0, iter = 0;

            Double K, r0 = h0, ρ = 0, xxps, xvps, xps, vps, r;
            Double[,] H = new Double[N + 1, N + 1];
            for (int i = 0; i <= N; i++)
                for (byte j = 0; j <= N; j++)
                {
                    if (i == j) H[i, j] = 1;
                    else H[i, j] = 0;
                }
            Double[,] AA = new Double[N + 1, N + 1], V = new Double[N + 1, N + 1];
            Double[] w = new Double[N + 1],
              x = new Double[N + 1], z = new Double[N + 1], f0x = new Double[N + 1], w0 = new Double[N + 1],
              f0x1 = new Double[N + 1], y = new Double[N + 1], g = new Double[N + 1], u = new Double[N + 1], p = new Double[N + 1], dx = new Double[N + 1];
            #endregion

            #region Me
            foreach (string d in c) if (d == met) m = false;
            if (m) return xo;
            #endregion

            #region ArrayInt
            int[] q = new int[N];
            for (int i = 0; i < N; i++) q[i] = i + 1;
            #endregion

            // From here on, f0x is the current point, x the previous point, z the previous
            // gradient and y the new gradient.
            xo.CopyTo(x, 0);//x0
            Array.Copy(xo, p, N + 1);//p0
            xo.CopyTo(f0x, 0);//f0x0

            // V starts as a copy of the identity H, which stays unchanged and is reused for
            // restarts. Array.Copy treats both 2-D arrays as flat row-major runs of H.Length
            // elements.
            Array.Copy(H, V, H.Length);//V0

            #region Differentation
            f0x1 = f(par, f0x);

            foreach (int i in q)
            {
                if (Math.Abs(f0x[i]) > h0) r0 = h0 * f0x[i];//CG
                p[i] = f0x[i] + r0;
                foreach (int j in q)
                    AA[j, i] = (f(par, p)[j] - f0x1[j]) / r0;
                p[i] -= r0;
            }
            #endregion

            #region Gradient Compute
            // z is the gradient 2·AAᵀ·f at the start point.
            foreach (int i in q)
            {
                z[i] = 0;
                foreach (int j in q)
                    z[i] += 2 * AA[j, i] * f0x1[j];
            }

            #endregion

            do
            {
                #region Iter

                iter++;
                t++;
                //0
                foreach (int i in q)
                {
                    w[i] = 0;
                    foreach (int j in q) w[i] += V[i, j] * z[j];
                }
                //1
                foreach (int i in q)
                {
                    dx[i] = 0;
                    foreach (int j in q)
                        dx[i] += AA[i, j] * w[j];
                }


                xxps = 0; xvps = 0;
                foreach (int i in q)
                {
                    xxps += f0x1[i] * dx[i];
                    xvps += dx[i] * dx[i];
                }

                //2
                if (xvps > 0)
                    ρ = xxps / xvps;
                else
                {
                    // When AA·w is zero the step cannot be sized, so the current point is returned
                    // at once with −iter in element 0.
                    ρ = 0; f0x[0] = -iter; return f0x;
                }

                // Moves against w = V·z by ρ, the same linearised step length as in
                // fx0_gradient_descent.
                foreach (int i in q)//8
                    f0x[i] -= ρ * w[i];
                                
                #endregion
                
                #region DiffG1
                //f0(x(k+1))
                f0x1 = f(par, f0x);// w
                f0x.CopyTo(p, 0);
                foreach (int i in q)
                {
                    if (Math.Abs(f0x[i]) > h0) r0 = h0 * f0x[i];//CG
                    p[i] = f0x[i] + r0;
                    foreach (int j in q)
                        AA[j, i] = (f(par, p)[j] - f0x1[j]) / r0;
                    p[i] -= r0;
                }
                #endregion
                
                #region Crutial
                // u is the step just taken, y the gradient at the new point, and g = y − z the
                // change in gradient.
                foreach (int i in q)
                {
                    u[i] = f0x[i] - x[i];
                    y[i] = 0;
                    foreach (int j in q)//3
                        y[i] += 2 * AA[j, i] * f0x1[j];
                    g[i] = y[i] - z[i];
                }
                #endregion

                #region
                foreach (int i in q)//5
                {
                    K = 0;
                    foreach (int j in q)
                        if (met == "DFPg")
                            K += V[i, j] * y[j];
                        else
                            K += V[i, j] * g[j];
                    w0[i] = K;
                }
                // xps is g·u for DFP, DFPg and BFGS, and g·(u − V·g) for WBD. vps is g·V·g for
                // DFP, y·V·y for DFPg and g·u + g·V·g for BFGS; WBD does not use vps.
                xps = 0; vps = 0;
                if (met == "DFP")
                    foreach (int i in q)
                    {//6
                        xps += g[i] * u[i];
                        vps += g[i] * w0[i];
                    }
                if (met == "DFPg")
                    foreach (int i in q)
                    {
                        xps += g[i] * u[i];
                        vps += y[i] * w0[i];
                    }
                if (met == "WBD")
                {
                    foreach (int i in q)
                        xps += g[i] * (u[i] - w0[i]);
                }
                if (met == "BFGS")
                    foreach (int i in q)
                    {//c
                        xps += g[i] * u[i];
                        vps += (u[i] + w0[i]) * g[i];
                    }

                // DFP and DFPg add uuᵀ/xps and subtract w0w0ᵀ/vps. WBD adds (u − w0)(u − w0)ᵀ/xps,
                // which makes V·g = u afterwards. BFGS adds (vps/xps²)·uuᵀ − (u·w0ᵀ + w0·uᵀ)/xps,
                // where vps/xps² = (1 + g·Vg/g·u)/(g·u).
                foreach (int i in q)
                    foreach (int j in q)
                    {
                        if (met == "DFP") V[i, j] += u[i] * u[j] / xps - w0[i] * w0[j] / vps;
                        if (met == "DFPg") V[i, j] += u[i] * u[j] / xps - w0[i] * w0[j] / vps;
                        if (met == "WBD") V[i, j] += (u[i] - w0[i]) * (u[j] - w0[j]) / xps;
                        if (met == "BFGS") V[i, j] += vps * u[i] * u[j] / (xps * xps) - (u[i] * w0[j] + w0[i] * u[j]) / xps;
                    }
                #endregion
                
                #region ChangeOver
                // The new point becomes the previous one for the next pass.
                f0x.CopyTo(x, 0);//9
                y.CopyTo(z, 0);// new gradient becomes the current one
                #endregion

                #region
                // The residual test uses f at the new point, and the step test uses |u|.
                r = 0;
                foreach (int i in q)
                    if (condition == true)
                        r += f0x1[i] * f0x1[i];
                    else
                        r += u[i] * u[i];
                r = Math.Sqrt(r);
                #endregion

                // As in fx0_conjugate_gradients, t restarts at 1, so after the first reset at pass
                // N + Mjump the next ones come every N + Mjump − 1 passes.
                if (t >= N + Mjump)
                {
                    t = 1;
                    Array.Copy(H, V, H.Length);
                }

            } while (r > ε0 && iter < MaxIter);

            f0x[0] = iter;
            return f0x;
        }

        //A*x=b, xT=(x1,x2,x3,x4)T, bT=(b1,b2,b3,b4)T

        //macierz * wektor
        public static Complex[] MatrixVectorProduct(Complex[,] A, Double[] b)
        {
            // Multiplies the square part of A, sized by its column count n, with b[0..n−1]. The
            // result has n + 1 entries, and the last one stays zero.
            Int32 n = A.GetLength(1);
            Int32 m = b.GetLength(0);
            Complex[] C = new Complex[n + 1];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    C[i] += A[i, j] * b[j];
            return C;
        }

        //(A+B)
        public static Complex[,] Add(Complex[,] A, Complex[,] B)
        {
            // The loops take A's column count as the row count and B's column count as the column
            // count, so square matrices of one size fit.
            Int32 m = A.GetLength(1);
            Int32 n = B.GetLength(1);
            Complex[,] C = new Complex[m, n];
            for (int i = 0; i < m; i++)
                for (int j = 0; j < n; j++)
                    C[i, j] = A[i, j] + B[i, j];
            return C;
        }

        //c*A - iloczyn macierzy przez liczbę
        public static Complex[,] ScaleMatrix(Complex coeff, Complex[,] A)
        {
            // Scales a square matrix whose size is taken from its column count.
            Int32 n = A.GetLength(1);
            Complex[,] C = new Complex[n, n];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    C[i, j] = coeff * A[i, j];
            return C;
        }

        //product of a matrix and a matrix, A * B
        public static Complex[,] MultiplyMatrices(Complex[,] A, Complex[,] B)
        {
            // A's column count m serves as both its row count and the inner dimension, so A must
            // be square and B must have m rows; the result is m × n.
            Int32 m = A.GetLength(1);
            Int32 n = B.GetLength(1);
            Complex[,] C = new Complex[m, n];
            for (int x = 0; x < m; x++)
                for (int y = 0; y < n; y++)
                    for (int l = 0; l < m; l++)
                        C[x, y] += A[x, l] * B[l, y];
            return C;
        }

        //true error in matrix
        public static Double Error(Complex[,] A, Complex[][] B)
        {
            // Sums |A[i,j] − B[i][j]| over A's rows and B[0]'s length; for example, (1 + i)
            // against 1 contributes 1.
            Int32 m = A.GetLength(0);
            Int32 n = B[0].GetLength(0);
            Double t = 0;

            for (int i = 0; i < m; i++)
                for (int j = 0; j < n; j++)
                    t += (A[i, j] - B[i][j]).Magnitude;

            return t;
        }

        /// <summary>
        /// Solves A·X = B for every column of B at once by Gauss elimination with column pivoting.
        /// Rows and columns start at index first, so with ORIGIN false, index 0 is left out and the
        /// 1-based vectors used elsewhere fit directly.
        /// </summary>
        public static Complex[,] AXB_Gauss(Boolean order, Boolean ORIGIN, Complex[,] A, Complex[][] B)
        {
            // first = 1 is the 1-based layout that fx0_Newton uses.
            Int32 first = ORIGIN == true ? 0 : 1;
            // n counts the rows of B, including row 0 even when it is skipped, and m is the length
            // of B[0]; A must be at least n × n.
            Int32 n = B.Length; //порядок системы
            Int32 m = B[0].GetLength(0); //кол-во систем уравнений
            Complex[,] X = new Complex[n, m]; //матрица решений
            Complex[] x = new Complex[n]; //вектор решений

            // Augmented matrix: columns first..n-1 hold A, and columns n..n+m-1-first hold the
            // right-hand sides. For example, with first = 1, n = 4 and m = 4, F has 7 columns and
            // B's columns 1..3 land in F columns 4..6.
            Complex[,] F = new Complex[n, n + m - first];
            for (int i = first; i < n; i++)
                for (int j = first; j < n; j++)
                    F[i, j] = A[i, j];
            for (int i = first; i < n; i++)
                for (int j = n; j < n + m - first; j++)
                    F[i, j] = B[i][first + j - n];

            // p records which unknown each column of F now holds, starting from the identity.
            int[] p = new int[n];
            for (int i = first; i < n; i++)
                p[i] = i;

            // Pivoting is by columns: row k is searched for its largest entry among columns
            // k..n−1, and that column is swapped into place, so the unknowns are permuted rather
            // than the equations.
            for (int k = first; k < n; k++)
            {//количество шагов
                int k1 = k;
                Double max = 0;
                for (int i = k; i < n; i++)
                {
                    Double t;
                    t = F[k, i].Magnitude;
                    if (t > max) { max = t; k1 = i; }
                }
                int c = p[k1]; p[k1] = p[k]; p[k] = c;
                for (int i = first; i < n; i++)
                {
                    Complex Q = F[i, k1]; F[i, k1] = F[i, k]; F[i, k] = Q;
                }

                // The column loop runs downward so that F[i, k], which supplies the multiplier, is
                // overwritten last, and every earlier update of row i still sees its original
                // value.
                if (F[k, k].Magnitude > 1e-10)
                {
                    for (int i = k + 1; i < n; i++)
                        for (int j = n - 1 + m - first; j >= k; j--)
                            F[i, j] -= F[i, k] * F[k, j] / F[k, k];
                }
                else
                {//Для неопределённых систем
                    // When no pivot above 1e−10 remains, row k and column k are cleared, the
                    // diagonal is set to 1 and the first right-hand column gives this unknown the
                    // value d, with its former contribution subtracted from that column.
                    Double d = 1.111111;
                    for (int i = first; i < n; i++)
                    {
                        F[i, n] -= F[i, k] * (Complex)d;
                        F[i, k] = 0;
                        F[k, i] = 0;
                    }
                    F[k, k] = 1; F[k, n] = d;
                }
            }

            //Очередная рабочая строка задает значение очередной компоненты 
            //искомого решения, идем по очереди решаем строки с конца системы сверху 
            //вниз и вычисляем значения компонент решения с конца. 
            for (int l = first; l < m; l++)
            {//количество шагов
                // Back substitution for right-hand column l, which is stored in F column n + l −
                // first; x is reused between columns. With first = 1, column 0 of X is left zero.
                for (int i = n - 1; i >= first; i--)
                {
                    Complex F_ = new Complex(0, 0);
                    for (int j = i + 1; j < n; j++)
                        F_ += F[i, j] * x[j];
                    x[i] = (F[i, n + l - first] - F_) / F[i, i];
                }

                // With order true, the permutation p puts each value back at its unknown's index.
                // With order false, p is reset and the values stay in pivoted order.
                if (order == false) for (int i = first; i < n; i++) p[i] = i;
                for (int i = first; i < n; i++)
                    X[p[i], l] = x[i];
            }

            return X;

        }

        //Gauss_n3
        public static BigInteger count_AXB_Gauss(Boolean order, Boolean ORIGIN, Complex[,] A, Complex[][] B)
        {
            // Counts, as a BigInteger, the elementary updates AXB_Gauss would perform for the same
            // shapes: one per elimination update and, for each right-hand column, one per
            // back-substitution product and one per division. The pivot search and column swaps
            // are repeated but no values change, so the count depends only on n, m and first. For
            // first = 1, n = 3, m = 3 it is 4 elimination updates plus 2 × 3 back-substitution
            // steps, 10 in all.
            BigInteger k = 0;
            Int32 first = ORIGIN == true ? 0 : 1;
            Int32 n = B.Length; //порядок системы
            Int32 m = B[0].GetLength(0); //кол-во систем уравнений
            Complex[,] X = new Complex[n, m]; //матрица решений
            Complex[] x = new Complex[n]; //вектор решений

            Complex[,] F = new Complex[n, n + m - first];

            for (int i = first; i < n; i++)
                for (int j = first; j < n; j++)
                    F[i, j] = A[i, j];
            for (int i = first; i < n; i++)
                for (int j = n; j < n + m - first; j++)
                    F[i, j] = B[i][first + j - n];

            int[] p = new int[n];
            for (int i = first; i < n; i++)
                p[i] = i;

            for (int m1 = first; m1 < n; m1++)
            {//количество шагов
                k++;
                int k1 = m1;
                Double max = 0;
                for (int i = m1; i < n; i++)
                {
                    Double t;
                    t = F[m1, i].Magnitude;
                    if (t > max) { max = t; k1 = i; }
                }
                int c = p[k1]; p[k1] = p[m1]; p[m1] = c;
                for (int i = first; i < n; i++)
                {
                    Complex Q = F[i, k1]; F[i, k1] = F[i, m1]; F[i, m1] = Q;
                }

                // At step m1, each lower row adds one count per column, from the last column down
                // to m1.
                for (int i = m1 + 1; i < n; i++)
                    for (int j = n - 1 + m - first; j >= m1; j--)
                        k += 1;
            }

            // One increment per elimination step was added above; subtracting n − first removes them
            // so that only the inner updates remain counted.
            k = k - (n - first);
            //Очередная рабочая строка задает значение очередной компоненты 
            //искомого решения, идем по очереди решаем строки с конца системы сверху 
            //вниз и вычисляем значения компонент решения с конца. 
            for (int l = first; l < m; l++)
            {//количество шагов
                for (int i = n - 1; i >= first; i--)
                {
                    Complex F_ = new Complex(0, 0);
                    for (int j = i + 1; j < n; j++)
                        k += 1;
                    k += 1;
                }
            }
            return k;
        }

        /// <summary>
        /// Pairs a matrix with a vector, so that CholeskySolve and SuccessiveOverRelaxation can
        /// return both.
        /// </summary>
        public struct Mac_Wekt
        {
            public Complex[,] Mac;
            public Complex[] Vector;
        }

        /// <summary>
        /// Factorises a band matrix of half-width m as A = C·Cᵀ with C lower triangular, without
        /// conjugation, then solves C·z = b and Cᵀ·r = z and returns C and r. Diagonal entries come
        /// from ComplexSqrt with c true, which gives the positive root for a positive real s. For A
        /// = [[4, 2], [2, 5]], m = 1 and b = (2, 3): C = [[2, 0], [1, 2]], z = (1, 1) and r =
        /// (0.25, 0.5).
        /// </summary>
        public static Mac_Wekt CholeskySolve(Boolean ORIGIN, int m, Complex[,] A, Complex[] b)
        {
            Int32 first = ORIGIN == true ? 0 : 1;
            Int32 n = b.Length;
            Complex[] r = new Complex[n];
            Complex[] z = new Complex[n];
            Complex s = new Complex(0, 0);
            Complex[,] C = new Complex[n, n];
            Complex[,] CT = new Complex[n, n];
            Complex[,] ResA = new Complex[n, n];
            Mac_Wekt W;

            for (int j = first; j < n; j++)
                for (int i = j; i < n; i++)
                {
                    s = A[i, j];

                    // The lower limit max(first, j−m) skips the entries outside the band, which are
                    // zero in C.
                    for (int l = (first > (j - m) ? first : (j - m)); l < i; l++)
                        s -= C[i, l] * C[j, l];

                    if (j == i) C[j, j] = ComplexSqrt(s, 2, true);
                    else C[i, j] = s / C[j, j];
                }

            //Macierz transponowana do macierzy C
            for (int j = first; j < n; j++)
                for (int i = first; i < n; i++)
                    CT[i, j] = C[j, i];


            MultiplyMatrices(C, CT);// Uzyskane macierze C oraz CT przemnazamy przez siebie

            //z=C*zt=b
            for (int l = first; l < n; l++)
            {
                s = b[l];

                // Forward substitution within the band: only C[l, i] with l − m ≤ i < l can be
                // non-zero.
                for (int i = (first > (l - m) ? first : (l - m)); i < l; i++)
                    s -= C[l, i] * z[i];

                z[l] = s / C[l, l];
            }

            //x=C*xt=z
            for (int l = n - 1; l >= first; l--)
            {
                s = z[l];

                // Back substitution with Cᵀ read from C itself, C[i, l] standing for Cᵀ[l, i],
                // limited to i ≤ l + m.
                for (int i = (n - 1 < (l + m) ? n - 1 : (l + m)); i > l; i--)
                    s -= C[i, l] * r[i];

                r[l] = s / C[l, l];
            }

            W.Mac = C;
            W.Vector = r;
            return W;
        }

        /// <summary>
        /// Solves A·x = b for a band matrix of half-width m by successive over-relaxation with
        /// factor w. Each row of A and b is first divided by its diagonal in place, so the caller's
        /// arrays come back scaled. Each sweep adds w times the row residual to x[i], using values
        /// already updated in the same sweep, so w = 1 gives Gauss–Seidel sweeps. The loop ends
        /// only when the sum of |residual| over a sweep is ε0 or less, and it returns the scaled A
        /// and x.
        /// </summary>
        public static Mac_Wekt SuccessiveOverRelaxation(Boolean ORIGIN, int m, Double ε0, Double w, Complex[,] A, Complex[] b)
        {
            //Номер (нумерация) может начинаться с 0 (ORIGIN) или 1(∼ORIGIN)
            Int32 first = ORIGIN == true ? 0 : 1;
            Int32 i1;
            Int32 n = b.Length;
            Double ε = 0;
            Complex T;

            Complex[] x = new Complex[n];
            Mac_Wekt W;

            for (int i = first; i < n; i++)
            {
                // The diagonal is skipped inside the loop and set to 1 afterwards, so it stays the
                // divisor for the whole row; for example, the row (4, 1 | 9) becomes (1, 0.25 |
                // 2.25).
                b[i] /= A[i, i];
                for (int j = (first > (i - m) ? first : (i - m)); j <= ((n - 1 < (i + m)) ? n - 1 : (i + m)); j++)
                    if (i != j) A[i, j] /= A[i, i];
                A[i, i] = 1;
            }

            // x starts at the scaled right-hand side.
            for (int i = first; i < n; i++)
                x[i] = b[i];

            do
            {
                ε = 0;
                for (int i = first; i < n; i++)
                {
                    T = b[i];

                    for (int j = (first > (i - m) ? first : (i - m)); j <= (i1 = ((n - 1 < (i + m)) ? n - 1 : (i + m))); j++)
                        T -= A[i, j] * x[j];

                    // The factor is the complex value w with zero imaginary part.
                    x[i] += (w + 0 * new Complex(0, 1) * w) * T;
                    ε += T.Magnitude;
                }
            } while (ε > ε0);

            W.Mac = A;
            W.Vector = x;
            return W;
        }

        //Discrete complex Fourier transformation
        public static Complex[] RecursiveDftRadix2(Boolean SI, Complex[] v)
        {
            // Recursive radix-2 transform without 1/N scaling. The even- and odd-indexed halves
            // are transformed separately and joined by the butterflies X[i] = E[i] + Zⁱ·O[i] and
            // X[i + N/2] = E[i] − Zⁱ·O[i]. N must be a power of 2 for the halves to cover every
            // sample. The result has N + 1 entries, the last carrying counterR.
            int N = v.Length;
            int n = N;

            Complex[] X = new Complex[N + 1];
            for (int i = 0; i < N; i++) { X[i] = v[i]; }
            // SI true gives the kernel e^(−2πi/N), and SI false gives e^(+2πi/N).
            Double tsi = SI ? -1 : 1;
            Complex cnst = new Complex(Math.Cos(2 * Math.PI / n), tsi * Math.Sin(2 * Math.PI / n));

            Complex z0 = new Complex(1, 0); //Set Z0
            Complex[] Z = new Complex[N];
            Z[0] = 1;
            // Z holds the powers of cnst; entries above N/2 are filled as conjugates, which equal
            // those powers because |cnst| = 1.
            for (int i = 1; i < N / 2 + 1; i++)
            {
                Z[i] = Z[i - 1] * cnst;
                // counterR counts complex multiplications in the twiddle table and the
                // butterflies. It is static and not reset here, so the stored count is a running
                // total across calls until a caller clears it.
                counterR += 1;
                Z[N - i] = Complex.Conjugate(Z[i]);
            }

            if (n <= 0) { return X; }
            // A single sample is its own transform, and the copy is returned with its count slot
            // left zero.
            if (n == 1) { return X; }
            {
                n = n / 2;
                Complex[] v1 = new Complex[n];
                Complex[] v2 = new Complex[n];

                for (int i = 0; i < n; i++)
                {
                    v1[i] = v[2 * i];
                    v2[i] = v[2 * i + 1];
                }

                // Each sub-result carries its own count slot at index n, which the butterflies
                // never read.
                Complex[] r1 = RecursiveDftRadix2(SI, v1);
                Complex[] r2 = RecursiveDftRadix2(SI, v2);

                for (int i = 0; i < n; i++)
                {
                    z0 = Z[i] * r2[i];
                    counterR += 1;
                    X[i] = r1[i] + z0;
                    X[n + i] = r1[i] - z0;
                }
            }

            X[N] = (Complex)counterR;
            return X;
        }

        //Discrete complex Fourier transformation - base 3 on CT and CO
        public static Complex[] RecursiveDftRadix3(Boolean SI, Complex[] v)
        {
            // The same scheme with three interleaved thirds, so N must be a power of 3. With ω the
            // transform's cube root of unity, the outputs are r1 + z1 + z2, r1 + ω·z1 + ω²·z2 and
            // r1 + ω²·z1 + ω·z2.
            int N = v.Length;
            int n = N;

            Complex[] X = new Complex[N + 1];
            for (int i = 0; i < N; i++) { X[i] = v[i]; }
            Double tsi = SI ? -1 : 1;
            Complex cnst = new Complex(Math.Cos(2 * Math.PI / n), tsi * Math.Sin(2 * Math.PI / n));

            // The cube root of unity of the butterflies, turning with the transform's sign.
            Complex um = new Complex(-0.5, -tsi * 0.5 * Math.Sqrt(3));
            Complex[] Z = new Complex[N];
            Z[0] = 1;
            // N is odd here, so the loop up to (N − 1)/2, together with the mirrored entries,
            // fills all of Z.
            for (int i = 1; i < (N - 1) / 2 + 1; i++)
            {
                Z[i] = Z[i - 1] * cnst;
                counterR += 1;
                Z[N - i] = Complex.Conjugate(Z[i]);
            }

            if (n <= 0) { return X; }
            if (n == 1) { return X; }
            {
                n = n / 3;
                Complex[] v1 = new Complex[n];
                Complex[] v2 = new Complex[n];
                Complex[] v3 = new Complex[n];

                for (int i = 0; i < n; i++)
                {
                    v1[i] = v[3 * i];
                    v2[i] = v[3 * i + 1];
                    v3[i] = v[3 * i + 2];
                }

                Complex[] r1 = RecursiveDftRadix3(SI, v1);
                Complex[] r2 = RecursiveDftRadix3(SI, v2);
                Complex[] r3 = RecursiveDftRadix3(SI, v3);


                for (int i = 0; i < n; i++)
                {
                    Complex z1 = Z[i] * r2[i];
                    Complex z2 = Z[2 * i] * r3[i];
                    X[i] = r1[i] + z1 + z2;
                    // um is ω², so 1 + um = −ω, and r1 − z1 − (z1 − z2)·um equals r1 + ω·z1 +
                    // ω²·z2.
                    X[n + i] = r1[i] - z1 - (z1 - z2) * um;
                    counterR += 3;
                    // The three outputs add up to 3·r1, so the third is 3·r1 minus the other two,
                    // which saves a multiplication.
                    X[2 * n + i] = r1[i] + r1[i] - z1 - z2 - X[n + i];
                }
            }


            X[N] = (Complex)counterR;
            return X;
        }

        /// <summary>
        /// A running operation count shared by both recursive transforms; it is public, so callers
        /// can read or reset it.
        /// </summary>
        public static int counterR = 0;

        //Dec. for BIT
        public static int Dec(int[] bin)
        {
            // Reads bin as a binary number, most significant digit first; [1, 0, 1] gives 5.
            int dec = 0;
            int p = bin.Length;

            int q = 1;
            for (int i = p - 1; i >= 0; i--)
            {
                dec = dec + bin[i] * q;
                q = q * 2;
            }
            return dec;
        }
        //Bin. of Dec
        private static int[] Bin(int L, int p)
        {
            // Writes the lowest p bits of L, most significant first, and drops higher bits; Bin(5,
            // 4) gives [0, 1, 0, 1].
            int[] binL = new int[p];

            for (int i = p - 1; i >= 0; i--)
            {
                binL[i] = L % 2;
                L = L / 2;
            }
            return binL;
        }

        //Inv. zero ones L
        public static int[] invBits(int[] L)
        {
            // Reverses the array, so Dec(invBits(Bin(i, Np))) is i with its Np bits reversed; for
            // Np = 3, i = 1 maps to 4.
            int p = L.Length;
            int x;
            int[] aY = new int[p];
            for (int i = 0; i < p; i++)
            {
                x = L[i];
                aY[p - i - 1] = x;
            }
            return aY;
        }

        //DFT by method
        public static Complex[] FourierTransform(Boolean SI, string met, Complex[] v)
        {
            // Discrete Fourier transform of v by the method named in met; every method scales by
            // 1/n, so X[k] = (1/n)·Σ v[j]·e^(±2πi·jk/n). An unknown met returns an all-zero array.
            // The fast methods need n to be a power of 2. X[n] holds an operation count, and at
            // the end the spectrum is rotated so that negative frequencies come first.
            int n = v.Length;
            Complex[] X = new Complex[n + 1];
            string[] c = { "Pow", "H", "DIT", "DIF", "CT", "ST" };
            Boolean m = true;
            foreach (string d in c) if (d == met) m = false;
            if (m) return X;

            double tsi = SI ? -1 : 1;
            Complex cnst = new Complex(Math.Cos(2 * Math.PI / n), tsi * Math.Sin(2 * Math.PI / n));

            // Twiddle table Z[k] = cnst^k, mirrored as in RecursiveDftRadix2.
            Complex[] Z = new Complex[n];
            Z[0] = 1;
            for (int i = 1; i < n / 2 + 1; i++)
            {
                Z[i] = Z[i - 1] * cnst;
                Z[n - i] = Complex.Conjugate(Z[i]);
            }

            if (met == "Pow")
            {
                // Direct sum split into even and odd samples, each term through PowC(e, ·); it
                // covers samples 0..2·(n/2) − 1, which is all of them for even n. The count is set
                // to −1.
                long count = -1;

                Complex U = new Complex(0, 1);

                for (int i = 0; i < n; i++)
                {
                    for (int j = 0; j < n / 2; j++)
                    {
                        X[i] = X[i] + 1.0 / n * v[2 * j] * PowC(Math.E, tsi * U * 2 * Math.PI * i * 2 * j / n) +
                            1.0 / n * v[2 * j + 1] * PowC(Math.E, tsi * U * 2 * Math.PI * i * (2 * j + 1) / n);
                    }
                }
                X[n] = (Complex)count;
            }

            if (met == "H")
            {
                // Horner evaluation of Σ v[j]/n·c^j, with c = cnst^i for output i, at one
                // multiply-add per term, n² in all.
                long count = 0;

                Complex cnst_X = new Complex(1, 0);

                for (int i = 0; i < n; i++)
                {
                    for (int j = n - 1; j >= 0; j--)
                    {
                        X[i] = X[i] * cnst_X;
                        X[i] = X[i] + v[j] / n;
                        count++;
                    }
                    cnst_X = cnst_X * cnst;
                }
                X[n] = (Complex)count;
            }

            // Iterative decimation in time: the scaled samples are loaded in bit-reversed order,
            // then stage k combines each index i with its partner i XOR 2^k.
            if (met == "DIT")
            {
                long count = (n / 2);

                Complex cnst_X = new Complex(1, 0);
                int y, dec;

                int counter = n;
                int Np = Convert.ToInt32(Math.Log(n, 2));

                int[] bwI, bwY;
                int[] binL = new int[Np]; 

                Complex[] buff = new Complex[n];
                Complex[] ak = new Complex[n];

                for (int i = 0; i < n; i++)
                {
                    ak[i] = (v[i] / n);
                    bwI = Bin(i, Np);
                    bwY = invBits(bwI);
                    X[Dec(bwY)] = ak[i];
                }

                for (int k = 0; k < Np; k++)
                {
                    counter = counter / 2;
                    dec = 0;

                    for (int i = 0; i < n; i++)
                    {
                        bwI = Bin(i, Np);
                        int[] bwI1 = Bin(i, Np);
                        bwY = invBits(bwI);
                        binL = invBits(bwI1);

                        if (binL[k] == 0)
                            binL[k] = 1;
                        else
                            binL[k] = 0;

                        // y is i with bit k flipped, and bwY[k] is that bit of i.
                        y = Dec(invBits(binL));
                        if (bwY[k] == 0)
                        {
                            cnst_X = X[y] * Z[dec] + X[i];
                        }
                        else
                        {
                            cnst_X = X[i] * Z[dec] + X[y];
                        }
                        count++;

                        // dec runs through i·n/2^(k+1) mod n. For the lower element of a pair it
                        // is n/2 more than for its upper partner, and Z[k + n/2] = −Z[k], so the
                        // single formula with + yields the butterfly's difference. For n = 8, k =
                        // 0: i = 0 uses Z[0], and i = 1 uses Z[4] = −1.
                        dec += counter;
                        if (dec > n - 1)
                        {
                            dec = dec % n;
                        }

                        buff[i] = cnst_X;
                    }

                    for (int i = 0; i < n; i++)
                    {
                        X[i] = buff[i];
                    }
                }
                X[n] = (Complex)count;
            }

            // Decimation in frequency on naturally ordered scaled samples: stage k pairs i with i
            // XOR 2^(Np−1−k), the sum going to the element whose bit is 0 and the difference to
            // the other.
            if (met == "DIF")
            {
                long count = n / 2;

                Complex cnst_X = new Complex(1, 0);
                int y;
                int Np = Convert.ToInt32(Math.Log(n, 2));

                int[] bwI;
                int[] binL = new int[Np];
                Complex[] buff = new Complex[n];

                for (int i = 0; i < n; i++)
                {
                    X[i] = (v[i] / n);
                }

                for (int k = 0; k < Np; k++)
                {

                    for (int i = 0; i < n; i++)
                    {
                        int[] bwY1 = Bin(i, Np);
                        bwI = Bin(i, Np);

                        if (bwI[k] == 0)
                            bwI[k] = 1;
                        else
                            bwI[k] = 0;

                        y = Dec(bwI);

                        if (bwY1[k] == 0)
                        {
                            cnst_X = (X[i] + X[y]);
                        }
                        else
                        {
                            cnst_X = (X[y] - X[i]);
                        }

                        int[] binL1 = Bin(i, Np);

                        // Differences are multiplied by Z[(i mod 2^(Np−1−k))·2^k]. The last stage
                        // has only trivial factors, and multiplications by exactly 1 are skipped
                        // and not counted. For n = 8, k = 0 and i = 5, the factor is Z[1].
                        if (binL1[k] == 1 && k < Np - 1)
                        {
                            for (byte m1 = 0; m1 <= k; m1++)
                            {
                                binL1[m1] = 0;
                            }
                            int dec1 = Dec(binL1) * (1 << k);

                            if (Z[dec1] != 1)
                            {
                                buff[i] = cnst_X * Z[dec1];
                                count++;
                            }
                            else
                            {
                                buff[i] = cnst_X;
                            }
                        }
                        else
                        {
                            buff[i] = cnst_X;
                        }
                    }

                    for (int i = 0; i < n; i++)
                    {
                        X[i] = buff[i];
                    }
                }

                // The last stage leaves its output in bit-reversed order, which is read back
                // through the bit-reversed index.
                for (int i = 0; i < n; i++)
                {
                    bwI = Bin(i, Np);
                    binL = invBits(bwI);
                    X[i] = buff[Dec(binL)];
                }

                X[n] = (Complex)count;
            }


            // In-place radix-2 decimation in time: stage l has span L = 2^l and half-span LE, and
            // the pairs t, t + LE share the twiddle Z[s·j] with s = n/L. For n = 8 the first stage
            // uses Z[0] for pairs (0, 1), (2, 3) and so on, and the last uses Z[j] for pairs (j, j
            // + 4).
            if (met == "CT")
            {
                int t, s;
                int L = 0;
                int LE;
                int Np = Convert.ToInt32(Math.Log(n, 2));
                long count = n / 2;

                Complex u;

                Complex[] ak = new Complex[n];

                for (int i = 0; i < n; i++)  // a(k)=f(k)/n
                {
                    ak[i] = v[i] / n;
                    X[Dec(invBits(Bin(i, Np)))] = ak[i];
                }

                s = n;

                for (int l = 1; l <= Np; l++)
                {
                    if (l > 1) { L = L << 1; }
                    else { L = 2; }

                    LE = L >> 1;
                    s = s >> 1;

                    for (int j = 0; j <= LE - 1; j++)
                    {
                        t = j;
                        int ekstra = s * j;

                        while (t < n)
                        {
                            int r = t + LE;
                            u = X[r] * Z[ekstra];
                            count++;
                            X[r] = X[t] - u;
                            X[t] = X[t] + u;
                            t = t + L;
                        }
                    }
                }
                X[n] = (Complex)count;
            }

            // In-place decimation in frequency: stage l pairs k with k + LC, where LC = n/2^l. It
            // keeps the sum and multiplies the difference by Z[j·LE], where LE = 2^(l−1). The
            // output is in bit-reversed order and is unscrambled below.
            if (met == "ST")
            {
                int k, LC, LE = 0, LE1, r;
                int Np = Convert.ToInt32(Math.Log(n, 2));
                long count = n / 2;

                Complex buff;
                Complex[] X0 = new Complex[n];
                Complex[] ak = new Complex[n];

                for (int i = 0; i < n; i++)       //a(k)=f(k)/n
                {
                    ak[i] = v[i] / n;
                    X0[i] = ak[i];
                }

                // n is recomputed as 2^Np, which leaves a power-of-2 length unchanged.
                n = 1 << Np;

                LC = n;
                for (int l = 1; l <= Np; l++)
                {
                    LC = LC >> 1;
                    LE1 = LC << 1;
                    if (l == 1) { LE = 1; }
                    else { LE = LE << 1; }

                    for (int j = 0; j <= LC - 1; j++)
                    {
                        k = j;
                        int ekstra = j * LE;

                        while (k < n)
                        {
                            r = k + LC;
                            buff = X0[k] - X0[r];
                            X0[k] = X0[k] + X0[r];
                            X0[r] = buff * Z[ekstra];
                            count++;
                            k = k + LE1;
                        }
                    }
                }

                for (int i = 0; i < n; i++)
                {
                    X[i] = X0[Dec(invBits(Bin(i, Np)))];
                }

                X[n] = (Complex)count;
            }

            // For even n, X[0..n/2] move to w[n/2 − 1 .. n − 1] and X[n/2 + 1 .. n − 1] move to
            // w[0 .. n/2 − 2]. For n = 8 the order is X5, X6, X7, X0, …, X4, with the zero
            // frequency at index 3. For odd n = 9 the zero frequency lands at index 4, the centre.
            Complex[] w = new Complex[n + 1];
            long p;
            //Write
            if ((n % 2) != 0)
                p = (n - 1) / 2;
            else
            {
                p = n / 2;
            }

            for (long i = 0; i <= p; i++)
                w[p - 1 + n % 2 + i] = X[i];

            for (long i = p + 1; i <= n - 1; i++)
                w[i - p - 1] = X[i];

            w[n] = X[n];

            return w;
        }


        //Simplified gamma function
        public static Complex Γ(Complex z)
        {
            // Gamma function from a series of the form √(2π)·t^(zz+0.5)·e^(−t)·(p0 + Σ p_i/(zz +
            // i)), with zz = z − 1 and t = zz + 7.5, for Re z ≥ 0.5. Below that it uses the
            // reflection Γ(z) = π/(sin(πz)·Γ(1 − z)).
            double[] p = {0.999999999999809932,
               676.5203681218851,
              -1259.1392167224028,
               771.32342877765313,
              -176.61502916214059,
                12.507343278686905,
                -0.13857109526572012,
                 9.9843695780195716e-6,
                 1.5056327351493116e-7 };
            // g is 8 here, so zz + g − 0.5 is zz + 7.5.
            int g = p.Length - 1;

            Complex zz = z - 1;
            Complex An = p[0];
            Complex ssqrtepi = new Complex(0, 0);

            double h = 1E-10;
            // Near a pole the result is the sentinel −1e10 + 0i rather than an infinity.
            Complex retN = new Complex(-1 / h, 0 / h);

            if (z.Real < 0.5)
            {
                double f = 1E-10;
                // The pole test needs |Im z| < 1e−10 and Re z within 1e−10 of its truncated value;
                // it is reached only for Re z < 0.5, so z = −2 returns −1e10.
                if (Math.Abs(z.Imaginary) < h && Math.Abs(Math.Truncate(z.Real) - z.Real) < f) return retN;
                // 1 − z has a real part above 0.5, so the recursion goes only one level deep.
                return Math.PI / SinC(Math.PI * z) / Γ(1 - z);
            }
            for (int i = 1; i <= g; i++)
                An = An + p[i] / (zz + i);
            ssqrtepi = zz + g - 0.5;
            return (Complex)Math.Sqrt(2 * Math.PI) * PowC(ssqrtepi, zz + 0.5) * ExpC(-ssqrtepi) * An;
        }

        //Stirling approximation
        public static Complex ΓS(Complex z)
        {
            // A second series of the same form with the shift 12.5: t = zz + 12.5, summing
            // Ars[i]/(zz + i) for i = 1..g with g = 11. Only Re z > −12.5 is evaluated, and
            // elsewhere the result is 0; there is no reflection step.
            double Γstirlinglimit = 12.50000000000;
            double[] Ars = { 1.0000000000000,
				 133550.50294248,
				 -492930.93529936,
				 741287.47369761,
				 -585097.37760400,
				 260425.27033039,
				 -65413.353396114,
				 8801.4596350842,
				 -564.80502412898,
				 13.803798339181,
				 -0.080781761698951,
				 0.000034797414457425000,
				-0.0000000000056892712275042 };
            int g = Ars.Length - 1 - 1;

            Complex zz = z - 1;
            Complex An = Ars[0];

            double h = 1E-10;
            Complex retN = new Complex(-1 / h, 0 / h);

            double f = 1E-10;
            // The poles z = 0, -1, -2, ... are zz = -1, -2, -3, ...
            if (Math.Abs(zz.Imaginary) < h && zz.Real < -0.5 && Math.Abs(Math.Truncate(zz.Real) - zz.Real) < f) return retN;

            if (z.Real > -Γstirlinglimit)
            {
                for (int i = 1; i <= g; i++)
                    An = An + Ars[i] / (zz + i);

                return (Complex)Math.Sqrt(2 * Math.PI) * PowC(zz + Γstirlinglimit, zz + 0.5) * ExpC(-zz - Γstirlinglimit) * An;
            }

            return 0.0;
        }

        /// <summary>
        /// Computes the reciprocal 1/Γ(z) by inverting the series: t^−(zz+0.5)·e^t/(An·√(2π)).
        /// Below Re z = 0.5 it uses 1/Γ(z) = sin(πz)·Γ(1 − z)/π, written as a division by Γ_1(1 −
        /// z). At non-positive integers the sine factor gives 0, so no pole test is needed.
        /// </summary>
        public static Complex Γ_1(Complex z)
        {
            double[] p = { 0.999999999999809932,
               676.5203681218851,
              -1259.1392167224028,
               771.32342877765313,
              -176.61502916214059,
                12.507343278686905,
                -0.13857109526572012,
                 9.9843695780195716e-6,
                 1.5056327351493116e-7 };
            int g = p.Length - 1;

            Complex zz = z - 1;
            Complex An = p[0];
            Complex ssqrtepi = new Complex(0, 0);

            if (z.Real < 0.5)
                return SinC(Math.PI * z) / Γ_1(1 - z) / Math.PI;

            for (int i = 1; i <= g; i++)
                An = An + p[i] / (zz + i);
            ssqrtepi = zz + g - 0.5;
            return PowC(ssqrtepi, -zz - 0.5) * ExpC(ssqrtepi) / An / (Complex)Math.Sqrt(2 * Math.PI);
        }

        /* Series expansion for zeta(n) function */
        private static readonly Double CE = 0.57721566490153286;
        /// <summary>
        /// γ to decimal precision; CE is its double value, which fills vζ[1].
        /// </summary>
        private static readonly decimal CEm = 0.57721566490153286060651209008240243104m;

        /// <summary>
        /// ζ(n) by direct summation, in decimal, until a term falls to 1e-19 or below or the
        /// 10000th term is added, then the tail by Euler–Maclaurin. n &lt; 2 returns the Euler
        /// constant, which is also vζ[1].
        /// </summary>
        public static decimal dzeta(int n)
        {
            // res starts with the k = 1 term.
            decimal res = decimal.One;
            if (n < 2) return CEm;
            decimal p;
            decimal ic = decimal.One;
            do
            {
                ic = decimal.Add(ic, decimal.One);
                p = decimal.One;
                // p = ic^−n is formed by n divisions, so decimal never has to raise to a power.
                for (int i = 1; i <= n; i++) p = decimal.Divide(p, ic);
                res = decimal.Add(res, p);
            }
            while (p > 0.0000000000000000001m && ic < 10000);
            // Σ over k > ic of k^-n ≈ ic^(1-n)/(n-1) - ic^-n/2 + n·ic^(-n-1)/12, with p = ic^-n.
            res = res + p * ic / (n - 1) - p / 2 + n * p / ic / 12;
            // For n = 2 the terms never reach 1e−19 before ic = 10000, so the loop stops there
            // with p = 1e−8, and the tail adds 1e−4 − 5e−9 + about 1.7e−13. For n = 20 it stops at
            // ic = 9, where 9^−20 < 1e−19.
            return res;
        }

        /// <summary>
        /// Index 0 is a placeholder and index 1 holds γ; each index k from 2 to 35 holds ζ(k), for
        /// example vζ[2] = π²/6 ≈ 1.6449. Γζ and Γζ_1 use them as the coefficients of ln Γ(1 + z) =
        /// −γz + Σ (−1)^k ζ(k)·z^k/k.
        /// </summary>
        private static double[] vζ ={
				0.0000000000000000,/*This is here just to get indexing right*/
				CE,
				1.6449340665319987,
				1.2020569031594865,
				1.0823232337111364,
				1.0369277551433698,
				1.0173430619844477,
				1.0083492773819225,
				1.0040773561979441,
				1.0020083928260821,
				1.0009945751278180,
				1.0004941886041194,
				1.0002460865533080,
				1.0001227133475785,
				1.0000612481350586,
				1.0000305882363070,
				1.0000152822594086,
				1.0000076371976379,
				1.0000038172932650,
				1.0000019082127165,
				1.0000009539620338,
				1.0000004769329869,
				1.0000002384505027,
				1.0000001192199260,
				1.0000000596081890,
				1.0000000298035035,
				1.0000000149015549,
				1.0000000074507118,
				1.0000000037253340,
				1.0000000018626598,
				1.0000000009313276,
				1.0000000004656628,
				1.0000000002328311,
				1.0000000001164155,
				1.0000000000582077,
				1.0000000000291038
				};

        /// <summary>
        /// Γ(z) for Re z &gt; 0, from a 36-term Taylor series of Γ(1 + z) divided by z. The
        /// coefficients λ come from exponentiating the series of ln Γ(1 + z): since (e^S)' =
        /// S'·e^S, (i + 1)·λ_{i+1} = Σ_k (−1)^(k+1)·vζ[k + 1]·λ_{i−k}. λ1 = −γ, so Γ(1 + z) ≈ 1 −
        /// 0.5772z near 0, and accuracy falls as |z| grows toward 1 and beyond. Re z ≤ 0 returns 0.
        /// </summary>
        public static Complex Γζ(Complex z)
        {
            /*
             * We want Γ(z) = (Γ(1+z)/z) and use this
             * to extend Γ from the right half plane to negative numbers
             * less than -1. Since the Taylor series for log(Γ(1+z)) only
             * has a convergence radius of 1 we precalculate the Taylor series
             * for lge(Γ(1+z)) to have the form:
             *
             * ln(Γ(z+1)) = c_0 + c_1*z + c_2*z^2 ... c_n * z^n + ...
             *
             * (We have a start for c_0 + c_1 z . Collecting same powers of z
             * in the right hand side we obtain similar formulas for all other c_i.)
             */
            if (!(z.Real > 0.0))
                return 0.0;
            int n = vζ.Length;
            double[] lambdas = new double[n];
            lambdas[0] = 1.0;
            double sign;
            for (int i = 0; i < n - 1; i++)
            {
                sign = -1.0;
                for (int k = 0; k <= i; k++)
                {
                    lambdas[i + 1] += sign * vζ[k + 1] * lambdas[i - k] / (i + 1);
                    sign = -sign;
                }
            }
            /*Recalculate the values of Γ(1+z) by using lambdas*/
            Complex res = new Complex(0.0, 0.0);
            for (int k = 0; k < n; k++)
            {
                res += lambdas[k] * PowC(z, k);
            }

            res = res / z;
            return res;
        }

        /// <summary>
        /// Uses the same recurrence with opposite signs, which exponentiates −ln Γ(1 + z) and gives
        /// the coefficients of 1/Γ(1 + z); multiplying by z turns this into 1/Γ(z). λ1 = +γ, so
        /// 1/Γ(z) ≈ z + 0.5772z² near 0. Re z is not checked.
        /// </summary>
        public static Complex Γζ_1(Complex z)
        {
            /*Just the inverse values of the above function Γζ*/
            int n = vζ.Length;
            double[] lambdas = new double[n];
            lambdas[0] = 1.0;
            double sign;
            for (int i = 0; i < n - 1; i++)
            {
                sign = 1.0;
                for (int k = 0; k <= i; k++)
                {
                    lambdas[i + 1] += sign * vζ[k + 1] * lambdas[i - k] / (i + 1);
                    sign = -sign;
                }
            }
            /*Recalculate the values of Γ(1+z) by using lambdas*/
            Complex res = new Complex(0.0, 0.0);
            for (int k = 0; k < n; k++)
            {
                res += lambdas[k] * PowC(z, k);
            }

            res *= z;
            return res;
        }

        //Test functions f(x,Δx,µ)
        public static Double ObjectiveFunction0(Double x, Double Δx, Double µ) { return Math.Pow(x, µ); }
        /// <summary>
        /// d = x − Δx shifts each curve here by Δx; this one is 2 + 1 + 0 + 0 = 3 at x = Δx.
        /// </summary>
        public static Double ObjectiveFunction1(Double x, Double Δx, Double µ) { double d = x - Δx; return 2 + 1 * Math.Cos(d) + 5 * Math.Sin(5 * d) + 2 * Math.Sin(µ * d); }
        /// <summary>
        /// Period 2π/µ, with the value 3 at x = Δx.
        /// </summary>
        public static Double ObjectiveFunction2(Double x, Double Δx, Double µ) { double d = x - Δx; return 3 * Math.Cos(µ * d); }
        /// <summary>
        /// At d = 0 the value is the limit 2µ of 2·sin(µd)/d, avoiding 0/0.
        /// </summary>
        public static Double ObjectiveFunction3(Double x, Double Δx, Double µ) { double d1 = 0, d = x - Δx; if (d != 0) d1 = Math.Sin(µ * d) / d; else d1 = µ; return 2 * d1; }
        /// <summary>
        /// A square wave of period 2π/µ: 1 where sin(µd) &gt; 0, 0 where it is negative, and 0.5 at
        /// its zeros.
        /// </summary>
        public static Double ObjectiveFunction4(Double x, Double Δx, Double µ) { double d = 0; d = Math.Sign(Math.Sin(µ * (x - Δx))); return 0.5 * (d + 1); }
        /// <summary>
        /// IEEERemainder folds d into [−π/µ, π/µ], so the result is a sawtooth from 0 to 1; µ = 1,
        /// d = π/2 gives 0.75.
        /// </summary>
        public static Double ObjectiveFunction5(Double x, Double Δx, Double µ) { Double d = Math.IEEERemainder(x - Δx, (2 * Math.PI) / µ); return 0.5 * (1 + d * µ / Math.PI); }
        /// <summary>
        /// d is folded into (0, 2π]. The value is 0 on (0, π], −1 on (π, 3π/2) and +1 on (3π/2,
        /// 2π), and 0 where sin 2d is 0.
        /// </summary>
        public static Double ObjectiveFunction6(Double x, Double Δx, Double µ) { Double d = Math.IEEERemainder(x - Δx, (2 * Math.PI)); if (d <= 0) d += 2 * Math.PI; if (d > (Math.PI)) return -Math.Sign(Math.Sin(2 * d)); else return 0; }
        /// <summary>
        /// For |e| &lt; π both branches reduce to µ·|e|/π, a triangle wave; µ = 1, d = π/2 gives
        /// 0.5.
        /// </summary>
        public static Double ObjectiveFunction8(Double x, Double Δx, Double µ) { Double e = Math.IEEERemainder(x - Δx, 2 * Math.PI / µ), a = 0; if (Math.Sign(Math.Sin(e)) >= 0) a = (e - Math.PI / 2) / Math.PI; else a = -0.5 - e / Math.PI; return µ * (a + 0.5); }

        /// <summary>
        /// The remainder leaves |sin d| unchanged and only keeps the argument small.
        /// </summary>
        public static Double ObjectiveFunction7(Double x, Double Δx, Double µ) { return Math.Abs(Math.Sin(Math.IEEERemainder(x - Δx, 2 * Math.PI))); }
        /// <summary>
        /// d is folded into [0, 2π), which gives a parabola rising from 0 to 1 in each period; d =
        /// π gives 0.25.
        /// </summary>
        public static Double ObjectiveFunction9(Double x, Double Δx, Double µ) { Double d = Math.IEEERemainder(x - Δx, 2 * Math.PI); if (d < 0) d += 2 * Math.PI; return d * d / Math.PI / Math.PI / 4.0; }
        /// <summary>
        /// Computes −ln(2·sin(|e|/2)) with e in [−π, π]; the logarithmic peak at e = 0 is replaced
        /// by 0.
        /// </summary>
        public static Double ObjectiveFunction10(Double x, Double Δx, Double µ) { Double e = Math.Sin(Math.Abs(Math.IEEERemainder(x - Δx, 2 * Math.PI) / 2)); if (e == 0) return 0; else return -Math.Log(2 * e); }
        /// <summary>
        /// e lies in [−π, π]. Where sin e ≥ 0, the expression is evaluated at e − π with its sign
        /// flipped, so the half on [0, π] is built from the values on [−π, 0]. ObjectiveFunction12
        /// differs only in the sign it uses on the negative half.
        /// </summary>
        public static Double ObjectiveFunction11(Double x, Double Δx, Double µ) { Double e = Math.IEEERemainder(x - Δx, 2 * Math.PI), r = Math.Exp(2 * e) * (Math.PI - e) * e / 200; if (Math.Sign(Math.Sin(e)) >= 0) { e = e - Math.PI; r = -Math.Exp(2 * e) * (Math.PI - e) * e / 200; }return 250 * r; }
        public static Double ObjectiveFunction12(Double x, Double Δx, Double µ) { Double e = Math.IEEERemainder(x - Δx, 2 * Math.PI), r = -Math.Exp(2 * e) * (Math.PI - e) * e / 200; if (Math.Sign(Math.Sin(e)) >= 0) { e = e - Math.PI; r = -Math.Exp(2 * e) * (Math.PI - e) * e / 200; }return 250 * r; }
    }
}
