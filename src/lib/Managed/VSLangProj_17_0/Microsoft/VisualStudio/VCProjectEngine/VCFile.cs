/*
 * Extends VCProjectItem with per-file configurations, returned as an untyped IDispatch object that
 * callers must cast before use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VCProjectEngine
{
    [ComImport(), Guid("E04F9565-56E5-4DEF-BF0D-FE20B736C28B"), TypeIdentifier]
    public interface VCFile : VCProjectItem
    {
        [DispId(400)]
        object FileConfigurations { [MethodImpl(MethodImplOptions.InternalCall), DispId(400)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
