/*
 * Declares the COM collection of Slide objects. It has a Count, an indexer at DispId 0,
 * GetEnumerator at DispId -4, and SaveThumbnails for writing images into a folder.
 */
namespace FlashSpringAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface Slides.
    ///
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("CDF491EB-5FF9-47E5-8273-FE5272F37D5B")]
    [ComImport]
    public interface Slides : System.Collections.IEnumerable
    {
        /// <summary>
        /// quality defaults to 75 when omitted. Program passes the folder, the prefix "slide",
        /// IFT_PNG, 160 and 120, so 75 is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SaveThumbnails(
            [MarshalAs(UnmanagedType.BStr)] string destinationFolder,
            [MarshalAs(UnmanagedType.BStr)] string filePrefix,
            [ComAliasName("FlashSpringAPI.ImageFileType")] ImageFileType format,
            int Width,
            int Height,
            [Optional] [DefaultParameterValue(75)] int quality);

        /// <summary>
        /// DispId 0 makes the indexer the default member, so late-bound callers can index the
        /// collection directly.
        /// </summary>
        [DispId(0)]
        Slide this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and this is what lets Program's foreach work. Each item
        /// arrives as an object and is cast to Slide.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }
    }
}
