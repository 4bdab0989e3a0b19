/*
 * Exercises the live policy evaluator and the contextual role maintainer against small in-memory
 * role and policy tables. EvaluatePolicy returns a handle whose LiveValue is read again after each
 * change to roles, policies or the context Setting. ResolveAction gives a one-off answer for a
 * single PolicyContext. The role tests feed per-context name dictionaries to
 * LiveContextualRolesMaintainer and read permission levels from the RoleHash it returns, both as
 * live values and as one-off calls.
 */
using System.Linq;
using Velletra.Base.Settings;
using Velletra.Comm;
using Velletra.Comm.Comm.LiveTypes;
using Xunit;

namespace Velletra.Tests
{
    public class PolicyTests
    {
        /// <summary>
        /// Level is assigned only when a value is given, so null leaves the role's Level at
        /// whatever Role starts with; the admin role in the level test depends on this.
        /// </summary>
        static Role MakeRole(string id, int? level, params string[] policies)
        {
            var r = new Role { Id = id, Name = id, Policies = { policies } };
            if (level.HasValue)
                r.Level = level.Value;
            return r;
        }

        static Statement Stmt(Statement.Types.Effect effect, params string[] actions) =>
            new Statement { Effect = effect, Actions = { actions } };

        [Fact]
        public void PolicyAllowsByWildcardDeniesExplicitlyAndFollowsRoleChanges()
        {
            // The editors policy allows every room: action by wildcard but denies room:delete
            // explicitly; the ios statement sets no Effect and is gated on the device OS equalling
            // ios.
            var policies = new NotifyDictionary<string, Policy>
            {
                ["editors"] = new Policy { Statements = { Stmt(Statement.Types.Effect.Allow, "room:*"), Stmt(Statement.Types.Effect.Deny, "room:delete") } },
                ["ios"] = new Policy
                {
                    Statements =
                    {
                        new Statement
                        {
                            Actions = { "content:upload" },
                            Conditions = { new Condition { Operator = "$eq", Expression = "$.device.os", StringVals = new Condition.Types.StringVals { Vals = { "ios" } } } },
                        },
                    },
                },
            };
            var evaluator = new LivePolicyEvaluator(policies, ConstantSettings.True);
            var roles = new RoleHash();
            var context = new Setting<PolicyContext>(new PolicyContext(roles) { DeviceContext = new PolicyEvalDeviceContext { Os = "ios" } });

            // Both handles are taken while the role hash is still empty, so the asserts below show
            // them re-evaluating as roles change rather than being created afterwards.
            var edit = evaluator.EvaluatePolicy("room:edit:title", context);
            var delete = evaluator.EvaluatePolicy("room:delete", context);
            Assert.False(edit.LiveValue.Value);

            // Giving editor both policies turns room:edit:title to allowed through room:*, while
            // room:delete stays denied because the explicit Deny wins over the wildcard Allow.
            roles.RolesHash["editor"] = MakeRole("editor", null, "editors", "ios");
            Assert.True(edit.LiveValue.Value);
            Assert.False(delete.LiveValue.Value);
            // The Effect-less ios statement allows content:upload only when the context's device
            // OS matches: ios gives true, win gives false.
            Assert.True(evaluator.ResolveAction("content:upload", context.Value));
            Assert.False(evaluator.ResolveAction("content:upload", new PolicyContext(roles) { DeviceContext = new PolicyEvalDeviceContext { Os = "win" } }));

            // Replacing the role under the same key with one lacking editors must withdraw the
            // wildcard allow from the handle that already exists.
            roles.RolesHash["editor"] = MakeRole("editor", null, "ios");
            Assert.False(edit.LiveValue.Value);
        }

        [Fact]
        public void ConditionWithAnUnknownOperatorAllowsNothing()
        {
            // $gleich is not an operator the evaluator knows; the test expects the statement to
            // match nothing, and evaluation must not throw.
            var condition = new Condition { Operator = "$gleich", Expression = "$.device.os", StringVals = new Condition.Types.StringVals { Vals = { "ios" } } };
            var policies = new NotifyDictionary<string, Policy> { ["ios"] = new Policy { Statements = { new Statement { Actions = { "content:upload" }, Conditions = { condition } } } } };
            var roles = new RoleHash();
            roles.RolesHash["editor"] = MakeRole("editor", null, "ios");

            var allowed = new LivePolicyEvaluator(policies, ConstantSettings.True)
                .ResolveAction("content:upload", new PolicyContext(roles) { DeviceContext = new PolicyEvalDeviceContext { Os = "ios" } });

            Assert.False(allowed);
        }

        [Fact]
        public void DeviceConditionWithoutADeviceContextDoesNotMatch()
        {
            var condition = new Condition { Operator = "$eq", Expression = "$.device.os", StringVals = new Condition.Types.StringVals { Vals = { "ios" } } };
            var policies = new NotifyDictionary<string, Policy> { ["ios"] = new Policy { Statements = { new Statement { Actions = { "content:upload" }, Conditions = { condition } } } } };
            var roles = new RoleHash();
            roles.RolesHash["editor"] = MakeRole("editor", null, "ios");

            // The PolicyContext here carries no DeviceContext, and the $.device.os condition is
            // expected to fail rather than match.
            Assert.False(new LivePolicyEvaluator(policies, ConstantSettings.True).ResolveAction("content:upload", new PolicyContext(roles)));
        }

