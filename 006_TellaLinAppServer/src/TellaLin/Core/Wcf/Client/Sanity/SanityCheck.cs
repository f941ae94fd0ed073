/*
 * One service's probe result: label, millisecond timings, and error text, which is empty on
 * success.
 */
namespace TellaLin.Core.Wcf.Client.Sanity
{
    public class SanityCheck
    {
        public string Service { get; set; }

        public int OverallTime { get; set; }

        public int SendTime { get; set; }

        public int ReceiveTime { get; set; }

        public string Error { get; set; }
    }
}
