/*
 * Builds a demo window: a filled, rounded-frame group box holding a picture combo and a tiled
 * picture list that share the same three items, plus a number box bound to a one-row table. Each
 * item gets a 48x48 bitmap with a coloured circle drawn in code. The three child controls go into
 * the group, and the group goes into the form last.
 */
using System;

using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CytaNia.kls;
namespace CytaNia
{
    /// <summary>
    /// Kutuphanenin ornegi: bir KarBox icinde ayni ogelerle dolu KomboSekil ve ListeResim, ve bir
    /// tabloya bagli SayiDataBox.
    /// </summary>
    public class OrnekForm : Form
    {
        private KarBox m_Grup;
        private KomboSekil m_Kombo;
        private ListeResim m_Liste;
        private SayiDataBox m_Sayi;
        private DataTable m_Tablo;

        /// <summary>
        /// Ornek Formu =Baslat=
        /// </summary>
        public OrnekForm()
        {
            Text = "CytaNia Ornek";
            ClientSize = new Size(320, 240);
            m_Grup = new KarBox();
            // Fill docking makes the group take the whole 320x240 client area, so the children are
            // placed inside it.
            m_Grup.Dock = DockStyle.Fill;
            m_Grup.Baslik = "Ornek Grup";
            m_Grup.Cevre = KarBox.KarBoxCevre.CerceveDolu;
            m_Grup.CevreKalinlik = 4;
            m_Grup.CevreRenk = Color.SteelBlue;
            m_Grup.CizimModu = KarBox.KarBoxGradientMode.Vertical;
            m_Grup.RenkArka = Color.White;
            m_Grup.RenkOn = Color.LightSteelBlue;
            m_Grup.YuvarlakKenar = 6;
            m_Grup.BaslikX = 12;

            m_Kombo = new KomboSekil();
            m_Kombo.Location = new Point(20, 40);
            m_Kombo.Width = 180;
            m_Liste = new ListeResim();
            m_Liste.Location = new Point(20, 80);
            m_Liste.Size = new Size(280, 64);
            m_Liste.ColumnWidth = 80;
            // Color.FromName resolves these known colour names; each name also becomes the item's
            // text.
            foreach (string Renk in new[] { "Red", "Green", "Blue" })
            {
                // Resimler kodda cizilir: her oge kendi renginde bir daire.
                Bitmap Resim = new Bitmap(48, 48);
                // The circle spans 4 to 44 inside the 48-pixel bitmap, leaving a 4-pixel margin on
                // each side.
                using (Graphics g = Graphics.FromImage(Resim)) { g.FillEllipse(new SolidBrush(Color.FromName(Renk)), 4, 4, 40, 40); }
                stKombo Oge = new stKombo();
                Oge.Metin = Renk;
                Oge.Resim = Resim;
                // One bitmap serves as both the combo picture and the list tile picture.
                Oge.KcResim = Resim;
                // stKombo is a struct, so each Add boxes its own copy, while the Image reference
                // inside is shared by both controls.
                m_Kombo.Items.Add(Oge);
                m_Liste.Items.Add(Oge);
            }
            // Index 0 is valid only because the loop has already added the items.
            m_Kombo.SelectedIndex = 0;

            m_Tablo = new DataTable();
            m_Tablo.Columns.Add("Adet", typeof(int));
            m_Tablo.Rows.Add(12);
            m_Sayi = new SayiDataBox();
            m_Sayi.Location = new Point(20, 160);
            // With formatting enabled on the binding below, the stored 12 shows as 12.00 once the
            // form is shown.
            m_Sayi.formatMetin = "0.00";
            m_Sayi.DataBindings.Add("Text", m_Tablo, "Adet", true);

            m_Grup.Controls.Add(m_Kombo);
            m_Grup.Controls.Add(m_Liste);
            m_Grup.Controls.Add(m_Sayi);
            Controls.Add(m_Grup);
        }
    }
}
