using System.ComponentModel;
using System.Windows.Forms;

namespace TerrificTyping
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private ListBox lstLessons;
        private Button btnLesson;
        private Button btnPractice;
        private Button btnSpeed;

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
            this.lstLessons = new System.Windows.Forms.ListBox();
            this.btnLesson = new System.Windows.Forms.Button();
            this.btnPractice = new System.Windows.Forms.Button();
            this.btnSpeed = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstLessons
            // 
            this.lstLessons.BackColor = System.Drawing.Color.Tan;
            this.lstLessons.ForeColor = System.Drawing.Color.Navy;
            this.lstLessons.Location = new System.Drawing.Point(12, 12);
            this.lstLessons.Name = "lstLessons";
            this.lstLessons.Size = new System.Drawing.Size(260, 160);
            this.lstLessons.TabIndex = 0;
            // 
            // btnLesson
            // 
            this.btnLesson.Location = new System.Drawing.Point(12, 180);
            this.btnLesson.Name = "btnLesson";
            this.btnLesson.Size = new System.Drawing.Size(260, 30);
            this.btnLesson.TabIndex = 1;
            this.btnLesson.Text = "Start Lesson";
            this.btnLesson.Click += new System.EventHandler(this.btnLesson_Click);
            // 
            // btnPractice
            // 
            this.btnPractice.Location = new System.Drawing.Point(12, 216);
            this.btnPractice.Name = "btnPractice";
            this.btnPractice.Size = new System.Drawing.Size(260, 30);
            this.btnPractice.TabIndex = 2;
            this.btnPractice.Text = "Practice";
            this.btnPractice.Click += new System.EventHandler(this.btnPractice_Click);
            // 
            // btnSpeed
            // 
            this.btnSpeed.Location = new System.Drawing.Point(12, 252);
            this.btnSpeed.Name = "btnSpeed";
            this.btnSpeed.Size = new System.Drawing.Size(260, 30);
            this.btnSpeed.TabIndex = 3;
            this.btnSpeed.Text = "Speed Test";
            this.btnSpeed.Click += new System.EventHandler(this.btnSpeed_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Tan;
            this.ClientSize = new System.Drawing.Size(284, 294);
            this.Controls.Add(this.lstLessons);
            this.Controls.Add(this.btnLesson);
            this.Controls.Add(this.btnPractice);
            this.Controls.Add(this.btnSpeed);
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "Form1";
            this.Text = "Terrific Typing";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
