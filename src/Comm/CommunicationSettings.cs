/*
 * Holds tunable update-rate values for command and copresence traffic, and derives the copresence
 * rate from the remote user count and the follow state.
 */
using System;

namespace Velletra.Comm.Comm
{
    public static class CommunicationSettings
    {
        public static float CommandUpdateUpdateRate = 0.05f;
        public static float CommandVisualUpdateRate = 5 * CommandUpdateUpdateRate;
        public static float CopresenceUpdateRateBeingFollowed = 0.5f;
        public static float CopresenceUpdateRateBase = 0.2f;
        /// <summary>
        /// With base 0.2, four users give 0.2 × √4 = 0.4, counts below 1 give 0.2, and being
        /// followed gives 0.1 at any count.
        /// </summary>
        public static float CopresenceUpdateRate(int remoteUserCount, bool beingFollowed)
        {
            if (remoteUserCount < 1)
            {
                remoteUserCount = 1;
            }

            if (beingFollowed)
                return CopresenceUpdateRateBase * CopresenceUpdateRateBeingFollowed;
            else
                return CopresenceUpdateRateBase * (float)Math.Sqrt(remoteUserCount);
        }
    }
}
