/*
 * Event arguments holding a transfer typed only as object, so handlers must cast it before use.
 */
using System;

namespace STM.Events
{
    public class StartTransferEventArgs : EventArgs
    {
        public object Transfer;

        public StartTransferEventArgs(object a_Transfer)
        {
            Transfer = a_Transfer;
        }
    }
}
