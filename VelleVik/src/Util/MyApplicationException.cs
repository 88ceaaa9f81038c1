/*
 * An application error whose Message is its error code, as shown to the user.
 */
using System;

namespace VelleVik.Util
{
    /// <summary>
    /// アプリケーション例外
    /// </summary>
    public class MyApplicationException : Exception
    {
        public MyApplicationException(string errorCode) : base(errorCode)
        {
        }

        public MyApplicationException(string errorCode, Exception innerException) : base(errorCode, innerException)
        {
        }
    }
}
