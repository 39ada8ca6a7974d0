using CMCCommon;
using STM.Enums;
using STM.Events;
using STM.Interfaces;
using STM.Objects;
using STM.UtilPropertyNames;

namespace STM.OperationInterfaces
{
    /// <summary>
    /// Audio calls addressed by classroom, session and source/destination items. Settings travel in
    /// property bags, and IAudioEvents is exposed through Events.
    /// </summary>
    public interface IAudioOperations
    {
        /// <summary>
        /// Sets the interval at which audio levels are sent via the AudioLevel event
        /// </summary>
        int AudioLevelInterval
        {
            // Write-only: there is no getter, so the current interval cannot be read back through
            // this interface.
            set;
        }
        bool SetAudioPropertiesUnderSession(IClassRoom a_pClassRoom, ISession a_pSession, IItem a_pDestination, IPropertyBag a_pProperties);
        bool SetProperties
        (
            IClassRoom       a_pClassRoom,
            IItem            a_pSource,
            IItem            a_pDestination,
            IPropertyBag       a_pProperties,
            UtilPropertySetType a_SetType
        );
        /// <summary>
        /// Sets audio properties without a classroom or a session
        /// These can be used in place of Subscribe/PublishAccessParams through opi but are identical to those
        /// </summary>
        bool SetLocalProperties(IPropertyBag a_pProperties);
        /// <summary>
        /// Sets audio properties without a classroom or a session
        /// These can be used in place of Subscribe/PublishAccessParams through opi but are identical to those
        /// </summary>
        bool SetGlobalProperties(IPropertyBag a_pProperties);
        bool SetGain(double a_dDecibels);
        /// <summary>
        /// Discuss, Monitor and Instruct each come in three forms: no property bag, one bag, or
        /// separate bags for source and destination.
        /// </summary>
        void Discuss(IClassRoom a_pClassRoom, IItem a_pSource, IItem a_pDestination);
        void Monitor(IClassRoom a_pClassRoom, IItem a_pSource, IItem a_pDestination);
        void Instruct(IClassRoom a_pClassRoom, IItem a_pSource, IItem a_pDestination);
        void Discuss(IClassRoom a_pClassRoom, IItem a_pSource, IItem a_pDestination, IPropertyBag a_Properties);
        void Monitor(IClassRoom a_pClassRoom, IItem a_pSource, IItem a_pDestination, IPropertyBag a_Properties);
        void Instruct(IClassRoom a_pClassRoom, IItem a_pSource, IItem a_pDestination, IPropertyBag a_Properties);
        void Discuss(IClassRoom a_pClassRoom, IItem a_pSource, IItem a_pDestination, IPropertyBag a_PropertiesSource, IPropertyBag a_PropertiesDestination);
        void Monitor(IClassRoom a_pClassRoom, IItem a_pSource, IItem a_pDestination, IPropertyBag a_PropertiesSource, IPropertyBag a_PropertiesDestination);
        void Instruct(IClassRoom a_pClassRoom, IItem a_pSource, IItem a_pDestination, IPropertyBag a_PropertiesSource, IPropertyBag a_PropertiesDestination);

        /// <summary>
        /// The SIP address is passed as a plain string alongside the source and destination items.
        /// </summary>
        void StartSIPCall(IClassRoom a_pClassRoom, IItem a_pSource, IItem a_pDestination, string a_strSIPAddress);
        /// <summary>
        /// StartAudio is overloaded on whether a session and a property bag are given. The session
        /// is optional here but required by JoinGroupAudio and LeaveGroupAudio.
        /// </summary>
        void StartAudio(IClassRoom a_pClassRoom, ISession a_pSession);
        void StartAudio(IClassRoom a_pClassRoom);
        void StartAudio(IClassRoom a_pClassRoom, ISession a_pSession, IPropertyBag a_Properties);
        void StartAudio(IClassRoom a_pClassRoom, IPropertyBag a_Properties);
        void JoinGroupAudio(IClassRoom a_pClassRoom, ISession a_pSession, IPropertyBag a_Properties);
        void JoinGroupAudio(IClassRoom a_pClassRoom, ISession a_pSession);
        void LeaveGroupAudio(IClassRoom a_pClassRoom, ISession a_pSession);
        /// <summary>
        /// EndAudio targets a source/destination pair, a session, or the classroom alone.
        /// </summary>
        void EndAudio(IClassRoom a_pClassRoom, IItem a_pSource, IItem a_pDestination);
        void EndAudio(IClassRoom a_pClassRoom, ISession a_pSession);
        void EndAudio(IClassRoom a_pClassRoom);
        bool IsPhoneSystemEnabled { get; }
        IAudioEvents Events
        {
            get;
        }
    }
}
