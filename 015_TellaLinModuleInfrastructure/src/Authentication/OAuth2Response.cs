/*
 * Binds JSON replies from an OAuth2 token endpoint and a user-info endpoint to plain classes
 * through Newtonsoft.Json attributes. Each class holds both the success fields and the error
 * fields, so a caller checks Error before using the token or profile. The user reply reads
 * "error_codes" through a nested converter that keeps whatever JSON it holds as text.
 * PasswordEncrypt is a separate static helper that MD5-hashes passwords and recognises values
 * already marked with a private prefix, so a marked value passed through it is not hashed twice.
 */
using System;
using PrilaVia.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TellaLin.Module.Infrastructure.Authentication
{
    public class OAuth2TokenResponse
    {
        [JsonProperty("token_type")]
        public string TokenType { get; set; }
        [JsonProperty("scope")]
        public string Scope { get; set; }
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }
        [JsonProperty("error_description")]
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Here the codes are bound as an integer array, while the user reply reads the same field
        /// as raw text.
        /// </summary>
        [JsonProperty("error_codes")]
        public int[] ErrorCodes { get; set; }
    }

    public class OAuth2UserResponse
    {
        [JsonProperty("sub")]
        public string UserId { get; set; }
        [JsonProperty("name")]
        public string UserName { get; set; }
        [JsonProperty("family_name")]
        public string FamilyName { get; set; }
        [JsonProperty("given_name")]
        public string GivenName { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("picture")]
        public string Picture { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }
        [JsonProperty("error_description")]
        public string ErrorMessage { get; set; }
        [JsonProperty("error_codes")]
        [JsonConverter(typeof(RawJsonStringConverter))]
        public string ErrorCode { get; set; }

        /// <summary>
        /// Null stays null, a JSON string yields its value, and any other token, such as the array
        /// [1,2], becomes its compact JSON text "[1,2]".
        /// </summary>
        private class RawJsonStringConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType) => objectType == typeof(string);

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                var token = JToken.Load(reader);
                if (token.Type == JTokenType.Null)
                    return null;
                if (token.Type == JTokenType.String)
                    return (string)token;
                return token.ToString(Formatting.None);
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                writer.WriteValue((string)value);
            }
        }
    }

    public class PasswordEncrypt
    {
        // hash:[hashvalue] if password has hash prefix then it's hashed and don't need to hash again
        private static readonly string hashPrefix = Convert.ToChar(2) + "hash:";

        /// <summary>
        /// Null or empty input gives null, and a value already carrying the prefix is returned
        /// unchanged, prefix included. Anything else is hashed by Crypt.ComputeMd5Hash, and the
        /// prefix is not added.
        /// </summary>
        public static string EncryptWithMd5ForMembershipProvider(string password)
        {
            if (string.IsNullOrEmpty(password))
            {
                return null;
            }
            if (password.StartsWith(hashPrefix))
            {
                return password;
            }
            return Crypt.ComputeMd5Hash(password);
        }
        public static string CutHashPrefix(string password)
        {
            if (!ContainsHashPrefix(password))
                return password;
            // The prefix is one leading character plus "hash:", six characters in all, which is
            // what Substring(6) drops.
            return password.Substring(6);
        }
        /// <summary>
        /// Null or empty gives null, and the prefix is added only once, so calling this on its own
        /// output returns it unchanged.
        /// </summary>
        public static string AddHashPrefix(string hashedPassword)
        {
            if (string.IsNullOrEmpty(hashedPassword))
                return null;
            if (!ContainsHashPrefix(hashedPassword))
                return hashPrefix + hashedPassword;
            return hashedPassword;
        }

        public static bool ContainsHashPrefix(string hashedPassword)
        {
            return hashedPassword?.StartsWith(hashPrefix) ?? false;
        }
    }

}
