using System.Windows.Forms;

namespace TerrificTyping
{
    public partial class practiceForm : Form
    {
    }
}
