/*
 * Declares a COM interface for a project build configuration, which reaches its tools and rules as
 * collections and uses Evaluate to return a string computed from an input string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VCProjectEngine
{
    [ComImport(), Guid("5C8754F8-776D-44B1-945F-6AE4862954F8"), TypeIdentifier]
    public interface VCConfiguration
    {
        /// <summary>
        /// Tools comes back as an untyped IDispatch object, so callers must cast it before
        /// enumerating or indexing it.
        /// </summary>
        [DispId(707)]
        object Tools { [MethodImpl(MethodImplOptions.InternalCall), DispId(707)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(709)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Evaluate([In, MarshalAs(UnmanagedType.BStr)] string In);
        [DispId(760)]
        string BuildLogFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(760)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(760)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Unlike Tools, Rules is typed as IVCCollection, and its Item still returns IDispatch
        /// objects that need casting.
        /// </summary>
        [DispId(781)]
        IVCCollection Rules { [MethodImpl(MethodImplOptions.InternalCall), DispId(781)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
