/*
 * Verify modes as fixed int codes; no member takes 4 through 8.
 */
namespace SOLRINIX.Lib.Device.Finger
{
    public enum VerifyMode : int
    {
        vmFinger = 0,
        vmFingerAndCard = 1,
        vmCard = 2,
        vmFingerOrCard = 3,
        vmOther = 9
    };

}
