namespace VelvoBex
{
    partial class dfOffsetForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dfOffsetValue = new System.Windows.Forms.NumericUpDown();
            this.dfOffsetSetButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dfOffsetValue)).BeginInit();
            this.SuspendLayout();
            // 
            // dfOffsetValue
            // 
            this.dfOffsetValue.Location = new System.Drawing.Point(84, 45);
            this.dfOffsetValue.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.dfOffsetValue.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.dfOffsetValue.Name = "dfOffsetValue";
            this.dfOffsetValue.Size = new System.Drawing.Size(120, 20);
            this.dfOffsetValue.TabIndex = 0;
            // 
            // dfOffsetSetButton
            // 
            this.dfOffsetSetButton.Location = new System.Drawing.Point(107, 86);
            this.dfOffsetSetButton.Name = "dfOffsetSetButton";
            this.dfOffsetSetButton.Size = new System.Drawing.Size(75, 23);
            this.dfOffsetSetButton.TabIndex = 1;
            this.dfOffsetSetButton.Text = "button1";
            this.dfOffsetSetButton.UseVisualStyleBackColor = true;
            this.dfOffsetSetButton.Click += new System.EventHandler(this.dfOffsetSetButton_Click);
            // 
            // dfOffsetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 159);
            this.Controls.Add(this.dfOffsetSetButton);
            this.Controls.Add(this.dfOffsetValue);
            this.Name = "dfOffsetForm";
            this.Text = "dfOffsetForm";
            ((System.ComponentModel.ISupportInitialize)(this.dfOffsetValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown dfOffsetValue;
        private System.Windows.Forms.Button dfOffsetSetButton;
    }
}
