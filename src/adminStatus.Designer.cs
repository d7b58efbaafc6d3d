namespace VelvoBex
{
    partial class adminStatus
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
            this.bsLabel = new System.Windows.Forms.Label();
            this.bsState = new System.Windows.Forms.Label();
            this.bcbLabel = new System.Windows.Forms.Label();
            this.bcbState = new System.Windows.Forms.Label();
            this.dfLabel = new System.Windows.Forms.Label();
            this.dfState = new System.Windows.Forms.Label();
            this.rmLabel = new System.Windows.Forms.Label();
            this.rmState = new System.Windows.Forms.Label();
            this.wasLabel = new System.Windows.Forms.Label();
            this.wasState = new System.Windows.Forms.Label();
            this.configLabel = new System.Windows.Forms.Label();
            this.configState = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bsLabel
            // 
            this.bsLabel.AutoSize = true;
            this.bsLabel.Location = new System.Drawing.Point(30, 20);
            this.bsLabel.Name = "bsLabel";
            this.bsLabel.Size = new System.Drawing.Size(35, 13);
            this.bsLabel.TabIndex = 0;
            this.bsLabel.Text = "bsLabel";
            // 
            // bsState
            // 
            this.bsState.AutoSize = true;
            this.bsState.Location = new System.Drawing.Point(150, 20);
            this.bsState.Name = "bsState";
            this.bsState.Size = new System.Drawing.Size(35, 13);
            this.bsState.TabIndex = 1;
            this.bsState.Text = "bsState";
            // 
            // bcbLabel
            // 
            this.bcbLabel.AutoSize = true;
            this.bcbLabel.Location = new System.Drawing.Point(30, 45);
            this.bcbLabel.Name = "bcbLabel";
            this.bcbLabel.Size = new System.Drawing.Size(35, 13);
            this.bcbLabel.TabIndex = 2;
            this.bcbLabel.Text = "bcbLabel";
            // 
            // bcbState
            // 
            this.bcbState.AutoSize = true;
            this.bcbState.Location = new System.Drawing.Point(150, 45);
            this.bcbState.Name = "bcbState";
            this.bcbState.Size = new System.Drawing.Size(35, 13);
            this.bcbState.TabIndex = 3;
            this.bcbState.Text = "bcbState";
            // 
            // dfLabel
            // 
            this.dfLabel.AutoSize = true;
            this.dfLabel.Location = new System.Drawing.Point(30, 70);
            this.dfLabel.Name = "dfLabel";
            this.dfLabel.Size = new System.Drawing.Size(35, 13);
            this.dfLabel.TabIndex = 4;
            this.dfLabel.Text = "dfLabel";
            // 
            // dfState
            // 
            this.dfState.AutoSize = true;
            this.dfState.Location = new System.Drawing.Point(150, 70);
            this.dfState.Name = "dfState";
            this.dfState.Size = new System.Drawing.Size(35, 13);
            this.dfState.TabIndex = 5;
            this.dfState.Text = "dfState";
            // 
            // rmLabel
            // 
            this.rmLabel.AutoSize = true;
            this.rmLabel.Location = new System.Drawing.Point(30, 95);
            this.rmLabel.Name = "rmLabel";
            this.rmLabel.Size = new System.Drawing.Size(35, 13);
            this.rmLabel.TabIndex = 6;
            this.rmLabel.Text = "rmLabel";
            // 
            // rmState
            // 
            this.rmState.AutoSize = true;
            this.rmState.Location = new System.Drawing.Point(150, 95);
            this.rmState.Name = "rmState";
            this.rmState.Size = new System.Drawing.Size(35, 13);
            this.rmState.TabIndex = 7;
            this.rmState.Text = "rmState";
            // 
            // wasLabel
            // 
            this.wasLabel.AutoSize = true;
            this.wasLabel.Location = new System.Drawing.Point(30, 120);
            this.wasLabel.Name = "wasLabel";
            this.wasLabel.Size = new System.Drawing.Size(35, 13);
            this.wasLabel.TabIndex = 8;
            this.wasLabel.Text = "wasLabel";
            // 
            // wasState
            // 
            this.wasState.AutoSize = true;
            this.wasState.Location = new System.Drawing.Point(150, 120);
            this.wasState.Name = "wasState";
            this.wasState.Size = new System.Drawing.Size(35, 13);
            this.wasState.TabIndex = 9;
            this.wasState.Text = "wasState";
            // 
            // configLabel
            // 
            this.configLabel.AutoSize = true;
            this.configLabel.Location = new System.Drawing.Point(30, 145);
            this.configLabel.Name = "configLabel";
            this.configLabel.Size = new System.Drawing.Size(35, 13);
            this.configLabel.TabIndex = 10;
            this.configLabel.Text = "configLabel";
            // 
            // configState
            // 
            this.configState.AutoSize = true;
            this.configState.Location = new System.Drawing.Point(150, 145);
            this.configState.Name = "configState";
            this.configState.Size = new System.Drawing.Size(35, 13);
            this.configState.TabIndex = 11;
            this.configState.Text = "configState";
            // 
            // adminStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 180);
            this.Controls.Add(this.configState);
            this.Controls.Add(this.configLabel);
            this.Controls.Add(this.wasState);
            this.Controls.Add(this.wasLabel);
            this.Controls.Add(this.rmState);
            this.Controls.Add(this.rmLabel);
            this.Controls.Add(this.dfState);
            this.Controls.Add(this.dfLabel);
            this.Controls.Add(this.bcbState);
            this.Controls.Add(this.bcbLabel);
            this.Controls.Add(this.bsState);
            this.Controls.Add(this.bsLabel);
            this.Name = "adminStatus";
            this.Text = "adminStatus";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label bsLabel;
        private System.Windows.Forms.Label bsState;
        private System.Windows.Forms.Label bcbLabel;
        private System.Windows.Forms.Label bcbState;
        private System.Windows.Forms.Label dfLabel;
        private System.Windows.Forms.Label dfState;
        private System.Windows.Forms.Label rmLabel;
        private System.Windows.Forms.Label rmState;
        private System.Windows.Forms.Label wasLabel;
        private System.Windows.Forms.Label wasState;
        private System.Windows.Forms.Label configLabel;
        private System.Windows.Forms.Label configState;
    }
}
