/*
 * Declares a COM interface whose only member is a read-only toolName BSTR at DispId 0, which
 * DefaultMember makes the default property for late-bound callers.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VCProjectEngine
{
    [ComImport(), Guid("D35B043F-413B-48DD-A25C-E605F82597B5"), DefaultMember("toolName"), TypeIdentifier]
    public interface VCLibrarianTool
    {
        [DispId(0)]
        string toolName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
