/*
 * Shows one sample chart per analysis mode; its only button closes it with OK.
 */
using System.Windows.Forms;

namespace TaltaNex
{
    /// <summary>
    /// 解析モードごとのチャートの見本を表示するダイアログ
    /// </summary>
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }
    }
}
