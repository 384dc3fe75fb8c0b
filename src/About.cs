using System.Windows.Forms;

namespace OBVIMEX
{
    /// <summary>
    /// Informazioni su OBVIMEX
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
