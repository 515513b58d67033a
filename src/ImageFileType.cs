/*
 * Lists the image formats for SaveThumbnails, numbered 0 to 3 in declaration order, so IFT_PNG,
 * which Program passes, is 1.
 */
namespace FlashSpringAPI
{
    public enum ImageFileType
    {
        IFT_WMF,
        IFT_PNG,
        IFT_JPG,
        IFT_BMP
    }
}
