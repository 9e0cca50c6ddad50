#pragma warning disable
using System;

using System.ComponentModel;
namespace CytaNia.vOLL9NPUEqLMcOM3i5
{
    /// <summary>
    /// Kontrollerin lisans saglayicisi. Lisansi yalniz tasarim zamaninda (forms designer) verir;
    /// calisma zamaninda null doner, LicenseManager.Validate LicenseException atar.
    /// </summary>
    public class WgAaoYAuoYUt8C6pHe : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (context.UsageMode != LicenseUsageMode.Designtime) { return null; }
            return new TasarimLisans(type.FullName);
        }

        /// <summary>
        /// Tasarim zamaninda verilen lisans.
        /// </summary>
        private class TasarimLisans : License
        {
            private string m_Anahtar;
            public TasarimLisans(string Anahtar) { m_Anahtar = Anahtar; }
            public override string LicenseKey { get { return m_Anahtar; } }
            public override void Dispose() { }
        }
    }
}
