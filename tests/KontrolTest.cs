using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The licence context is one for the whole AppDomain, so test classes must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CytaNia
{
    /// <summary>
    /// Testlerin ortak tabani: lisans denetiminin arkasindan, tasarim zamani baglaminda baslar.
    /// </summary>
    public abstract class KontrolTest
    {
        protected KontrolTest()
        {
            LicenseManager.CurrentContext = new DesigntimeLicenseContext();
        }

        /// <summary>
        /// Kontrolu bir Form da barindirip Bitmap e cizer.
        /// </summary>
        protected static Bitmap Ciz(Control Kontrol)
        {
            if (Kontrol.Parent == null) { new Form().Controls.Add(Kontrol); }
            Bitmap Resim = new Bitmap(Kontrol.Width, Kontrol.Height);
            Kontrol.DrawToBitmap(Resim, new Rectangle(Point.Empty, Kontrol.Size));
            return Resim;
        }

        /// <summary>
        /// Tek renkli bir resim.
        /// </summary>
        protected static Bitmap Dolu(Color Renk, int Boyut)
        {
            Bitmap Resim = new Bitmap(Boyut, Boyut);
            using (Graphics g = Graphics.FromImage(Resim)) { g.Clear(Renk); }
            return Resim;
        }

        /// <summary>
        /// Kontrolun korumali OnDrawItem ini bir ogenin sinirlarinda, Bitmap in Graphics i uzerinde cagirir.
        /// </summary>
        protected static Bitmap OgeCiz(ListControl Kontrol, int Index, Rectangle Sinir)
        {
            Bitmap Resim = new Bitmap(Sinir.Right, Sinir.Bottom);
            using (Graphics g = Graphics.FromImage(Resim))
            {
                g.Clear(Color.White);
                Cagir(Kontrol, "OnDrawItem", new DrawItemEventArgs(g, Kontrol.Font, Sinir, Index, DrawItemState.None, Kontrol.ForeColor, Color.White));
            }
            return Resim;
        }

        protected static void Cagir(Control Kontrol, string Metod, EventArgs e)
        {
            Kontrol.GetType().GetMethod(Metod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Kontrol, new object[] { e });
        }

        /// <summary>
        /// Renk, antialias payi ile esit mi.
        /// </summary>
        protected static bool Yakin(Color a, Color b)
        {
            return Math.Abs(a.R - b.R) < 60 && Math.Abs(a.G - b.G) < 60 && Math.Abs(a.B - b.B) < 60;
        }

        /// <summary>
        /// Alanda bu renge yakin bir piksel var mi.
        /// </summary>
        protected static bool Var(Bitmap Resim, Rectangle Alan, Color Renk)
        {
            for (int x = Alan.Left; x < Alan.Right; x++)
                for (int y = Alan.Top; y < Alan.Bottom; y++)
                    if (Yakin(Resim.GetPixel(x, y), Renk)) { return true; }
            return false;
        }
    }

    public class LisansTest : KontrolTest
    {
        [Fact]
        public void CalismaZamanindaReddedilirTasarimZamanindaVerilir()
        {
            try
            {
                // A plain LicenseContext is the run-time one. Validate is the call each static constructor makes.
                LicenseManager.CurrentContext = new LicenseContext();
                foreach (Type Tip in new[] { typeof(KarBox), typeof(KomboSekil), typeof(ListeResim), typeof(SayiDataBox) })
                {
                    Assert.Throws<LicenseException>(() => LicenseManager.Validate(Tip));
                }
            }
            finally
            {
                LicenseManager.CurrentContext = new DesigntimeLicenseContext();
            }
            Assert.NotNull(LicenseManager.Validate(typeof(KarBox), new KarBox()));
        }
    }
}
