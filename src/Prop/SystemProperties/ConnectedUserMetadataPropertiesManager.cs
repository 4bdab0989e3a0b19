/*
 * Mirrors user metadata key/value pairs into properties of a PropertySetManager, each stored under
 * its key as a Defaulted assignment at the Defaulted priority. Callbacks registered in the
 * constructor create or update a property when an entry appears and clear its Defaulted assignment
 * when one goes away. Disposing stops those callbacks first and then clears the Defaulted
 * assignment from the container's properties.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.JournalInterop;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.SystemProperties;
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using JsonProperty = Velletra.Comm.Prop.JsonProp.JsonProperty;

namespace Velletra.Comm.Prop.SystemProperties
{
    public class ConnectedUserMetadataPropertiesManager : IDisposable
    {
        private readonly UserProfileInfoLive p;
        private readonly PropertySetManager container;

        /// <summary>
        /// Holds the binding subscription. It stays null when no binding was made, which Dispose
        /// tolerates.
        /// </summary>
        private readonly IDisposable? bindAll;

        public ConnectedUserMetadataPropertiesManager(UserProfileInfoLive p, PropertySetManager container)
        {
            this.p = p;
            this.container = container;

            if (p != null)
                bindAll = p.UserMetadata.BindAllAndChanges(CreatedMetadata, RemovedMetadata);
        }

        /// <summary>
        /// An existing JSON or string property keeps its type and is first defined with metadata if
        /// needed. Only a new key gets a type chosen from its value.
        /// </summary>
        private void CreatedMetadata(string k, string v)
        {
            var genericProp = container.GetGenericPropertySimple(k);

            // Existing JSON metadata props
            if (genericProp is JsonProperty jsonProperty) {
                if(!jsonProperty.IsDefined()) 
                    jsonProperty.Define(null, UserPropertyDefs.Users_UserMetadata_Json_Meta(k));

                // For an existing JSON property, the raw text v is passed to JsonGeneratorConst,
                // whereas the new-key case below passes a parsed object.
                jsonProperty.UpdateValue(WellKnownAssignmentIds.Defaulted, WellKnownAssignmentIds.DefaultedPriority, new JsonGeneratorConst(v));
                return;
            }

            // Existing string props
            if (genericProp is StringProperty stringProperty) {
                if(!stringProperty.IsDefined())
                    stringProperty.Define("", UserPropertyDefs.Users_UserMetadata_String_Meta(k));

                stringProperty.UpdateValue(WellKnownAssignmentIds.Defaulted, WellKnownAssignmentIds.DefaultedPriority, new StringGeneratorConst(v));
                return;
            }

            // lastly (likely not already existing props) we should try to make it the de facto more valued prop type
            // Try to load as a json node. 
            try {
                // Only a JSON object qualifies: "{\"a\":1}" becomes a JSON property. "42" parses
                // to a non-object and "hello" throws JsonException, so both fall through to a
                // string property.
                var js = JsonNode.Parse(v) as JsonObject;
                if (js != null) {
                    jsonProperty = container.GetJsonProperty(k) as JsonProperty;
                    if (!jsonProperty.IsDefined())
                        jsonProperty.Define(null, UserPropertyDefs.Users_UserMetadata_Json_Meta(k));

                    jsonProperty.UpdateValue(WellKnownAssignmentIds.Defaulted, WellKnownAssignmentIds.DefaultedPriority, new JsonGeneratorConst(js));
                    return;
                }
            }
            catch (JsonException) {
            }

            stringProperty = container.GetStringProperty(k) as StringProperty;
            if (!stringProperty.IsDefined())
                stringProperty.Define("", UserPropertyDefs.Users_UserMetadata_String_Meta(k));

            stringProperty.UpdateValue(WellKnownAssignmentIds.Defaulted, WellKnownAssignmentIds.DefaultedPriority, new StringGeneratorConst(v));
        }

        /// <summary>
        /// Only the Defaulted assignment is cleared, so assignments made under other ids stay. Keys
        /// whose property is neither JSON nor string are ignored.
        /// </summary>
        private void RemovedMetadata(string k, string v)
        {
            var genericProp = container.GetGenericPropertySimple(k);

            if (genericProp is IJsonProperty jp) {
                jp.ClearValue(WellKnownAssignmentIds.Defaulted);
                return;
            }

            if (genericProp is IStringProperty sp) {
                sp.ClearValue(WellKnownAssignmentIds.Defaulted);
                return;
            }
        }

        public void Dispose()
        {
            bindAll?.Dispose();
            // This covers every JSON or string property in the container, not only those created
            // from metadata.
            foreach (var prop in container.AllProperties) {
                if (prop.Value is IJsonProperty j) {
                    j.ClearValue(WellKnownAssignmentIds.Defaulted);
                    continue;
                }

                if (prop.Value is IStringProperty s)
                    s.ClearValue(WellKnownAssignmentIds.Defaulted);
            }
        }
    }
}