        [Fact]
        public void PolicyHandleFollowsOnlyTheCurrentContext()
        {
            var policies = new NotifyDictionary<string, Policy> { ["editors"] = new Policy { Statements = { Stmt(Statement.Types.Effect.Allow, "room:*") } } };
            var evaluator = new LivePolicyEvaluator(policies, ConstantSettings.True);
            var oldRoles = new RoleHash();
            oldRoles.RolesHash["editor"] = MakeRole("editor", null, "editors");
            var context = new Setting<PolicyContext>(new PolicyContext(oldRoles));
            var edit = evaluator.EvaluatePolicy("room:edit", context);
            Assert.True(edit.LiveValue.Value);

            var newRoles = new RoleHash();
            newRoles.RolesHash["viewer"] = MakeRole("viewer", null, "viewers");
            // After the switch to newRoles, whose viewer role names a policy absent from the
            // table, the handle must stop following oldRoles: an editors role added there leaves
            // it false.
            context.Value = new PolicyContext(newRoles);
            Assert.False(edit.LiveValue.Value);
            oldRoles.RolesHash["guest"] = MakeRole("guest", null, "editors");
            Assert.False(edit.LiveValue.Value);

            // With a null context, even a policy that allows room:edit by name yields false.
            context.Value = null;
            policies["more"] = new Policy { Statements = { Stmt(Statement.Types.Effect.Allow, "room:edit") } };
            Assert.False(edit.LiveValue.Value);
        }

        [Fact]
        public void DisposedPolicyHandleStopsEvaluatingAfterAContextChange()
        {
            var policies = new NotifyDictionary<string, Policy> { ["editors"] = new Policy { Statements = { Stmt(Statement.Types.Effect.Allow, "room:*") } } };
            var evaluator = new LivePolicyEvaluator(policies, ConstantSettings.True);
            var roles = new RoleHash();
            roles.RolesHash["viewer"] = MakeRole("viewer", null, "viewers");
            var context = new Setting<PolicyContext>(new PolicyContext(new RoleHash()));
            var edit = evaluator.EvaluatePolicy("room:edit", context);
            // The context is swapped before Dispose, so the handle has already moved to roles; the
            // later role change on that hash must not reach the disposed handle.
            context.Value = new PolicyContext(roles);
            edit.Dispose();

            roles.RolesHash["editor"] = MakeRole("editor", null, "editors");
            Assert.False(edit.LiveValue.Value);
        }

        [Fact]
        public void RoleLevelsFollowTheRolesResolvedForAContext()
        {
            // viewer has level 10 and owner 100; the maintainer looks up the names given per
            // context in this table.
            var allRoles = new NotifyDictionary<string, Role> { ["viewer"] = MakeRole("viewer", 10), ["owner"] = MakeRole("owner", 100) };
            var maintainer = new LiveContextualRolesMaintainer(allRoles);
            var userRoles = new NotifyDictionary<string, string> { ["viewer"] = "" };
            maintainer.UpdateRolesForContext(userRoles, "u1");
            var hash = maintainer.GetRolesForContext("u1");
            // level is a live value, so its A.Value is read again after each change to userRoles
            // and allRoles below.
            var level = hash.ResolvePermissionLevelOfHash();
            Assert.Equal(10, level.A.Value);

            userRoles["owner"] = "";
            // admin has no Level and enters allRoles before userRoles names it. With viewer, owner
            // and admin held, the test expects 9000, and the same result from
            // PermissionLevelOfHashes when the second hash is empty.
            allRoles["admin"] = MakeRole("admin", null);
            userRoles["admin"] = "";
            Assert.Equal(9000, level.A.Value);
            Assert.Equal(9000, RoleHelpers.PermissionLevelOfHashes(hash, new RoleHash()));

            // Dropping admin and owner brings the level back to viewer's 10, and an empty RoleHash
            // has level 0.
            userRoles.Remove("admin");
            userRoles.Remove("owner");
            Assert.Equal(10, hash.PermissionLevelOfHash());
            Assert.Equal(0, new RoleHash().PermissionLevelOfHash());
            Assert.Equal(10000000, RoleHelpers.UiOrder(allRoles["admin"]));
        }

        [Fact]
        public void ContextRolesFollowOnlyTheLatestRolesGivenForIt()
        {
            var allRoles = new NotifyDictionary<string, Role> { ["viewer"] = MakeRole("viewer", 10), ["owner"] = MakeRole("owner", 100) };
            var maintainer = new LiveContextualRolesMaintainer(allRoles);
            var oldRoles = new NotifyDictionary<string, string> { ["viewer"] = "" };
            maintainer.UpdateRolesForContext(oldRoles, "u1", "r1");
            // The second update for the same u1/r1 context replaces the first, so later edits to
            // oldRoles must not leak into that context's roles.
            maintainer.UpdateRolesForContext(new NotifyDictionary<string, string> { ["viewer"] = "" }, "u1", "r1");

            oldRoles["owner"] = "";
            Assert.Equal(new[] { "viewer" }, maintainer.GetRolesForContext("u1", "r1").RolesHash.Keys);
        }
    }
}
