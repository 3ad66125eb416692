/*
 * Groups ten optional links to Item records in one Realm-persisted object. Any slot may be null,
 * and the parameterless constructor lets Realm instantiate it.
 */
using Realms;
using CyneTec.Models;

namespace CyneTec.Models
{
    public partial class Others : RealmObject
    {
        /// <summary>
        /// Each slot is a to-one link, so an assigned Item is stored as its own Realm object.
        /// </summary>
        [Preserve]
        public Item? Item1 { get; set; }

        [Preserve]
        public Item? Item2 { get; set; }

        [Preserve]
        public Item? Item3 { get; set; }

        [Preserve]
        public Item? Item4 { get; set; }

        [Preserve]
        public Item? Item5 { get; set; }

        [Preserve]
        public Item? Item6 { get; set; }

        [Preserve]
        public Item? Item7 { get; set; }

        [Preserve]
        public Item? Item8 { get; set; }

        [Preserve]
        public Item? Item9 { get; set; }

        [Preserve]
        public Item? Item10 { get; set; }

        [Preserve]
        public Others()
        {
        }
    }
}
