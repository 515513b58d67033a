/*
 * Declares a COM interface, imported rather than implemented here, for opening a presentation,
 * converting it with GenerateFlash, cancelling a running conversion and closing the presentation
 * or PowerPoint. It has no InterfaceType attribute, so it is treated as dual. Early-bound calls
 * then go through vtable slots in declaration order, and late-bound calls go through the DispIds,
 * so moving or renumbering a member breaks the binding.
 */
namespace FlashSpringAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface _FlashSpring.
    ///
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C606826F-4D22-4C1B-BAFB-36736D9126AD")]
    [ComImport]
    public interface _FlashSpring
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ClosePresentation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void ClosePowerPoint();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OpenPresentation(
            [MarshalAs(UnmanagedType.Struct)] object source);

        /// <summary>
        /// Omitted string arguments arrive as empty strings and the mode as OM_SOLID. slideRange
        /// has no default, so a C# caller that omits it passes Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void GenerateFlash(
            [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string folderName,
            [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string fileName,
            [In] [Optional] [DefaultParameterValue(OutputMode.OM_SOLID)] [ComAliasName("FlashSpringAPI.OutputMode")] OutputMode OutputMode,
            [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string skinName,
            [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object slideRange);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void CancelConversion([In] int deleteGeneratedFiles = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool TestEnvironment();
    }
}
