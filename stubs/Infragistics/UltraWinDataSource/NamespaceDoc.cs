// Stand-in for the namespace Infragistics.Win.UltraWinDataSource: FormMain.cs, FormBackup.cs, FormDebug.LayoutC06901ToC06230.cs and Table_H07011.cs name it in a using line and use nothing from it.
namespace Infragistics.Win.UltraWinDataSource
{
    public static class NamespaceDoc
    {
    }
}
