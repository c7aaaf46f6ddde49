 // INetFwRule
namespace NetFwTypeLib
{
  using System.Runtime.InteropServices;

  /// <summary>
  /// It has no members; its type identity comes from the GUID and the TypeIdentifier attribute.
  /// </summary>
  [ComImport, TypeIdentifier, Guid("AF230D27-BABA-4E42-ACED-F524F22CFCE2")]
  public interface INetFwRule
  {
  }
}
