/*
 * Lists the two values for NavigationSettings.AdvanceType: MCAT_NEXT_SLIDE is 0 and MCAT_NEXT_STEP
 * is 1.
 */
namespace FlashSpringAPI
{
    public enum MouseClickAdvanceType
    {
        MCAT_NEXT_SLIDE,
        MCAT_NEXT_STEP
    }
}
