/*
 * Remembers per-user audio volume and mute choices and persists the volumes in a versioned binary
 * form. Stored values live in a notifying dictionary keyed by user id and device; each request for
 * a connection gets a setting seeded from that entry and linked to it, cached per user, connection
 * and device so repeat requests return the same object. Write saves only the volumes, and Read
 * restores them with mute cleared, keeping any stored entries whose keys are absent from the
 * stream.
 */
using System;
using System.Collections.Generic;
using Velletra.Base.Core;
using Velletra.Base.Net;
using Velletra.Base.Serialization;
using Velletra.Base.Settings;
using Velletra.Base.Versioning;

namespace Velletra.Comm.Comm.LiveApi
{
    public class UserAudioLevelAssignmentMemory : IBinaryStreamSerializable
    {
        /// <summary>
        /// The current format version equals the initial 0.2 version; Read skips data written below
        /// it.
        /// </summary>
        public static Version AUDIOLEVELSMEMORYVERSION_Current => AUDIOLEVELSMEMORYVERSION_Init; 
        public static Version AUDIOLEVELSMEMORYVERSION_Init = new Version(0, 2);

        /// <summary>
        /// Immutable volume and mute pair with value equality, so two instances with equal fields
        /// compare equal and hash alike.
        /// </summary>
        public class LevelMemory
        {
            public readonly float Volume;
            public readonly bool Muted;
            
            public LevelMemory(float vol, bool muted)
            {
                this.Volume = vol;
                this.Muted = muted;
            }

            public static LevelMemory Default()
            {
                // Full volume, unmuted.
                return new LevelMemory(1f, false);
            }

            public override int GetHashCode()
            {
                return Volume.GetHashCode() * 17 + Muted.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                if (!(obj is LevelMemory other))
                {
                    return false;
                }

                return this.Volume == other.Volume && this.Muted == other.Muted;
            }

            public override string ToString()
            {
                return $"{Volume}{(Muted ? " (muted)" : "")}";
            }
        }

        /// <summary>
        /// Key for the persisted memory; null parts become "-", so a null device and a "-" device
        /// map to the same entry.
        /// </summary>
        private class UserKey
        {
            public readonly string userId;
            public readonly string device;
            
            public UserKey(string userId, string device)
            {
                this.userId = userId ?? "-";
                this.device = device ?? "-";
            }

            public override int GetHashCode()
            {
                return userId?.GetHashCode() ?? device.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                if (!(obj is UserKey other))
                {
                    return false;
                }

                return this.userId == other.userId && this.device == other.device;
            }
        }

        /// <summary>
        /// Cache key that adds the connection id, so each connection of a user gets its own setting
        /// object.
        /// </summary>
        private class UserConnectionKey
        {
            public readonly string userId;
            public readonly string connectionId;
            public readonly string device;
            
            public UserConnectionKey(string userId, string connectionId, string device)
            {
                this.userId = userId ?? "-";
                this.connectionId = connectionId ?? "-";
                this.device = device ?? "-";
            }

            public override int GetHashCode()
            {
                return ((userId?.GetHashCode() ?? device.GetHashCode()) * 17 + connectionId?.GetHashCode()) ?? 0;
            }

            public override bool Equals(object obj)
            {
                if (!(obj is UserConnectionKey other))
                {
                    return false;
                }

                return this.userId == other.userId && this.connectionId == other.connectionId && this.device == other.device;
            }
        }

        
        
        /// <summary>
        /// Persisted per user and device; this is what Write saves and OnAnyChange watches.
        /// </summary>
        private NotifyDictionary<UserKey, LevelMemory> volumesByUser = new NotifyDictionary<UserKey, LevelMemory>();
        /// <summary>
        /// Cache of settings handed out per connection; Write does not save it and Read does not
        /// clear it.
        /// </summary>
        private Dictionary<UserConnectionKey, ISetting<LevelMemory>> volumesByConnection = new Dictionary<UserConnectionKey, ISetting<LevelMemory>>();

