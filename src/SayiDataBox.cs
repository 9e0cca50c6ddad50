#pragma warning disable
using System;

using System.Windows.Forms;
using System.ComponentModel;
using CytaNia.kls;
using CytaNia.vOLL9NPUEqLMcOM3i5;
namespace CytaNia
{
    /// <summary>
    ///  Binding Sonrasi Null Gonderiyor Mesela Textbox boş oldugunda Ozelligi
    ///   etkiliyor.Access üzerinde yazmaya calisirken Byte veride sorun ccikariyordu
    ///   onun için bu Database Sorunlari icin yapilmistir
    ///   Bir Formatda
    ///   m_SayiTextBox.DataBindings[0].FormatString=0.###(.000) gibi girilir
    /// </summary>
    /// 
    [LicenseProvider(typeof(WgAaoYAuoYUt8C6pHe))]
    public class SayiDataBox : TextBox
    {
        /// <summary>
        /// Used as the FormatString of the Text binding. The default "0" shows whole numbers.
        /// </summary>
        private string formatrebinding = "0";

        static SayiDataBox()
        {
            LicenseManager.Validate(typeof(SayiDataBox));
        }

        /// <summary>
        /// Metin Binding Format
        /// </summary>
        public string formatMetin { get { return formatrebinding; } set { formatrebinding = value; } }
        protected override void InitLayout()
        {
            base.InitLayout();

        }
        /// <summary>
        ///  Program Icin Binding Icin Yapilan Ek Ozellik
        /// </summary>
        /// <param name="e"></param>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            // Only a binding on the Text property is adjusted. The handler is attached once: a
            // copy left from an earlier binding context change is taken off first.
            if (this.DataBindings["Text"] != null)
            {
                this.DataBindings["Text"].Parse -= new ConvertEventHandler(BosMetniDBNullYap);
                this.DataBindings["Text"].Parse += new ConvertEventHandler(BosMetniDBNullYap);
                this.DataBindings["Text"].FormatString = formatrebinding;
            }
            base.OnBindingContextChanged(e);
        }
        private void conB_a(object h, ConvertEventArgs o)
        {
        }
        private void BosMetniDBNullYap(object sender, ConvertEventArgs e)
        {

            // Empty input is stored as DBNull, so the data source receives a null rather than an
            // empty string it cannot convert to a number.
            if (e.Value.ToString() == string.Empty)
            {
                e.Value = DBNull.Value;
               
            }
        }


        /// <summary>
        /// Keypress tuslarin sadece sayilari kabul et. TA ki program hatalandirmasin.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Backspace (character 8) is always allowed through so the user can delete.
            if (e.KeyChar == '\b')
            {
                return;
            }
            // Every key outside 0 to 9 is swallowed, including minus and the decimal separator, so
            // only non-negative whole numbers can be typed.
            if ((e.KeyChar < '0' || e.KeyChar > '9'))
            {
                e.Handled = true;
            }
        }
    }
}
