/*
 * Declares a COM dual interface, reached through PlaybackSettings.Player, with a single read-write
 * BSTR PlayerPath.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("C852A383-9372-46EC-9E4B-B74C9F67520D")]
    public interface PlayerSettings
    {
        [DispId(1)]
        string PlayerPath { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
