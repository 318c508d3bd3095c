/*
 * Carries one scanner notification from the port that raised it: the port's id, name and device
 * type plus a numeric port state and its name.
 */
using System;

namespace Intermec.DataCollection2 {
    /// <summary>
    /// Port and port state information for each scanner notification.
    /// </summary>
    public class ScannerNotifyEventArgs : EventArgs {
        public int PortId;
        public string PortName;
        public string PortDeviceType;
        public int PortStateId;
        public string PortStateName;


        /// <summary>
        /// Stores the five arguments as given, with no checks, so null names pass through
        /// unchanged.
        /// </summary>
        public ScannerNotifyEventArgs(int inpPortId, string inpPortName, string inpDeviceType, int inpPortStateId, string inpPortStateName) {
            PortId = inpPortId;
            PortName = inpPortName;
            PortDeviceType = inpDeviceType;
            PortStateId = inpPortStateId;
            PortStateName = inpPortStateName;
        }//ScannerNotifyEventArgs 
    }
}
