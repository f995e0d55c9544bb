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
    [ComImport(), DefaultMember("toolName"), Guid("4EF54AF8-BD89-4F6E-9BC0-AD77EF6E6BF1"), TypeIdentifier]
    public interface VCCustomBuildTool
    {
        [DispId(0)]
        string toolName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
