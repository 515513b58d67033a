/*
 * Lists the two output modes, OM_SOLID as 0 and OM_SEPARATE as 1. OM_SOLID is also GenerateFlash's
 * default in FlashSpringClass.
 */
namespace FlashSpringAPI
{
    public enum OutputMode
    {
        OM_SOLID,
        OM_SEPARATE
    }
}
