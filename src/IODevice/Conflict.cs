/*
 * Groups the conflict enums for incoming classifications with extension methods that turn them
 * into lowercase display text. Status is a flags enum, so HasConflict and Resolved can be set
 * together.
 */
using System;

namespace PRIRORA.NetworkTypes.IODevice
{
    public static class Conflict
    {
        //Incoming classification conflict states
        public enum Action
        {
            None,
            Accept,
            Reject
        }

        //Conflict statuses
        [Flags] public enum Status
        {
            NoConflicts = 0, //Zero evaluates to false, this is just for readability
            HasConflict = 1 << 0, //e.g. status.HasFlag(Status.HasConflict)
            Resolved = 1 << 1
        }

        public static string DisplayString(this Action action)
        {
            switch (action)
            {
                case Action.None:
                    return "no action";
                case Action.Accept:
                    return "accept";
                case Action.Reject:
                    return "reject";
                default:
                    // Any numeric value outside the three named actions throws rather than
                    // returning text.
                    throw new ArgumentOutOfRangeException(nameof(action));
            }
        }

        public static string DisplayString(this Status status)
        {
            // Resolved is tested first; for example, HasConflict | Resolved (value 3) gives
            // "resolved with conflict(s)", HasConflict alone (1) gives "conflict(s) outstanding"
            // and 0 gives "no conflicts".
            var hasConflict = status.HasFlag(Status.HasConflict);

            if (status.HasFlag(Status.Resolved))
            {
                if (hasConflict)
                {
                    return "resolved with conflict(s)";
                }

                return "resolved with no conflict(s)";
            }

            if (hasConflict)
                return "conflict(s) outstanding";

            return "no conflicts";
        }
    }
}
