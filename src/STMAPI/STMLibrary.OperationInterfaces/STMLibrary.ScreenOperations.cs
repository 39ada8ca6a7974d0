/*
 * Declares screen transfer, thumbnail, snapshot and desktop recording requests. A transfer runs
 * from a source item to a destination item in a classroom, and each side gets its own property
 * bag. ChangeScreenTransferSource replaces the source while keeping the destination. GetSnapshot
 * returns only a bool, so the image can reach the caller only through the Events property.
 */
using System;
using STM.Objects;
using STM.Events;
using STM.UtilPropertyNames;
using STM.Enums;


namespace STM.OperationInterfaces
{
    public interface IScreenOperations
    {
        /// <summary>
        /// Takes no classroom or items and returns a bool, while SetProperties below also takes
        /// only a bag but returns nothing.
        /// </summary>
        bool SetGlobalProperties(
                            IPropertyBag a_pProperties
                           );
        bool StartScreenTransfer(
                                IClassRoom  a_pClassRoom,
                                IItem       a_pSource,
                                IItem       a_pDestination,
                                IPropertyBag  a_pSourceProperties,
                                IPropertyBag  a_pDestinationProperties
                               );
        bool StopScreenTransfer (
                                IClassRoom  a_pClassRoom,
                                IItem       a_pSource,
                                IItem       a_pDestination
                               );
        /// <summary>
        /// Takes the old source and the new one together with the destination, plus fresh property
        /// bags for both sides.
        /// </summary>
        bool ChangeScreenTransferSource
                               (
                                IClassRoom  a_pClassRoom,
                                IItem       a_pOldSource,
                                IItem       a_pNewSource,
                                IItem       a_pDestination,
                                IPropertyBag  a_pSourceProperties,
                                IPropertyBag  a_pDestinationProperties
                               );
        /// <summary>
        /// Thumbnail transfers take no property bags; their settings go through
        /// SetThumbnailProperties, which adds a UtilPropertySetType.
        /// </summary>
        bool StartThumbnailTransfer(
                                IClassRoom  a_pClassRoom,
                                IItem       a_pSource,
                                IItem       a_pDestination
                               );
        bool StopThumbnailTransfer (
                                IClassRoom  a_pClassRoom,
                                IItem       a_pSource,
                                IItem       a_pDestination
                               );
        /// <summary>
        /// Width and height are unsigned, so negative sizes can't be passed.
        /// </summary>
        bool GetSnapshot        (
                                IClassRoom  a_pClassRoom,
                                IItem       a_pFrom,
                                UInt32      a_iWidth,
                                UInt32      a_iHeight
                                );
        void SetProperties      (
                                IPropertyBag  a_pProperties
                                );
        void SetThumbnailProperties
                                (
                                IClassRoom   a_pClassroom,
                                IItem        a_pSource,
                                IItem        a_pDestination,
                                IPropertyBag   a_pProperties,
                                UtilPropertySetType a_SetType
                                );

        // Desktop Video Screen Recording
        void StartScreenRecord(String filename);
        /// <summary>
        /// The recording calls return nothing. Save takes its own filename, separate from the one
        /// given to StartScreenRecord, and Cancel takes none.
        /// </summary>
        void SaveScreenRecord(String filename);
        void CancelScreenRecord();

        IScreenEvents Events
        {
            get;
        }
    }
}
