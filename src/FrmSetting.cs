using System.Windows.Forms;

namespace Cost.FaceForm
{
    /// <summary>
    /// 选项页的基类
    /// </summary>
    public class FrmSetting : Form
    {
        /// <summary>
        /// 保存的验证是否通过
        /// </summary>
        public bool SaveValidate { get; set; } = true;

        /// <summary>
        /// 保存该页的设置
        /// </summary>
        public virtual void Confirm()
        {
        }
    }
}
