/*
 * Draws a group-box-like panel. The panel has a rounded content area, an optional frame or drop
 * shadow, and an optional title tab with text and a small image. Every property setter stores its
 * value and calls Invalidate. OnPaint then recomputes all geometry from ClientSize and the current
 * settings on each paint, so no layout state is kept between paints. OnPaint first sizes the title
 * through BasligiHesapla, then places the content rectangle from the title's height. It draws the
 * frame, the content and the title in that order. All rounded shapes come from YuvarlakEklme,
 * which hands large radii to KapsulEklme.
 */
#pragma warning disable

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using CytaNia.kls;

using CytaNia.vOLL9NPUEqLMcOM3i5;

namespace CytaNia
{   
    /// <summary>
    /// ParentControlDesigner lets other controls be dropped into this panel at design time, so it
    /// acts as a container in the form designer.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    [LicenseProvider(typeof(WgAaoYAuoYUt8C6pHe))]
    public class KarBox : UserControl
    {
        /// <summary>
        /// OnPaint casts this enum to LinearGradientMode, so the first four names must keep
        /// positions 0 to 3 to match that enum. CizgiliSitil selects a hatch fill and Yok a solid
        /// fill; both are handled before the cast is reached.
        /// </summary>
        public enum KarBoxGradientMode
        { Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, CizgiliSitil, Yok }
        /// <summary>
        /// yok draws no frame. CerceveDolu fills the frame with CevreRenk. CerceveBos outlines it
        /// with the KenarCizgi pen. Golge draws a CevreRenk copy of the content offset down and
        /// right as a shadow.
        /// </summary>
        public enum KarBoxCevre
        {
            yok,
            CerceveDolu,
            CerceveBos,
            Golge
        }
        /// <summary>
        /// The CizgiliSitil setter maps values onto HatchStyle by name through Enum.Parse, so only
        /// the names matter here, not their numeric positions. Each name must exist in HatchStyle
        /// or the setter throws ArgumentException.
        /// </summary>
        public enum KarBoxHatchSitil
        {
            Horizontal,
            Min,
            Vertical,
            ForwardDiagonal,
            BackwardDiagonal,
            Cross,
            LargeGrid,
            Max,
            DiagonalCross,
            Percent05,
            Percent10,
            Percent20,
            Percent25,
            Percent30,
            Percent40,
            Percent50,
            Percent60,
            Percent70,
            Percent75,
            Percent80,
            Percent90,
            LightDownwardDiagonal,
            LightUpwardDiagonal,
            DarkDownwardDiagonal,
            DarkUpwardDiagonal,
            WideDownwardDiagonal,
            WideUpwardDiagonal,
            LightVertical,
            LightHorizontal,
            NarrowVertical,
            NarrowHorizontal,
            DarkVertical,
            DarkHorizontal,
            DashedDownwardDiagonal,
            DashedUpwardDiagonal,
            DashedHorizontal,
            DashedVertical,
            SmallConfetti,
            LargeConfetti,
            ZigZag,
            Wave,
            DiagonalBrick,
            HorizontalBrick,
            Weave,
            Plaid,
            Divot,
            DottedGrid,
            DottedDiamond,
            Shingle,
            Trellis,
            Sphere,
            SmallGrid,
            SmallCheckerBoard,
            LargeCheckerBoard,
            OutlinedDiamond,
            SolidDiamond
        }

        /// <summary>
        /// Title text. OnPaint and BasligiHesapla treat only an empty string as "no title".
        /// </summary>
        private string m_Grupbaslik;
        /// <summary>
        /// Extra pixels added to the measured title height. The BaslikBoy setter turns values below
        /// 1 into 2.
        /// </summary>
        private int m_GrupBaslikBoy;
        private int m_GrupBaslikEni;
        /// <summary>
        /// Left edge of the title tab, in client pixels. It is clamped by the BaslikX setter.
        /// </summary>
        private int m_GrupBaslikX;
        private bool m_GrupBaslikAyri;
        private bool m_GrupBaslikGolge;
        private bool m_Grupkapla;
        /// <summary>
        /// Corner radius in pixels for the content and frame. The title tab uses half of it unless
        /// the title is separate.
        /// </summary>
        private float m_Cevreegim;

