 // INetFwRules
namespace NetFwTypeLib
{
  using System;
  using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

  /// <summary>
  /// COM view of a firewall rule collection. Through IEnumerable it can be walked with foreach.
  /// </summary>
  [ComImport, TypeIdentifier, Guid("9C4C6277-5027-441E-AFAE-CA1F542DA009")]
  public interface INetFwRules : IEnumerable
  {
    /// <summary>
    /// Removes a rule by its name, which is marshaled as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// Looks up one rule by name and returns its INetFwRule interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Interface)]
    INetFwRule Item([In, MarshalAs(UnmanagedType.BStr)] string Name);
  }
}
