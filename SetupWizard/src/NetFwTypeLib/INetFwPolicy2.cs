 // INetFwPolicy2
namespace NetFwTypeLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, Guid("98325047-C671-4174-8D81-DEFCD3F03186"), TypeIdentifier]
  public interface INetFwPolicy2
  {
    /// <summary>
    /// Dispatch id 7 returns the firewall rule collection, marshaled as a COM interface typed
    /// INetFwRules.
    /// </summary>
    [DispId(7)]
    INetFwRules Rules { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
