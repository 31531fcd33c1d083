/*
 * Resolves implementations of requested interfaces through one factory instance, created once in a
 * static field and reused by every GetObject call.
 */
using System.Collections.Generic;
using Encore.BusinessAreas.Infrastructure.Contracts;

namespace Encore.DeviceManagement.Contract
{
    public class DeviceManagementFactory
    {
        private static DeviceManagementBAFactory _deviceManagementBAFactory = new DeviceManagementBAFactory();

        public static T GetObject<T>()
        {
            return _deviceManagementBAFactory.GetObject<T>();
        }
    }

    internal class DeviceManagementBAFactory : BAFactoryBase
    {
        /// <summary>
        /// Registers a single mapping from IDeviceManagement to an implementation named by assembly
        /// and full class name as strings, not by a type reference.
        /// </summary>
        protected override IEnumerable<TypeDefinition> RegisterSupportedTypes()
        {
            yield return new TypeDefinition()
            {
                AssemblyName = "Encore.DeviceManagement",
                ClassName = "Encore.DeviceManagement.BW.DeviceManagementBW",
                Interface = typeof(IDeviceManagement)
            };
        }
    }
}