        private Color m_RenkOn;
        private Color m_RenkArka;
        
        private Color m_GrupCerceveRenk;
        /// <summary>
        /// Width of the outline pen. Zero turns the content outline off in OnPaint.
        /// </summary>
        private float m_GrupSinirCizgiKalinlik;
        private Color m_GrupSinirCizgiRenk;
       
        private bool m_GrupCizgiGoster;

        private KarBoxCevre m_GrupSekil;
        private int m_GrupCerceveKalinlik;

        private Image m_GrupResim;
        private Image m_GrupArkaResim;
        /// <summary>
        /// Side length of the square title image. It also widens the title tab and shifts the text
        /// right.
        /// </summary>
        private int m_GrupResimBoyut;

        private KarBoxGradientMode m_CizimModu;
        private Color m_GrupArkaPlanRenk;

        private KarBoxHatchSitil m_Hatchstili;
        /// <summary>
        /// Cached GDI+ hatch style, filled by the CizgiliSitil setter. Until that setter runs it
        /// holds the enum default, HatchStyle.Horizontal.
        /// </summary>
        private System.Drawing.Drawing2D.HatchStyle hatchstyle;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created per paint when a title exists and disposed at the end of OnPaint.
        /// </summary>
        private StringFormat BaslikForm;

        /// <summary>
        /// Runs once before the type is first used. LicenseManager.Validate throws LicenseException
        /// when the provider named in the attribute grants no license, so no KarBox can be created
        /// then.
        /// </summary>
        static KarBox()
        {
            LicenseManager.Validate(typeof(KarBox));
        }

        /// <summary>
        /// KarBox Kontrolunu =Baslat=
        /// </summary>
        public KarBox()
        {
            // Turns on double buffering, so each paint is composed off screen before it is shown.
            InitializeComponent();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Every size in OnPaint is derived from ClientSize, so a resize needs a full repaint.
            Invalidate();
            base.OnSizeChanged(e);
        }

