/*
 * Declares the COM dual interface returned by Settings.Navigation, with two int properties,
 * AdvanceOnMouseClick and KeyboardEnabled, and an enum-typed AdvanceType, all read-write.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
    [Guid("6526D49E-BED1-4916-9B9C-42C8F023992D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport]
    public interface NavigationSettings
    {
        [DispId(1)]
        int AdvanceOnMouseClick { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(2)]
        int KeyboardEnabled { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        /// <summary>
        /// AdvanceType crosses as the enum's int, so MCAT_NEXT_STEP goes as 1. Any int cast to the
        /// enum, even one outside it, is sent as it is.
        /// </summary>
        [ComAliasName("FlashSpringAPI.MouseClickAdvanceType"), DispId(3)]
        MouseClickAdvanceType AdvanceType { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("FlashSpringAPI.MouseClickAdvanceType")] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("FlashSpringAPI.MouseClickAdvanceType")] set; }
    }
}
