/*
 * Lists every device and translation from the implementation the factory returns, then looks up
 * feature information for the company and patient ids given as the first two command-line
 * arguments.
 */
#:project bw
#:property PublishAot=false
using Encore.DeviceManagement.Contract;

IDeviceManagement deviceManagement = DeviceManagementFactory.GetObject<IDeviceManagement>();
foreach (DeviceInformation device in deviceManagement.GetAllDevices())
{
    // A device without delivery types has a null list, printed as "none".
    string types = device.SupportedDeliveryTypes == null ? "none" : string.Join(", ", device.SupportedDeliveryTypes);
    Console.WriteLine($"{device.ID} {device.Name} {device.ModelInformation}: {types}; enabled {device.Enabled}, Rx to card {device.CanSendRxToCard}, Rx remotely {device.CanSendRxRemotely}");
}
foreach (KeyValuePair<string, string> translation in deviceManagement.GetDeviceTranslations())
{
    Console.WriteLine($"{translation.Key} = {translation.Value}");
}
// args[0] is the company id and args[1] the patient id; int.Parse throws if either is not a
// number.
DeviceFeatureInfo feature = deviceManagement.GetDeviceFeatureInformation(int.Parse(args[0]), int.Parse(args[1]));
Console.WriteLine(feature == null
    ? "No feature information for that patient"
    : $"Device {feature.DeviceId}: UDF {feature.UDFVersion}, family {feature.UDFFamilyVersion}, content {feature.UDFFamilyContentVersion}, patient messages {feature.IsPatientMessagesSupported}");
