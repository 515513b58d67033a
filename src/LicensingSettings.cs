/*
 * Declares a COM dual interface, reached through Settings2.Licensing, with five read-write
 * properties: a ushort Port and the BSTR strings Server, Path, Login and Password.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
    [ComImport, Guid("514FA9AC-1A98-4724-8ADD-1C25F12EFAD2"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface LicensingSettings
    {
        /// <summary>
        /// Port is a ushort, so it holds 0 to 65535. An int variable needs an explicit cast, and in
        /// an unchecked context 70000 wraps to 4464.
        /// </summary>
        [DispId(1)]
        ushort Port { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(2)]
        string Server { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        string Path { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(4)]
        string Login { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(5)]
        string Password { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
