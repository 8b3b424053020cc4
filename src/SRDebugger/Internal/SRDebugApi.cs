/*
 * Fixed endpoint strings for bug reporting; the report address is concatenated from the base
 * endpoint at compile time.
 */
namespace SRDebugger.Internal
{
    public static class SRDebugApi
    {
        public const string Protocol = "http://";
        public const string EndPoint = "http://srdebugger.stompyrobot.uk";

        public const string BugReportEndPoint = EndPoint + "/report/submit";
    }
}
