/*
 * Defines a small exception hierarchy: a base exception holding only a message, with critical and
 * not-logged-in subtypes, so catching the base type also catches both.
 */
using System;

namespace PELSANIA.RALSAVEL.Administrator
{
    [Serializable]
    public class RalsavelAdminException : Exception
    {
        /// <summary>
        /// Passes the message straight to Exception; no inner exception or extra data is stored.
        /// </summary>
        public RalsavelAdminException(string message)
            : base(message) { }
    }

    #region CriticalException

    [Serializable]
    public class RalsavelAdminCriticalException : RalsavelAdminException
    {
        public RalsavelAdminCriticalException(string message)
            : base(message) { }
    }

    #endregion

    #region NotLoggedInException

    [Serializable]
    public class RalsavelAdminNotLoggedInException : RalsavelAdminException
    {
        public RalsavelAdminNotLoggedInException(string message)
            : base(message) { }
    }

    #endregion
}
