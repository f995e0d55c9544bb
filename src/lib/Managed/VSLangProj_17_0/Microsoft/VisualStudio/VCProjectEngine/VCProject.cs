/*
 * Extends VCProjectItem with a read-write project Name and a Configurations object that comes back
 * as untyped IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VCProjectEngine
{
    [ComImport(), Guid("F900F95E-1D99-4631-BBD1-E3E1E078D58E"), TypeIdentifier]
    public interface VCProject : VCProjectItem
    {
        [DispId(829)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(829)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(829)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Configurations has no collection type, so callers cast the returned object before
        /// enumerating or indexing it.
        /// </summary>
        [DispId(808)]
        object Configurations { [MethodImpl(MethodImplOptions.InternalCall), DispId(808)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
