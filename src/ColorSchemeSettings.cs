/*
 * Declares the COM dual interface for a colour scheme, which exposes its primary colour as a
 * read-only ColorSettings object reached from PlayerDesignSettings.ColorScheme.
 */
namespace FlashSpringAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("7FE5D472-7715-4C80-9601-BA46449BB234")]
    public interface ColorSchemeSettings
    {
        [DispId(1)]
        ColorSettings PrimaryColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
