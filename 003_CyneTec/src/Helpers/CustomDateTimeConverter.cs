/*
 * Reads JSON dates that arrive either as a full ISO timestamp or as a compact date-only string,
 * choosing the parse format by the string's length before delegating to IsoDateTimeConverter.
 * Writing always uses the full timestamp format.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CyneTec.Helpers
{
    public class CustomDateTimeConverter : IsoDateTimeConverter
    {
        private const string IsoDateTimeFormat = "yyyy-MM-ddTHH:mm:ssZ";
        private const string DateOnlyToStringFormat = "yyyyMMdd";

        public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
        {
            // Nulls, and values the reader has already parsed into DateTime, need no format
            // choice.
            if (reader.Value is null || reader.Value is DateTime)
            {
                return base.ReadJson(reader, objectType, existingValue, serializer);
            }

            if (reader.Value is string)
            {
                var readerValue = reader.Value.ToString();
                // The length test picks the format: a 20-character value uses the timestamp
                // format, an 8-character value uses the date-only one, and any other non-empty
                // length throws. An empty string passes through with whatever format the instance
                // last held.
                if (readerValue.Length == IsoDateTimeFormat.Length)
                {
                    base.DateTimeFormat = IsoDateTimeFormat;
                }
                else if (readerValue.Length == DateOnlyToStringFormat.Length)
                {
                    base.DateTimeFormat = DateOnlyToStringFormat;
                }
                else if (readerValue.Length > 0)
                {
                    throw new NotImplementedException();
                }
            }

            return base.ReadJson(reader, objectType, existingValue, serializer);
        }

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
        {
            // The format is reset here because ReadJson may have left the date-only format on the
            // instance.
            base.DateTimeFormat = IsoDateTimeFormat;
            base.WriteJson(writer, value, serializer);
        }
    }
}
