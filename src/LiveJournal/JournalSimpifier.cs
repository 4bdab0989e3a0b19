using Velletra.Base.Collections;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.JournalInterop;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.LiveJournal
{
    public static class JournalSimpifier
    {
        /// <summary>
        /// Returns a new journal holding only the active entries that are still needed. Chat
        /// objects are dropped when flushChats is set, and non-exportable, orphaned or overwritten
        /// property updates are always dropped. Ops that are neither object creations nor property
        /// updates are kept.
        /// </summary>
        public static Journal SimplifyAndReduce(Journal j, bool flushChats)
        {
            //------------------------Simplify Journal-------------------------
            // 1) Strip out unWellKnown sets so re-uploading this journal doesn't cause issues
            LiveJournal depthfirstJournal = new LiveJournal(null, null);

            //---------------Remove unknown assignment IDs-----------------------
            depthfirstJournal.ReceiveEntireJournal(j, null);
            // Both loops run from last to first, so RemoveAt(i) never shifts an entry that has not
            // been visited yet.
            List<LiveJournalEntry> depthEntries = depthfirstJournal.FetchAllActiveEntries();

            {
                //-------- Purge unnecessary updates ---------------
                // Iterate over all ops, removing redundant updates to properties

                // 'PropertyDefs.RoomGlobals' implicitly defined
                Set<PropertyId> allObjectRootIds = new Set<PropertyId>();
                // Room globals have no create op, but updates under them must still count as
                // having a living root.
                allObjectRootIds.Insert(PropertyDefs.RoomGlobals);
                for (int i = depthEntries.Count - 1; i >= 0; i--)
                {
                    if (depthEntries[i].Op is OpCreateObjectLive createObj)
                    {
                        if (flushChats)
                        {
                            if (createObj.ObjectType is ContentTypeChatEntry)
                            {
                                depthEntries.RemoveAt(i);   // If we're flushing chats, then strip out those chat messages
                                continue;
                            }    
                        }
                        // Chat objects removed above are not recorded as roots, so their property
                        // updates are dropped as orphans in the next loop.
                        allObjectRootIds.Insert(createObj.ObjectContextPath);
                    }
                }


                Set<PropertyId> declaredPropertiesCount = new Set<PropertyId>();
                for (int i = depthEntries.Count - 1; i >= 0; i--)
                {
                    if (depthEntries[i].Op is OpPropertyUpdateLive upd)
                    {
                        // Filter out unwanted assignment ids
                        // Just remove them from the list, since later we will rebuild it from the list we pass in
                        if (WellKnownAssignmentIds.IsExportable(upd.Assignment.AssignmentId))
                        {
                            // If this is an asset selector's init string, lets just strip it out
                            if (upd.Assignment.AssignmentId == "init")
                            {
                                // Only the last key of the path is tested. For example, a key
                                // "mainUvs" assigned by "init" is dropped.
                                string keyName = upd.Property.Last();
                                if (keyName.EndsWith("Uvs") || keyName.EndsWith("focusPoint") ||
                                    keyName.EndsWith("Strength"))
                                {
                                    depthEntries.RemoveAt(i);
                                    continue;
                                }
                            }

                            PropertyId propertyId = upd.Property;

                            // First EnsureAbsolutePath() the property ID - we need to include the first property set in the path
                            // For example: #CloudSyncValue#devices: becomes root#CloudSyncValue#devices:
                            // This is a minimum of 2 property sets needed to EnsureAbsolutePath
                            if (!propertyId.IsAbsolute)
                                propertyId = PropertyId.Resolve(PropertyId.Root, propertyId);

                            // Build a list that contains all property sets in path and object ids
                            List<PropertyId> pathPropertyList = new List<PropertyId>();
                            pathPropertyList.Add(propertyId);

                            // Collects every ancestor path up to the empty id. For example, a.b.c
                            // gives a.b.c, a.b and a.
                            PropertyId pathWalker = propertyId.Pop();
                            while (!pathWalker.IsEmpty)
                            {
                                pathPropertyList.Add(pathWalker);
                                pathWalker = pathWalker.Pop();
                            }

                            // Test if one of the object keys being updated doesn't exist anymore in the GraphModel. If one of them doesn't exist 'All', then
                            // the request can be removed and the object won't be reconstituted.
                            if(pathPropertyList.All(p => allObjectRootIds.Contains(p) == false))
                            {
                                depthEntries.RemoveAt(i);  // This property assignment will never be realized - remove
                                continue;
                            }

                            // Strip out assignments that overwrite a previous assignment for the same property
                            if (declaredPropertiesCount.Contains(propertyId))
                            {
                                // Since we came from last in the current version of the journal,
                                // we always overrite with the first time the value was assigned so we can get it out quicker
                                depthEntries.RemoveAt(i);
                                continue;
                            }

                            declaredPropertiesCount.Insert(propertyId);
                        }
                        else
                        {
                            // Non-exportable assignment ids are removed without being recorded as
                            // assigned, so they never hide an exportable update.
                            depthEntries.RemoveAt(i);
                        }
                    }
                }
            }


            //Translate all entries to a Journal
            // This is necessary because the new journal needs consistent op and connection ids
            Journal consistentJ = new Journal();
            // Entry ids and connection ids are copied unchanged, and the surviving entries keep
            // their original order.
            consistentJ.Entries.AddRange(depthEntries.Select(v =>
                new JournalEntry() {Op = v.Op.ToOp(), Id = v.Id, ConnectionId = v.ConnId}));

            return consistentJ;
        }
    }
}
