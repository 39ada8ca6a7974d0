/*
 * Declares two groups of player calls. Local player commands read and write typed values keyed by
 * TProperty with a uint props argument, and STM commands send an event or a property bag to a
 * destination in a classroom.
 */
using System;
using System.Collections.Generic;
using NCommon;
using STM.Interfaces;
using STM.Events;
using STM.OperationInterfaces;
using STM.Objects;
using CMCCommon;

namespace STM.OperationInterfaces
{
    public interface IPlayerOperations
    {
        // EVENTS
        IPlayerEvents Events
        {
            get;
        }

        // PLAYER COMMANDS
        void      EventCall          (TEventCall a_EventCall, ref TError a_Error, uint a_iProps);
        List<IPlayerAnnotation> GetAnnotations();
        uint      GetPropertyContainer();
        void      PropertyInit       ();
        void      GetPropertyInt     (TProperty a_Type, ref long a_iValue,   uint a_iProps);
        void      SetPropertyInt     (TProperty a_Type, long a_iValue,       uint a_iProps);
        void      GetPropertyString  (TProperty a_Type, ref string a_strValue, uint a_iProps);
        void      SetPropertyAnnotation(TProperty a_Type, IPlayerAnnotation a_Annotation, uint a_iProps);
        void      SetPropertyString  (TProperty a_Type, string a_strValue,   uint a_iProps);
        void      GetGraphData(ref TGraphData a_GraphData);
        void      GetStudentTrackGraphData(ref TGraphData a_GraphData);
        /// <summary>
        /// The bookmark position comes back as an Int64 through the ref argument.
        /// </summary>
        void      GetBookmarkPosition(Int32 bookmark, ref Int64 position);
        void      EnablePauseBookmark(Int64 star, Int64 end);
        void      DisablePauseBookmarks();

        // STM COMMANDS
        bool      EventCall          (IClassRoom a_pClassRoom, IItem a_pDestination, TEventCall a_EventCall);
        bool      SetProperties      (IClassRoom a_pClassRoom, IItem a_pDestination, IPropertyBag a_pProperties);
        /// <summary>
        /// Hands back the external audio source through the ref argument and also returns a bool.
        /// </summary>
        bool      GetCMCObject(ref IExternalAudioSource cmc);
    }
}
