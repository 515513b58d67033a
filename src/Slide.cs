/*
 * Declares the COM dual interface for one slide in Slides. Index and Text are read-only; Title,
 * Notes and BackgroundAudioFile are read-write; SaveImage writes the slide to a file. Program
 * reads Index and Text for each slide while enumerating Presentation.Slides.
 */
namespace FlashSpringAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface Slide.
    ///
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("EE23F9FC-5260-4EE4-A0EB-6E789E2EE6D7")]
    [ComImport]
    public interface Slide
    {
        [DispId(1)]
        int Index
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        string Title
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// quality is optional with a default of 75, so SaveImage(path, 800, 600) sends a quality
        /// of 75. Width and Height are plain ints passed as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SaveImage(
            [MarshalAs(UnmanagedType.BStr)] string destinationFile,
            int Width,
            int Height,
            [Optional] [DefaultParameterValue(75)] int quality);

        [DispId(4)]
        string Notes
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// BackgroundAudioFile is a per-slide BSTR path, separate from the SourceFile of
        /// Presentation.BackgroundAudio.
        /// </summary>
        [DispId(5)]
        string BackgroundAudioFile
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Unlike Title and Notes, Text has only a getter, so slide text can be read through this
        /// interface but not replaced.
        /// </summary>
        [DispId(6)]
        string Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
