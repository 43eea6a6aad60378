namespace UHPLCConverter
{
    partial class HelpForm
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
            this.components = new System.ComponentModel.Container();
            this.rtbHelpText = new RichTextBoxEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtbHelpText
            // 
            this.rtbHelpText.BackColor = System.Drawing.SystemColors.Info;
            this.rtbHelpText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbHelpText.Location = new System.Drawing.Point(11, 11);
            this.rtbHelpText.Name = "rtbHelpText";
            this.rtbHelpText.ReadOnly = true;
            this.rtbHelpText.Size = new System.Drawing.Size(575, 280);
            this.rtbHelpText.TabIndex = 0;
            this.rtbHelpText.Text = "";
            this.rtbHelpText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtbHelpText_MouseUp);
            this.rtbHelpText.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtbHelpText_LinkClicked);
            this.rtbHelpText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.rtbHelpText_MouseMove);
            this.rtbHelpText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtbHelpText_MouseDown);
            this.rtbHelpText.MouseLeave += new System.EventHandler(this.rtbHelpText_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rtbHelpText);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(599, 304);
            this.panel1.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 304);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HelpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help";
            this.Load += new System.EventHandler(this.HelpForm_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RichTextBoxEx rtbHelpText;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
    }
}
