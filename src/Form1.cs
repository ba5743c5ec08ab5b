/*
 * Lists the XML files in the lessons folder under the current directory, and opens a viewer for
 * the chosen one, a practice viewer or the speed test from the buttons.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TerrificTyping
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            foreach (string file in Directory.GetFiles("lessons", "*.xml"))
            {
                lstLessons.Items.Add(Path.GetFileName(file));
            }
        }

        private void btnLesson_Click(object sender, EventArgs e)
        {
            if (lstLessons.SelectedItem != null)
            {
                // The list holds bare file names, so the folder is joined back on here.
                new lessonViewer(Path.Combine("lessons", (string)lstLessons.SelectedItem)).Show();
            }
        }

        private void btnPractice_Click(object sender, EventArgs e)
        {
            new lessonViewer("PRACTICE").Show();
        }

        private void btnSpeed_Click(object sender, EventArgs e)
        {
            new speedForm().Show();
        }
    }
}
