using System.Text.Json;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Retrieve the fulll room metadata information
    /// </summary>
    public partial class RoomMetadataRestAdmin : RoomMetadataRestCommon
    {
        /// <summary>
        /// An object definition for RoomMetadataAdminOwner
        /// </summary>
        /// <remarks>
        /// For internal metadata use
        /// </remarks>
        public RoomMetadataAdminOwner owner;
        /// <summary>
        /// An object definition for RoomMetadataAdminCustomer for each Room
        /// </summary>
        /// <remarks>
        /// This metadata is to tell us which customer the room belongs to. A Velletra Customer is 
        /// not generally a Host, all went well a Host (that we know of specifically) has followed the code
        /// required to obtain a token that represents a client host connected.
        /// </remarks>
        public RoomMetadataAdminCustomer customer;
        /// <summary>
        /// Stores the Room Members
        /// </summary>
        /// <remarks>
        /// In the case of the metadata acquired via "include=owner" from OP-API/ROOM METADATA / 
        /// ADMIN / ROOMS / GET
        /// This isn't super ideal, it wholesale returns all Room members, and there is an API method
        /// for that but they didn't really include anything I actually need to know. Namely which users
        /// belong in a given room and what metadata data there is about that.
        /// </remarks>
        public RoomMemberRest[] members;
    }
}
