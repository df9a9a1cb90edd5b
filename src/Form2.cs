/*
 * Shows the pledge text read-only and labels the window and buttons in Japanese when param[0]
 * equals Form1.TYPE_JP, otherwise in English. Agreeing closes the dialog with Yes and disagreeing
 * closes it with No.
 */
using System.Windows.Forms;

namespace TaltaNex
{
    /// <summary>
    /// 使用許諾の誓約を確認するダイアログ
    /// 同意する:DialogResult.Yes 同意しない:DialogResult.No
    /// </summary>
    public partial class Form2 : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="param">[0]:"JP"なら日本語表示 [1]:誓約の文面</param>
        public Form2(string[] param)
        {
            InitializeComponent();
            if (param[0] == Form1.TYPE_JP)
            {
                Text = "使用許諾の誓約";
                buttonAgree.Text = "同意する";
                buttonDisagree.Text = "同意しない";
            }
            else
            {
                Text = "Licence agreement";
                buttonAgree.Text = "Agree";
                buttonDisagree.Text = "Disagree";
            }
            // Collapsing CRLF to LF before turning every LF into CRLF keeps existing pairs from
            // doubling.
            textBoxContract.Text = param[1].Replace("\r\n", "\n").Replace("\n", "\r\n");
            textBoxContract.Select(0, 0);
        }
    }
}
