// Stands in for the DevExpress.XtraEditors.Repository namespace of the commercial DevExpress library.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit
    {
        public void BeginInit() { }

        public void EndInit() { }
    }
}
