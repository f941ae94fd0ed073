// Stand-in for Microsoft.Owin.Security.dll (Katana; not served here): authentication tickets,
// data protection and the protected text formats (serializer + protector + text encoder) that
// the callers in this repository use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Claims;
using Microsoft.Owin.Security.DataHandler.Encoder;
using Microsoft.Owin.Security.DataHandler.Serializer;
using Microsoft.Owin.Security.DataProtection;

namespace Microsoft.Owin.Security
{
    public class AuthenticationTicket
    {
        public AuthenticationTicket(ClaimsIdentity identity, AuthenticationProperties properties)
        {
            Identity = identity;
            Properties = properties ?? new AuthenticationProperties();
        }

        public ClaimsIdentity Identity { get; }
        public AuthenticationProperties Properties { get; }
    }

    public interface ISecureDataFormat<TData>
    {
        string Protect(TData data);
        TData Unprotect(string protectedText);
    }
}

namespace Microsoft.Owin.Security.DataProtection
{
    public interface IDataProtector
    {
        byte[] Protect(byte[] userData);
        byte[] Unprotect(byte[] protectedData);
    }

    public interface IDataProtectionProvider
    {
        IDataProtector Create(params string[] purposes);
    }

    public static class AppBuilderExtensions
    {
        private const string Key = "security.DataProtectionProvider";

        public static void SetDataProtectionProvider(this global::Owin.IAppBuilder app, IDataProtectionProvider provider) => app.Properties[Key] = provider;

        public static IDataProtectionProvider GetDataProtectionProvider(this global::Owin.IAppBuilder app) =>
            app.Properties.TryGetValue(Key, out var value) ? value as IDataProtectionProvider : null;

        /// <summary>
        /// Without a provider this throws. Katana instead falls back to a DPAPI data protection
        /// provider for the app.
        /// </summary>
        public static IDataProtector CreateDataProtector(this global::Owin.IAppBuilder app, params string[] purposes) =>
            (app.GetDataProtectionProvider() ?? throw new InvalidOperationException("No data protection provider is set.")).Create(purposes);
    }
}

namespace Microsoft.Owin.Security.DataHandler
{
    public class SecureDataFormat<TData> : ISecureDataFormat<TData>
    {
        private readonly IDataSerializer<TData> serializer;
        private readonly IDataProtector protector;
        private readonly ITextEncoder encoder;

        public SecureDataFormat(IDataSerializer<TData> serializer, IDataProtector protector, ITextEncoder encoder)
        {
            this.serializer = serializer;
            this.protector = protector;
            this.encoder = encoder;
        }

        public string Protect(TData data) => encoder.Encode(protector.Protect(serializer.Serialize(data)));

        /// <summary>Text that is not well formed or fails the protector gives default(TData).</summary>
        public TData Unprotect(string protectedText)
        {
            try
            {
                return protectedText == null ? default : serializer.Deserialize(protector.Unprotect(encoder.Decode(protectedText)));
            }
            catch (Exception)
            {
                return default;
            }
        }
    }

    public class TicketDataFormat : SecureDataFormat<AuthenticationTicket>
    {
        public TicketDataFormat(IDataProtector protector) : base(new TicketSerializer(), protector, TextEncodings.Base64Url)
        {
        }
    }
}

namespace Microsoft.Owin.Security.DataHandler.Serializer
{
    public interface IDataSerializer<TModel>
    {
        byte[] Serialize(TModel model);
        TModel Deserialize(byte[] data);
    }

    /// <summary>
    /// Katana's PropertiesSerializer writes a format version first; this one starts straight with
    /// the entry count.
    /// </summary>
    public class PropertiesSerializer : IDataSerializer<AuthenticationProperties>
    {
        public byte[] Serialize(AuthenticationProperties model) => Write(writer => Write(writer, model));

        public AuthenticationProperties Deserialize(byte[] data) => Read(data, Read);

        internal static void Write(BinaryWriter writer, AuthenticationProperties properties)
        {
            writer.Write(properties.Dictionary.Count);
            foreach (var pair in properties.Dictionary)
            {
                writer.Write(pair.Key);
                writer.Write(pair.Value ?? string.Empty);
            }
        }

        internal static AuthenticationProperties Read(BinaryReader reader)
        {
            var dictionary = new Dictionary<string, string>(StringComparer.Ordinal);
            for (var count = reader.ReadInt32(); count > 0; count--)
            {
                dictionary[reader.ReadString()] = reader.ReadString();
            }

            return new AuthenticationProperties(dictionary);
        }

        internal static byte[] Write(Action<BinaryWriter> write)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new BinaryWriter(stream))
                {
                    write(writer);
                }

                return stream.ToArray();
            }
        }

        internal static T Read<T>(byte[] data, Func<BinaryReader, T> read)
        {
            using (var reader = new BinaryReader(new MemoryStream(data)))
            {
                return read(reader);
            }
        }
    }

    /// <summary>An identity as its type, name and role claim types and claims, then its properties.</summary>
    public class TicketSerializer : IDataSerializer<AuthenticationTicket>
    {
        /// <summary>
        /// This layout has no format version and no compression. Katana's TicketSerializer writes a
        /// version number and gzips the bytes, so a ticket written by either cannot be read by the
        /// other.
        /// </summary>
        public byte[] Serialize(AuthenticationTicket model) => PropertiesSerializer.Write(writer =>
        {
            var identity = model.Identity;
            writer.Write(identity.AuthenticationType ?? string.Empty);
            writer.Write(identity.NameClaimType);
            writer.Write(identity.RoleClaimType);
            var claims = identity.Claims.ToList();
            writer.Write(claims.Count);
            foreach (var claim in claims)
            {
                writer.Write(claim.Type);
                writer.Write(claim.Value);
                writer.Write(claim.ValueType);
                writer.Write(claim.Issuer);
            }

            PropertiesSerializer.Write(writer, model.Properties);
        });

        public AuthenticationTicket Deserialize(byte[] data) => PropertiesSerializer.Read(data, reader =>
        {
            var identity = new ClaimsIdentity(reader.ReadString(), reader.ReadString(), reader.ReadString());
            for (var count = reader.ReadInt32(); count > 0; count--)
            {
                identity.AddClaim(new Claim(reader.ReadString(), reader.ReadString(), reader.ReadString(), reader.ReadString()));
            }

            return new AuthenticationTicket(identity, PropertiesSerializer.Read(reader));
        });
    }
}

namespace Microsoft.Owin.Security.DataHandler.Encoder
{
    public interface ITextEncoder
    {
        string Encode(byte[] data);
        byte[] Decode(string text);
    }

    public static class TextEncodings
    {
        public static ITextEncoder Base64Url { get; } = new Base64UrlTextEncoder();

        private class Base64UrlTextEncoder : ITextEncoder
        {
            public string Encode(byte[] data) => Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');

            public byte[] Decode(string text)
            {
                var base64 = text.Replace('-', '+').Replace('_', '/');
                return Convert.FromBase64String(base64 + new string('=', (4 - base64.Length % 4) % 4));
            }
        }
    }
}
