// Stand-in for the instant-messaging client whose API the Persona control asks for a contact's
// presence. No messaging client or presence service can run here, so every status request is
// answered by saying that the presence service is not running.
using System;

namespace PresenceHost
{
    /// <summary>The presence states a messaging client reports, named as the status texts' keys.</summary>
    public enum PresenceStatus
    {
        MISTATUS_UNKNOWN,
        MISTATUS_OFFLINE,
        MISTATUS_ONLINE,
        MISTATUS_INVISIBLE,
        MISTATUS_BUSY,
        MISTATUS_BE_RIGHT_BACK,
        MISTATUS_IDLE,
        MISTATUS_AWAY,
        MISTATUS_ON_THE_PHONE,
        MISTATUS_OUT_TO_LUNCH,
        MISTATUS_IN_A_MEETING,
        MISTATUS_OUT_OF_OFFICE,
        MISTATUS_DO_NOT_DISTURB,
        MISTATUS_IN_A_CONFERENCE,
        MISTATUS_ALLOW_URGENT_INTERRUPTIONS,
        MISTATUS_MAY_BE_AVAILABLE,
        MISTATUS_CUSTOM,
        MISTATUS_BLOCKED
    }

    /// <summary>Raised when the presence service of the messaging client is not running.</summary>
    public class PresenceServiceNotRunningException : InvalidOperationException
    {
        public PresenceServiceNotRunningException()
            : base("The presence service is not running: no instant-messaging client is signed in on this machine.")
        {
        }
    }

    public static class MessagingClient
    {
        /// <summary>The presence of a contact, by sign-in address; here the service is never running.</summary>
        public static PresenceStatus GetStatus(string signInName)
        {
            throw new PresenceServiceNotRunningException();
        }
    }
}
