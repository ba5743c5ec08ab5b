using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace TerrificTyping
{
    partial class lessonViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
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
            this.pic = new System.Windows.Forms.PictureBox();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.txtText = new System.Windows.Forms.RichTextBox();
            this.txtInput = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.Location = new System.Drawing.Point(406, 32);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(488, 422);
            this.pic.TabIndex = 1;
            this.pic.TabStop = false;
            this.pic.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Paint);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.Salmon;
            this.btnPrev.Location = new System.Drawing.Point(39, 460);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 32);
            this.btnPrev.TabIndex = 2;
            this.btnPrev.Text = "Back";
            this.btnPrev.UseVisualStyleBackColor = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.GreenYellow;
            this.btnNext.Location = new System.Drawing.Point(819, 460);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 32);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtText
            // 
            this.txtText.BackColor = System.Drawing.Color.Tan;
            this.txtText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtText.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtText.ForeColor = System.Drawing.Color.Navy;
            this.txtText.Location = new System.Drawing.Point(39, 32);
            this.txtText.Name = "txtText";
            this.txtText.ReadOnly = true;
            this.txtText.Size = new System.Drawing.Size(348, 398);
            this.txtText.TabIndex = 4;
            this.txtText.Text = "This is the text on the page. It will teach you how to type fast. hopefully\n";
            // 
            // txtInput
            // 
            this.txtInput.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInput.Location = new System.Drawing.Point(39, 102);
            this.txtInput.Multiline = true;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(327, 37);
            this.txtInput.TabIndex = 5;
            this.txtInput.Visible = false;
            this.txtInput.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            this.txtInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInput_KeyPressed);
            // 
            // lessonViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Tan;
            this.ClientSize = new System.Drawing.Size(933, 504);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.pic);
            this.Name = "lessonViewer";
            this.Text = "Lesson Viewer";
            this.Load += new System.EventHandler(this.lessonViewer_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.lessonViewer_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lessonViewer_MouseClick);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lessonViewer_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        # endregion

        private PictureBox pic;
        private Button btnPrev;
        private Button btnNext;
        private ArrayList pages;
        private RichTextBox txtText;
        private int place = 0;
        private TextBox txtInput;
        private int prob_place = 0;
        private Font oldfont;
        private int prog = 0;
        private ArrayList missedKeys;
        private int correctKeys;
        private Point to;
        private Point from;
        public lessonViewer()
        {
            InitializeComponent();
        }


        public void renderPage(int i)
        {
            correctKeys = 0;
            missedKeys = new ArrayList();
            prog = 0;
            prob_place = 0;
            this.txtInput.Text = "";
            this.txtText.Font = oldfont ?? this.txtText.Font;
            this.txtInput.Visible = false;
            this.btnNext.Visible = i + 1 < pages.Count;
            lessonPage p = (lessonPage)pages[i];
            this.txtText.Text = p.text;
            this.pic.ImageLocation = p.img;

            if (p.img != "" && p.img != null)
            {
                try
                {
                    this.pic.Load();
                }
                catch (Exception e) { }
            }
            if (p.probList != null && p.probList.Count > 0)
            {
                this.txtInput.Visible = true;
                this.btnNext.Visible = false;
                this.txtText.Text = (string)p.probList[0];
                setLine(this.txtText.Text[0]);
                oldfont = txtText.Font;
                this.txtText.Font = new Font(FontFamily.GenericSerif, 26);
                pic.Refresh();
                pic.ImageLocation = "both.gif";
                pic.Load();
            }
        }

        public void loadPractice()
        {
            Random r = new Random();
            ArrayList problemList = new ArrayList();
            for (int i = 0; i < 200; i++)
            {
                string next_prob = "";
                for (int j = 0; j < 10; j++)
                {
                    next_prob = next_prob + "" + (char)('a' + r.Next(0, 26));
                }
                problemList.Add(next_prob);
            }
            this.pages = new ArrayList();
            pages.Add(new lessonPage("", "", problemList));
            this.btnNext.Visible = false;
            renderPage(0);
        }

        public lessonViewer(string filename)
        {
            InitializeComponent();
            if (filename == "PRACTICE")
            {
                loadPractice();
                return;
            }
            place = 0;

            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(filename);

            this.pages = new ArrayList();
            // Go through each page
            XmlNodeList pagesList = xdoc.GetElementsByTagName("page");
            for (int i = 0; i < pagesList.Count; i++)
            {

                string txt = "";
                string pic = "";
                ArrayList probList = new ArrayList();

                for (int j = 0; j < pagesList[i].ChildNodes.Count; j++)
                {

                    if (pagesList[i].ChildNodes[j].Name == "text")
                    {
                        txt = pagesList[i].ChildNodes[j].InnerText;
                    }
                    if (pagesList[i].ChildNodes[j].Name == "pic")
                    {
                        pic = pagesList[i].ChildNodes[j].InnerText;
                    }
                    if (pagesList[i].ChildNodes[j].Name == "prob")
                    {
                        probList.Add(pagesList[i].ChildNodes[j].InnerText);
                    }

                }
                pages.Add(new lessonPage(txt, pic, probList));
            }
            renderPage(0);
        }

        private void lessonViewer_Load(object sender, EventArgs e)
        {

        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            renderPage(++place);
            if (place + 1 == pages.Count)
            {
                btnNext.Visible = false;
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            place--;
            if (place < 0)
            {
                place = 0;
            }
            renderPage(place);
        }

        private void txtInput_TextChanged(object sender, EventArgs e)
        {

        }

        void showStats()
        {
            this.btnNext.Visible = place + 1 < pages.Count;
            this.txtText.Font = oldfont;
            this.to = new Point(0, 0);
            this.from = new Point(0, 0);
            this.pic.Refresh();
            this.txtInput.Visible = false;
            double percentCorrect = ((double)correctKeys) / (missedKeys.Count + correctKeys) * 100;
            ArrayList keyscore = new ArrayList();
            while (missedKeys.Count > 0)
            {
                string thiskey = (string)missedKeys[0];
                int count = 0;
                int index = missedKeys.IndexOf(thiskey);
                while (index != -1)
                {
                    count++;
                    missedKeys.RemoveAt(index);
                    index = missedKeys.IndexOf(thiskey);
                }

                keyscore.Add(new keyfreq(thiskey, count));
            }
            keyscore.Sort();
            int mostkeys = 3;
            if (mostkeys > keyscore.Count)
            {
                mostkeys = keyscore.Count;
            }
            this.txtText.Text = "Excercise Finished! You got " + percentCorrect + "% of the keys correct.";

            if (mostkeys > 0)
            {
                this.txtText.Text += "\n\nIt looks like you have the most trouble with the ";
                for (int i = 0; i < mostkeys; i++)
                {
                    this.txtText.Text += ((keyfreq)keyscore[i]).key + " ";
                }
                this.txtText.Text += " keys. Try to focus on those";
            }
            this.txtText.Select(0, this.txtText.Text.Length);
            this.txtText.SelectionColor = Color.Navy;
        }

        private void txtInput_KeyPressed(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (("" + ch) == this.txtText.Text.Substring(prog, 1))
            {
                prog++;
                correctKeys++;
                this.txtText.Select(0, this.txtText.Text.Length);
                this.txtText.SelectionColor = Color.Black;
                this.txtText.Select(0, prog);
                this.txtText.SelectionColor = Color.Red;

                if (prog < this.txtText.Text.Length)
                {
                    setLine(this.txtText.Text.Substring(prog, 1)[0]);
                    pic.Refresh();
                }
            }
            else
            {
                missedKeys.Add(this.txtText.Text.Substring(prog, 1));
                e.Handled = true;
            }
            if (prog > this.txtText.Text.Length - 1)
            {
                e.Handled = true;
                if ((++prob_place) >= ((lessonPage)pages[place]).probList.Count)
                {
                    prob_place = 0;
                    prog = 0;
                    this.txtInput.Text = "";
                    showStats();
                    return;
                }
                prog = 0;
                this.txtText.Text = (string)((lessonPage)pages[place]).probList[prob_place];
                this.txtInput.Text = "";
                this.txtText.Select(0, this.txtText.Text.Length);
                this.txtText.SelectionColor = Color.Black;
                setLine(this.txtText.Text[0]);
                pic.Refresh();
            }
        }

        private void lessonViewer_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lessonViewer_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        void setLine(char c)
        {
            this.to = new Point(0, 0);
            this.from = new Point(0, 0);
            switch (c)
            {
                case ' ':
                    to = new Point(195, 279);
                    from = new Point(199, 166);
                    break;
                case '1':
                    to = new Point(56, 60);
                    from = new Point(35, 221);
                    break;
                case '2':
                    to = new Point(68, 208);
                    from = new Point(83, 58);
                    break;
                case '3':
                    to = new Point(93, 192);
                    from = new Point(107, 54);
                    break;
                case '4':
                    to = new Point(128, 216);
                    from = new Point(147, 54);
                    break;
                case '5':
                    to = new Point(128, 216);
                    from = new Point(174, 54);
                    break;
                case '6':
                    to = new Point(318, 213);
                    from = new Point(204, 54);
                    break;
                case '7':
                    to = new Point(318, 213);
                    from = new Point(234, 54);
                    break;
                case '8':
                    to = new Point(356, 201);
                    from = new Point(261, 53);
                    break;
                case '9':
                    to = new Point(397, 217);
                    from = new Point(291, 54);
                    break;
                case '0':
                    to = new Point(440, 247);
                    from = new Point(321, 54);
                    break;
                case 'q':
                    to = new Point(36, 214);
                    from = new Point(71, 81);
                    break;
                case 'w':
                    to = new Point(65, 199);
                    from = new Point(103, 81);
                    break;
                case 'e':
                    to = new Point(94, 189);
                    from = new Point(131, 81);
                    break;
                case 'r':
                    to = new Point(126, 214);
                    from = new Point(161, 81);
                    break;
                case 't':
                    to = new Point(126, 214);
                    from = new Point(189, 81);
                    break;
                case 'y':
                    to = new Point(319, 210);
                    from = new Point(221, 81);
                    break;
                case 'u':
                    to = new Point(319, 210);
                    from = new Point(250, 81);
                    break;
                case 'i':
                    to = new Point(352, 191);
                    from = new Point(280, 81);
                    break;
                case 'o':
                    to = new Point(398, 221);
                    from = new Point(310, 81);
                    break;
                case 'p':
                    to = new Point(443, 244);
                    from = new Point(340, 81);
                    break;
                case 'a':
                    to = new Point(36, 214);
                    from = new Point(79, 110);
                    break;
                case 's':
                    to = new Point(65, 199);
                    from = new Point(112, 110);
                    break;
                case 'd':
                    to = new Point(94, 189);
                    from = new Point(139, 110);
                    break;
                case 'f':
                    to = new Point(126, 214);
                    from = new Point(169, 110);
                    break;
                case 'g':
                    to = new Point(126, 214);
                    from = new Point(199, 110);
                    break;
                case 'h':
                    to = new Point(319, 210);
                    from = new Point(227, 110);
                    break;
                case 'j':
                    to = new Point(319, 210);
                    from = new Point(257, 110);
                    break;
                case 'k':
                    to = new Point(352, 191);
                    from = new Point(287, 110);
                    break;
                case 'l':
                    to = new Point(398, 221);
                    from = new Point(316, 110);
                    break;
                case ';':
                    to = new Point(443, 244);
                    from = new Point(346, 110);
                    break;
                case 'z':
                    to = new Point(36, 214);
                    from = new Point(90, 134);
                    break;
                case 'x':
                    to = new Point(65, 199);
                    from = new Point(120, 134);
                    break;
                case 'c':
                    to = new Point(94, 189);
                    from = new Point(150, 134);
                    break;
                case 'v':
                    to = new Point(126, 214);
                    from = new Point(179, 134);
                    break;
                case 'b':
                    to = new Point(126, 214);
                    from = new Point(209, 134);
                    break;
                case 'n':
                    to = new Point(319, 210);
                    from = new Point(239, 134);
                    break;
                case 'm':
                    to = new Point(319, 210);
                    from = new Point(269, 134);
                    break;


            }
        }

        private void pic_Paint(object sender, PaintEventArgs e)
        {
            Pen p = new Pen(Color.Green, 10.0f);
            Graphics g = e.Graphics;
            g.DrawLine(p, to, from);
            p.Dispose();
        }

        private void lessonViewer_MouseClick(object sender, MouseEventArgs e)
        {

        }
        private class keyfreq : IComparable
        {
            public string key;
            public int count;

            public keyfreq(string k, int c)
            {
                this.key = k;
                this.count = c;
            }

            public int CompareTo(object o)
            {
                keyfreq a = (keyfreq)o;
                return a.count.CompareTo(this.count);
            }

        }
    }
}
