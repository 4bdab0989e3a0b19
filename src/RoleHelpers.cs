/*
 * Derives UI sort order and permission levels from roles, using fixed defaults when a role lacks
 * them, and takes the highest level across one or more role hashes. ResolvePermissionLevelOfHash
 * keeps that maximum in a setting that is recomputed whenever a BindAll callback fires.
 */
namespace Velletra.Comm
{
    using System;
    using System.Linq;

    using Velletra.Base;    using Velletra.Base.Collections;
    using Velletra.Base.Settings;

    using Velletra.Comm.Comm.LiveTypes;

    public static class RoleHelpers
    {
        public static int UiOrder(this Role role) => role.HasUiOrder ? role.UiOrder : 10000000;

        /// <summary>
        /// Roles without a level count as 9000, so a hash with levels 3 and 7 plus one unset role
        /// has a maximum of 9000.
        /// </summary>
        public static int PermissionLevel(this Role role) => role.HasLevel ? role.Level : 9000;

        public static int PermissionLevelOfHash(this RoleHash rh) =>
            rh.RolesHash.Count == 0 ? 0 : rh.RolesHash.Values.Select(PermissionLevel).Max();

        public static int PermissionLevelOfHashes(params RoleHash[] rh) =>
            rh.Length == 0 ? 0 : rh.Select(PermissionLevelOfHash).Max();

        public static Pair<IReadonlySetting<int>, IDisposable> ResolvePermissionLevelOfHash(this RoleHash rh)
        {
            // Starts at 0 and changes only when one of the BindAll callbacks runs.
            var permissionLevel = new Setting<int>(0);
            Action checkPermissionLevels = () =>
            {
                if (rh.RolesHash.Count == 0)
                    permissionLevel.Value = 0;
                else
                    permissionLevel.Value = rh.RolesHash.Values.Select(PermissionLevel).Max();
            };

            var bindDisp = rh.RolesHash.BindAll((r, _) =>
            {
                checkPermissionLevels();
            }, (r, _) =>
            {
                checkPermissionLevels();
            });

            return new Pair<IReadonlySetting<int>, IDisposable>(permissionLevel, bindDisp);
        }
    }
}
