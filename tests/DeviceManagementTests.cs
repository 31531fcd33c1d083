/*
 * Tests the real data file through the factory, so they pass only while the file holds the
 * expected devices, translations and patients.
 */
using System.Collections.Generic;
using Encore.DeviceManagement.Contract;
using Xunit;

namespace Encore.DeviceManagement.Tests
{
    public class DeviceManagementTests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so each test gets its own
        /// object.
        /// </summary>
        private readonly IDeviceManagement _deviceManagement = DeviceManagementFactory.GetObject<IDeviceManagement>();

        [Fact]
        public void GetAllDevicesReturnsTheFilesDevices()
        {
            List<DeviceInformation> devices = _deviceManagement.GetAllDevices();
            // Checks order as well as content: SmartCard first, then Modem.
            Assert.Equal(new[] { DeviceSupportType.SmartCard, DeviceSupportType.Modem }, devices[0].SupportedDeliveryTypes);
            Assert.True(devices[0].Enabled && devices[0].CanSendRxToCard && !devices[0].CanSendRxRemotely);
            Assert.Null(devices[1].SupportedDeliveryTypes);
        }

        [Fact]
        public void GetDeviceTranslationsReturnsTheFilesTranslations()
        {
            Assert.Equal("Phone modem", _deviceManagement.GetDeviceTranslations()["Modem"]);
        }

        [Fact]
        public void GetDeviceFeatureInformationFindsThePatientOfThatCompanyOnly()
        {
            Assert.Equal(2, _deviceManagement.GetDeviceFeatureInformation(10, 100).UDFVersion);
            // Patient 100 exists under company 10, so null here shows the lookup also matches on
            // the company.
            Assert.Null(_deviceManagement.GetDeviceFeatureInformation(20, 100));
        }
    }
}
