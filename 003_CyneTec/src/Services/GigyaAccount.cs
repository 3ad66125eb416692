/*
 * Parses an account JSON string once, in the constructor, and exposes chosen fields as read-only
 * properties. Each property reads the parsed object again on every access through dynamic
 * indexing, so a missing key gives null instead of an exception. Profile fields sit under the
 * "profile" object. GigyaName combines the name fields, and Phone formats a value through
 * PhoneHelper.
 */
using Newtonsoft.Json.Linq;
using System;
using CyneTec.Helpers;

namespace CyneTec.Services
{
    public class GigyaAccount
    {
        public string OriginalJson { get; set; }

        /// <summary>
        /// Held as dynamic, so every indexer below is bound at runtime against the JObject.
        /// </summary>
        dynamic Json { get; set; }

        public string UID => Json?["UID"]?.ToString();

        public string UIDSignature => Json?["UIDSignature"]?.ToString();

        public string SignatureTimestamp => Json?["signatureTimestamp"]?.ToString();

        public int? Age
        {
            get
            {
                var age = Json?["profile"]?["age"]?.ToString();
                // A missing or empty profile.age gives null. "42" gives 42, but a non-numeric
                // value such as "abc" makes Convert.ToInt32 throw; the three birth properties
                // below follow the same rule.
                if (string.IsNullOrEmpty(age))
                    return null;

                return Convert.ToInt32(age);
            }
        }

        public int? BirthDay
        {
            get
            {
                var birthDay = Json?["profile"]?["birthDay"]?.ToString();
                if (string.IsNullOrEmpty(birthDay))
                    return null;

                return Convert.ToInt32(birthDay);
            }
        }

        public int? BirthMonth
        {
            get
            {
                var birthMonth = Json?["profile"]?["birthMonth"]?.ToString();
                if (string.IsNullOrEmpty(birthMonth))
                    return null;

                return Convert.ToInt32(birthMonth);
            }
        }

        public int? BirthYear
        {
            get
            {
                var birthYear = Json?["profile"]?["birthYear"]?.ToString();
                if (string.IsNullOrEmpty(birthYear))
                    return null;
                return Convert.ToInt32(birthYear);
            }
        }

        public string Email => Json?["profile"]?["email"]?.ToString();

        public string Country => Json?["profile"]?["country"]?.ToString();

        public string Gender => Json?["profile"]?["gender"]?.ToString();

        public string Nickname => Json?["profile"]?["nickname"]?.ToString();

        public string UserName => Json?["profile"]?["username"]?.ToString();

        public string FirstName => Json?["profile"]?["firstName"]?.ToString();

        public string LastName => Json?["profile"]?["lastName"]?.ToString();

        /// <summary>
        /// Falls back from the full name to either part, then to Nickname. "Ann" and "Lee" give
        /// "Ann Lee", "Lee" alone gives "Lee", and with neither it returns Nickname, which may
        /// itself be null.
        /// </summary>
        public string GigyaName
        {
            get
            {// Gigya does not always have Firstname and/or Lastname for Users
             //Checking those Names for Null or Empty makes sure we don't try to use those
                if (!string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName))
                {
                    return FirstName + " " + LastName;
                }
                else if (!string.IsNullOrEmpty(FirstName))
                {
                    return FirstName;
                }
                else if (!string.IsNullOrEmpty(LastName))
                {
                    return LastName;
                }
                else
                {
                    return Nickname;
                }
            }
        }

        public string? Phone
        {
            get
            {
                try
                {
                    // Reads profile.username. An empty value returns an empty string, while a
                    // runtime binding failure returns null.
                    string phone = Json?["profile"]?["username"]?.ToString();
                    return !string.IsNullOrEmpty(phone) ? PhoneHelper.FormatPhoneNumber(phone) : string.Empty;
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
                {
                    return null;
                }
            }
        }

        public GigyaAccount(dynamic accountjson)
        {
            // accountjson must be a string at runtime, or this assignment throws a binder
            // exception. Invalid JSON makes JObject.Parse throw.
            OriginalJson = accountjson;
            Json = JObject.Parse(OriginalJson);
        }
    }
}
