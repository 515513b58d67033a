/*
 * Declares the COM dual interface returned by Settings.Playback. It holds a read-only
 * PlayerSettings child reached through Player, int properties for looping, effects, hyperlinks and
 * automatic advance, and two float advance times. The DispIds run 1, 2 and then 6 to 12, so no
 * member here uses ids 3 to 5.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
    [ComImport, Guid("3E0F31F7-9916-4D58-8972-31FAB49ABB10"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface PlaybackSettings
    {
        [DispId(1)]
        int LoopPresentation { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Player has only a getter, so the player is changed by setting PlayerPath on the returned
        /// object rather than by replacing it.
        /// </summary>
        [DispId(2)]
        PlayerSettings Player { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        int EnableAnimationEffects { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(7)]
        int EnableTransitionEffects { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(8)]
        int EnableHyperlinks { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }

        [DispId(9)]
        int AutomaticSlideAdvance { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(10)]
        int AutomaticStepAdvance { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// float crosses as a 4-byte single. 2.5 is sent exactly, while 0.1 becomes the nearest
        /// single, about 0.1000000015.
        /// </summary>
        [DispId(11)]
        float StepAdvanceTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(12)]
        float SlideAdvanceTime { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
