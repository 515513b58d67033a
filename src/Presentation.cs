/*
 * Declares the COM dual interface for an opened deck. Width, Height, XmlContentFile and Title are
 * read-write; Slides, BackgroundAudio and Object are read-only. Program reaches it through
 * Presentation after OpenPresentation succeeds, then enumerates Slides and saves thumbnails
 * through it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("CFB370CD-CC07-4DD2-A613-B79DE6CBC159")]
    public interface Presentation
    {
        [DispId(1)]
        int Width { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(2)]
        int Height { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Slides is returned as an interface pointer, and Program both enumerates it and calls
        /// SaveThumbnails on it.
        /// </summary>
        [DispId(3)]
        Slides Slides { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Object comes back as IDispatch in a plain object. Without a cast to a known interface,
        /// its members are reached late-bound, for example through dynamic.
        /// </summary>
        [DispId(4)]
        object Object { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(5)]
        BackgroundAudioSettings BackgroundAudio { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        string XmlContentFile { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(7)]
        string Title { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
