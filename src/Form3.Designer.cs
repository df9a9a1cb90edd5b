namespace TaltaNex
{
    partial class Form3
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelMode31;

        private System.Windows.Forms.PictureBox pictureBoxMode31;

        private System.Windows.Forms.Label labelModeAce;

        private System.Windows.Forms.PictureBox pictureBoxModeAce;

        private System.Windows.Forms.Button buttonClose;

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
            this.labelMode31 = new System.Windows.Forms.Label();
            this.pictureBoxMode31 = new System.Windows.Forms.PictureBox();
            this.labelModeAce = new System.Windows.Forms.Label();
            this.pictureBoxModeAce = new System.Windows.Forms.PictureBox();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMode31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModeAce)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMode31
            // 
            this.labelMode31.AutoSize = true;
            this.labelMode31.Location = new System.Drawing.Point(12, 9);
            this.labelMode31.Name = "labelMode31";
            this.labelMode31.TabIndex = 0;
            this.labelMode31.Text = "TaltaNex 3.1";
            // 
            // pictureBoxMode31
            // 
            this.pictureBoxMode31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxMode31.Image = global::TaltaNex.Properties.Resources.chartsampe_3_1Mode;
            this.pictureBoxMode31.Location = new System.Drawing.Point(12, 28);
            this.pictureBoxMode31.Name = "pictureBoxMode31";
            this.pictureBoxMode31.Size = new System.Drawing.Size(320, 240);
            this.pictureBoxMode31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxMode31.TabIndex = 1;
            this.pictureBoxMode31.TabStop = false;
            // 
            // labelModeAce
            // 
            this.labelModeAce.AutoSize = true;
            this.labelModeAce.Location = new System.Drawing.Point(344, 9);
            this.labelModeAce.Name = "labelModeAce";
            this.labelModeAce.TabIndex = 2;
            this.labelModeAce.Text = "TaltaNex Ace";
            // 
            // pictureBoxModeAce
            // 
            this.pictureBoxModeAce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxModeAce.Image = global::TaltaNex.Properties.Resources.chartsample_ACEMode;
            this.pictureBoxModeAce.Location = new System.Drawing.Point(344, 28);
            this.pictureBoxModeAce.Name = "pictureBoxModeAce";
            this.pictureBoxModeAce.Size = new System.Drawing.Size(320, 240);
            this.pictureBoxModeAce.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxModeAce.TabIndex = 3;
            this.pictureBoxModeAce.TabStop = false;
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(589, 280);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "OK";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // Form3
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(676, 317);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.pictureBoxModeAce);
            this.Controls.Add(this.labelModeAce);
            this.Controls.Add(this.pictureBoxMode31);
            this.Controls.Add(this.labelMode31);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chart";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMode31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModeAce)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
