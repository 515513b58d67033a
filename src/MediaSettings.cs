/*
 * Declares the COM dual interface returned by Settings.Media. It holds an int ImageQuality, an
 * AudioBitrate from the enum, an int VideoBitrate and three int Export values, all read-write and
 * dispatched by DispIds 1 to 6.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
    [Guid("F5EA8CF1-A893-413D-8FCA-2552A3559FA4"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface MediaSettings
    {
        [DispId(1)]
        int ImageQuality { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// ComAliasName keeps the enum's type-library name while the value crosses as its
        /// underlying int. AB_128 therefore sends 128, and AB_ORIGINAL sends 0.
        /// </summary>
        [ComAliasName("FlashSpringAPI.AudioBitrate"), DispId(2)]
        AudioBitrate AudioBitrate { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("FlashSpringAPI.AudioBitrate")] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("FlashSpringAPI.AudioBitrate")] set; }

        /// <summary>
        /// VideoBitrate is a plain int, so the managed side passes any value through without
        /// checking it.
        /// </summary>
        [DispId(3)]
        int VideoBitrate { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(4)]
        int ExportAudio { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(5)]
        int ExportVideo { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(6)]
        int ExportEmbeddedFlash { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
