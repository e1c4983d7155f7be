/*
 * Carries five network details as plain strings: Channel, EPid, LQI, PanId and PermitJoin. Values
 * are stored exactly as given, with no parsing or checks, and each one starts as null.
 */
namespace MELSALIO.Zigbee.Common
{
    public class ZNetworkInfo
    {
        private string channel;
        private string epid;
        private string lqi;
        private string panid;
        private string permitjoin;

        public string Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        public string EPid
        {
            get { return epid; }
            set { epid = value; }
        }

        public string LQI
        {
            get { return lqi; }
            set { lqi = value; }
        }

        public string PanId
        {
            get { return panid; }
            set { panid = value; }
        }

        public string PermitJoin
        {
            get { return permitjoin; }
            set { permitjoin = value; }
        }
    }
}
