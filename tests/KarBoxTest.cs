using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace CytaNia
{
    public class KarBoxTest : KontrolTest
    {
        /// <summary>
        /// 200 x 120, 4 kalinlikta kirmizi dolu cerceveli, mavi govdeli, basligi "Grup" olan kutu.
        /// </summary>
        private static KarBox Kutu()
        {
            return new KarBox
            {
                Size = new Size(200, 120),
                Baslik = "Grup",
                Cevre = KarBox.KarBoxCevre.CerceveDolu,
                CevreKalinlik = 4,
                CevreRenk = Color.Red,
                CizimModu = KarBox.KarBoxGradientMode.Yok,
                RenkArka = Color.Blue,
                ForeColor = Color.Black
            };
        }

        [Fact]
        public void CerceveGovdeVeBaslikCizer()
        {
            KarBox kutu = Kutu();
            Button dugme = new Button();
            kutu.Controls.Add(dugme);
            Bitmap b = Ciz(kutu);
            Assert.Same(kutu, dugme.Parent);
            // The frame band runs from x 2 to 6 and from y 114 to 118; the body lies inside it.
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(4, 60).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(100, 116).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), b.GetPixel(100, 60).ToArgb());
            Assert.True(Var(b, new Rectangle(10, 4, 60, 14), Color.Black));
            Assert.False(Var(b, new Rectangle(10, 30, 180, 80), Color.Black));
        }

        [Fact]
        public void DolguDallari()
        {
            KarBox kutu = Kutu();
            // A texture overrides CizimModu.
            kutu.GrupArkaResim = Dolu(Color.Lime, 8);
            Assert.Equal(Color.Lime.ToArgb(), Ciz(kutu).GetPixel(100, 60).ToArgb());
            kutu.GrupArkaResim = null;

            // A vertical hatch: a row crosses both colours, a column keeps one.
            kutu.CizimModu = KarBox.KarBoxGradientMode.CizgiliSitil;
            kutu.CizgiliSitil = KarBox.KarBoxHatchSitil.Vertical;
            kutu.RenkOn = Color.White;
            Bitmap b = Ciz(kutu);
            Assert.True(Var(b, new Rectangle(20, 60, 20, 1), Color.White));
            Assert.True(Var(b, new Rectangle(20, 60, 20, 1), Color.Blue));
            int x = 20;
            while (b.GetPixel(x, 60).ToArgb() != Color.White.ToArgb()) { x++; }
            Assert.False(Var(b, new Rectangle(x, 30, 1, 70), Color.Blue));

            // A horizontal gradient runs from RenkArka on the left to RenkOn on the right.
            kutu.CizimModu = KarBox.KarBoxGradientMode.Horizontal;
            kutu.RenkArka = Color.Black;
            b = Ciz(kutu);
            Assert.True(b.GetPixel(20, 60).R + 100 < b.GetPixel(180, 60).R);

            // With no caption the frame starts at y 2 and the body at y 6.
            kutu.Baslik = "";
            kutu.CizimModu = KarBox.KarBoxGradientMode.Yok;
            kutu.RenkArka = Color.Blue;
            b = Ciz(kutu);
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(100, 4).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), b.GetPixel(100, 8).ToArgb());
        }

        [Fact]
        public void AyarKurallari()
        {
            KarBox kutu = new KarBox { Size = new Size(200, 100) };
            kutu.MinimumSize = new Size(5, 200);
            Assert.Equal(new Size(10, 10), kutu.MinimumSize);
            kutu.BaslikBoy = 0;
            Assert.Equal(2, kutu.BaslikBoy);
            kutu.KenarCizgiKalinlik = 0.4f;
            Assert.Equal(0f, kutu.KenarCizgiKalinlik);

            // With Cevre yok the thickness reads 2 whatever is stored.
            kutu.CevreKalinlik = 7;
            Assert.Equal(2, kutu.CevreKalinlik);
            kutu.Cevre = KarBox.KarBoxCevre.CerceveDolu;
            Assert.Equal(7, kutu.CevreKalinlik);
            kutu.CevreKalinlik = 0;
            Assert.Equal(2, kutu.CevreKalinlik);

            kutu.CevreKalinlik = 4;
            kutu.BaslikX = 188;
            Assert.Equal(188, kutu.BaslikX);
            kutu.BaslikX = 189;
            Assert.Equal(183, kutu.BaslikX);

            kutu.BaslikAyri = true;
            Assert.Equal(6, kutu.BaslikX);
            kutu.Cevre = KarBox.KarBoxCevre.Golge;
            kutu.BaslikAyri = true;
            Assert.Equal(2, kutu.BaslikX);
        }
    }
}
