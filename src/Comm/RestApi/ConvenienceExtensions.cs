/*
 * Orders a user's rooms for display: the default and hidden lists keep only rooms with a member
 * entry whose email equals the user profile's email, split by that entry's hidden flag, while the
 * admin list keeps every room.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.Comm.RestApi
{
    public static class ConvenienceExtensions
    {
        public static List<RoomMetadataRest> SortedDefault(this UserRoomsInfoRest roomsInfoRest)
        {
            // Entries without lastAccess come first; the rest follow newest first, because negated
            // ticks put a later access lower, e.g. -200 sorts before -100.
            return roomsInfoRest.rooms
                .Select(r => Velletra.Base.Collections.Pair.Make(r, r.members.FirstOrDefault(m => m.email == roomsInfoRest.userProfile?.email)))
                .Where((p) => p.B != null && !p.B.hidden)
                .OrderBy(p => p.B.lastAccess.HasValue ? 1 : 0)
                .ThenBy(p => -(p.B.lastAccess ?? new DateTime()).Ticks)
                .Select(p => p.A)
                .ToList();
        }

        public static List<RoomMetadataRest> SortedHiddenRooms(this UserRoomsInfoRest roomsInfoRest)
        {
            return roomsInfoRest.rooms
                .Select(r => Velletra.Base.Collections.Pair.Make(r, r.members.FirstOrDefault(m => m.email == roomsInfoRest.userProfile?.email)))
                .Where((p) => p.B != null && p.B.hidden)
                .OrderBy(p => p.B.lastAccess.HasValue ? 1 : 0)
                .ThenBy(p => -(p.B.lastAccess ?? new DateTime()).Ticks)
                .Select(p => p.A)
                .ToList();
        }

        public static List<RoomMetadataRest> SortedAdmin(this UserRoomsInfoRest roomsInfoRest)
        {
            // Negating the ticks puts the newest modifiedAt first.
            return roomsInfoRest.rooms
                .OrderBy(r => -r.modifiedAt.Ticks)
                .ToList();
        }
    }
}
