/*
 * Declares the COM dual interface for player design settings, whose single member returns the
 * read-only ColorSchemeSettings object that leads on to the primary colour.
 */
namespace FlashSpringAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("EB4DB163-6876-4D24-B067-4A7045DC1939"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport]
    public interface PlayerDesignSettings
    {
        [DispId(1)]
        ColorSchemeSettings ColorScheme { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)][DispId(1)] get; }
    }
}
