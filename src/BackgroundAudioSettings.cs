/*
 * Declares a COM dual interface, reached through Presentation.BackgroundAudio, with a BSTR
 * SourceFile and an int LoopAudio. Each accessor is a runtime call dispatched by its DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F09A66C3-D35E-40AE-AC82-52603AF39EFA")]
    public interface BackgroundAudioSettings
    {
        [DispId(1)]
        string SourceFile
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter keeps the getter's DispId 1 because a dispatch property's get and put
            // share one id. Changing only one of them would split the property.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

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
}
