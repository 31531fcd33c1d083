/*
 * Serves the device list, translation map and per-patient feature information from a JSON file
 * next to the assembly. Each public method calls Load, which reads and parses the whole file
 * again, so later edits to the file show on the next call.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Encore.DeviceManagement.Contract;

namespace Encore.DeviceManagement.BW
{
    public class DeviceManagementBW : IDeviceManagement
    {
        /// <summary>
        /// The string enum converter lets enum values, such as the DeviceSupportType entries, be
        /// written as names in the file.
        /// </summary>
        private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } };

        /// <summary>
        /// Matches the file's root object; a top-level key that is absent leaves its property null.
        /// </summary>
        private class DeviceData
        {
            public List<DeviceInformation> Devices { get; set; }
            public Dictionary<string, string> Translations { get; set; }
            public List<PatientDevice> Patients { get; set; }
        }

        /// <summary>
        /// The feature information of the device recorded for one patient of one company.
        /// </summary>
        private class PatientDevice : DeviceFeatureInfo
        {
            public int CompanyId { get; set; }
            public int PatientId { get; set; }
        }

        public List<DeviceInformation> GetAllDevices()
        {
            return Load().Devices;
        }

        public Dictionary<string, string> GetDeviceTranslations()
        {
            return Load().Translations;
        }

        public DeviceFeatureInfo GetDeviceFeatureInformation(int companyId, int patientId)
        {
            // Both ids must match, so the same patient id under another company gives null; with
            // duplicate entries only the first counts.
            return Load().Patients.FirstOrDefault(patient => patient.CompanyId == companyId && patient.PatientId == patientId);
        }

        private DeviceData Load()
        {
            // The file is found beside the loaded assembly, not in the working directory.
            string path = Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "DeviceManagement.json");
            return JsonSerializer.Deserialize<DeviceData>(File.ReadAllText(path), Options);
        }
    }
}
