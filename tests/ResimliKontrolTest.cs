/*
 * Tests the picture combo, the picture list and the number box. Each test builds a control, hosts
 * it in a Form where drawing needs one, and then either calls protected handlers through the base
 * class's reflection helpers and checks pixels and Handled flags, or checks a data binding. The
 * base constructor sets the design-time licence context before each control is created.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CytaNia.kls;
using Xunit;

namespace CytaNia
{
    public class ResimliKontrolTest : KontrolTest
    {
        [Fact]
        public void KomboSekil_SecilenMetinVeOgeCizimi()
        {
            KomboSekil kombo = new KomboSekil { ForeColor = Color.Red };
            new Form().Controls.Add(kombo);
            foreach (string Metin in new[] { "Bir", "Iki", "Uc" })
            {
                // Only Resim is set: an 8-pixel lime square that the combo scales to Rsize.
                kombo.Items.Add(new stKombo { Metin = Metin, Resim = Dolu(Color.Lime, 8) });
            }
            // With no selection, Text is empty.
            Assert.Equal("", kombo.Text);
            kombo.SelectedIndex = 1;
            // Text returns the Metin of the selected stKombo.
            Assert.Equal("Iki", kombo.Text);

            kombo.Rsize = new Size(30, 30);
            // Setting Rsize changes ItemHeight: a 30-pixel-high picture gives a 35-pixel row, 5
            // more.
            Assert.Equal(35, kombo.ItemHeight);
            // The picture fills 2..31 at Rsize; the text starts at 34, in ForeColor when unselected.
            Bitmap b = OgeCiz(kombo, 0, new Rectangle(0, 0, 150, 35));
            Assert.Equal(Color.Lime.ToArgb(), b.GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), b.GetPixel(28, 28).ToArgb());
            // This area starts right of the picture, so any lime there would mean the picture
            // overflowed.
            Assert.False(Var(b, new Rectangle(33, 3, 117, 29), Color.Lime));
            // DrawItemState.None means unselected, so the text is in ForeColor red.
            Assert.True(Var(b, new Rectangle(34, 2, 113, 28), Color.Red));
        }

        [Fact]
        public void ListeResim_KaroResimVeYazi()
        {
            ListeResim liste = new ListeResim { ForeColor = Color.Red, YaziCerceve = true };
            new Form().Controls.Add(liste);
            // The list draws KcResim, so Resim stays null here.
            liste.Items.Add(new stKombo { Metin = "Bir", KcResim = Dolu(Color.Lime, 60) });
            // A tile in the second row: the picture on top, the text in a framed strip under it.
            Rectangle Karo = new Rectangle(0, 60, 80, 60);
            // The bitmap is 80x120, and the tile occupies its lower half.
            Bitmap b = OgeCiz(liste, 0, Karo);
            Assert.Equal(Color.Lime.ToArgb(), b.GetPixel(40, 70).ToArgb());
            // Rows 105 to 116 belong to the text strip, so the picture must stop above them.
            Assert.False(Var(b, new Rectangle(4, 105, 72, 12), Color.Lime));
            Assert.True(Var(b, new Rectangle(4, 100, 72, 17), Color.Red));
            // Column 3 is the strip's gray frame line, drawn because YaziCerceve is true.
            Assert.Equal(Color.Gray.ToArgb(), b.GetPixel(3, 110).ToArgb());

            // Without text the picture takes the whole tile less the 3-pixel inset.
            liste.YaziGoster = false;
            b = OgeCiz(liste, 0, Karo);
            Assert.Equal(Color.Lime.ToArgb(), b.GetPixel(40, 110).ToArgb());
            // Point (75,115) lies just inside the tile's 80x120 corner less the 3-pixel inset.
            Assert.Equal(Color.Lime.ToArgb(), b.GetPixel(75, 115).ToArgb());
            Assert.False(Var(b, Karo, Color.Red));
        }

        [Fact]
        public void SayiDataBox_YalnizRakamVeGeriSilme()
        {
            SayiDataBox kutu = new SayiDataBox();
            int Olay = 0;
            kutu.KeyPress += (s, e) => Olay++;
            foreach (char Tus in "09\b")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(Tus);
                Cagir(kutu, "OnKeyPress", e);
                Assert.False(e.Handled);
            }
            // A letter, minus, dot and comma are marked handled; the 3 accepted and 4 rejected
            // keys give 7 events.
            foreach (char Tus in "a-.,")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(Tus);
                Cagir(kutu, "OnKeyPress", e);
                Assert.True(e.Handled);
            }
            // Abonelere olay her tusta ulasir.
            Assert.Equal(7, Olay);
        }

        [Fact]
        public void SayiDataBox_BicimVeBosMetinDBNull()
        {
            DataTable tablo = new DataTable();
            tablo.Columns.Add("Sayi", typeof(int));
            tablo.Rows.Add(12);
            SayiDataBox kutu = new SayiDataBox { formatMetin = "0.00" };
            kutu.DataBindings.Add("Text", tablo, "Sayi", true);
            Form form = new Form();
            form.Controls.Add(kutu);
            // The binding starts when the form is shown, as Application.Run shows it.
            form.Show();
            // The expected text uses the current culture, so the decimal separator matches on any
            // machine.
            Assert.Equal(12.ToString("0.00"), kutu.Text);

            kutu.Text = "";
            kutu.DataBindings["Text"].WriteValue();
            // An empty text is written back as DBNull, not as zero or an empty string.
            Assert.Equal(DBNull.Value, tablo.Rows[0]["Sayi"]);
            form.Dispose();
        }
    }
}
