/*
 * Window whose constructor only builds the layout defined in its designer file.
 */
namespace ElexEdit
{
    public partial class QuestForm : System.Windows.Forms.Form
    {
        public QuestForm()
        {
            InitializeComponent();
        }
    }
}
