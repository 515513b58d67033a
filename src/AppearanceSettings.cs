/*
 * Declares a COM dual interface, matched by its GUID, for reading and writing three properties on
 * a COM object. Each accessor has no managed body and is sent through COM using the dispatch ID
 * shared by its property.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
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
        /// The value is stored as a uint, but the OLE_COLOR alias makes type-library tools present
        /// it as a color.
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
}
