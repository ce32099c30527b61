namespace DALMELIN.QR
{
    using System.Windows.Forms;

    /// <summary>
    /// 扁平边框的文本框
    /// </summary>
    public class DALMELINTextBox : TextBox
    {
        /// <summary>
        /// Flat-bordered text box.
        /// </summary>
        public DALMELINTextBox()
        {
            // Replaces the default 3D border on every instance.
            base.BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
