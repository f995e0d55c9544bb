/*
 * Declares a COM interface for one file's configuration, covering the tool assigned to it, whether
 * it is excluded from the build, and string evaluation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VCProjectEngine
{
    [ComImport(), Guid("4C2A6456-EE6C-4015-B904-794CE089227E"), TypeIdentifier]
    public interface VCFileConfiguration
    {
        /// <summary>
        /// Tool is passed as IDispatch in both directions, so the getter returns an untyped object
        /// that callers cast to a specific tool interface.
        /// </summary>
        [DispId(500)]
        object Tool { [MethodImpl(MethodImplOptions.InternalCall), DispId(500)][return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(500)][param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        [DispId(501)]
        bool ExcludedFromBuild { [MethodImpl(MethodImplOptions.InternalCall), DispId(501)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(501)][param: In] set; }
        /// <summary>
        /// The input and the result both cross as BSTR, and evaluation takes place in the COM
        /// object, not in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(513)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrIn);
    }
}
