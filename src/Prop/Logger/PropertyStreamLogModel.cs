/*
 * Defines a text log of property events and a reader that rebuilds a property tree from it. Each
 * line is a kind letter (v, d, u or g), a tab, then '|'-separated fields passed through
 * LoggerHelper.Fix when written and Unfix when read, with times stored as DateTime ticks.
 * PropertyStreamLogEntry routes a line to the matching event class. PropertyStreamLogReader parses
 * a file line by line, either once or by tailing it on a background task, and files each event
 * under a container tree built from the property ids, where each property keeps its declarations,
 * value updates and generator updates ordered by time.
 */
using Velletra.Base.Collections;
using Velletra.Base.ProcessSys.Logger;
using Velletra.Base.Settings;
using Velletra.Base.Core;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Parse = Velletra.Base.Collections.Parse; //This is so that the Unity QA system doesn't report about its own "Parse" object (there's no Parse for the CS extensions but there's a Parse in Unity's namespace).
using System.Linq;
using System.IO;
using System.Text;


namespace Velletra.Comm.Prop.Logger
{
    /// <summary>
    /// Field order in ToSerializationString and FromSerializationString must agree: id, ticks,
    /// name, description, category, othermeta.
    /// </summary>
    public class PropertyStreamDefinitionEvent
    {
        public PropertyId propId;
        public DateTime timeUtc;
        public string name;
        public string description;
        public string category;

        public string othermeta;

        public string ToSerializationString()
        {
            // Only Ticks is written, so the DateTime kind is lost; reading back with new
            // DateTime(ticks) yields an Unspecified kind.
            return $"{LoggerHelper.Fix(propId.ToString())}|{timeUtc.Ticks}|{LoggerHelper.Fix(name)}|{LoggerHelper.Fix(description)}|{LoggerHelper.Fix(category)}|{LoggerHelper.Fix(othermeta)}";
        }

        public static PropertyStreamDefinitionEvent FromSerializationString(string[] sp)
        {

            // sp must hold at least six fields or indexing throws IndexOutOfRangeException. A tick
            // field that does not parse becomes 0 through GetValueOrDefault, which is
            // DateTime.MinValue.
            return new PropertyStreamDefinitionEvent
            {
                propId = new PropertyId(LoggerHelper.Unfix(sp[0])),
                timeUtc = new DateTime(Parse.ParseLong(sp[1]).GetValueOrDefault()),
                name = LoggerHelper.Unfix(sp[2]),
                description = LoggerHelper.Unfix(sp[3]),
                category = LoggerHelper.Unfix(sp[4]),
                othermeta = LoggerHelper.Unfix(sp[5])

            };
        }
    }

    public class PropertyStreamGeneratorEvent
    {
        public PropertyId propId;
        public DateTime timeUtc;
        public string generatorDesc;
        public string ToSerializationString()
        {
            // Three fields: id, ticks, generator description.
            return $"{LoggerHelper.Fix(propId.ToString())}|{timeUtc.Ticks}|{LoggerHelper.Fix(generatorDesc)}";
        }

        public static PropertyStreamGeneratorEvent FromSerializationString(string[] sp)
        {
            return new PropertyStreamGeneratorEvent
            {
                propId = new PropertyId(LoggerHelper.Unfix(sp[0])),
                timeUtc = new DateTime(Parse.ParseLong(sp[1]).GetValueOrDefault()),
                generatorDesc = LoggerHelper.Unfix(sp[2])
            };
        }
    }

    public class PropertyStreamUndefinitionEvent
    {
        public PropertyId propId;
        public DateTime timeUtc;

        public string ToSerializationString()
        {
            // Only id and time; when aggregated it marks the end of a property's current
            // declaration.
            return $"{LoggerHelper.Fix(propId.ToString())}|{timeUtc.Ticks}";
        }

