using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TerrificTyping
{
    partial class speedForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private TextBox textBox1;
        private Timer goTimer;
        private Timer wpmTimer;
        private Label lblTime;
        private Label Time;
        private Label lblWords;
        private Label Words;
        private RichTextBox rtb;
        private int place = 0;
        private int block = 1;
        private string text = "";
        private int prog = 0;
        private int wordcount = 0;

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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.goTimer = new System.Windows.Forms.Timer(this.components);
            this.wpmTimer = new System.Windows.Forms.Timer(this.components);
            this.lblTime = new System.Windows.Forms.Label();
            this.Time = new System.Windows.Forms.Label();
            this.lblWords = new System.Windows.Forms.Label();
            this.Words = new System.Windows.Forms.Label();
            this.rtb = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(79, 366);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(641, 115);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // goTimer
            // 
            this.goTimer.Enabled = true;
            this.goTimer.Interval = 1000;
            this.goTimer.Tick += new System.EventHandler(this.goTimer_Tick);
            // 
            // wpmTimer
            // 
            this.wpmTimer.Interval = 1000;
            this.wpmTimer.Tick += new System.EventHandler(this.wpmTimer_Tick);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(230, 499);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(68, 15);
            this.lblTime.TabIndex = 4;
            this.lblTime.Text = "Time Left:";
            this.lblTime.Visible = false;
            // 
            // Time
            // 
            this.Time.AutoSize = true;
            this.Time.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Time.Location = new System.Drawing.Point(304, 493);
            this.Time.Name = "Time";
            this.Time.Size = new System.Drawing.Size(32, 23);
            this.Time.TabIndex = 5;
            this.Time.Text = "60";
            this.Time.Visible = false;
            // 
            // lblWords
            // 
            this.lblWords.AutoSize = true;
            this.lblWords.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWords.Location = new System.Drawing.Point(452, 499);
            this.lblWords.Name = "lblWords";
            this.lblWords.Size = new System.Drawing.Size(48, 15);
            this.lblWords.TabIndex = 6;
            this.lblWords.Text = "Words:";
            this.lblWords.Visible = false;
            // 
            // Words
            // 
            this.Words.AutoSize = true;
            this.Words.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Words.Location = new System.Drawing.Point(506, 493);
            this.Words.Name = "Words";
            this.Words.Size = new System.Drawing.Size(21, 23);
            this.Words.TabIndex = 7;
            this.Words.Text = "0";
            this.Words.Visible = false;
            // 
            // rtb
            // 
            this.rtb.BackColor = System.Drawing.Color.Tan;
            this.rtb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb.ForeColor = System.Drawing.Color.Navy;
            this.rtb.Location = new System.Drawing.Point(79, 13);
            this.rtb.Name = "rtb";
            this.rtb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb.Size = new System.Drawing.Size(641, 347);
            this.rtb.TabIndex = 8;
            this.rtb.Text = "This is the test txt that you should type in.";
            // 
            // speedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Tan;
            this.ClientSize = new System.Drawing.Size(838, 523);
            this.Controls.Add(this.rtb);
            this.Controls.Add(this.Words);
            this.Controls.Add(this.lblWords);
            this.Controls.Add(this.Time);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.textBox1);
            this.Name = "speedForm";
            this.Text = "Terrific Typing - Speed Test";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public speedForm()
        {
            InitializeComponent();
            Random r = new Random();

            int num = r.Next(9);
            num++;
            string filename = "speed/" + num + ".txt";
            string testtext = "";
            using (System.IO.StreamReader sr = System.IO.File.OpenText(filename))
            {
                testtext = sr.ReadToEnd();
            }
            this.rtb.Text = testtext;
        }

        void drawRTB()
        {

            int i = 0;
            int start_index = 0;
            int end_index = 0;

            end_index = 0;
            for (i = 0; i < block - 1; i++)
            {

                for (int j = 0; j < 30; j++)
                {
                    end_index = text.IndexOf(' ', end_index + 1);
                }
            }
            start_index = end_index;

            int stop_index = 0;
            end_index = 0;
            for (i = 0; i < block; i++)
            {

                for (int j = 0; j < 30; j++)
                {
                    end_index = text.IndexOf(' ', end_index + 1);
                }
            }
            stop_index = end_index;
            this.rtb.Text = text.Substring(start_index + 1, stop_index - 1);

        }

        private void goTimer_Tick(object sender, EventArgs e)
        {
            goTimer.Enabled = false;
            lblTime.Visible = true;
            lblWords.Visible = true;
            Time.Visible = true;
            Words.Visible = true;

        }

        private void wpmTimer_Tick(object sender, EventArgs e)
        {
            int time = int.Parse(this.Time.Text);
            time--;
            this.Time.Text = "" + time;
            if (time == 0)
            {
                wpmTimer.Enabled = false;
                textBox1.Enabled = false;
                this.rtb.Text = "FINISHED! Your WPM was: "+this.Words.Text+"\n";
                this.rtb.Text+= "A WPM greater than 80 is professional\n";
                this.rtb.Text+= "A WPM greater than 60 is good\n";
                this.rtb.Text+= "A WPM greater than 40 is average\n";
                this.rtb.Text+= "A WPM less than 40 needs work\n";
                this.rtb.Text+= "\nKEEP PRACTICING!";
                this.rtb.Enabled = false;
            }
        }
        void highlight_words(int count)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            wpmTimer.Enabled = true;
            char ch = e.KeyChar;

            if (prog < rtb.Text.Length && ("" + ch) == rtb.Text.Substring(prog, 1))
            {

                prog++;
                rtb.Select(0, rtb.Text.Length);
                rtb.SelectionColor = System.Drawing.Color.Navy;
                rtb.Select(0, prog);
                rtb.SelectionColor = System.Drawing.Color.Red;
                if (ch == ' ')
                {
                    wordcount++;
                    this.Words.Text = "" + wordcount;
                }
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
