// Stand-in for the DevExpress WinForms suite: namespaces the project imports without using a type from them.
// Each holds one type so that its using directive compiles.
namespace DevExpress.XtraEditors.DXErrorProvider
{
	/// <summary>Placeholder for the imported namespace.</summary>
	public static class NamespaceDoc { }
}

namespace DevExpress.XtraLayout
{
	/// <summary>Placeholder for the imported namespace.</summary>
	public static class NamespaceDoc { }
}

namespace DevExpress.XtraTabbedMdi
{
	/// <summary>Placeholder for the imported namespace.</summary>
	public static class NamespaceDoc { }
}