        public static PropertyStreamUndefinitionEvent FromSerializationString(string[] sp)
        {
            return new PropertyStreamUndefinitionEvent
            {
                propId = new PropertyId(LoggerHelper.Unfix(sp[0])),
                timeUtc = new DateTime(Parse.ParseLong(sp[1]).GetValueOrDefault())
            };
        }
    }

    public class PropertyStreamLogEntry
    {
        public PropertyStreamValueEvent value;
        public PropertyStreamDefinitionEvent def;
        public PropertyStreamUndefinitionEvent undef;
        public PropertyStreamGeneratorEvent gen;

        /// <summary>
        /// Writes only the first non-null field, checked in the order value, definition,
        /// undefinition, generator, prefixed by its kind letter and a tab. With none set it returns
        /// null.
        /// </summary>
        public string ToSerializationString()
        {
            if (value != null)
                return "v\t" + value.ToSerializationString();
            if (def != null)
                return "d\t" + def.ToSerializationString();
            if (undef != null)
                return "u\t" + undef.ToSerializationString();
            if (gen != null)
                return "g\t" + gen.ToSerializationString();
            return null;
        }

        public static PropertyStreamLogEntry FromSerializationString(string s)
        {
            var ret = new PropertyStreamLogEntry();

            // Splits at the first tab only, so the field part may itself contain tabs. A line
            // without a tab, including an empty line, makes IndexOf return -1, and Substring then
            // throws ArgumentOutOfRangeException.
            var sepLoc = s.IndexOf('\t');
            var kind = s.Substring(0, sepLoc);
            var prs = s.Substring(sepLoc + 1).Split('|');
            // An unknown kind letter still returns an entry with every field null, which
            // AggregateLine then ignores.
            switch (kind)
            {
                case "v":
                    ret.value = PropertyStreamValueEvent.FromSerializationString(prs);
                    break;
                case "d":
                    ret.def = PropertyStreamDefinitionEvent.FromSerializationString(prs);
                    break;
                case "u":
                    ret.undef = PropertyStreamUndefinitionEvent.FromSerializationString(prs);
                    break;
                case "g":
                    ret.gen = PropertyStreamGeneratorEvent.FromSerializationString(prs);
                    break;
            }

            return ret;
        }
    }

    /// <summary>
    /// Node of the rebuilt tree: containers nest by id segment, and properties are the leaves
    /// recorded under them.
    /// </summary>
    public class PropertyStreamPropertyContainerInfo
    {
        public PropertyId propId;
        public NotifyList<PropertyStreamPropertyInfo> properties = new NotifyList<PropertyStreamPropertyInfo>();
        public NotifyList<PropertyStreamPropertyContainerInfo> containers = new NotifyList<PropertyStreamPropertyContainerInfo>();
    }

    /// <summary>
    /// One declaration's lifetime. startTime is overwritten with the declaration time when
    /// aggregated, and endTime stays null until a matching undefinition closes it.
    /// </summary>
    public class PropertyStreamPropertyDefinitionInfo
    {
        public PropertyStreamDefinitionEvent decl;
        public Setting<DateTime> startTime = new Setting<DateTime>(DateTimeCache.UtcNow);
        public Setting<DateTime?> endTime = new Setting<DateTime?>(null);
    }

    public class PropertyStreamPropertyInfo
    {
        public PropertyId propId;
        public NotifyList<PropertyStreamPropertyDefinitionInfo> decls = new NotifyList<PropertyStreamPropertyDefinitionInfo>();
        public NotifyList<PropertyStreamValueEvent> valueUpdates = new NotifyList<PropertyStreamValueEvent>();
        public NotifyList<PropertyStreamGeneratorEvent> generatorUpdates = new NotifyList<PropertyStreamGeneratorEvent>();
    }

