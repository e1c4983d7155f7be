using System;

namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// This is delegate for UI to know that a discovery is complete.
    /// </summary>
    public delegate void DiscoveryCompleteHandler(object sender, DiscoveryCompleteEventArgs e);

    public class DiscoveryCompleteEventArgs : EventArgs
    {
        /// <summary>
        /// This form leaves CompleteSucc false, so it reports a failed discovery unless the
        /// property is set afterwards.
        /// </summary>
        public DiscoveryCompleteEventArgs() { }

        public DiscoveryCompleteEventArgs(bool succ)
        {
            this.CompleteSucc = succ;
        }

        private bool completesucc;
        public bool CompleteSucc
        {
            get { return this.completesucc; }
            set { this.completesucc = value; }
        }
    }
}
