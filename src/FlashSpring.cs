namespace FlashSpringAPI
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: `new FlashSpring()` creates a FlashSpringClass.
    /// </summary>
    [ComImport]
    [Guid("C606826F-4D22-4C1B-BAFB-36736D9126AD")]
    [CoClass(typeof(FlashSpringClass))]
    public interface FlashSpring : _FlashSpring, _FlashSpringEvents_Event
    {
    }
}
