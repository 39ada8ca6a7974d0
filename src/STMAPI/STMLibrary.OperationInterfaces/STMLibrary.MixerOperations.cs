/*
 * Declares mixer device control, with devices addressed by integer index. Several getters hand
 * their value back through a ref parameter instead of a return value, so C# requires the caller's
 * variable to be assigned first.
 */
using STM.Objects;
using STM.Events;
using STM.Interfaces;
using STM.UtilPropertyNames;

namespace STM.OperationInterfaces
{
    public interface IMixerOperations
    {
        IMixerEvents Events
        {
            get; 
        }
        bool IsSidetoneSupported
        {
            get;
        }
        /// <summary>
        /// Only this overload names a classroom and destination; the next takes the device index
        /// alone.
        /// </summary>
        void SelectMixerDevice(IClassRoom a_pClassRoom, IItem a_pDestination, int a_Device);
        void SelectMixerDevice(int a_Device);
        void GetMixerDeviceVolume(int a_Device, ref float a_Volume);
        void SetMixerDeviceVolume(int a_Device, float a_Volume);
        void SetApplicationType(string appType);
        void GetSelectedMixerDevice(ref int a_Device);
        void GetDeviceName(int a_Device, ref string a_Name);
        void SetSidetoneMute(bool mute);
        bool GetSidetoneMute();
        void SetSidetoneVolume(float volume);
        float GetSidetoneVolume();
        string ExportDeviceAssociations();
        void ImportDeviceAssociations(string deviceAssociations);
        void UnMute();
    }
}
