/*
 * Holds one page's text, image string and item list; the constructor copies the list rather than
 * keeping it.
 */
using System.Collections;

namespace TerrificTyping
{
    public class lessonPage
    {
        public string text;
        public string img;
        public ArrayList probList;

        public lessonPage(string t, string i, ArrayList pl)
        {
            this.text = t;
            this.img = i;
            // A null pl throws ArgumentNullException, so callers must pass a list, even if it is
            // empty.
            this.probList = new ArrayList(pl);
        }
    }
}
