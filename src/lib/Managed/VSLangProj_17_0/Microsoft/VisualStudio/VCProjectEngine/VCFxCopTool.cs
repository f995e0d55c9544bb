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
    [ComImport(), DefaultMember("toolName"), Guid("640434C9-8278-40F1-B435-A97B2D7FB0EF"), TypeIdentifier]
    public interface VCFxCopTool
    {
        [DispId(0)]
        string toolName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
