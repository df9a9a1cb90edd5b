namespace TaltaNex
{
    partial class Form2
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox textBoxContract;

        private System.Windows.Forms.Button buttonAgree;

        private System.Windows.Forms.Button buttonDisagree;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxContract = new System.Windows.Forms.TextBox();
            this.buttonAgree = new System.Windows.Forms.Button();
            this.buttonDisagree = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxContract
            // 
            this.textBoxContract.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxContract.Location = new System.Drawing.Point(12, 12);
            this.textBoxContract.Multiline = true;
            this.textBoxContract.Name = "textBoxContract";
            this.textBoxContract.ReadOnly = true;
            this.textBoxContract.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxContract.Size = new System.Drawing.Size(460, 300);
            this.textBoxContract.TabIndex = 0;
            // 
            // buttonAgree
            // 
            this.buttonAgree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAgree.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonAgree.Location = new System.Drawing.Point(256, 324);
            this.buttonAgree.Name = "buttonAgree";
            this.buttonAgree.Size = new System.Drawing.Size(100, 25);
            this.buttonAgree.TabIndex = 1;
            this.buttonAgree.UseVisualStyleBackColor = true;
            // 
            // buttonDisagree
            // 
            this.buttonDisagree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDisagree.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonDisagree.Location = new System.Drawing.Point(372, 324);
            this.buttonDisagree.Name = "buttonDisagree";
            this.buttonDisagree.Size = new System.Drawing.Size(100, 25);
            this.buttonDisagree.TabIndex = 2;
            this.buttonDisagree.UseVisualStyleBackColor = true;
            // 
            // Form2
            // 
            this.AcceptButton = this.buttonAgree;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonDisagree;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.buttonDisagree);
            this.Controls.Add(this.buttonAgree);
            this.Controls.Add(this.textBoxContract);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
