using System;

using System.Windows.Forms;
namespace CytaNia
{
    static class Program
    {
        /// <summary>
        /// Ornek formu calistirir. Lisans baglami ayarlanmaz: calisma zamaninda lisans verilmez,
        /// bu yuzden ilk kontrol tipinde LicenseException ile durur.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new OrnekForm());
        }
    }
}
