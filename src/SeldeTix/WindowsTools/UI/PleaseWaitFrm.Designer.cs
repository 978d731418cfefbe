namespace SeldeTix.WindowsTools.UI
{
    partial class PleaseWaitFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel ProgressPanel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label Precentlabel;
        private System.Windows.Forms.Label ProgessVallabel;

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
            if (disposing)
            {
                // The picture box does not dispose the image that the constructor loads from pw.gif.
                pictureBox1?.Image?.Dispose();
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.ProgressPanel = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.Precentlabel = new System.Windows.Forms.Label();
            this.ProgessVallabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ProgressPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(800, 417);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 16;
            this.listBox1.Location = new System.Drawing.Point(0, 460);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(800, 84);
            this.listBox1.TabIndex = 1;
            // 
            // ProgressPanel
            // 
            this.ProgressPanel.Controls.Add(this.progressBar1);
            this.ProgressPanel.Controls.Add(this.Precentlabel);
            this.ProgressPanel.Controls.Add(this.ProgessVallabel);
            this.ProgressPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressPanel.Location = new System.Drawing.Point(0, 417);
            this.ProgressPanel.Name = "ProgressPanel";
            this.ProgressPanel.Size = new System.Drawing.Size(800, 43);
            this.ProgressPanel.TabIndex = 2;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(100, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(600, 43);
            this.progressBar1.TabIndex = 0;
            // 
            // Precentlabel
            // 
            this.Precentlabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Precentlabel.Location = new System.Drawing.Point(700, 0);
            this.Precentlabel.Name = "Precentlabel";
            this.Precentlabel.Size = new System.Drawing.Size(100, 43);
            this.Precentlabel.TabIndex = 2;
            this.Precentlabel.Text = "0/100";
            this.Precentlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProgessVallabel
            // 
            this.ProgessVallabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ProgessVallabel.Location = new System.Drawing.Point(0, 0);
            this.ProgessVallabel.Name = "ProgessVallabel";
            this.ProgessVallabel.Size = new System.Drawing.Size(100, 43);
            this.ProgessVallabel.TabIndex = 1;
            this.ProgessVallabel.Text = "Progress";
            this.ProgessVallabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PleaseWaitFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 544);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ProgressPanel);
            this.Controls.Add(this.listBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PleaseWaitFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please Wait";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ProgressPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