        public override System.Drawing.Size MinimumSize
        {
            get
            {
                return base.MinimumSize;
            }
            set
            {
                // If either side is below 10, the whole value becomes 10x10. For example, (5, 50)
                // is stored as (10, 10), not (10, 50).
                if (value.Width < 10 || value.Height < 10)
                {
                    base.MinimumSize = new Size(10, 10);
                    return;
                }
                base.MinimumSize = value;
            }
        }
        /// <summary>
        /// Grup basligini getirir veya ayarlar.
        /// </summary>
        [Category("GrupKar"), Description("Grup basligi")]
        public string Baslik { get { return m_Grupbaslik; } set { m_Grupbaslik = value; Invalidate(); } }
        /// <summary>
        /// Grup baslik metninin eklenecek uzunlugu.
        /// </summary>
        [Category("GrupKar"), Description("Grup basligi yazi genisligine eklenecek boy")]
        public int BaslikBoy { get { return m_GrupBaslikBoy; } set { m_GrupBaslikBoy = value; if (m_GrupBaslikBoy < 1) { m_GrupBaslikBoy = 2; } Invalidate(); } }
        /// <summary>
        /// 0 dan buyuk verilirse baslik eni sabitlenir. 
        /// </summary>                
        [Category("GrupKar"), Description("0 dan buyuk verilirse baslik eni sabitlenir. ")]
        public int BaslikEni { get { return m_GrupBaslikEni; } set { m_GrupBaslikEni = value; Invalidate(); } }
        /// <summary>
        /// Grup basligi ile grup arasinin olmasidurur.
        /// </summary>
        [Category("GrupKar"), Description("Grup basligi ayri verilir")]
        public bool BaslikAyri
        {
            get { return m_GrupBaslikAyri; }
            set
            {
                m_GrupBaslikAyri = value;
                // Switching the title to separate moves it to just inside the frame. With
                // CerceveDolu and CevreKalinlik 4 the title starts at 6; without a thick frame it
                // starts at 2. Switching back leaves BaslikX unchanged.
                if (m_GrupBaslikAyri) { BaslikX = (Cevre == KarBoxCevre.CerceveDolu || Cevre == KarBoxCevre.CerceveBos ? CevreKalinlik : 0) + 2; }
                Invalidate();
            }
        }
        /// <summary>
        /// Grup basligi ayri verilmisse burasi gecerlidir.Golge olacakmi
        /// </summary>
        [Category("GrupKar"), Description("Golge baslikta verilecekmi.Golge modu verilmisse")]
        public bool BaslikGolge { get { return m_GrupBaslikGolge; } set { m_GrupBaslikGolge = value; Invalidate(); } }
        /// <summary>
        /// Baslik metni genislik miktarinin tamamini kaplar.
        /// </summary>
        [Category("GrupKar"), Description("Grup baslik uzunlugu tam")]
        public bool BaslikKapla { get { return m_Grupkapla; } set { m_Grupkapla = value; Invalidate(); } }
        /// <summary>
        /// baslik alanin back color falan...
        /// </summary>
        [Category("GrupKar"), Description("baslik arka rengi yok=transparent")]
        public Color BaslikArkaRenk { get { return m_GrupArkaPlanRenk; } set { m_GrupArkaPlanRenk = value; Invalidate(); } }
        /// <summary>
        /// Egim 0 yok 100 Tam Yuvarlak yapar
        /// </summary>
        [Category("GrupKar"), Description("Kenarlarin egimi")]
        public float YuvarlakKenar { get { return m_Cevreegim; } set { m_Cevreegim = value; Invalidate(); } }
        /// <summary>
        /// Baslik X baslangic degeri
        /// </summary>
        [Category("GrupKar"), Description("Grup Basligi Baslangic noktasi")]
        public int BaslikX
        {
            get { return m_GrupBaslikX; }
            set
            {
                m_GrupBaslikX = value;
                // Limit for the title start, based on the client width at the moment of the call.
                // It is not rechecked on later resizes. For a width of 200 and thickness 2, the
                // limit is 192, and a value of 250 is stored as 187.
                int Genislik = ClientSize.Width - (CevreKalinlik + 2) * 2;
                if (m_GrupBaslikX > Genislik) { m_GrupBaslikX = Genislik - 5; }
                Invalidate();
            }
        }

        
        [Category("GrupKar"), Description("Cevrenin nasil cizilecegini belirler")]
        public KarBoxCevre Cevre { get { return m_GrupSekil; } set { m_GrupSekil = value; Invalidate(); } }
        /// <summary>
        /// Grubun cercevesini ne kadar dar,genis cizmek istediginizi ayarlama
        /// </summary>
        [Category("GrupKar"), Description("Cevrenin kalinligi")]
        public int CevreKalinlik
        {
            get
            {
                // Without a frame, the thickness reads as 2 whatever was stored, so the padding
                // and shadow offsets still get a small margin.
                if (Cevre == KarBoxCevre.yok) { return 2; }
                return m_GrupCerceveKalinlik;
            }
            // Zero or negative values become 2.
            set { m_GrupCerceveKalinlik = value; if (m_GrupCerceveKalinlik <= 0) { m_GrupCerceveKalinlik = 2; } Invalidate(); }
        }
        /// <summary>
        /// Cevrenin rengi.
        /// </summary>
        [Category("GrupKar"), Description("Cevrenin rengi")]
        public System.Drawing.Color CevreRenk { get { return m_GrupCerceveRenk; } set { m_GrupCerceveRenk = value; Invalidate(); } }
        /// <summary>
        /// Sinir cizgisi kalinligi.
        /// </summary>
        [Category("GrupKar"), Description("Sinir cizgisi kalinligi yok=0")]
        public float KenarCizgiKalinlik { get { return m_GrupSinirCizgiKalinlik; } set { m_GrupSinirCizgiKalinlik = value; if (m_GrupSinirCizgiKalinlik < 0.5f) { m_GrupSinirCizgiKalinlik = 0f; } Invalidate(); } }
        /// <summary>
        /// Sinir  cizgi rengi.
        /// </summary>
        [Category("GrupKar"), Description("Sinir cizgisi rengi")]
        public System.Drawing.Color KenarCizgiRenk { get { return m_GrupSinirCizgiRenk; } set { m_GrupSinirCizgiRenk = value; Invalidate(); } }
       
