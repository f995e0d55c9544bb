/*
 * Declares a COM interface whose only member is a read-write Name BSTR at DispId 0, which
 * DefaultMember makes the default property for late-bound callers.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VCProjectEngine
{
    [ComImport(), DefaultMember("Name"), Guid("A41CA130-9C90-4F9E-B61D-CB71A69CAB28"), TypeIdentifier]
    public interface VCCustomBuildRule
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
