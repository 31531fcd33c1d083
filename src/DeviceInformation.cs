/*
 * Plain data carriers for devices: a device's description and capabilities, its feature version
 * bytes, and per-device send choices, all keyed by an integer device ID.
 */
using System.Collections.Generic;

namespace Encore.DeviceManagement.Contract
{
    public class DeviceInformation
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string ModelInformation { get; set; }
        /// <summary>
        /// Holds zero or more DeviceSupportType values; nothing here prevents duplicates or a null
        /// list.
        /// </summary>
        public List<DeviceSupportType> SupportedDeliveryTypes { get; set; }
        public bool Enabled { get; set; }
        public bool CanSendRxToCard { get; set; }
        public bool CanSendRxRemotely { get; set; }
        public string PreviousCCBTicketNumber { get; set; }
    }

    public class DeviceFeatureInfo
    {
        public int DeviceId { get; set; }
        public byte UDFVersion { get; set; }
        public byte UDFFamilyVersion { get; set; }
        public byte UDFFamilyContentVersion { get; set; }
        public bool IsPatientMessagesSupported { get; set; }
    }

    public class DeviceSendSettings
    {
        /// <summary>
        /// Pairs with the CanSend flags of DeviceInformation, though nothing here checks these
        /// settings against them.
        /// </summary>
        public int DeviceId { get; set; }
        public bool SendRxToCard { get; set; }
        public bool SendRxRemotely { get; set; }
    }
}