        /// <summary>
        /// Registers a callback for changes to the stored per-user entries.
        /// </summary>
        public void OnAnyChange(Action act)
        {
            NotifyDictionaryAnyUpdateWatcher.WatchAny(volumesByUser, act);
        }

        public ISetting<LevelMemory> GetVolumeSettingForUser(string userId, string connectionId, string deviceName)
        {
            DebugOutput.Info($"AudioLevelMemory requrested: {userId}|{connectionId}|{deviceName}");
            // Without a user or connection id the caller gets an unshared default setting that is
            // neither cached nor stored.
            if (string.IsNullOrWhiteSpace(userId) || string.IsNullOrWhiteSpace(connectionId))
            {
                return new Setting<LevelMemory>(LevelMemory.Default());
            }
            
            var connKey = new UserConnectionKey(userId, connectionId, deviceName);
            
            // Returning the cached setting makes repeated calls for the same connection share one
            // object.
            if (volumesByConnection.TryGetValue(connKey, out var cachedSetting))
            {
                DebugOutput.Info($"AudioLevelMemory by connection found: {userId}|{connectionId}|{deviceName} => {cachedSetting.Value}");
                return cachedSetting;
            }

            var key = new UserKey(userId, deviceName);

            // Backed by the dictionary entry for this user and device, with LevelMemory.Default()
            // passed as its fallback value.
            var destSetting = new NotifyDictionaryValueSettingWritable<UserKey, LevelMemory>(volumesByUser, key, LevelMemory.Default());
            // The handed-out setting starts from the stored value and is linked to the entry by
            // BindTo; two connections of one user and device get separate settings over the same
            // entry.
            var setting = new Setting<LevelMemory>(destSetting.Value);
                
            DebugOutput.Info($"AudioLevelMemory by connection setting created: {userId}|{connectionId}|{deviceName} => {setting.Value}");

            destSetting.BindTo(setting);
            
            volumesByConnection.Add(connKey, setting);
                        
            return setting;
        }
        
        public void Write(IBinaryWriter writer)
        {
            using (VersionedBinaryCommon.PushVersion(writer, AUDIOLEVELSMEMORYVERSION_Current))
            {
                // Each entry is written as user id, device, then volume; the mute flag is not
                // stored.
                BinaryStreamHelpers.WriteDictionary<UserKey, LevelMemory>(volumesByUser, writer,
                                       (k, w1) =>
                                       {
                                           w1.Write(k.userId);
                                           w1.Write(k.device);
                                       },
                                       (v, w2) => w2.Write(v.Volume));
            }
        }

        public void Read(IBinaryReader reader)
        {
            try
            {
                DebugOutput.Info("AudioLevelMemory reading...");
                using (VersionedBinaryCommon.PushVersion(reader))
                {
                    if (!VersionedBinaryCommon.VersionAtOrAbove(reader, AUDIOLEVELSMEMORYVERSION_Init))
                        return;
                    
                    DebugOutput.Info("AudioLevelMemory reading 2...");
                    BinaryStreamHelpers.ReadDictionary<UserKey, float>(out var volTemp, reader, r =>
                                          {
                                              // The first string read becomes the user id and the
                                              // second the device, by their position in the
                                              // UserKey call, which matches Write's order.
                                              string deviceStr = r.ReadString();
                                              string userStr   = r.ReadString();

                                              var res = new UserKey(deviceStr, userStr);
                                              
                                              return res;
                                          },
                                          r => r.ReadSingle());

                    foreach (var kvp in volTemp)
                    {
                        // Entries from the stream overwrite matching keys.
                        this.volumesByUser[kvp.Key] = new LevelMemory(kvp.Value, false); //wait for setting to set mute stuff

                        DebugOutput.Info($"AudioLevelMemory read: {kvp.Key.userId}|{kvp.Key.device} => {kvp.Value}");
                    }
                }
            }
            catch (Exception e)
            {
                DebugOutput.Info($"Error while reading Audio Level Memory; will reset to defaults.\n{e}");
                
                // Any failure while reading discards all stored volumes, so later lookups fall
                // back to defaults.
                this.volumesByUser.Clear();
            }
        }
    }
}
