using System.Reflection;
using Newtonsoft.Json;
using Realms;
using CyneTec.Models.Mutations;

namespace CyneTec.Models
{
    /// <summary>
    /// Model describe that we will call an GraphQl with name of <see cref="ApiName"/> relates to entity is <see cref="ModelId"/> after that.
    /// This Pattern usually used with offline behavior of app, where our we want to queue a list of apis we want call whenever we have connection, sequentially.
    /// </summary>
    public class PendingApiModel : RealmObject
    {
        /// <summary>
        /// Built by Create as the mutation type name followed by the entity key, so a type
        /// "XMutation" with key "42" gives "XMutation42". Only one pending call per type and entity
        /// can exist.
        /// </summary>
        [PrimaryKey]
        public string Id { get; private set; }

        public string ApiName { get; private set; }

        public string ModelId { get; private set; }

        public string JsonVariables { get; private set; }

        public bool IsCalled { get; set; }

        private Dictionary<string, object> _variables;

        #region Serialize Part

        /// <summary>
        ///  Just a proxy variable to store variables as Json text into Realm.
        /// </summary>
        [Ignored]
        public object Variables
        {
            get
            {
                if (_variables is null && JsonVariables != null)
                {
                    // Deserialized once and cached. Numbers come back as Json.NET primitives, such
                    // as long, not the original types.
                    _variables = JsonConvert.DeserializeObject<Dictionary<string, object>>(JsonVariables);
                }

                return _variables;
            }

            set
            {
                // Reading Variables here may first load the cached dictionary from JsonVariables.
                if (Equals(Variables, value))
                {
                    return;
                }

                // A dictionary is kept as is. Any other object is flattened into one entry per
                // property. Assigning null leaves the stored variables unchanged.
                _variables = value switch
                {
                    Dictionary<string, object> variableDict => variableDict,
                    not null => value
                        .GetType()
                        .GetRuntimeProperties()
                        .ToList()
                        .ToDictionary(p => p.Name, p => p.GetValue(value)),
                    _ => _variables
                };

                // Keeps the persisted Json text in step with the in-memory dictionary.
                JsonVariables = _variables is not null ? JsonConvert.SerializeObject(_variables) : null;

                RaisePropertyChanged(nameof(Variables));
            }
        }

        #endregion

        #region Contructors

        /// <summary>
        /// Realm needs a parameterless constructor, and Preserve keeps it from being trimmed.
        /// </summary>
        [Preserve]
        private PendingApiModel()
        {
        }

        /// <summary>
        /// Create an instance with by api name, entity ID and additional condition or variable of that api.
        /// </summary>
        /// <exception cref="NotSupportedException">Thrown when the type is not a mutation model.</exception>
        public static PendingApiModel Create<T>(string name, string pendingKey, object variables)
        {
            // T is only checked here and used as the key prefix.
            if (!typeof(BaseMutationModel).IsAssignableFrom(typeof(T)))
                throw new NotSupportedException("Support Mutation only");

            return new PendingApiModel
            {
                ApiName = name,
                ModelId = pendingKey,
                Variables = variables,
                Id = typeof(T).Name + pendingKey
            };
        }

        #endregion
    }
}
