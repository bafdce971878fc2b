namespace Wspomagacz2
{
    partial class Alignment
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
            this.labelAlignmentPlayer = new System.Windows.Forms.Label();
            this.labelConfirmAlignment = new System.Windows.Forms.Label();
            this.tbAlignmentPlace = new System.Windows.Forms.TextBox();
            this.btAlignmentOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAlignmentPlayer
            // 
            this.labelAlignmentPlayer.AutoSize = true;
            this.labelAlignmentPlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelAlignmentPlayer.Location = new System.Drawing.Point(13, 13);
            this.labelAlignmentPlayer.Name = "labelAlignmentPlayer";
            this.labelAlignmentPlayer.Size = new System.Drawing.Size(143, 24);
            this.labelAlignmentPlayer.TabIndex = 0;
            this.labelAlignmentPlayer.Text = "Imię Nazwisko";
            // 
            // labelConfirmAlignment
            // 
            this.labelConfirmAlignment.AutoSize = true;
            this.labelConfirmAlignment.Location = new System.Drawing.Point(14, 46);
            this.labelConfirmAlignment.Name = "labelConfirmAlignment";
            this.labelConfirmAlignment.Size = new System.Drawing.Size(108, 13);
            this.labelConfirmAlignment.TabIndex = 1;
            this.labelConfirmAlignment.Text = "Miejsce po rundzie X:";
            // 
            // tbAlignmentPlace
            // 
            this.tbAlignmentPlace.Location = new System.Drawing.Point(154, 39);
            this.tbAlignmentPlace.Name = "tbAlignmentPlace";
            this.tbAlignmentPlace.Size = new System.Drawing.Size(100, 20);
            this.tbAlignmentPlace.TabIndex = 2;
            // 
            // btAlignmentOk
            // 
            this.btAlignmentOk.Location = new System.Drawing.Point(179, 65);
            this.btAlignmentOk.Name = "btAlignmentOk";
            this.btAlignmentOk.Size = new System.Drawing.Size(75, 23);
            this.btAlignmentOk.TabIndex = 3;
            this.btAlignmentOk.Text = "OK";
            this.btAlignmentOk.UseVisualStyleBackColor = true;
            this.btAlignmentOk.Click += new System.EventHandler(this.BtAlignmentOk_Click);
            // 
            // Alignment
            // 
            this.AcceptButton = this.btAlignmentOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 99);
            this.Controls.Add(this.btAlignmentOk);
            this.Controls.Add(this.tbAlignmentPlace);
            this.Controls.Add(this.labelConfirmAlignment);
            this.Controls.Add(this.labelAlignmentPlayer);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Alignment";
            this.Text = "Wyrównania";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label labelAlignmentPlayer;
        private System.Windows.Forms.Label labelConfirmAlignment;
        private System.Windows.Forms.TextBox tbAlignmentPlace;
        private System.Windows.Forms.Button btAlignmentOk;
    }
}
