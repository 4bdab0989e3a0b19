/*
 * Keeps a live index, for each context type T, of the property containers under one node that
 * carry a context of that type, keyed by each container's AbsoluteId. The first RequestTracking
 * for a type builds a ContextTracker<T> by walking the node's subtree depth-first. Later requests
 * for the same type share that tracker and raise its registration count. The owner must forward
 * every ContextAdded and ContextRemoved call to ContextTracking, which passes it to each live
 * tracker. Disposing a returned handle calls Unset on the count, and the tracker leaves the list
 * when Unset returns true.
 */
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.ContainerContext;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.Prop
{
    /// <summary>
    /// Pairs a tracked container with the context of type T found on it.
    /// </summary>
    public class TrackerEntry<T> where T : class, IPropertyContainerContext
    {
        public PropertySetManager container;
        public T context;
    }

    public class ContextTracker<T> : IContextTracker<T> where T : class, IPropertyContainerContext
    {
        /// <summary>
        /// Keyed by container.AbsoluteId, so each container holds at most one entry per tracker.
        /// </summary>
        private NotifyDictionary<PropertyId, TrackerEntry<T>> contexts = new NotifyDictionary<PropertyId, TrackerEntry<T>>();
        public IReadonlyNotifyDictionary<PropertyId, TrackerEntry<T>> Contexts => contexts;

        public void ContextAdded(PropertySetManager container, IPropertyContainerContext ctx)
        {
            // Every tracker is told of every change, so contexts of other types are ignored here.
            if(ctx is T tctx)
            {
                contexts.Add(container.AbsoluteId, new TrackerEntry<T>
                {
                    container = container,
                    context = tctx,
                });
            }
        }

        public void ContextRemoved(PropertySetManager container, IPropertyContainerContext ctx)
        {
            // Removal matches on the container id only; the stored context instance is not
            // compared with ctx.
            if (ctx is T)
            {
                contexts.Remove(container.AbsoluteId);
            }
        }
    }

    public class ContextTracking
    {
        private PropertySetManager ourNode;
        private List<LiveContextTracker> liveTrackers = new List<LiveContextTracker>();

        public ContextTracking(PropertySetManager ourNode)
        {
            this.ourNode = ourNode;
        }

        public IDisposable RequestTracking<T>(out IContextTracker<T> tracker) where T : class, IPropertyContainerContext
        {
            // Reuse is decided by interface type alone: the first live tracker implementing
            // IContextTracker<T> is shared by every caller asking for T.
            var found = liveTrackers.FirstOrDefault(lt => lt.tracker is IContextTracker<T>);
            if(found != null)
            {
                found.regCount.Set();
                tracker = found.tracker as IContextTracker<T>;
                return new DelegatedDisposalHelper(() => ReleaseTracking(found));
            }

            var ct = new ContextTracker<T>();
            // Seeds a new tracker from the current tree; only the first context of type T on each
            // node is recorded.
            foreach(var ctn in ourNode.AsDepthFirstEnumerable(n => n.AllChildren.Values))
            {
                var ctx = ctn.FirstContextOfType<T>();
                if (ctx != null)
                    ct.ContextAdded(ctn, ctx);
            }
            var liveTracker = new LiveContextTracker { tracker = ct };
            liveTracker.regCount.Set();
            liveTrackers.Add(liveTracker);
            tracker = ct;

            return new DelegatedDisposalHelper(() => ReleaseTracking(liveTracker));
        }

        /// <summary>
        /// Runs when a handle from RequestTracking is disposed.
        /// </summary>
        private void ReleaseTracking(LiveContextTracker t)
        {
            if (t == null)
                return;
            if (t.regCount.Unset())
            {
                liveTrackers.Remove(t);
            }
        }

        public void ContextAdded(PropertySetManager container,  IPropertyContainerContext ctx)
        {
            // Broadcasts the change; each tracker filters by its own type.
            liveTrackers.ForEach(lt => lt.tracker.ContextAdded(container, ctx));
        }

        public void ContextRemoved(PropertySetManager container, IPropertyContainerContext ctx)
        {
            liveTrackers.ForEach(lt => lt.tracker.ContextRemoved(container, ctx));
        }

        private class LiveContextTracker
        {
            public IContextTracker tracker;
            public CountedBool regCount = new CountedBool();
        }
    }
}
