/*
 * Extends Settings with one new member, Licensing at DispId 15, and redeclares every inherited
 * member with new and the same DispId. The interop layout of a derived ComImport interface comes
 * only from the members it declares, so these redeclarations rebuild the inherited slots in the
 * same order as Settings. Reordering or removing one would shift every later slot, and early-bound
 * calls would then land on the wrong method.
 */
namespace FlashSpringAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface Settings2.
    ///
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("B4F5B21B-7DE1-49B7-B4B2-9DAD5D14B990")]
    [ComImport]
    public interface Settings2 : Settings
    {
        /// <summary>
        /// Each new member hides the Settings member of the same name. A call through a Settings2
        /// reference binds here, and a call through a Settings reference binds to the base
        /// declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void Load(
            [MarshalAs(UnmanagedType.BStr)] string source);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        new void Save(
            [MarshalAs(UnmanagedType.BStr)] string destination);

        /// <summary>
        /// Appearance is typed as AppearanceSettings, and Program casts the result to
        /// AppearanceSettings2 to set FrameRate and PlayerDesign.
        /// </summary>
        [DispId(3)]
        new AppearanceSettings Appearance
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        new MediaSettings Media
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        new PlaybackSettings Playback
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 6 and 9 appear on neither member list here.
        /// </summary>
        [DispId(7)]
        new int CpuLimit
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
        }

        [DispId(8)]
        new string LogFile
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(10)]
        new string TemporaryFolder
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// SwfVersion keeps DispId 11, as in Settings, so a late-bound call by id reaches the same
        /// member through either interface. Program sets it to 8 before Save.
        /// </summary>
        [DispId(11)]
        new int SwfVersion
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
        }

        [DispId(12)]
        new string AllowDomain
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(13)]
        new int ZipOutput
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            get;
        }

        [DispId(14)]
        new NavigationSettings Navigation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Licensing is the only member not found in Settings. It is read-only and returns the
        /// LicensingSettings child. Because it sits last, the inherited slots before it keep the
        /// positions Settings gives them.
        /// </summary>
        [DispId(15)]
        LicensingSettings Licensing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
