/*
 * Holds the string keys and status codes that the skin engine compares against.
 */
namespace UISkinEngine
{
    public static class EngineEnvs
    {
        public const string XMLMAP = "XMLMAP";
        public const string Error = "Error";
        public const string Succeed = "Succeed";
    }
}
