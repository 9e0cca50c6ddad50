/*
 * Draws a multi-column list box whose items are stKombo values, each in a fixed 60-pixel cell. The
 * cell shows KcResim stretched to fill most of it, a gray frame, and an optional caption strip
 * underneath with Metin centred. YaziGoster turns the caption strip on or off, and YaziCerceve
 * frames it. Neither setter invalidates, so a change appears on the next repaint. Every item must
 * be an stKombo, or the cast in OnDrawItem throws InvalidCastException.
 */
#pragma warning disable
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CytaNia.kls;
using CytaNia.vOLL9NPUEqLMcOM3i5;
namespace CytaNia
{
    /// <summary>
    /// Resimli Liste kontrolünü Yapar.Normal List Kontrolünün aynisidir kullanimi.
    /// </summary>
     [LicenseProvider(typeof(WgAaoYAuoYUt8C6pHe))]
    public class ListeResim : ListBox
    {     
        bool yaziCerceve=false;
        bool yaziGoster = true;

        static ListeResim()
        {
            LicenseManager.Validate(typeof(ListeResim));
        }

        /// <summary>
        ///Yazi Alani Cercevesi Olacakmi
        /// </summary>
        public bool YaziCerceve { get { return yaziCerceve; } set { yaziCerceve = value; } }
        /// <summary>
        /// Yazili Anlatim Bolumu Gosterilsinmi
        /// </summary>
        public bool YaziGoster
        {
            get { return yaziGoster; } 
            set { 
                yaziGoster = value; 
            }
        }
        /// <summary>
        /// Liste Kontrolunu baslatir
        /// </summary>
        public ListeResim()
        {
            // Fixed owner drawing routes every item through OnDrawItem at the 60-pixel height.
            // IntegralHeight false lets the control keep any height, even a partial row.
            DrawMode = DrawMode.OwnerDrawFixed;
            MultiColumn = true;
            IntegralHeight = false;
            ItemHeight = 60;
        }
        protected override void InitLayout()
        {
            base.InitLayout();
           
        }
        /// <summary>
        ///   Liste Kontrolunu Durdurur
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {          
            base.Dispose(disposing);
        }
        /// <summary>
        /// Liste kontrolun anongörünüm istegidir
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            int intIndex = e.Index;
    
            e.DrawBackground();
            if (Items.Count < 1)
            {
                base.OnDrawItem(e);
                return;
            }
            // Index -1 draws nothing but the background and focus rectangle.
            if (intIndex > -1)
            {
                int YaziYuksekligi = 0;
                // The caption takes the font height plus 3, at most half the cell. For example,
                // with a font height of 15 and a cell of 60, the caption is 18 and the image gets
                // 60 - 6 - 18 = 36.
                if (yaziGoster) { YaziYuksekligi = (int)e.Font.GetHeight() + 3; }
                if (YaziYuksekligi > e.Bounds.Height / 2) { YaziYuksekligi = e.Bounds.Height / 2; }
                Rectangle resim = e.Bounds;
                resim.X += 3;
                resim.Y += 3;
                resim.Height -= 6 + YaziYuksekligi;
                resim.Width -= 6;
                stKombo KomboDegerleri = (stKombo)Items[intIndex];
                // The image is scaled to the inset rectangle, so its aspect ratio follows the
                // cell.
                e.Graphics.DrawImage(KomboDegerleri.KcResim, resim);
                Rectangle yaziyeri = e.Bounds;
                yaziyeri.X = resim.X;
                // The caption starts where the image ends and stops 3 pixels above the cell
                // bottom. For example, with a cell top of 0, the image ends at 39 and the caption
                // is 60 - 39 - 3 = 18 high.
                yaziyeri.Y = resim.Bottom;
                yaziyeri.Height = e.Bounds.Bottom - resim.Bottom - 3;
                yaziyeri.Width = resim.Width - 1;
                // The gray frame is inset 1 pixel so it stays inside the cell.
                Rectangle cerceve = e.Bounds;
                cerceve.X += 1;
                cerceve.Y += 1;
                cerceve.Height -= 2;
                cerceve.Width -= 2;
                e.Graphics.DrawRectangle(Pens.Gray, cerceve);
                if (yaziGoster)
                {
                    // The format and brush are created per item and released right after drawing.
                    System.Drawing.StringFormat strFormat = new System.Drawing.StringFormat();
                    strFormat.Alignment = System.Drawing.StringAlignment.Center;
                    strFormat.LineAlignment = System.Drawing.StringAlignment.Center;
                    if (yaziCerceve)
                    {
                        e.Graphics.DrawRectangle(Pens.Gray, yaziyeri);
                    }
                    using (SolidBrush yaziFirca = new SolidBrush(this.ForeColor))
                    {
                        e.Graphics.DrawString(KomboDegerleri.Metin, e.Font,
                           yaziFirca, yaziyeri, strFormat);
                    }
                    strFormat.Dispose();
                }
            }
            if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
            {             
                e.DrawFocusRectangle();
            }
            base.OnDrawItem(e);
        }
    }
}
