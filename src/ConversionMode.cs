/*
 * Declares three conversion modes with the explicit values 0, 1 and 2.
 */
namespace FlashSpringAPI
{
    public enum ConversionMode
    {
        CM_FLASH_PRESENTATION = 0,
        CM_FLASH_SLIDES = 1,
        CM_FLASH_SLIDES_WITH_PLAYER = 2,
    }
}
