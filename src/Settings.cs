/*
 * Declares the COM dual interface for conversion settings. Load and Save move the set to and from
 * a path, getter-only members hand out child interfaces for appearance, media, playback and
 * navigation, and the rest are int or BSTR values. Settings2 extends it, and Program casts to
 * Settings2, sets values and then calls Save.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("330BE619-90BA-4D84-B815-E9917FF33C3A")]
    public interface Settings
    {
        /// <summary>
        /// Load and Save each take a path as a BSTR. A value set after Save is not in the file that
        /// Save wrote.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Load([MarshalAs(UnmanagedType.BStr)] string source);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([MarshalAs(UnmanagedType.BStr)] string destination);

        /// <summary>
        /// Appearance, Media, Playback and Navigation have getters only, so a change is made on the
        /// returned child, as Program does with Media.ImageQuality.
        /// </summary>
        [DispId(3)]
        AppearanceSettings Appearance { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(4)]
        MediaSettings Media { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(5)]
        PlaybackSettings Playback { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(7)]
        int CpuLimit { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }

        [DispId(8)]
        string LogFile { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(10)]
        string TemporaryFolder { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(11)]
        int SwfVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(12)]
        string AllowDomain { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(13)]
        int ZipOutput { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(14)]
        NavigationSettings Navigation { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
