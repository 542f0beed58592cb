// Stand-in for the host program's exceptions and their translator (AppcationExceptions, Translator),
// written from the module's calls.
using System;
using AppcationExceptions;

namespace AppcationExceptions
{
    /// <summary>
    /// A known application error whose message is meant for the user.
    /// </summary>
    public class CommonException : Exception
    {
        public CommonException(string message)
            : base(message)
        {
        }
    }
}

namespace Translator
{
    /// <summary>
    /// Turns exceptions into messages for the user.
    /// </summary>
    public static class ExceptionTranslator
    {
        public static string Translate(CommonException ex)
        {
            return ex.Message;
        }

        public static string UnknowException(Exception ex)
        {
            return "Đã xảy ra lỗi: " + ex.Message;
        }
    }
}
