namespace ShockWave3PC
{
    partial class DisplayFirmwareVersionForm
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
            this.firmwareVersionLabel = new System.Windows.Forms.Label();
            this.getFirmwareVersionButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // firmwareVersionLabel
            // 
            this.firmwareVersionLabel.Location = new System.Drawing.Point(12, 15);
            this.firmwareVersionLabel.Name = "firmwareVersionLabel";
            this.firmwareVersionLabel.Size = new System.Drawing.Size(320, 23);
            this.firmwareVersionLabel.TabIndex = 0;
            this.firmwareVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // getFirmwareVersionButton
            // 
            this.getFirmwareVersionButton.Location = new System.Drawing.Point(97, 50);
            this.getFirmwareVersionButton.Name = "getFirmwareVersionButton";
            this.getFirmwareVersionButton.Size = new System.Drawing.Size(150, 28);
            this.getFirmwareVersionButton.TabIndex = 1;
            this.getFirmwareVersionButton.Text = "Get Firmware Version";
            this.getFirmwareVersionButton.UseVisualStyleBackColor = true;
            this.getFirmwareVersionButton.Click += new System.EventHandler(this.getFirmwareVersionButton_Click);
            // 
            // DisplayFirmwareVersionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 92);
            this.Controls.Add(this.firmwareVersionLabel);
            this.Controls.Add(this.getFirmwareVersionButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DisplayFirmwareVersionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ShockWave 3 Display Firmware Version";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label firmwareVersionLabel;
        private System.Windows.Forms.Button getFirmwareVersionButton;
    }
}
