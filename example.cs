#:project bw
#:property PublishAot=false
// Prints the devices, the translations and the feature information of one patient: dotnet run example.cs -- COMPANY PATIENT
using Encore.DeviceManagement.Contract;

IDeviceManagement deviceManagement = DeviceManagementFactory.GetObject<IDeviceManagement>();
foreach (DeviceInformation device in deviceManagement.GetAllDevices())
{
    string types = device.SupportedDeliveryTypes == null ? "none" : string.Join(", ", device.SupportedDeliveryTypes);
    Console.WriteLine($"Device {device.ID} {device.Name}, model {device.ModelInformation}, delivery: {types}, enabled: {device.Enabled}, Rx to card: {device.CanSendRxToCard}, Rx remotely: {device.CanSendRxRemotely}");
}
foreach (KeyValuePair<string, string> translation in deviceManagement.GetDeviceTranslations())
{
    Console.WriteLine($"{translation.Key} = {translation.Value}");
}
DeviceFeatureInfo feature = deviceManagement.GetDeviceFeatureInformation(int.Parse(args[0]), int.Parse(args[1]));
Console.WriteLine(feature == null
    ? "No device feature information for that patient"
    : $"Patient's device {feature.DeviceId}, UDF {feature.UDFVersion}, family {feature.UDFFamilyVersion}, content {feature.UDFFamilyContentVersion}, patient messages: {feature.IsPatientMessagesSupported}");
