/*
 * Records changes in a tree of live properties as a line-based text log, written to a file by a
 * dedicated thread. HookAllProperties walks a PropertySetManager through BindAll on its children
 * and properties. Each bound property then pushes definition, undefinition, value and generator
 * entries into a concurrent queue as its observables change. A writer thread, started in the
 * constructor, wakes on a ManualResetEvent, drains the queue to the output file and flushes after
 * each batch. Shutdown nulls the queue field so that later pushes are dropped, then signals the
 * thread to write what remains, stop, and be joined.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;

namespace Velletra.Comm.Prop.Logger
{
    public class PropertyStreamLogger
    {
        Thread writeThread;

        string outPath;

        /// <summary>
        /// Shared between the hook callbacks, which enqueue from whatever thread fires a binding,
        /// and the writer thread. Push treats a null field, set by Shutdown, as closed.
        /// </summary>
        ConcurrentQueue<PropertyStreamLogEntry> writeQueue = new ConcurrentQueue<PropertyStreamLogEntry>();

        /// <summary>
        /// Manual-reset, so a Set stays signalled until the writer resets it; several pushes
        /// between wake-ups collapse into one drain.
        /// </summary>
        ManualResetEvent dataTrigger = new ManualResetEvent(false);

        List<IDisposable> hooks = new List<IDisposable>();

        /// <summary>
        /// The writer thread starts at once and opens the file itself, so the file is created on
        /// that thread rather than here. FileMode.Create truncates any existing file at that path.
        /// </summary>
        public PropertyStreamLogger(string outLog)
        {
            outPath = outLog;

            // The queue is handed over here, before Shutdown can null the field.
            var q = writeQueue;
            writeThread = new Thread(() => LogOutputThread(q));
            writeThread.Start();
        }

        /// <summary>
        /// Hooking starts at the root with an empty key. The key only matches the BindAll callback
        /// shape and is not read by the hook.
        /// </summary>
        public void HookAllProperties(PropertySetManager psm)
        {
            HookPropertyContainer("", psm);
        }

        void HookPropertyContainer(string k, PropertySetManager cont)
        {
            // BindAll takes an add and a remove callback. Passing HookPropertyContainer itself for
            // children makes the walk recursive, so child sets reached through it are hooked the
            // same way as the root.
            cont.AllChildren.BindAll(HookPropertyContainer, UnhookPropertyContainer);
            cont.AllProperties.BindAll(HookProperty, UnhookProperty);
        }

        void UnhookPropertyContainer(string k, PropertySetManager cont)
        {
        }

        /// <summary>
        /// Each property gets a metadata binding for definition entries plus one value binding
        /// chosen by its interface. Only the first matching interface in the chain below is used,
        /// and a property matching none gets only definition and undefinition entries.
        /// </summary>
        void HookProperty(string n, IProperty p)
        {
            // Remembers the last metadata a definition was written for. It lives in this closure,
            // so each hooked property has its own.
            PropertyMetadata metamemory = null;
            p.BaseMeta.Bind(meta =>
            {
                // A definition is pushed only when metadata is non-null and differs from the one
                // already written, so a repeated notification with the same metadata writes
                // nothing. An undefinition is pushed only on a change to null after a definition,
                // so a null before any definition is ignored.
                if (meta != null && meta != metamemory) //emit another def...
                {
                    // PropertyDefFor reads p.BaseMeta.Value again rather than using meta.
                    Push(new PropertyStreamLogEntry() { def = PropertyDefFor(p) });

                    metamemory = meta;
                }
                else if (meta == null && metamemory != null)
                {
                    Push(new PropertyStreamLogEntry() { undef = new PropertyStreamUndefinitionEvent() { propId = p.AbsoluteId ,timeUtc = Base.Core.DateTimeCache.UtcNow} });

                    metamemory = null;
                }
            });

            if (p is ScalarProp.IScalarProperty sp)
                HookScalarProp(sp);
            else if (p is StringProp.IStringProperty sp2)
                HookStringProp(sp2);
            else if (p is LinkProp.ILinkProperty sp3)
                HookLinkProp(sp3);
            else if (p is VectorProp.IVectorProperty sp4)
                HookVectorProp(sp4);
            else if (p is ColorProp.IColorProperty sp5)
                HookColorProp(sp5);
            else if (p is BoolProp.IBooleanProperty sp6)
                HookBooleanProp(sp6);
            else if (p is JsonProp.IJsonProperty sp7)
                HookJsonProp(sp7);
            else if (p is TransformProp.ITransformProperty sp8)
                HookTransformProp(sp8);
        }

        /// <summary>
        /// Every change of Current pushes one value entry; an error wins over the value and is
        /// written as "Error: " plus its message. Sub-values are captured at the same moment, so
        /// each entry carries the sub-property state as of that change.
        /// </summary>
        void HookScalarProp(ScalarProp.IScalarProperty p)
        {
            p.Current.Bind(mv =>
            {
                Push(new PropertyStreamLogEntry()
                {
                    value = new PropertyStreamValueEvent()
                    {
                        propId = p.AbsoluteId,
                        timeUtc = Base.Core.DateTimeCache.UtcNow,
                        valueType = PropertyStreamValueType.Scalar,
                        serializedValue = mv.Error != null ? "Error: " + mv.Error.Message : mv.Value.ToString(),
                        subValues = SubValuesFor(p)
                    }
                });
            });

            // Properties with diagnostics also log a generator entry whenever their generator
            // assignment changes. The entry holds the text from DescribeGeneration, not the
            // assigned value passed to the callback.
            if (p is ScalarProp.IScalarPropertyDiagnostics sp)
                sp.LiveGeneratorAssignment.Bind(a =>
                {
                    Push(new PropertyStreamLogEntry()
                    {
                        gen = new PropertyStreamGeneratorEvent()
                        {
                            propId = p.AbsoluteId,
                            timeUtc = Base.Core.DateTimeCache.UtcNow,
                            generatorDesc = sp.DescribeGeneration()
                        }
                    });
                });
        }

        /// <summary>
        /// Same pattern as the scalar hook; the null-conditional lets a null string be written as a
        /// null serialized value instead of throwing.
        /// </summary>
        void HookStringProp(StringProp.IStringProperty p)
        {
            p.Current.Bind(mv =>
            {
                Push(new PropertyStreamLogEntry()
                {
                    value = new PropertyStreamValueEvent()
                    {
                        propId = p.AbsoluteId,
                        timeUtc = Base.Core.DateTimeCache.UtcNow,
                        valueType = PropertyStreamValueType.String,
                        serializedValue = mv.Error != null ? "Error: " + mv.Error.Message : mv.Value?.ToString(),
                        subValues = SubValuesFor(p)
                    }
                });
            });

            if (p is StringProp.IStringPropertyDiagnostics sp)
                sp.LiveGeneratorAssignment.Bind(a =>
                {
                    Push(new PropertyStreamLogEntry()
                    {
                        gen = new PropertyStreamGeneratorEvent()
                        {
                            propId = p.AbsoluteId,
                            timeUtc = Base.Core.DateTimeCache.UtcNow,
                            generatorDesc = sp.DescribeGeneration()
                        }
                    });
                });
        }

        /// <summary>
        /// Same pattern; the link is written through its ToString, with a null link kept as null.
        /// </summary>
        void HookLinkProp(LinkProp.ILinkProperty p)
        {
            p.Current.Bind(mv =>
            {
                Push(new PropertyStreamLogEntry()
                {
                    value = new PropertyStreamValueEvent()
                    {
                        propId = p.AbsoluteId,
                        timeUtc = Base.Core.DateTimeCache.UtcNow,
                        valueType = PropertyStreamValueType.Link,
                        serializedValue = mv.Error != null ? "Error: " + mv.Error.Message : mv.Value?.ToString(),
                        subValues = SubValuesFor(p)
                    }
                });
            });

            if (p is LinkProp.ILinkPropertyDiagnostics sp)
                sp.LiveGeneratorAssignment.Bind(a =>
                {
                    Push(new PropertyStreamLogEntry()
                    {
                        gen = new PropertyStreamGeneratorEvent()
                        {
                            propId = p.AbsoluteId,
                            timeUtc = Base.Core.DateTimeCache.UtcNow,
                            generatorDesc = sp.DescribeGeneration()
                        }
                    });
                });
        }

        /// <summary>
        /// Same value and generator pattern as the scalar hook, tagged Vector.
        /// </summary>
        void HookVectorProp(VectorProp.IVectorProperty p)
        {
            p.Current.Bind(mv =>
            {
                Push(new PropertyStreamLogEntry()
                {
                    value = new PropertyStreamValueEvent()
                    {
                        propId = p.AbsoluteId,
                        timeUtc = Base.Core.DateTimeCache.UtcNow,
                        valueType = PropertyStreamValueType.Vector,
                        serializedValue = mv.Error != null ? "Error: " + mv.Error.Message : mv.Value.ToString(),
                        subValues = SubValuesFor(p)
                    }
                });
            });

            if (p is VectorProp.IVectorPropertyDiagnostics sp)
                sp.LiveGeneratorAssignment.Bind(a =>
                {
                    Push(new PropertyStreamLogEntry()
                    {
                        gen = new PropertyStreamGeneratorEvent()
                        {
                            propId = p.AbsoluteId,
                            timeUtc = Base.Core.DateTimeCache.UtcNow,
                            generatorDesc = sp.DescribeGeneration()
                        }
                    });
                });
        }

        /// <summary>
        /// Same value and generator pattern as the scalar hook, tagged Color.
        /// </summary>
        void HookColorProp(ColorProp.IColorProperty p)
        {
            p.Current.Bind(mv =>
            {
                Push(new PropertyStreamLogEntry()
                {
                    value = new PropertyStreamValueEvent()
                    {
                        propId = p.AbsoluteId,
                        timeUtc = Base.Core.DateTimeCache.UtcNow,
                        valueType = PropertyStreamValueType.Color,
                        serializedValue = mv.Error != null ? "Error: " + mv.Error.Message : mv.Value.ToString(),
                        subValues = SubValuesFor(p)
                    }
                });
            });

            if (p is ColorProp.IColorPropertyDiagnostics sp)
                sp.LiveGeneratorAssignment.Bind(a =>
                {
                    Push(new PropertyStreamLogEntry()
                    {
                        gen = new PropertyStreamGeneratorEvent()
                        {
                            propId = p.AbsoluteId,
                            timeUtc = Base.Core.DateTimeCache.UtcNow,
                            generatorDesc = sp.DescribeGeneration()
                        }
                    });
                });
        }

        /// <summary>
        /// Same value and generator pattern as the scalar hook, tagged Boolean, so the value is
        /// written as True or False.
        /// </summary>
        void HookBooleanProp(BoolProp.IBooleanProperty p)
        {
            p.Current.Bind(mv =>
            {
                Push(new PropertyStreamLogEntry()
                {
                    value = new PropertyStreamValueEvent()
                    {
                        propId = p.AbsoluteId,
                        timeUtc = Base.Core.DateTimeCache.UtcNow,
                        valueType = PropertyStreamValueType.Boolean,
                        serializedValue = mv.Error != null ? "Error: " + mv.Error.Message : mv.Value.ToString(),
                        subValues = SubValuesFor(p)
                    }
                });
            });

            if (p is BoolProp.IBooleanPropertyDiagnostics sp)
                sp.LiveGeneratorAssignment.Bind(a =>
                {
                    Push(new PropertyStreamLogEntry()
                    {
                        gen = new PropertyStreamGeneratorEvent()
                        {
                            propId = p.AbsoluteId,
                            timeUtc = Base.Core.DateTimeCache.UtcNow,
                            generatorDesc = sp.DescribeGeneration()
                        }
                    });
                });
        }

        /// <summary>
        /// Json values are written with ToJsonString, the compact JSON text of the object, or as
        /// null when there is no object.
        /// </summary>
        void HookJsonProp(JsonProp.IJsonProperty p)
        {
            p.Current.Bind(mv =>
            {
                Push(new PropertyStreamLogEntry()
                {
                    value = new PropertyStreamValueEvent()
                    {
                        propId = p.AbsoluteId,
                        timeUtc = Base.Core.DateTimeCache.UtcNow,
                        valueType = PropertyStreamValueType.Json,
                        serializedValue = mv.Error != null ? "Error: " + mv.Error.Message : mv.Value?.ToJsonString(),
                        subValues = SubValuesFor(p)
                    }
                });
            });

            if (p is JsonProp.IJsonPropertyDiagnostics sp)
                sp.LiveGeneratorAssignment.Bind(a =>
                {
                    Push(new PropertyStreamLogEntry()
                    {
                        gen = new PropertyStreamGeneratorEvent()
                        {
                            propId = p.AbsoluteId,
                            timeUtc = Base.Core.DateTimeCache.UtcNow,
                            generatorDesc = sp.DescribeGeneration()
                        }
                    });
                });
        }

        /// <summary>
        /// Only the startData part of the transform value is written, turned into expression text
        /// by TransformDataToExpression. A null value passes null into that call.
        /// </summary>
        void HookTransformProp(TransformProp.ITransformProperty p)
        {
            p.Current.Bind(mv =>
            {
                Push(new PropertyStreamLogEntry()
                {
                    value = new PropertyStreamValueEvent()
                    {
                        propId = p.AbsoluteId,
                        timeUtc = Base.Core.DateTimeCache.UtcNow,
                        valueType = PropertyStreamValueType.Transform,
                        serializedValue = mv.Error != null ? "Error: " + mv.Error.Message : ExpressionEval.TransformSetGeneratorExpression.TransformDataToExpression(mv.Value?.startData),
                        subValues = SubValuesFor(p)
                    }
                });
            });

            if (p is TransformProp.ITransformPropertyDiagnostics sp)
                sp.LiveGeneratorAssignment.Bind(a =>
                {
                    Push(new PropertyStreamLogEntry()
                    {
                        gen = new PropertyStreamGeneratorEvent()
                        {
                            propId = p.AbsoluteId,
                            timeUtc = Base.Core.DateTimeCache.UtcNow,
                            generatorDesc = sp.DescribeGeneration()
                        }
                    });
                });
        }

        /// <summary>
        /// Returns null for properties without diagnostics, which ToSerializationString then writes
        /// with no sub-value fields. Otherwise it returns a list, possibly empty, with one entry
        /// per initialized sub-property that has a non-null value, keyed by its sub-id.
        /// </summary>
        List<PropertyStreamSubValue> SubValuesFor(IProperty p)
        {
            if (p is not IPropertyDiagnostics pd)
                return null;

            List<PropertyStreamSubValue> ret = new List<PropertyStreamSubValue>();

            foreach(var rsp in pd.FetchInitializedSubProperties())
            {
                // A sub-id listed as initialized can still resolve to a null value; such
                // sub-properties are skipped rather than written with an empty value.
                var sp = p.GetSubProperty(rsp).Value;

                if(sp != null)
                {
                    PropertyStreamSubValue spd = new PropertyStreamSubValue();

                    spd.subId = rsp;
                    spd.valueType = TypeEnumForPropertyVal(sp);
                    spd.serializedValue = SerializedValueStringForPropertyVal(sp);

                    ret.Add(spd);
                }
            }

            return ret;
        }

        /// <summary>
        /// Maps the generic value type to the stream type tag, in the same order as the property
        /// hooks; anything not matched is tagged Ref.
        /// </summary>
        PropertyStreamValueType TypeEnumForPropertyVal(IPropertyValue pv)
        {
            if (pv is IPropertyValue<double>)
                return PropertyStreamValueType.Scalar;
            else if (pv is IPropertyValue<string>)
                return PropertyStreamValueType.String;
            else if (pv is IPropertyValue<PropertyId>)
                return PropertyStreamValueType.Link;
            else if (pv is IPropertyValue<Float4>)
                return PropertyStreamValueType.Vector;
            else if (pv is IPropertyValue<Base.Math.Color4F>)
                return PropertyStreamValueType.Color;
            else if (pv is IPropertyValue<bool>)
                return PropertyStreamValueType.Boolean;
            else if (pv is IPropertyValue<JsonObject>)
                return PropertyStreamValueType.Json;
            else if (pv is IPropertyValue<TransformProp.TransformComplete>)
                return PropertyStreamValueType.Transform;
            else
                return PropertyStreamValueType.Ref;
        }

        /// <summary>
        /// Formats a sub-value the same way a property hook formats its own value, including the
        /// "Error: " prefix. Any value type without a branch below falls through to an empty
        /// string.
        /// </summary>
        string SerializedValueStringForPropertyVal(IPropertyValue pv)
        {
            if (pv is IPropertyValue<double> val)
                return val.Current.Value.Error != null ? "Error: " + val.Current.Value.Error.Message : val.Current.Value.Value.ToString();
            else if (pv is IPropertyValue<string> val2)
                return val2.Current.Value.Error != null ? "Error: " + val2.Current.Value.Error.Message : val2.Current.Value.Value?.ToString();
            else if (pv is IPropertyValue<Float4> val4)
                return val4.Current.Value.Error != null ? "Error: " + val4.Current.Value.Error.Message : val4.Current.Value.Value.ToString();
            else if (pv is IPropertyValue<Base.Math.Color4F> val5)
                return val5.Current.Value.Error != null ? "Error: " + val5.Current.Value.Error.Message : val5.Current.Value.Value.ToString();
            else if (pv is IPropertyValue<bool> val6)
                return val6.Current.Value.Error != null ? "Error: " + val6.Current.Value.Error.Message : val6.Current.Value.Value.ToString();
            else if (pv is IPropertyValue<JsonObject> val7)
                return val7.Current.Value.Error != null ? "Error: " + val7.Current.Value.Error.Message : val7.Current.Value.Value?.ToJsonString();
            else if (pv is IPropertyValue<TransformProp.TransformComplete> val8)
                return val8.Current.Value.Error != null ? "Error: " + val8.Current.Value.Error.Message : ExpressionEval.TransformSetGeneratorExpression.TransformDataToExpression(val8.Current.Value.Value?.startData);

            return "";
        }

        /// <summary>
        /// Builds a definition entry from the property's current base metadata, which must be
        /// non-null here. HookProperty calls this only after seeing non-null metadata.
        /// </summary>
        PropertyStreamDefinitionEvent PropertyDefFor(IProperty p)
        {
            PropertyStreamDefinitionEvent def = new PropertyStreamDefinitionEvent();

            def.propId = p.AbsoluteId;
            def.timeUtc = Base.Core.DateTimeCache.UtcNow;

            def.name = p.BaseMeta.Value.Name;
            def.description = p.BaseMeta.Value.Description;
            def.category = p.BaseMeta.Value.Category.Id;

            // othermeta is a free-text summary chosen by diagnostics interface. Scalar gives "min
            // > max by increment", vector its usage, color its hdr and alpha flags. String gives
            // its enumeration options, e.g. "(1 = One), (2 = Two)". Missing Edit data prints as
            // empty text inside these templates, and other types get an empty string.
            if (p is ScalarProp.IScalarPropertyDiagnostics scp)
                def.othermeta = $"{scp.Meta.Value.Edit?.UiRangeMin} > {scp.Meta.Value.Edit?.UiRangeMax} by {scp.Meta.Value.Edit?.UiIncrement}";
            else if (p is VectorProp.IVectorPropertyDiagnostics vcp)
                def.othermeta = $"{vcp.Meta.Value.Edit?.Usage}";
            else if (p is ColorProp.IColorPropertyDiagnostics ccp)
                def.othermeta = $"hdr: {ccp.Meta.Value.Edit?.AllowHdr}, alpha: {ccp.Meta.Value.Edit?.UsesAlpha}";
            else if (p is StringProp.IStringPropertyDiagnostics stp)
                def.othermeta = stp.Meta.Value.Edit?.EnumerationOptions != null && stp.Meta.Value.Edit?.EnumerationOptions.Count > 0 ? string.Join(", ", stp.Meta.Value.Edit?.EnumerationOptions.Select(ep => "("+ep.EnumValue+" = "+ep.DisplayText+")")) : "";
            else
                def.othermeta = "";

            return def;
        }

        void UnhookProperty(string n, IProperty p)
        {

        }

        /// <summary>
        /// Enqueues before setting the event, so by the time the writer wakes for this Set the
        /// entry is already queued. After Shutdown the null field makes this drop the entry without
        /// error.
        /// </summary>
        public void Push(PropertyStreamLogEntry e)
        {
            if (writeQueue != null)
            {
                writeQueue.Enqueue(e);

                dataTrigger.Set();
            }
        }

        void LogOutputThread(ConcurrentQueue<PropertyStreamLogEntry> q)
        {
            // The queue is a parameter because Shutdown nulls the field; draining through q
            // still empties whatever was queued before shutdown.

            using (FileStream fs = File.Open(outPath, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                // The StreamWriter buffers, so lines reach the file at the Flush after each
                // drained batch.
                TextWriter writer = new StreamWriter(fs, System.Text.Encoding.UTF8);

                while (true)
                {
                    // A ten-second timeout with no signal just loops again; only a signal leads to
                    // a drain.
                    if (dataTrigger.WaitOne(10000))
                    {
                        // Reset comes before the drain. A push whose Set lands before this Reset
                        // already has its entry queued and is drained below, and any later push
                        // sets the event again, so no entry is left waiting on a lost signal.
                        dataTrigger.Reset();
                        // Read before draining: entries pushed before Shutdown nulled the queue are
                        // then all in it, so they are written before the thread exits.
                        var stopping = writeQueue == null;

                        while (q.TryDequeue(out PropertyStreamLogEntry d))
                        {
                            // One line per entry, in the order the entries were queued.
                            writer.WriteLine(d.ToSerializationString());
                        }
                        writer.Flush();

                        // Stopping only after a drain means the final batch is written and flushed
                        // before the file is closed.
                        if (stopping)
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Nulling the field first turns later pushes into no-ops; the Set then wakes the writer,
        /// which sees the null, drains once more and exits. Join waits at most ten seconds, and
        /// Shutdown returns either way.
        /// </summary>
        public void Shutdown()
        {
            writeQueue = null;

            dataTrigger.Set();

            writeThread?.Join(10000);
        }
    }

    /// <summary>
    /// One sub-property reading inside a value entry, written as three pipe-separated fields: id,
    /// type name, value.
    /// </summary>
    public class PropertyStreamSubValue
    {
        public string subId;
        public PropertyStreamValueType valueType;
        public string serializedValue;
    }

    public class PropertyStreamValueEvent
    {
        public PropertyId propId;
        public DateTime timeUtc;
        public PropertyStreamValueType valueType;

        public string serializedValue;

        public List<PropertyStreamSubValue> subValues;

        /// <summary>
        /// Builds propId|ticks|type|value, then |subId|type|value for each sub-value. Time is
        /// written as raw DateTime ticks, and enum names are written as they are. The value and the
        /// sub-value ids and values go through LoggerHelper.Fix. A null sub-value list adds nothing
        /// after the value; an empty list adds a single trailing separator.
        /// </summary>
        public string ToSerializationString()
        {
            string svs = "";
            if(subValues != null)
            {
                svs = $"|{string.Join("|", subValues.SelectMany(sv => new string[] { Base.ProcessSys.Logger.LoggerHelper.Fix(sv.subId), sv.valueType.ToString(), Base.ProcessSys.Logger.LoggerHelper.Fix(sv.serializedValue) }))}";
            }

            return $"{propId}|{timeUtc.Ticks}|{valueType}|{Base.ProcessSys.Logger.LoggerHelper.Fix(serializedValue)}{svs}";
        }

        /// <summary>
        /// Takes fields already split, so sp needs at least four entries. Unparsable ticks become
        /// tick 0, and an unparsable type becomes String.
        /// </summary>
        public static PropertyStreamValueEvent FromSerializationString(string[] sp)
        {
            PropertyStreamValueEvent ret = new PropertyStreamValueEvent();

            ret.propId = new PropertyId(Base.ProcessSys.Logger.LoggerHelper.Unfix(sp[0]));
            ret.timeUtc = new DateTime(Base.Collections.Parse.ParseLong(sp[1]).GetValueOrDefault());
            ret.valueType = Base.Collections.Parse.ParseEnum<PropertyStreamValueType>(sp[2]).GetValueOrDefault(PropertyStreamValueType.String);
            ret.serializedValue = Base.ProcessSys.Logger.LoggerHelper.Unfix(sp[3]);

            // Reads sub-values in complete triples from index 4; i < Length - 2 keeps i+2 in
            // range. With 10 fields, i takes 4 and 7, giving two sub-values. With 9 fields, only i
            // = 4 runs and the last two fields are ignored. With 4 or 5 fields, subValues stays
            // null.
            for(int i = 4; i < sp.Length - 2; i+=3)
            {
                // The list is created on the first triple, so an entry without complete triples
                // reads back with null sub-values.
                ret.subValues = ret.subValues ?? new List<PropertyStreamSubValue>();

                ret.subValues.Add(new PropertyStreamSubValue()
                {
                    subId = Base.ProcessSys.Logger.LoggerHelper.Unfix(sp[i]),
                    valueType = Base.Collections.Parse.ParseEnum<PropertyStreamValueType>(sp[i+1]).GetValueOrDefault(PropertyStreamValueType.String),
                    serializedValue = Base.ProcessSys.Logger.LoggerHelper.Unfix(sp[i+2])
                });
            }

            return ret;
        }
    }
}
