using System;

using System.Drawing;
namespace CytaNia.kls
{
    /// <summary>
    /// KomboSekil ve ListeResim ogesi. Ogeleri dolduran cagiran doldurur.
    /// </summary>
    public struct stKombo
    {
        /// <summary>
        /// Ogenin yazisi. KomboSekil de Text bunu getirir.
        /// </summary>
        public string Metin;
        /// <summary>
        /// KomboSekil de Rsize boyutunda cizilen resim.
        /// </summary>
        public Image Resim;
        /// <summary>
        /// ListeResim karosunda cizilen resim.
        /// </summary>
        public Image KcResim;
    }
}
