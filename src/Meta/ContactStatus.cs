/*
 * Stores a contact status name under a database-generated short key. The nested Names class
 * supplies seven status strings as constants.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Meta
{
    public class ContactStatus : IInt16EntityID
    {
        /// <summary>
        /// Because these are const, their values are copied into calling assemblies at compile
        /// time, so changing one means rebuilding those callers.
        /// </summary>
        public static class Names
        {
            public const string Initiated = "Initiated";
            public const string Acknowledged = "Acknowledged";
            public const string Response = "Response";
            public const string Reply = "Reply";
            public const string Suspended = "Suspended";
            public const string Resolved = "Resolved";
            public const string Closed = "Closed";
        }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public short? ID { get; set; }
        public string Status { get; set; }
    }
}
