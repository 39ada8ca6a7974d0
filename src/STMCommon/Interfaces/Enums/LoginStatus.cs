/*
 * Login states for a connection, covering steps in progress, success, logout, failures, a timeout
 * and a re-login.
 */
namespace STM.Enums
{
    public enum LoginStatus
    {
        LOGGING_IN,
        LOGGING_OUT,
        LOGGED_IN,
        LOGGED_OUT,
        LOGIN_ERROR,
        LOGIN_TIMEOUT,
        LOGIN_ERROR_UNCOMBATIBLE_VERSION,
        RELOGGED_IN
    }
}
