using System.Windows.Forms;

namespace Cost.FaceForm
{
    /// <summary>
    /// 表单设置(菜单中隐藏)
    /// </summary>
    public class FrmFormSetting : Form
    {
        public FrmFormSetting()
        {
            Text = "表单设置";
        }
    }
}
