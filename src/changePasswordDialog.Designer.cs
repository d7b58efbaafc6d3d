namespace VelvoBex
{
    partial class changePasswordDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.currentPassBox = new System.Windows.Forms.TextBox();
            this.newPassBox1 = new System.Windows.Forms.TextBox();
            this.newPassBox2 = new System.Windows.Forms.TextBox();
            this.currentPass = new System.Windows.Forms.Label();
            this.newPass1 = new System.Windows.Forms.Label();
            this.newPass2 = new System.Windows.Forms.Label();
            this.updateButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // currentPassBox
            // 
            this.currentPassBox.Location = new System.Drawing.Point(38, 43);
            this.currentPassBox.Name = "currentPassBox";
            this.currentPassBox.PasswordChar = '*';
            this.currentPassBox.Size = new System.Drawing.Size(199, 20);
            this.currentPassBox.TabIndex = 0;
            // 
            // newPassBox1
            // 
            this.newPassBox1.Location = new System.Drawing.Point(38, 96);
            this.newPassBox1.Name = "newPassBox1";
            this.newPassBox1.PasswordChar = '*';
            this.newPassBox1.Size = new System.Drawing.Size(199, 20);
            this.newPassBox1.TabIndex = 1;
            // 
            // newPassBox2
            // 
            this.newPassBox2.Location = new System.Drawing.Point(38, 140);
            this.newPassBox2.Name = "newPassBox2";
            this.newPassBox2.PasswordChar = '*';
            this.newPassBox2.Size = new System.Drawing.Size(199, 20);
            this.newPassBox2.TabIndex = 2;
            this.newPassBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newPassBox2_KeyDown);
            // 
            // currentPass
            // 
            this.currentPass.AutoSize = true;
            this.currentPass.Location = new System.Drawing.Point(38, 24);
            this.currentPass.Name = "currentPass";
            this.currentPass.Size = new System.Drawing.Size(63, 13);
            this.currentPass.TabIndex = 4;
            this.currentPass.Text = "currentPass";
            // 
            // newPass1
            // 
            this.newPass1.AutoSize = true;
            this.newPass1.Location = new System.Drawing.Point(38, 77);
            this.newPass1.Name = "newPass1";
            this.newPass1.Size = new System.Drawing.Size(35, 13);
            this.newPass1.TabIndex = 5;
            this.newPass1.Text = "label2";
            // 
            // newPass2
            // 
            this.newPass2.AutoSize = true;
            this.newPass2.Location = new System.Drawing.Point(38, 123);
            this.newPass2.Name = "newPass2";
            this.newPass2.Size = new System.Drawing.Size(35, 13);
            this.newPass2.TabIndex = 6;
            this.newPass2.Text = "label3";
            // 
            // updateButton
            // 
            this.updateButton.Location = new System.Drawing.Point(41, 180);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(75, 23);
            this.updateButton.TabIndex = 7;
            this.updateButton.Text = "button1";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(162, 180);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "button1";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // changePasswordDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 225);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.updateButton);
            this.Controls.Add(this.newPass2);
            this.Controls.Add(this.newPass1);
            this.Controls.Add(this.currentPass);
            this.Controls.Add(this.newPassBox2);
            this.Controls.Add(this.newPassBox1);
            this.Controls.Add(this.currentPassBox);
            this.Name = "changePasswordDialog";
            this.Text = "changePasswordDialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.changePasswordDialog_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox currentPassBox;
        private System.Windows.Forms.TextBox newPassBox1;
        private System.Windows.Forms.TextBox newPassBox2;
        private System.Windows.Forms.Label currentPass;
        private System.Windows.Forms.Label newPass1;
        private System.Windows.Forms.Label newPass2;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