    public class PropertyStreamLogReader
    {
        /// <summary>
        /// Top of the tree, with id "/"; FindContainer descends from here.
        /// </summary>
        public PropertyStreamPropertyContainerInfo root;
        /// <summary>
        /// Both bounds start at DateTimeCache.UtcNow when the reader is created and only widen, so
        /// startTime can only move earlier and endTime later. A log lying entirely in the past
        /// leaves endTime at that creation time.
        /// </summary>
        public Setting<DateTime> startTime = new Setting<DateTime>(DateTimeCache.UtcNow);
        public Setting<DateTime> endTime = new Setting<DateTime>(DateTimeCache.UtcNow);

        private string filename;

        public PropertyStreamLogReader()
        {
            root = new PropertyStreamPropertyContainerInfo { propId = new PropertyId("/") };
        }

        public void LoadCompleteFile(string filename)
        {
            DoSyncFileReading(filename);
        }

        /// <summary>
        /// Runs the tailing reader on the thread pool and returns at once. The task is not kept, so
        /// the caller gets no completion or error from it, and aggregation happens on that
        /// background thread.
        /// </summary>
        public void LoadLiveFile(string filename)
        {
            Task.Run(() =>
            {
                return DoAsyncFileReading(filename);
            });
        }

        void DoSyncFileReading(string filename)
        {
            // FileShare.ReadWrite lets the file be opened while another handle is writing to it.
            using (var filestream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                TextReader textReader = new StreamReader(filestream, Encoding.UTF8);

                try
                {
                    // Lines are parsed and aggregated in file order until ReadLine returns null at
                    // end of file.
                    while (true)
                    {
                        var line = textReader.ReadLine();
                        if (line == null)
                        {
                            break;
                        }

                        var entry = PropertyStreamLogEntry.FromSerializationString(line);
                        if (entry != null)
                            AggregateLine(entry);
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    // These handlers rethrow unchanged, so a malformed line or a read error ends
                    // the load with that exception; lines read before it stay aggregated.
                    throw;
                }
                catch (FormatException)
                {
                    throw;
                }
                catch (IOException)
                {
                    throw;
                }
            };
        }

        async Task DoAsyncFileReading(string filename)
        {
            using (var filestream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                TextReader textReader = new StreamReader(filestream, Encoding.UTF8);

                try
                {
                    var pending = new StringBuilder();
                    // A read may stop anywhere inside a line, so lines are assembled from the
                    // buffer into pending.
                    var buf = new char[4096];
                    while (true)
                    {
                        // At end of file it waits 200 ms and polls again, so the loop only ends on
                        // an exception. Text after the last newline is held until its newline arrives.
                        var read = await textReader.ReadAsync(buf, 0, buf.Length);
                        if (read == 0)
                        {
                            await Task.Delay(200);
                            continue;
                        }

                        for (int i = 0; i < read; i++)
                        {
                            if (buf[i] != '\n')
                            {
                                pending.Append(buf[i]);
                                continue;
                            }

                            // Drops a trailing carriage return so CRLF-terminated lines parse the
                            // same as LF ones.
                            if (pending.Length > 0 && pending[pending.Length - 1] == '\r')
                                pending.Length--;
                            var line = pending.ToString();
                            pending.Clear();

                            var entry = PropertyStreamLogEntry.FromSerializationString(line);
                            if (entry != null)
                                AggregateLine(entry);
                        }
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    throw;
                }
                catch (FormatException)
                {
                    throw;
                }
                catch (IOException)
                {
                    throw;
                }
            };
        }

        /// <summary>
        /// Each section looks up, or creates, the property record for the event's id. An id with at
        /// most one stack entry has no container, so the event is dropped and the method returns.
        /// </summary>
        void AggregateLine(PropertyStreamLogEntry e)
        {
            if (e.def != null)
            {
                var containerToPlaceProp = FindProperty(e.def.propId);
                if (containerToPlaceProp == null)
                    return;

                var newpdef = new PropertyStreamPropertyDefinitionInfo
                {
                    decl = e.def
                };
                newpdef.startTime.Value = e.def.timeUtc;
                // AddSorted with a start-time comparer keeps declarations in start order, so the
                // undefinition lookup below meets earlier declarations first.
                containerToPlaceProp.decls.AddSorted(
                    newpdef,
                    (a, b) => Comparer<DateTime>.Default.Compare(a.startTime.Value, b.startTime.Value)
                );

                // Definitions and values widen the reader's overall time range; undefinitions and
                // generator events do not.
                if (startTime.Value > e.def.timeUtc)
                    startTime.Value = e.def.timeUtc;
                if (endTime.Value < e.def.timeUtc)
                    endTime.Value = e.def.timeUtc;
            }

            if (e.undef != null)
            {
                var containerToPlaceProp = FindProperty(e.undef.propId);
                if (containerToPlaceProp == null)
                    return;

                // Closes the first still-open declaration in list order that started strictly
                // before the undefinition; if none qualifies, the event changes nothing. Example:
                // open declarations from 10 and 20 with an undefinition at 25 close the one from
                // 10.
                var open = containerToPlaceProp.decls.FirstOrDefault(d => !d.endTime.Value.HasValue && d.startTime.Value < e.undef.timeUtc);
                if (open != null)
                {
                    open.endTime.Value = e.undef.timeUtc;
                }
            }

            if (e.gen != null)
            {
                var containerToPlaceProp = FindProperty(e.gen.propId);
                if (containerToPlaceProp == null)
                    return;

                // Generator updates are ordered by time and do not affect startTime or endTime.
                containerToPlaceProp.generatorUpdates.AddSorted(e.gen, (a, b) => Comparer<DateTime>.Default.Compare(a.timeUtc, b.timeUtc));
            }

            if (e.value != null)
            {
                var containerToPlaceProp = FindProperty(e.value.propId);
                if (containerToPlaceProp == null)
                    return;

                containerToPlaceProp.valueUpdates.AddSorted(e.value, (a, b) => Comparer<DateTime>.Default.Compare(a.timeUtc, b.timeUtc));

                if (startTime.Value > e.value.timeUtc)
                    startTime.Value = e.value.timeUtc;
                if (endTime.Value < e.value.timeUtc)
                    endTime.Value = e.value.timeUtc;
            }
        }

        PropertyStreamPropertyContainerInfo FindContainer(PropertyId forProperty)
        {
            if (forProperty.IdStack.Length <= 1)
                return null;//no container for root

            var containerLevel = root;
            var containerId = forProperty.Pop();
            // Starts at index 1, skipping the first stack entry of the popped id. Each later entry
            // selects the child container whose MainId matches it, creating and attaching one when
            // absent, so the tree grows to cover every path seen in the log.
            for (int i = 1; i < containerId.IdStack.Length; i++)
            {
                var containerForRecording = containerLevel.containers.FirstOrDefault(c => c.propId.MainId() == containerId.IdStack[i]);
                if (containerForRecording == null)
                {
                    containerForRecording = new PropertyStreamPropertyContainerInfo();
                    containerForRecording.propId = containerLevel.propId.Push(containerId.IdStack[i]);
                    containerLevel.containers.Add(containerForRecording);
                }

                containerLevel = containerForRecording;
            }

            return containerLevel;
        }

        PropertyStreamPropertyInfo FindProperty(PropertyId forProperty)
        {
            var container = FindContainer(forProperty);
            if (container == null)
                return null;

            // Matches on PropertyId equality within the container and adds a new record the first
            // time an id is seen, so repeated events for an id build up in one record.
            var containerForRecording = container.properties.FirstOrDefault(p => p.propId == forProperty);
            if (containerForRecording == null)
            {
                containerForRecording = new PropertyStreamPropertyInfo();
                containerForRecording.propId = forProperty;
                container.properties.Add(containerForRecording);
            }

            return containerForRecording;
        }

        public void Shutdown()
        {
        }
    }
}
