using System.Windows.Forms;

namespace TerrificTyping
{
    public partial class lessonViewer : Form
    {
    }
}
