// Stand-in for MetroFramework's MetroForm: a plain Windows Forms window.
namespace MetroFramework.Forms
{
    using System.Windows.Forms;

    public class MetroForm : Form
    {
    }
}
