/*
 * Drives the forms through reflection. Tests build a form, read its private control fields with
 * Field, fire its private handlers with Raise or Type, and then check text, visibility and
 * counters. Each test starts with the current directory set to the test binary's folder, so the
 * relative lessons and speed paths resolve, and ends by disposing every open form. Tests run one
 * at a time because they share Application.OpenForms and the current directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TerrificTyping;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TerrificTyping.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor and Dispose run around every
    /// test.
    /// </summary>
    public class JobTests : IDisposable
    {
        public JobTests()
        {
            // Form1, lessonViewer and speedForm look up their folders relative to the current
            // directory.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        public void Dispose()
        {
            // The forms are copied to a list first, because disposing a form changes
            // Application.OpenForms while it is being walked; without this, forms left over from
            // one test would count in the next test's OpenForms checks.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        internal static T Field<T>(object form, string name)
        {
            // A wrong field name makes GetField return null, so the call throws
            // NullReferenceException; a wrong T throws InvalidCastException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static void Raise(object form, string handler, EventArgs e)
        {
            // Passes a null sender; an exception thrown inside the handler comes back wrapped in
            // TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
        }

        // Types one key into the drill box and tells whether the form refused it.
        internal static bool Type(object form, string handler, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(form, handler, e);
            // The handler gets this same args object, so any Handled value it sets can be read
            // here.
            return e.Handled;
        }

        // Types every line of the drill on the page, after one wrong key when asked.
        internal static void TypeDrill(lessonViewer viewer, bool missFirstKey)
        {
            if (missFirstKey)
            {
                // The wrong key must be refused, and it counts as one miss in the score.
                Assert.True(Type(viewer, "txtInput_KeyPressed", '1'));
            }
            // Each pass types the whole line shown on the page. The loop stops once the input box
            // is hidden, which the tests treat as the drill having ended with the score shown.
            while (Field<TextBox>(viewer, "txtInput").Visible)
            {
                // The text is read once per pass, so keys come from the line as it was before
                // typing changed it.
                foreach (char key in Field<RichTextBox>(viewer, "txtText").Text)
                {
                    Type(viewer, "txtInput_KeyPressed", key);
                }
            }
        }

        // Opens a lesson, or "PRACTICE", as Form1 does.
        internal static lessonViewer Open(string file)
        {
            lessonViewer viewer = new lessonViewer(file);
            // Show raises the form's Load event, as opening it from Form1 does.
            viewer.Show();
            // Mono's PictureBox loads an ImageLocation set while it is still loading the last one
            // on a busy WebClient and throws; a person never turns pages that fast, a test does.
            Field<PictureBox>(viewer, "pic").WaitOnLoad = true;
            return viewer;
        }

        // A lesson of two pages, text then a drill of one line.
        internal static lessonViewer OpenTextThenDrill(string drill = "asdf")
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<lesson><page><text>Intro</text></page><page><prob>" + drill + "</prob></page></lesson>");
            lessonViewer viewer = Open(file);
            // The file is deleted as soon as the viewer is open, so the viewer must already have
            // read it.
            File.Delete(file);
            return viewer;
        }

        [Fact]
        public void MainWindowListsLessonsAndOpensEachActivity()
        {
            Form1 main = new Form1();
            ListBox list = Field<ListBox>(main, "lstLessons");
            // Needs a lessons folder holding homerow.xml next to the test binary.
            Assert.Contains("homerow.xml", list.Items.Cast<string>());

            Raise(main, "btnLesson_Click", EventArgs.Empty);
            // With nothing selected, the lesson button opens nothing.
            Assert.Empty(Application.OpenForms.OfType<lessonViewer>());
            list.SelectedItem = "homerow.xml";
            Raise(main, "btnLesson_Click", EventArgs.Empty);
            Raise(main, "btnPractice_Click", EventArgs.Empty);
            // One viewer comes from the lesson and one from practice.
            Assert.Equal(2, Application.OpenForms.OfType<lessonViewer>().Count());
            Raise(main, "btnSpeed_Click", EventArgs.Empty);
            Assert.Single(Application.OpenForms.OfType<speedForm>());
        }

        [Fact]
        public void LessonDrillEndsInScoreWithMissedKey()
        {
            lessonViewer viewer = Open(Path.Combine("lessons", "homerow.xml"));
            RichTextBox text = Field<RichTextBox>(viewer, "txtText");
            TextBox input = Field<TextBox>(viewer, "txtInput");
            // The first page of homerow.xml has no drill, so input stays hidden until Next is
            // pressed.
            Assert.False(input.Visible);

            Raise(viewer, "btnNext_Click", EventArgs.Empty);
            Assert.True(input.Visible);
            TypeDrill(viewer, true);
            Assert.Contains("% of the keys correct", text.Text);
            Assert.EndsWith("trouble with the a  keys. Try to focus on those", text.Text);

            // The guide line starts at each key of the top row in turn, left to right.
            lessonViewer topRow = OpenTextThenDrill("uio");
            Raise(topRow, "btnNext_Click", EventArgs.Empty);
            int u = Field<System.Drawing.Point>(topRow, "from").X;
            Type(topRow, "txtInput_KeyPressed", 'u');
            int i = Field<System.Drawing.Point>(topRow, "from").X;
            Type(topRow, "txtInput_KeyPressed", 'i');
            // With the drill "uio", from.X is read before u, before i and before o; the value read
            // before i must lie strictly between the other two.
            Assert.InRange(i, u + 1, Field<System.Drawing.Point>(topRow, "from").X - 1);
        }

        [Fact]
        public void PracticeDrillsTenLettersAndRefusesWrongKey()
        {
            lessonViewer viewer = Open("PRACTICE");
            RichTextBox text = Field<RichTextBox>(viewer, "txtText");
            string line = text.Text;
            Assert.Matches("^[a-z]{10}$", line);
            // The practice drills sit in the first page's probList; 200 are expected, with at
            // least one using z.
            lessonPage page = (lessonPage)Field<System.Collections.ArrayList>(viewer, "pages")[0];
            Assert.Equal(200, page.probList.Count);
            Assert.Contains(page.probList.Cast<string>(), drill => drill.Contains('z'));

            // The correct key is let through, and its letter is then shown in red.
            Assert.False(Type(viewer, "txtInput_KeyPressed", line[0]));
            text.Select(0, 1);
            Assert.Equal(System.Drawing.Color.Red, text.SelectionColor);
            // A wrong key is refused, the line stays as it was, and prog stays at 1, the one
            // correct key.
            Assert.True(Type(viewer, "txtInput_KeyPressed", '1'));
            Assert.Equal(line, text.Text);
            Assert.Equal(1, Field<int>(viewer, "prog"));
        }

        [Fact]
        public void SpeedTestCountsWordsAndEndsAfterSixtySeconds()
        {
            speedForm speed = new speedForm();
            speed.Show();
            RichTextBox text = Field<RichTextBox>(speed, "rtb");
            string passage = text.Text;
            Assert.Contains(passage, Directory.GetFiles("speed", "*.txt").Select(File.ReadAllText));

            // The first three words plus the space after the third.
            string start = string.Join(" ", passage.Split(' ').Take(3)) + " ";
            foreach (char key in start)
            {
                Assert.False(Type(speed, "textBox1_KeyPress", key));
            }
            // Three spaces typed give a word count of 3.
            Assert.Equal("3", Field<Label>(speed, "Words").Text);
            Assert.True(Field<Timer>(speed, "wpmTimer").Enabled);
            foreach (char key in passage.Substring(start.Length))
            {
                Type(speed, "textBox1_KeyPress", key);
            }
            // Once the whole passage is typed, any further key is refused.
            Assert.True(Type(speed, "textBox1_KeyPress", 'x'));

            // The tick handler is raised sixty times in a row instead of waiting on the timer.
            for (int i = 0; i < 60; i++)
            {
                Raise(speed, "wpmTimer_Tick", EventArgs.Empty);
            }
            // The reported WPM must equal the passage's space count; for example, a passage with
            // 50 spaces gives "FINISHED! Your WPM was: 50".
            Assert.StartsWith("FINISHED! Your WPM was: " + passage.Count(c => c == ' ') + "\n", text.Text);
        }

        [Fact]
        public void NextShowsOnlyWhenAPageFollowsAndPagesRenderAnew()
        {
            lessonViewer viewer = Open(Path.Combine("lessons", "homerow.xml"));
            RichTextBox text = Field<RichTextBox>(viewer, "txtText");
            Button next = Field<Button>(viewer, "btnNext");
            System.Drawing.Font pageFont = text.Font;

            Raise(viewer, "btnNext_Click", EventArgs.Empty);
            string firstLine = text.Text;
            Assert.False(Type(viewer, "txtInput_KeyPressed", firstLine[0]));
            TextBox input = Field<TextBox>(viewer, "txtInput");
            // Leaves one typed letter in the box, to check that going back and forward clears it.
            input.Text = firstLine.Substring(0, 1);
            Raise(viewer, "btnPrev_Click", EventArgs.Empty);
            Assert.True(next.Visible);
            // Returning to a text page restores the page font.
            Assert.Equal(pageFont, text.Font);
            Raise(viewer, "btnNext_Click", EventArgs.Empty);
            // The drill page starts over: the same line is shown, the input is empty and the first
            // key is accepted again.
            Assert.Equal(firstLine, text.Text);
            Assert.Equal("", input.Text);
            Assert.False(Type(viewer, "txtInput_KeyPressed", firstLine[0]));

            TypeDrill(viewer, false);
            Assert.True(next.Visible);
            Raise(viewer, "btnNext_Click", EventArgs.Empty);
            // On the last page Next is hidden, and stepping back shows it again.
            Assert.False(next.Visible);
            Raise(viewer, "btnPrev_Click", EventArgs.Empty);
            Raise(viewer, "btnPrev_Click", EventArgs.Empty);
            Assert.True(next.Visible);

            lessonViewer endsInDrill = OpenTextThenDrill();
            Raise(endsInDrill, "btnNext_Click", EventArgs.Empty);
            TypeDrill(endsInDrill, false);
            // When the lesson ends in a drill, finishing it leaves Next hidden.
            Assert.False(Field<Button>(endsInDrill, "btnNext").Visible);
        }

        [Fact]
        public void ScoreIsTheShareOfKeysTypedRight()
        {
            lessonViewer perfect = OpenTextThenDrill();
            Raise(perfect, "btnNext_Click", EventArgs.Empty);
            TypeDrill(perfect, false);
            // Drill "asdf" typed without a miss gives 4 right of 4 keys, so 100%.
            Assert.StartsWith("Excercise Finished! You got 100% of the keys correct.", Field<RichTextBox>(perfect, "txtText").Text);

            lessonViewer oneMiss = OpenTextThenDrill();
            Raise(oneMiss, "btnNext_Click", EventArgs.Empty);
            TypeDrill(oneMiss, true);
            // One wrong key first gives 4 right of 5 presses, so 80%.
            Assert.StartsWith("Excercise Finished! You got 80% of the keys correct.", Field<RichTextBox>(oneMiss, "txtText").Text);
        }
    }
}
