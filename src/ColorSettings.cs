/*
 * Declares the COM dual interface for one colour's hue, saturation and lightness adjustments, the
 * end of the chain that starts at AppearanceSettings2.PlayerDesign; each property reads or writes
 * an integer on the COM object.
 */
namespace FlashSpringAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("29CBAEEE-4E55-48E1-956C-2FABB9F335F1"), ComImport]
    public interface ColorSettings
    {
        /// <summary>
        /// Any range these integers must keep is up to the COM object; this declaration passes them
        /// on without checking.
        /// </summary>
        [DispId(1)]
        int HueAdjustment { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In] set; }

        [DispId(2)]
        int SaturationAdjustment { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In] set; }

        [DispId(3)]
        int LightnessAdjustment { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In] set; }
    }
}
