using System;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        [System.Diagnostics.Conditional("CANBUS_EN")]
        private void CANExtenddedUI()
        {
            foreach (string item in Enum.GetNames(typeof(View)))
                toolStripComboBoxResultView.Items.Add(item);
            toolStripComboBoxResultView.SelectedIndex = 0;

            toolStripButtonAuto.Visible = true;
            toolStripButtonAuto.Image = imageListAutoManual.Images[0];
            buttonEditCANPattern.Visible = true;
        }

    }
}
