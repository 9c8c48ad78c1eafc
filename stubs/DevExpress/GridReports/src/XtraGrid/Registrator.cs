// Stand-in for DevExpress.XtraGrid.Registrator: the namespace is imported without using a type from it.
namespace DevExpress.XtraGrid.Registrator
{
	/// <summary>
	/// Placeholder so that the namespace, which the code imports, exists.
	/// </summary>
	public static class NamespaceDoc
	{
	}
}
