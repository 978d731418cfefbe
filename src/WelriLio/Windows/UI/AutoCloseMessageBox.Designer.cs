namespace WelriLio.Windows.UI
{
    partial class AutoCloseMessageBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Msglabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Label Waitlabel;
        private System.Windows.Forms.Timer Waittimer;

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
            this.components = new System.ComponentModel.Container();
            this.Msglabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.OKbutton = new System.Windows.Forms.Button();
            this.Waitlabel = new System.Windows.Forms.Label();
            this.Waittimer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Msglabel
            // 
            this.Msglabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Msglabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F);
            this.Msglabel.Location = new System.Drawing.Point(0, 0);
            this.Msglabel.Name = "Msglabel";
            this.Msglabel.Size = new System.Drawing.Size(638, 302);
            this.Msglabel.TabIndex = 0;
            this.Msglabel.Text = "This is a test message";
            this.Msglabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Msglabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 302);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.OKbutton);
            this.panel2.Controls.Add(this.Waitlabel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 302);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(638, 47);
            this.panel2.TabIndex = 2;
            // 
            // OKbutton
            // 
            this.OKbutton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OKbutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold);
            this.OKbutton.Location = new System.Drawing.Point(499, 0);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(139, 47);
            this.OKbutton.TabIndex = 0;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Waitlabel
            // 
            this.Waitlabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Waitlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F);
            this.Waitlabel.Location = new System.Drawing.Point(0, 0);
            this.Waitlabel.Name = "Waitlabel";
            this.Waitlabel.Size = new System.Drawing.Size(499, 47);
            this.Waitlabel.TabIndex = 1;
            this.Waitlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Waittimer
            // 
            this.Waittimer.Interval = 1000;
            this.Waittimer.Tick += new System.EventHandler(this.Waittimer_Tick);
            // 
            // AutoCloseMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(638, 349);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoCloseMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AutoCloseMessageBox";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
