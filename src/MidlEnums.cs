/*
 * Declares five enums that repeat, name for name and value for value, ImageFileType,
 * ConversionMode, AudioBitrate, OutputMode and MouseClickAdvanceType. The interface members here
 * are typed with those named enums, not these.
 */
namespace FlashSpringAPI
{
    public enum __MIDL___MIDL_itf_FlashSpringAPI_0000_0001
    {
        IFT_WMF,
        IFT_PNG,
        IFT_JPG,
        IFT_BMP,
    }

    public enum __MIDL___MIDL_itf_FlashSpringAPI_0000_0002
    {
        CM_FLASH_PRESENTATION,
        CM_FLASH_SLIDES,
        CM_FLASH_SLIDES_WITH_PLAYER,
    }

    public enum __MIDL___MIDL_itf_FlashSpringAPI_0000_0003
    {
        /// <summary>
        /// AB_ORIGINAL takes 0 implicitly and the later members set their own values, so a cast
        /// keeps each member. For example, casting AB_64 from this enum to AudioBitrate gives
        /// AB_64, with the value 64.
        /// </summary>
        AB_ORIGINAL,
        AB_8 = 8,
        AB_16 = 16,
        AB_24 = 24,
        AB_32 = 32,
        AB_40 = 40,
        AB_48 = 48,
        AB_56 = 56,
        AB_64 = 64,
        AB_80 = 80,
        AB_96 = 96,
        AB_112 = 112,
        AB_128 = 128,
        AB_160 = 160,
        AB_192 = 192,
        AB_224 = 224,
        AB_256 = 256,
        AB_320 = 320,
    }

    public enum __MIDL___MIDL_itf_FlashSpringAPI_0000_0004
    {
        OM_SOLID,
        OM_SEPARATE,
    }

    public enum __MIDL___MIDL_itf_FlashSpringAPI_0000_0005
    {
        MCAT_NEXT_SLIDE,
        MCAT_NEXT_STEP,
    }
}
