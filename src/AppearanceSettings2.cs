/*
 * Declares the COM dual interface for a second version of the appearance settings. It adds
 * read-only access to player design settings on top of the inherited frame rate, background colour
 * and full-screen members, and every call is carried out by the COM object behind the wrapper.
 */
namespace FlashSpringAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9025CFBC-38EB-475D-A0D7-B6E162F6DE1F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface AppearanceSettings2 : AppearanceSettings
    {
        /// <summary>
        /// The members marked new repeat those of AppearanceSettings so they fill the leading
        /// vtable slots in order; dropping or reordering them would move PlayerDesign to a
        /// different slot for early-bound calls.
        /// </summary>
        [DispId(3)]
        new float FrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In] set; }

        /// <summary>
        /// The colour travels as an unsigned OLE_COLOR value.
        /// </summary>
        [DispId(4), ComAliasName("stdole.OLE_COLOR")]
        new uint BackgroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(5)]
        new int FullScreen { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [param: In] set; }

        [DispId(1)]
        PlayerDesignSettings PlayerDesign { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