        /// <summary>
        /// Baslik alaninda Cizgi Gosterilsinmi.
        /// </summary>
        [Category("GrupKar"), Description(" Baslik Sinir cizgisi olacakmi")]
        public bool BaslikSinirCizgi { get { return m_GrupCizgiGoster; } set { m_GrupCizgiGoster = value; Invalidate(); } }


        
        /// <summary>
        /// Baslikta resim kullanilmak mi
        /// </summary>
        [Category("GrupKar"), Description("Baslik Resim")]
        public Image GrupResim { get { return m_GrupResim; } set { m_GrupResim = value; Invalidate(); } }
        /// <summary>
        /// Grup alaninda resim kullanilmak mi
        /// </summary>
        [Category("GrupKar"), Description("Grup Arka Resim")]
        public Image GrupArkaResim { get { return m_GrupArkaResim; } set { m_GrupArkaResim = value; Invalidate(); } }
        /// <summary>
        /// Baslik alani Resim boyutu
        /// </summary>
        [Category("GrupKar"), Description("Baslik Resim Boyutu")]
        public int ResimBoyut { get { return m_GrupResimBoyut; } set { m_GrupResimBoyut = value; Invalidate(); } }
        /// <summary>
        /// On ve arka renk dagilim secenegi
        /// </summary>
        [Category("GrupKar"), Description("CizimModu nu belirler ")]
        public KarBoxGradientMode CizimModu { get { return m_CizimModu; } set { m_CizimModu = value; Invalidate(); } }
        /// <summary>
        /// Aktif olmayanda kullanilan renk.Ama aktif ile beraber kullanilan iki renk dan biri.
        /// </summary>
        [Category("GrupKar"), Description("arka Renk ")]
        public System.Drawing.Color RenkArka { get { return m_RenkArka; } set { m_RenkArka = value; Invalidate(); } }
        /// <summary>
        /// Aktif olmayan modda kullanilmayan renk. Ama aktif ile beraber kullanilan iki renk dan biri.
        /// </summary>
        [Category("GrupKar"), Description("On Renk ")]
        public System.Drawing.Color RenkOn { get { return m_RenkOn; } set { m_RenkOn = value; Invalidate(); } }

