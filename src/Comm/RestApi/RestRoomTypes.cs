/*
 * Defines room-member and room-metadata payloads, with admin and common variants that extend
 * RoomMetadataRest by extra JSON properties beside metadata.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi {
    public class RoomMemberRest
    {
        public string userId { get; set; }
        /// <summary>
        /// Nests the member's room metadata as an object rather than a bare string.
        /// </summary>
        public RoomMetadataRest roomState { get; set; }
    }

    public class RoomMetadataRest
    {
        public string metadata { get; set; }
    }

    /// <summary>
    /// Room metadata for admin, which has additional editable state
    /// </summary>
    public class RoomMetadataRestAdmin : RoomMetadataRest
    {
        /// <summary>
        /// Non-nullable bools are always written and read as false when absent.
        /// </summary>
        public bool userPolicyCanSelfSelect { get; set; }
        public bool expectedAllowObjectReassignWhileInside { get; set; }
        public string visibility { get; set; }
        public string expectedMetadataBefore { get; set; }
    }

    public class RoomMetadataRestCommon : RoomMetadataRest
    {
        public string expectedMetadataBefore { get; set; }
    }
}
