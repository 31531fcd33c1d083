/*
 * Delivery types a device may support; None is zero, the enum default.
 */
namespace Encore.DeviceManagement.Contract
{
    public enum DeviceSupportType
    {
        None = 0,
        SmartCard = 1,
        Modem = 2,
        MemoryCard = 3,
        SleepMapper = 4
    }
}
