/*
 * Declares a COM interface for a solution build context, with a readable and writable
 * configuration name and a read-only platform name, both passed as BSTR strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EnvDTE
{
    [ComImport(), Guid("FC6A1A82-9C8A-47BB-A046-6E965DF5A99B"), TypeIdentifier]
    public interface SolutionContext
    {
        [DispId(4)]
        string ConfigurationName { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Only a getter is declared, so the platform name cannot be set through this interface.
        /// </summary>
        [DispId(5)]
        string PlatformName { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
