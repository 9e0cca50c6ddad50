/*
 * Draws a drop-down-only combo box whose items are stKombo values. Each item is drawn as its Resim
 * at Rsize in the top-left, with Metin centred to the right inside a thin frame. The item height
 * follows Rsize.Height + 5 and is reapplied on resize and when Rsize changes. The ForeColor setter
 * keeps a cached brush for unselected text, and the constructor sets ForeColor so that brush
 * exists before any item is drawn. Text reads the selected item's Metin, so every item must be an
 * stKombo or the cast throws InvalidCastException.
 */
#pragma warning disable
using System;

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CytaNia.kls;
using CytaNia.vOLL9NPUEqLMcOM3i5;
namespace CytaNia
{
    /// <summary>
    /// Resim li Kombo Kullanirken Simdi.Tam ustune otursun diye yapilmis.
    /// </summary>
    /// 

    [LicenseProvider(typeof(WgAaoYAuoYUt8C6pHe))]
    public class KomboSekil : ComboBox
    {
        
        
        private Rectangle m_ResimAlani;
        private Size m_SimBoyut;
        /// <summary>
        /// Brush for unselected item text. Every ForeColor assignment rebuilds it, and Dispose
        /// releases it.
        /// </summary>
        private Brush m_YaziFirca;
        /// <summary>
        /// RGenisX and RYukseklikY are per-item scratch values set at the start of each OnDrawItem
        /// call.
        /// </summary>
        private int RESIMBoyut;
        private int RGenisX;
        private int RYukseklikY;
        StringFormat strFormat=new StringFormat();

        static KomboSekil()
        {
            LicenseManager.Validate(typeof(KomboSekil));
        }

        /// <summary>
        /// KomboSekileli  Kontrolunu =Baslat=
        /// </summary>
      
        public KomboSekil()
        {
            // Fixed owner drawing makes the control call OnDrawItem for each item, at the single
            // ItemHeight.
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            m_ResimAlani = new Rectangle(new Point(0, 0), m_SimBoyut);
            m_SimBoyut = new Size(18, 18);
            // An 18x18 image gives items 23 pixels high.
            this.ItemHeight = m_SimBoyut.Height + 5;
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            // Assigning ForeColor runs the overridden setter, which creates m_YaziFirca.
            ForeColor=Color.Maroon;
        }
        /// <summary>
        /// KomboSekili =Dispos Kismi=
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Both the cached brush and the shared format are released only on explicit
                // disposal.
                if (m_YaziFirca != null) { m_YaziFirca.Dispose(); }
                strFormat.Dispose();
            }
            base.Dispose(disposing);

        }
        /// <summary>
        ///  KomboSekil Kontrollerinde oge yuksekligini resim boyutuna gore ayarlar
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {

            // Reapplies the image-based item height in case a resize reset it.
            this.ItemHeight = m_SimBoyut.Height + 5;

            base.OnSizeChanged(e);
        }
        /// <summary>
        /// KomboSekilede kullanilan resimlerin boyutunu belirler
        /// </summary>
        public Size Rsize { get { return m_SimBoyut; } set { m_SimBoyut = value; this.ItemHeight = m_SimBoyut.Height + 5; } }
        /// <summary>
        /// Kontrolde yazi rengini ayarlar.
        /// </summary>
        public override Color ForeColor { get { return base.ForeColor; } set { base.ForeColor = value; if (m_YaziFirca != null) { m_YaziFirca.Dispose(); } m_YaziFirca = new SolidBrush(this.ForeColor); } }
        
        /// <summary>
        /// Secilen ogenin metnini getirir
        /// </summary>
        public override string Text
        {
            get
            {
                // With no selection, the text is empty.
                if (SelectedIndex == -1) { return ""; }
                return ((stKombo)Items[SelectedIndex]).Metin;
            }

        }
        /// <summary>
        /// Each item is drawn as its image, then a frame, then text in the highlight colour when
        /// selected or the cached brush otherwise. Each item needs a non-null Resim, since
        /// Graphics.DrawImage throws ArgumentNullException for a null image.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            int intIndex = e.Index;
         
     
            e.DrawBackground();
            // An empty list draws only the background.
            if (Items.Count < 1)
            {
                base.OnDrawItem(e);
                return;
            }


            // Index -1, with no item to draw, gets only the background and focus rectangle.
            if (intIndex > -1)
            {
      
                RGenisX = e.Bounds.X + 2;
                RYukseklikY = e.Bounds.Y + 2;
                stKombo KomboDegerleri = (stKombo)Items[intIndex];
                e.Graphics.DrawImage(KomboDegerleri.Resim, RGenisX, RYukseklikY, m_SimBoyut.Width, m_SimBoyut.Height);
                Rectangle YaziAlani = e.Bounds;
                // The text box starts 2 pixels after the image. For example, with bounds at x 0
                // and width 200 and an 18-wide image at x 2, the text starts at 22 and is 200 - 22
                // - 3 = 175 wide.
                YaziAlani.X = RGenisX + m_SimBoyut.Width + 2;
                YaziAlani.Y = RYukseklikY;
                YaziAlani.Height = m_SimBoyut.Height - 2;
                YaziAlani.Width = e.Bounds.Width - YaziAlani.X - 3;
                e.Graphics.DrawRectangle(Pens.SlateBlue, e.Bounds.X + 2, e.Bounds.Y + 1, e.Bounds.Width - 5, e.Bounds.Height - 3);

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    e.Graphics.DrawString(KomboDegerleri.Metin, e.Font, System.Drawing.SystemBrushes.HighlightText, YaziAlani, strFormat);
                }
                else
                {
                  
                    e.Graphics.DrawString(KomboDegerleri.Metin, e.Font, m_YaziFirca, YaziAlani, strFormat);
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
