/*
 * Lists devices with fixed integer values; EKG00 is 4, so values don't follow name suffixes.
 */
namespace QUADEBEX.Data
{
    public enum DeviceValues
    {
        EKG01 = 0,
        ERGO01 = 1,
        EKG02 = 2,
        EKG03 = 3,
        EKG00 = 4,
        EKG04 = 5
    }
}
