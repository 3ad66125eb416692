/*
 * Persists a model's name, image URL, flag and creation time as a Realm object with no primary
 * key.
 */
using System;
using Realms;

namespace CyneTec.Models
{
    public class Model : RealmObject
    {
        [Preserve]
        public string ModelName { get; set; }

        [Preserve]
        public string ModelImageUrl { get; set; }

        [Preserve]
        public bool ModelSccuFlg { get; set; }
        
        [Preserve]
        public DateTimeOffset CreateDatetime { get; set; }
    }
}
