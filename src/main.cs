using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
    /// <summary>
    /// The Guid, the DispIds and the member order must match the component's type library. Calls
    /// reach the COM object through these, so renumbering or reordering breaks them silently.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("6FDD2B45-F3C8-470B-8A05-731E5C0953D6")]
    public interface AppearanceSettings
    {
        [DispId(3)]
        float FrameRate
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            [param: In]
            set;
        }

        /// <summary>
        /// OLE_COLOR packs the color as 0x00BBGGRR, so red is in the low byte. For example, pure
        /// red is 0x000000FF, not 0xFF0000.
        /// </summary>
        [DispId(4), ComAliasName("stdole.OLE_COLOR")]
        uint BackgroundColor
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// This is an int, not a bool, because the COM side declares a 32-bit value. Any nonzero
        /// value counts as true.
        /// </summary>
        [DispId(5)]
        int FullScreen
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            [param: In]
            set;
        }
    }

    public enum AudioBitrate
    {
        /// <summary>
        /// Zero is the only member that is not a rate in kbps. It keeps the source audio's bitrate.
        /// </summary>
        AB_ORIGINAL = 0,
        AB_8 = 8,
        AB_16 = 16,
        AB_24 = 24,
        AB_32 = 32,
        AB_40 = 40,
        AB_48 = 48,
        AB_56 = 56,
        AB_64 = 64,
        AB_80 = 80,
        AB_96 = 96,
        AB_112 = 112,
        AB_128 = 128,
        AB_160 = 160,
        AB_192 = 192,
        AB_224 = 224,
        AB_256 = 256,
        AB_320 = 320,
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F09A66C3-D35E-40AE-AC82-52603AF39EFA")]
    public interface BackgroundAudioSettings
    {
        [DispId(1)]
        string SourceFile
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Like FullScreen, this is a 32-bit flag where zero means off.
        /// </summary>
        [DispId(2)]
        int LoopAudio
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            [param: In]
            set;
        }
    }

    public enum ConversionMode
    {
        CM_FLASH_PRESENTATION = 0,
        CM_FLASH_SLIDES = 1,
        CM_FLASH_SLIDES_WITH_PLAYER = 2,
    }
}
