namespace DALMELIN.QR
{
    using System.Windows.Forms;

    /// <summary>
    /// 扁平风格的复选框
    /// </summary>
    public class dalmelinCheckBox : CheckBox
    {
        public dalmelinCheckBox()
        {
            // Set in the constructor so every instance starts flat.
            base.FlatStyle = FlatStyle.Flat;
        }
    }
}
