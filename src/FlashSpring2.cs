/*
 * Declares the second version of the converter's COM dual interface, adding licence, settings,
 * presentation and version members on top of the inherited open, generate, cancel and close
 * operations. Through it a caller can open a presentation, inspect it and its settings, produce
 * output with GenerateFlash, stop a run with CancelConversion and read LastErrorDescription. Every
 * member is implemented by the COM object, and a failing result from it surfaces as an exception
 * in managed code.
 */
namespace FlashSpringAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3E33923C-86E4-410F-96B0-14408D9BE62A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface FlashSpring2 : _FlashSpring
    {
        [DispId(1)]
        string LicenseName { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        string LicenseNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Members marked new repeat those of _FlashSpring so this interface's vtable holds them in
        /// their declared order; their DispIds route late-bound calls to the same members.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ClosePresentation();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ClosePowerPoint();
        [DispId(5)]
        Settings Settings { [return: MarshalAs(UnmanagedType.Interface)][DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(6)]
        Presentation Presentation { [return: MarshalAs(UnmanagedType.Interface)][DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(7)]
        int PresentationOpened { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] get; }

        /// <summary>
        /// source is marshalled as a VARIANT, so which kinds of value it accepts is decided by the
        /// COM object, not by this declaration.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void OpenPresentation([MarshalAs(UnmanagedType.Struct)] object source);
        /// <summary>
        /// Omitted arguments take the declared defaults, empty strings for folderName, fileName and
        /// skinName and OM_SOLID for the mode; slideRange has no default, so C# passes
        /// Type.Missing, which reaches the COM object as a missing VARIANT argument.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void GenerateFlash([MarshalAs(UnmanagedType.BStr), In, DefaultParameterValue(""), Optional] string folderName, [In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), Optional] string fileName, [In, DefaultParameterValue(OutputMode.OM_SOLID), Optional, ComAliasName("FlashSpringAPI.OutputMode")] OutputMode OutputMode, [DefaultParameterValue(""), Optional, In, MarshalAs(UnmanagedType.BStr)] string skinName, [MarshalAs(UnmanagedType.Struct), In, Optional] object slideRange);

        [DispId(16)]
        string Version { [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// deleteGeneratedFiles is an int flag that becomes 1 when the caller leaves it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        new void CancelConversion([In] int deleteGeneratedFiles = 1);

        [DispId(13)]
        string LastErrorDescription { [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int TestEnvironment();
    }
}
