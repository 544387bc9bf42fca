// Stands in for the DevExpress.XtraEditors namespace of the commercial DevExpress library.
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
    }
}