        /// <summary>
        /// Cizgiler istenen mod da cizilebilirler
        /// </summary>
        [Category("GrupKar"), Description("cizgi sitili  ")]
        public KarBoxHatchSitil CizgiliSitil
        {
            get { return m_Hatchstili; }
            set
            {
                m_Hatchstili = value;
                // Parses by name, so every KarBoxHatchSitil name must also be a HatchStyle name.
                // The parsed value is cached so OnPaint does not parse on every paint.
                hatchstyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), m_Hatchstili.ToString());
                Invalidate();
            }
        }



       
        /// <summary>
        /// Disposes the designer container if one exists, then lets UserControl release its handle
        /// and children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets double buffering and the control name between SuspendLayout and
        /// ResumeLayout(false), so no layout pass runs for these changes.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            DoubleBuffered = true;
            Name = "lINtOHfdZGjqKTGgqfnHswhGNDtTrFLbEXOOtjjLfBsUYYNVvgGlKVXZzMMdDtNzRLqSpAExShOAHYpVfRqQuvoxONBuWBEnPTKBlqNESUCRoMtPQOPRYjhOKYqSUsWdfXXcUDzOCMj68qqhpRLO9Lusoh";

            ResumeLayout(false);
        }
        /// <summary>
        /// Returns the size of the title tab, not just of the text. The text is measured wrapped to
        /// Genislik - 10. The height is adjusted for the image or padded by BaslikBoy. The width is
        /// fixed by BaslikEni when that is positive, otherwise the measured width plus 10.
        /// </summary>
        private SizeF BasligiHesapla(Graphics g, int Genislik)
        {
            SizeF Boyut = new SizeF();
            // An empty title yields a zero size, which OnPaint never uses because it skips title
            // layout in that case.
            if (Baslik == "") { return Boyut; }
            Boyut = g.MeasureString(m_Grupbaslik, Font, Genislik - 10);
            if (GrupResim != null)
            {
                // The image only grows the height when it is taller than the text. For example,
                // with ResimBoyut 24, font height 15 and BaslikBoy 2, the height becomes 24 % 15 +
                // 24 + 2 = 35. When the text is taller, no BaslikBoy padding is added.
                if (Boyut.Height < ResimBoyut) { Boyut.Height = (ResimBoyut % Font.GetHeight(g)) + ResimBoyut + m_GrupBaslikBoy; }
            }
            else
            {
                Boyut.Height += m_GrupBaslikBoy;
            }
            // For example, text measured at 80 wide gives 90 unless BaslikEni is set, say to 120,
            // which replaces the width outright.
            if (BaslikEni > 0) { Boyut.Width = m_GrupBaslikEni; } else { Boyut.Width += 10f; }
            return Boyut;
        }
        /// <summary>
        /// The getter always returns null, so any code reading this property never sees an image
        /// assigned through the inherited setter. The panel's picture comes from GrupArkaResim
        /// instead.
        /// </summary>
        public override Image BackgroundImage
        {
            get
            {
                return null;
            }
        }
      
       /// <summary>
       /// Each paint runs in a fixed order. First the title tab is laid out, then the content
       /// rectangle is placed under or behind it. Then come the frame or shadow, the content fill
       /// and outline, and finally the title fill, text and image on top. The title reuses the
       /// content brush, so that brush is disposed only at the end.
       /// </summary>
       protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Only the two frame styles reserve frame space on the left. Golge and yok start the
            // content at x = 2.
            bool Kalinkenarmi = (Cevre == KarBoxCevre.CerceveDolu || Cevre == KarBoxCevre.CerceveBos);
            bool BaslikYok = (Baslik == "");
            bool Sinircizgivarmi = (KenarCizgiKalinlik > 0);
            RectangleF BaslikOlcumu = RectangleF.Empty;
            RectangleF BaslikAlani = RectangleF.Empty;
            // When the title overlaps the content edge, its tab uses half the corner radius.
            float BaslikYuvarlak = (BaslikAyri ? YuvarlakKenar : YuvarlakKenar / 2f);
            // Width of the content area. The margin is counted on both sides only for a thick
            // frame. For example, a width of 200 with CerceveDolu at thickness 4 gives 200 - 14 =
            // 186, and yok gives 200 - 5 = 195.
            int Genislik = ClientSize.Width - (CevreKalinlik + 3) * (Kalinkenarmi ? 2 : 1);
            SizeF baslikolcum = SizeF.Empty;
            if (!BaslikYok)
            {
                BaslikForm = new StringFormat();
                BaslikForm.LineAlignment = StringAlignment.Center;
                BaslikForm.Alignment = StringAlignment.Near;
                // Room left for the title after its starting offset.
                int Genisligi = Genislik - this.BaslikX;
                baslikolcum = BasligiHesapla(g, Genisligi);
                // The title may take at most half of the client height.
                if (baslikolcum.Height > ClientSize.Height / 2) { baslikolcum.Height = ClientSize.Height / 2f; }
                float GenKoordinat;
                // The text starts 10 pixels past the title start, plus the image width when there
                // is an image. That leaves the image in the gap drawn further down.
                int X1 = (GrupResim != null ? ResimBoyut : 0) + this.BaslikX + 10;
                // GenKoordinat is the tab width: text plus image plus padding. If it would
                // overflow the room left, it is clamped, and the text box is shrunk by the image
                // and padding so the text wraps inside. For example, with 150 of room, text 140
                // and image 24, the tab becomes 150 wide and the text 116.
                GenKoordinat = baslikolcum.Width + (GrupResim != null ? ResimBoyut : 0) + 10;
                if (GenKoordinat > Genisligi)
                {
                    GenKoordinat = Genisligi;
                    baslikolcum.Width = baslikolcum.Width - ((GrupResim != null ? ResimBoyut : 0) + 10);
                }
                // Stretching makes the tab span the content width, and the text fills from X1 to
                // that edge.
                if (BaslikKapla)
                {
                    GenKoordinat = Genislik; baslikolcum.Width = GenKoordinat - X1;
                    if ((Genislik - this.BaslikX) < this.ClientSize.Width) { GenKoordinat = (Genislik - this.BaslikX) + 2; }
                }
                // Both title rectangles sit 4 pixels below the top. The tab starts at BaslikX, and
                // the text box starts at X1 inside it.
                BaslikOlcumu = new RectangleF(X1, 4, baslikolcum.Width, baslikolcum.Height);
                BaslikAlani = new RectangleF(this.BaslikX, 4, GenKoordinat, baslikolcum.Height);
            }

            // All GDI objects here are created per paint and disposed after drawing.
            Pen BaslikSinirKalem = new Pen(KenarCizgiRenk, KenarCizgiKalinlik);
            Brush CerceveFirca = new SolidBrush(CevreRenk);
            Brush FontFirca = new SolidBrush(ForeColor);
            Brush BaslikArkaFirca = new SolidBrush(BaslikArkaRenk);
            float AnaSahneY;
            if(!BaslikYok)
            {
            // A separate title pushes the content below the tab by its height plus the frame
            // thickness plus 3. Otherwise the content starts halfway down the tab, so the tab
            // straddles its top edge. For example, a 20-high tab gives 10 + 4 = 14.
            AnaSahneY = BaslikAyri ? baslikolcum.Height + CevreKalinlik + 3 : baslikolcum.Height / 2;
            AnaSahneY += BaslikAlani.Top;
            }
            else
            {
               // With no title, the content starts just inside the frame, or at 2 when the frame
               // is not thick.
               AnaSahneY= (Kalinkenarmi ? CevreKalinlik : 0)+2; 
            }

 

            // The bottom margin is the thickness plus 2 whatever the frame style. For example,
            // with a client height of 150, AnaSahneY 14 and thickness 2, the height is 150 - 18 =
            // 132.
            RectangleF AnaSahne = new RectangleF((Kalinkenarmi ? CevreKalinlik : 0) + 2,
                AnaSahneY,Genislik,
                ClientSize.Height - (AnaSahneY + (CevreKalinlik + 2)));

            if (Cevre == KarBoxCevre.CerceveDolu || Cevre == KarBoxCevre.CerceveBos)
            {
                // The frame is the content rectangle grown by the thickness on every side with the
                // same radius, so the content is drawn over its centre. CerceveBos draws it with
                // the KenarCizgi pen, not CevreRenk.
                using (GraphicsPath CercevePath = YuvarlakEklme(RectangleF.Inflate(AnaSahne, CevreKalinlik, CevreKalinlik), YuvarlakKenar))
                {
                    if (Cevre == KarBoxCevre.CerceveDolu) { g.FillPath(CerceveFirca, CercevePath); }
                    if (Cevre == KarBoxCevre.CerceveBos) { g.DrawPath(BaslikSinirKalem, CercevePath); }
                }
            }
            Brush KullanilacakFirca;
            using (GraphicsPath AnaPath = YuvarlakEklme(AnaSahne, YuvarlakKenar))
            {
                // Fill priority: a background image first, then a solid colour, then a hatch. Any
                // other mode builds a linear gradient across the whole client rectangle, so the
                // content and title share one continuous gradient.
                if (GrupArkaResim != null)
                {
                    KullanilacakFirca = new TextureBrush(GrupArkaResim);
                }
                else if (CizimModu == KarBoxGradientMode.Yok)
                {
                    KullanilacakFirca = new SolidBrush(RenkArka);
                }
                else if (CizimModu == KarBoxGradientMode.CizgiliSitil)
                {
                    KullanilacakFirca = new HatchBrush(hatchstyle, RenkOn, RenkArka);
                }
                else
                {
                    KullanilacakFirca = new LinearGradientBrush(ClientRectangle, RenkArka, RenkOn, (LinearGradientMode)CizimModu);
                }
                if (Cevre == KarBoxCevre.Golge)
                {
                    // The shadow is the content path shifted down and right by the thickness and
                    // filled with CevreRenk. ResetTransform must come before the main fill, or the
                    // content would be drawn shifted too.
                    g.TranslateTransform(CevreKalinlik, CevreKalinlik);
                    g.FillPath(CerceveFirca, AnaPath);
                    g.ResetTransform();
                }
                // The content outline follows only when the line width is positive, which the
                // KenarCizgiKalinlik setter guarantees is 0 or at least 0.5.
                g.FillPath(KullanilacakFirca, AnaPath);
                if (Sinircizgivarmi)
                {
                    g.DrawPath(BaslikSinirKalem, AnaPath);
                }
            }
            if (Baslik != "")
            {
                // The title shadow uses half the thickness in integer division, so thickness 5
                // shifts it by 2. It is drawn only when both Golge and BaslikGolge are set.
                using (GraphicsPath BaslikPath = YuvarlakEklme(BaslikAlani, BaslikYuvarlak))
                {
                    if (Cevre == KarBoxCevre.Golge && BaslikGolge)
                    {
                        g.TranslateTransform(CevreKalinlik / 2, CevreKalinlik / 2);
                        g.FillPath(CerceveFirca, BaslikPath);
                        g.ResetTransform();
                    }
                    g.FillPath(KullanilacakFirca, BaslikPath);
                    // The title colour is laid over the content brush unless it equals
                    // Color.Transparent, so a partly transparent colour tints the fill below it.
                    if (BaslikArkaRenk != Color.Transparent) { g.FillPath(BaslikArkaFirca, BaslikPath); }
                    if (Sinircizgivarmi && BaslikSinirCizgi) { g.DrawPath(BaslikSinirKalem, BaslikPath); }
                }
                // The text is drawn in its own box, centred vertically and aligned left.
                g.DrawString(m_Grupbaslik, Font, FontFirca, BaslikOlcumu, BaslikForm);
                if (m_GrupResim != null)
                {
                    // Centres the image in the tab. For example, with a tab 35 high, an image of
                    // 24 and a top of 4, the image starts at 11 / 2 + 4 = 9.5.
                    float ResimY = (BaslikAlani.Height - ResimBoyut) / 2 + BaslikAlani.Top;
                    // The image spans BaslikX + 10 to X1, so it ends exactly where the text
                    // begins.
                    g.DrawImage(GrupResim, BaslikAlani.Left + 10, ResimY, ResimBoyut, ResimBoyut);
                }
            }
            // The title format exists only when a title was laid out during this or an earlier
            // paint, so it is checked before disposal.
            if (BaslikForm != null) { BaslikForm.Dispose(); }
            BaslikSinirKalem.Dispose();
            CerceveFirca.Dispose();
            KullanilacakFirca.Dispose();
            FontFirca.Dispose();
            BaslikArkaFirca.Dispose();
        }
       
        /// <summary>
        /// Builds a rectangle with corners of radius Yaricap. A zero or negative radius gives sharp
        /// corners. A radius of at least half the shorter side gives a capsule shape.
        /// </summary>
        private GraphicsPath YuvarlakEklme(RectangleF Alan, float Yaricap)
        {
            // The caller owns the returned path; OnPaint disposes each one through using.
            GraphicsPath Yol = new GraphicsPath();
            // Zero or a negative radius gives a plain rectangle.
            if (Yaricap <= 0)
            {
                Yol.StartFigure();
                Yol.AddRectangle(Alan);
                Yol.CloseFigure();
                return Yol;
            }
            // The radius is in pixels. For example, a 100x40 area with radius 20 or more becomes a
            // capsule, since the arcs would otherwise overlap.
            if (Yaricap >= Math.Min(Alan.Width, Alan.Height) / 2)
            {
                return KapsulEklme(Alan);
            }
            // Each corner arc sits in a square of side twice the radius. The square moves
            // clockwise from top-left to top-right, bottom-right and bottom-left. CloseFigure and
            // the path itself join the arcs with the straight sides.
            float DiameterCev= Yaricap * 2;
            SizeF SizeCev = new SizeF(DiameterCev, DiameterCev);
            RectangleF ArcRectCev = new RectangleF(Alan.Location, SizeCev);
            Yol.StartFigure();
            Yol.AddArc(ArcRectCev, 180, 90);
            ArcRectCev.X = Alan.Right - DiameterCev;
            Yol.AddArc(ArcRectCev, 270, 90);
            ArcRectCev.Y = Alan.Bottom - DiameterCev;
            Yol.AddArc(ArcRectCev, 0, 90);
            ArcRectCev.X = Alan.Left;
            Yol.AddArc(ArcRectCev, 90, 90);
            Yol.CloseFigure();
            return Yol;
        }
        /// <summary>
        /// Builds a shape whose shorter sides are full half circles. A wide area gets round left
        /// and right ends, a tall area gets round top and bottom ends, and a square area gets a
        /// circle.
        /// </summary>
        private GraphicsPath KapsulEklme(RectangleF Alan)
        {
            GraphicsPath Kapsul = new GraphicsPath();
            Kapsul.StartFigure();
            try
            {
                if (Alan.Width > Alan.Height)
                {
                    // The end circles have a diameter equal to the height. The arc at 90 sweeping
                    // 180 forms the left end and the arc at 270 forms the right end, and the path
                    // joins them with the top and bottom lines.
                    float Cap1 = Alan.Height;
                    SizeF KareBoyut= new SizeF(Cap1, Cap1);
                    RectangleF KareAlan = new RectangleF(Alan.Location,KareBoyut);
                    Kapsul.AddArc(KareAlan, 90, 180);
                    KareAlan.X = Alan.Right - Cap1;
                    Kapsul.AddArc(KareAlan, 270, 180);
                }
                else if (Alan.Width < Alan.Height)
                {
                    // For tall areas the diameter is the width. The arc at 180 forms the top end
                    // and the arc at 0 forms the bottom end.
                    float Cap1 = Alan.Width;
                    SizeF KareBoyut = new SizeF(Cap1, Cap1);
                    RectangleF KareAlan= new RectangleF(Alan.Location,KareBoyut);
                    Kapsul.AddArc(KareAlan, 180, 180);
                    KareAlan.Y = Alan.Bottom - Cap1;
                    Kapsul.AddArc(KareAlan, 0, 180);
                }
                else
                {
                    Kapsul.AddEllipse(Alan);
                }
            }
            catch
            {
                // If adding the arcs throws, the area is covered by an ellipse instead.
                Kapsul.AddEllipse(Alan);
            }
            finally
            {
                // The figure is closed on every path, including the fallback.
                Kapsul.CloseFigure();
            }
            return Kapsul;
        }
    }
}
