/*
 * Service contract obtained through DeviceManagementFactory that returns the device list, string
 * translations, and feature data for a company and patient.
 */
using System.Collections.Generic;

namespace Encore.DeviceManagement.Contract
{
    public interface IDeviceManagement
    {
        List<DeviceInformation> GetAllDevices();
        Dictionary<string, string> GetDeviceTranslations();
        DeviceFeatureInfo GetDeviceFeatureInformation(int companyId, int patientId);
    }
}
