/*
 * Keeps, for each user and room, the set of role objects a user currently holds there, resolved by
 * name from a shared dictionary of all roles. UpdateRolesForContext registers a re-resolve action
 * with the role dictionaries it depends on, and keeps the returned bindings per context so that a
 * later call or ClearAllData can dispose them. GetRolesForContext hands out the same RoleHash
 * instance that the re-resolve action fills, so holders see later changes in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm
{
    public class LiveContextualRolesMaintainer
    {
        /// <summary>
        /// Shared name-to-role lookup. It is owned by the caller and only read here.
        /// </summary>
        private NotifyDictionary<string, Role> allRoles;
        
        //String is {userid}-{roomid}
        private NotifyDictionary<string, RoleHash> AllContextRoles = new NotifyDictionary<string, RoleHash>();

        /// <summary>
        /// Keyed like AllContextRoles. Holds every change subscription made for that context.
        /// </summary>
        private Dictionary<string, List<IDisposable>> ContextualRoleChangeBindings = new Dictionary<string, List<IDisposable>>();

        public LiveContextualRolesMaintainer(NotifyDictionary<string, Role> allRoles)
        {
            this.allRoles = allRoles;
        }

        public void UpdateRolesForContext(
            IReadonlyNotifyDictionary<string, string> rolesForContext, // Role names keys, any value
            string userId, string roomId = "client")
        {
            // Example: user "u1" in room "r7" gives "u1-r7". The default room "client" gives
            // "u1-client", the org-level context that room contexts look up.
            var context = userId + "-" + roomId;
            if (!AllContextRoles.ContainsKey(context))
            {
                AllContextRoles[context] = new RoleHash();
            }
            
            RoleHash orgRoles = null;
            // A room context takes a reference to the user's org-level RoleHash, creating an empty
            // one if it is missing, so that changes to the org roles can also trigger a
            // re-resolve.
            if (roomId != "client")
            {
                orgRoles = GetRolesForContext(userId);
            }
            
            // Re-resolves the role names currently in rolesForContext against allRoles. It writes
            // the results into the context's RolesHash, keyed by role Id rather than name, and
            // removes entries whose role did not resolve. Example: names {"admin","ghost"} where
            // only "admin" exists leave just the admin role. The dictionary is updated in place
            // instead of replaced, so RoleHash holders keep a valid reference.
            var resolveContextualRoles = new Action(() =>
            {
                var allreslvd = ResolveRolesForContext(rolesForContext.Keys.ToList(), orgRoles?.RolesHash?.Values?.ToList());
                
                //add in newly resolved ones
                foreach (var resolvedRole in allreslvd)
                {
                    AllContextRoles[context].RolesHash[resolvedRole.Id] = resolvedRole;
                }
                
                //remove the now unresolved ones
                List<string> unresolvedRoleNames = new List<string>();
                foreach (var role in AllContextRoles[context].RolesHash)
                {
                    // The removals are collected first and applied afterwards, because removing
                    // entries while enumerating the same dictionary would break the foreach.
                    if (!allreslvd.Contains(role.Value))
                    {
                        unresolvedRoleNames.Add(role.Key);
                    }
                }
                foreach (var unresolvedRole in unresolvedRoleNames)
                {
                    AllContextRoles[context].RolesHash.Remove(unresolvedRole);
                }
                

            });

            //a later call for the same context replaces the bindings of the earlier one
            if (ContextualRoleChangeBindings.TryGetValue(context, out var previousBindings))
                previousBindings.ForEach(b => b.Dispose());
            var bindings = ContextualRoleChangeBindings[context] = new List<IDisposable>();

            //all roles changed
            IDisposable orgRolesListener;
            // The same action is registered with the global roles, with this context's role names
            // and, for rooms, with the org roles, so a change in any of them re-resolves this
            // context.
            IDisposable allRolesListener = SettingCollectionHelpers.BindAllCompletedChanges(allRoles, resolveContextualRoles);
            bindings.Add(allRolesListener);
            
            //context changed
            IDisposable ctxRolesListener = SettingCollectionHelpers.BindAllCompletedChanges(rolesForContext, resolveContextualRoles);
            bindings.Add(ctxRolesListener);

            //Org changed
            if (orgRoles != null)
            {
                orgRolesListener = SettingCollectionHelpers.BindAllCompletedChanges(orgRoles.RolesHash, () => { resolveContextualRoles(); });
                bindings.Add(orgRolesListener);
            }
        }

        private List<Role> ResolveRolesForContext(List<string> roles, List<Role> orgRoles)
        {
            var resolvedRoles = new List<Role>();

            // Names missing from allRoles are skipped, not reported.
            foreach (var roleName in roles)
            {
                if (allRoles.ContainsKey(roleName))
                {
                    resolvedRoles.Add(allRoles[roleName]);
                }
            }
            
            return resolvedRoles;

        }

        public RoleHash GetRolesForContext(string userId, string roomId = "client")
        {
            var context = userId + "-" + roomId;

            // Missing contexts are created empty rather than returned as null. That keeps the
            // instance shared with later UpdateRolesForContext calls.
            if (!AllContextRoles.ContainsKey(context))
            {
                AllContextRoles[context] = new RoleHash();
            }
            return AllContextRoles[context];
        }
        
        /// <summary>
        /// Disposes every subscription before clearing the maps, so no stale action writes into the
        /// cleared data. A RoleHash handed out earlier is no longer tracked, and a later call
        /// creates a new one.
        /// </summary>
        public void ClearAllData()
        {
            foreach (var b in ContextualRoleChangeBindings.Values.SelectMany(l => l))
            {
                b.Dispose();
            }
            ContextualRoleChangeBindings.Clear();
            
            AllContextRoles.Clear();
        }
    }
}
