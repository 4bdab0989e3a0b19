/*
 * Converts axis-aligned bounding boxes and three-component vectors to System.Text.Json objects and
 * back, and flattens string key/value metadata into a single JsonObject. Bounds are written as a
 * "min" and a "max" object, each holding "x", "y" and "z" numbers, and JsonObjectToBounds and
 * JsonObjectToFloat3 read exactly that shape. In every metadata method, a later entry with the
 * same key overwrites an earlier one.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using Velletra.Base.Math;
using Velletra.Holo.HoloComponents;

namespace Velletra.Comm.Prop.JsonProp
{
    public static class JsonObjectHelpers
    {
        public static JsonObject BoundsToJsonObject(AxisAlignedBoundingBox aabb)
        {
            return new JsonObject
            {
                ["min"] = Float3ToJsonObject(aabb.min),
                ["max"] = Float3ToJsonObject(aabb.max),
            };
        }

        public static JsonObject Float3ToJsonObject(Float3 f3)
        {
            return new JsonObject
            {
                ["x"] = f3.X,
                ["y"] = f3.Y,
                ["z"] = f3.Z,
            };
        }

        /// <summary>
        /// Both "min" and "max" must be present: a missing key makes the indexer yield null, and
        /// calling AsObject on that null throws.
        /// </summary>
        public static AxisAlignedBoundingBox JsonObjectToBounds(JsonObject j)
        {
            return new AxisAlignedBoundingBox
            {
                min = JsonObjectToFloat3(j["min"].AsObject()),
                max = JsonObjectToFloat3(j["max"].AsObject()),
            };
        }

        public static Float3 JsonObjectToFloat3(JsonObject j)
        {
            // Each coordinate is read as a double before it is handed to Float3; a missing key
            // throws the same way as in JsonObjectToBounds.
            return new Float3(
                j["x"].GetValue<double>(),
                j["y"].GetValue<double>(),
                j["z"].GetValue<double>()
            );
        }

        public static JsonObject MetadataToJsonObject(List<MetadataHoloStreamComponent.MetadataEntry> metas)
        {
            var metasObj = new JsonObject();

            // Assigning through the indexer replaces any earlier value, so with duplicate keys the
            // last entry in the list wins.
            foreach (var meta in metas) metasObj[meta.Key] = meta.Value;

            return metasObj;
        }

        public static JsonObject MetadataToJsonObject(List<Tuple<string, string>> metas)
        {
            var metasObj = new JsonObject();

            foreach (var meta in metas) metasObj[meta.Item1] = meta.Item2;

            return metasObj;
        }

        public static JsonObject MetadataToJsonObject(IDictionary<string, string> metas)
        {
            var metasObj = new JsonObject();

            foreach (var meta in metas) metasObj[meta.Key] = meta.Value;

            return metasObj;
        }

        /// <summary>
        /// Either dictionary may be null and is then skipped. The overriding set is applied second
        /// so that its values replace shared keys, e.g. metas {a:1, b:2} with overriding {b:3}
        /// gives {a:1, b:3}.
        /// </summary>
        public static JsonObject MetadatasToJsonObject(IDictionary<string, string> metas, IDictionary<string, string> metasOverriding)
        {
            var metasObj = new JsonObject();

            if (metas != null)
                foreach (var meta in metas)
                    metasObj[meta.Key] = meta.Value;

            if (metasOverriding != null)
                foreach (var meta in metasOverriding)
                    metasObj[meta.Key] = meta.Value;

            return metasObj;
        }
    }
}
