/*
 * Result of a setup step: the parameterless constructor means success with an empty message, the
 * string constructor means failure with that message.
 */
namespace TellaLin.Web.Infrastructure
{
    public class SetupResult
    {
        public SetupResult()
        {
            Success = true;
            ErrorMessage = string.Empty;
        }

        public SetupResult(string failure)
        {
            Success = false;
            ErrorMessage = failure;
        }

        public string ErrorMessage { get; private set; }
        public bool Success { get; private set; }
    }
}
