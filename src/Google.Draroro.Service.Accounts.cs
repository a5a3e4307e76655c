/*
 * Defines protobuf message classes for account state and the interfaces around it. AccountsState
 * holds a map from string keys to Account entries (an email and two flags) plus a foreground
 * email. PersistedAccountsState holds a map of EncryptedAccount entries, which add a refresh
 * token, optional access-token data and an optional identity id. The static reflection class
 * builds one FileDescriptor from embedded bytes, and each message's Descriptor property indexes
 * into it, so the type order there must match those indexes. Each message writes fields by fixed
 * wire tags, omits default values, keeps unrecognised fields in an UnknownFieldSet, and merges so
 * that only non-default incoming values overwrite.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Google.Draroro.Service.Accounts
{
    /// <summary>
    /// Scope invalidation reason that carries a Scoped handle to another IAccountController. Being
    /// a record, it gets value equality over NextAccountScope and is filled in with an object
    /// initializer.
    /// </summary>
    public record SignedInWithDifferentAccountReason : Google.Draroro.Scoping.IScopeInvalidationReason
    {
        /// <summary>
        /// Init-only, so it can be set only during construction or in an object initializer. If
        /// left unset it holds the default value of the Scoped type.
        /// </summary>
        public Google.Draroro.Scoping.Scoped<Google.Draroro.Service.Accounts.IAccountController> NextAccountScope { get; init; }
    }
    /// <summary>
    /// Holds the single FileDescriptor from which AccountsState, PersistedAccountsState and all
    /// their nested types resolve their MessageDescriptor, by index.
    /// </summary>
    public static class AccountsStrippedReflection
    {
        /// <summary>
        /// Every message's static Descriptor reads through here. The static constructor runs before
        /// the first access, so outside code never sees this unset.
        /// </summary>
        public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
          get { return descriptor; }
        }
        /// <summary>
        /// Assigned once in the static constructor and not reassigned afterwards.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// Runs once per application domain, before the first member access, and turns the embedded
        /// serialized schema into a live descriptor.
        /// </summary>
        static AccountsStrippedReflection()
        {
          // The base64 pieces are concatenated and decoded into the serialized descriptor bytes.
          // Editing this text changes the schema seen by reflection and JSON formatting, so it
          // must stay consistent with the field numbers and type order used by the classes below.
          byte[] descriptorData = global::System.Convert.FromBase64String(
              string.Concat(
                "CkhwbGF5L2dhbWVzL2JhdHRsZXN0YXIvc2VydmljZS9BY2NvdW50cy9BUEkv",
                "UHJvdG8vYWNjb3VudHNfc3RyaXBwZWQucHJvdG8SGmhwZS5zZXJ2aWNlLmFj",
                "Y291bnRzLnByb3RvIqoCCg1BY2NvdW50c1N0YXRlEkkKCGFjY291bnRzGAEg",
                "AygLMjcuaHBlLnNlcnZpY2UuYWNjb3VudHMucHJvdG8uQWNjb3VudHNTdGF0",
                "ZS5BY2NvdW50c0VudHJ5EiAKGGZvcmVncm91bmRfYWNjb3VudF9lbWFpbBgC",
                "IAEoCRpiCg1BY2NvdW50c0VudHJ5EgsKA2tleRgBIAEoCRJACgV2YWx1ZRgC",
                "IAEoCzIxLmhwZS5zZXJ2aWNlLmFjY291bnRzLnByb3RvLkFjY291bnRzU3Rh",
                "dGUuQWNjb3VudDoCOAEaSAoHQWNjb3VudBINCgVlbWFpbBgBIAEoCRIUCgxp",
                "c19vbmJvYXJkZWQYAiABKAgSGAoQaXNfYXV0aGVudGljYXRlZBgDIAEoCCKd",
                "BQoWUGVyc2lzdGVkQWNjb3VudHNTdGF0ZRJSCghhY2NvdW50cxgBIAMoCzJA",
                "LmhwZS5zZXJ2aWNlLmFjY291bnRzLnByb3RvLlBlcnNpc3RlZEFjY291bnRz",
                "U3RhdGUuQWNjb3VudHNFbnRyeRIgChhmb3JlZ3JvdW5kX2FjY291bnRfZW1h",
                "aWwYAiABKAkadAoNQWNjb3VudHNFbnRyeRILCgNrZXkYASABKAkSUgoFdmFs",
                "dWUYAiABKAsyQy5ocGUuc2VydmljZS5hY2NvdW50cy5wcm90by5QZXJzaXN0",
                "ZWRBY2NvdW50c1N0YXRlLkVuY3J5cHRlZEFjY291bnQ6AjgBGpYDChBFbmNy",
                "eXB0ZWRBY2NvdW50Eg0KBWVtYWlsGAEgASgJEhQKDGlzX29uYm9hcmRlZBgC",
                "IAEoCBIVCg1yZWZyZXNoX3Rva2VuGAMgASgJEm4KEWFjY2Vzc190b2tlbl9k",
                "YXRhGAQgASgLMlMuaHBlLnNlcnZpY2UuYWNjb3VudHMucHJvdG8uUGVyc2lz",
                "dGVkQWNjb3VudHNTdGF0ZS5FbmNyeXB0ZWRBY2NvdW50LkFjY2Vzc1Rva2Vu",
                "RGF0YRJjCgtpZGVudGl0eV9pZBgFIAEoCzJOLmhwZS5zZXJ2aWNlLmFjY291",
                "bnRzLnByb3RvLlBlcnNpc3RlZEFjY291bnRzU3RhdGUuRW5jcnlwdGVkQWNj",
                "b3VudC5JZGVudGl0eUlkGlcKD0FjY2Vzc1Rva2VuRGF0YRIUCgxhY2Nlc3Nf",
                "dG9rZW4YASABKAkSLgomYWNjZXNzX3Rva2VuX2V4cGlyYXRpb25fdGltZV91",
                "dGNfdGlja3MYAiABKAMaGAoKSWRlbnRpdHlJZBIKCgJpZBgBIAEoCSrhAQoN",
                "U2lnbk91dFJlYXNvbhIbChdTSUdOX09VVF9SRUFTT05fVU5LTk9XThAAEiIK",
                "HlNJR05fT1VUX1JFQVNPTl9VU0VSX0lOSVRJQVRFRBABEi4KKlNJR05fT1VU",
                "X1JFQVNPTl9OT05fT05CT0FSREVEX1VTRVJfQ0xFQU5VUBACEjEKLVNJR05f",
                "T1VUX1JFQVNPTl9SRUFVVEhfV0lUSF9ESUZGRVJFTlRfQUNDT1VOVBADEiwK",
                "KFNJR05fT1VUX0ZPUkNJQkxZX01VTFRJX0FDQ09VTlRfRElTQUJMRUQQBEIe",
                "qgIbR29vZ2xlLkhwZS5TZXJ2aWNlLkFjY291bnRzYgZwcm90bzM="));
          // FromGeneratedCode receives the bytes, an empty dependency array (nothing else is
          // imported), and a tree of GeneratedClrTypeInfo. That tree pairs each descriptor type
          // with its CLR type, parser and property names in field order. The message list puts
          // AccountsState before PersistedAccountsState, which is why their Descriptor properties
          // use MessageTypes[0] and [1]. Each nested array opens with a null slot for a nested
          // type that has no CLR class, which places Account and EncryptedAccount at index 1.
          descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
              new pbr::FileDescriptor[] { },
              new pbr::GeneratedClrTypeInfo(new[] { typeof(global::Google.Draroro.Service.Accounts.SignOutReason), }, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(global::Google.Draroro.Service.Accounts.AccountsState), global::Google.Draroro.Service.Accounts.AccountsState.Parser, new[] { "Accounts", "ForegroundAccountEmail" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, new pbr::GeneratedClrTypeInfo(typeof(global::Google.Draroro.Service.Accounts.AccountsState.Types.Account), global::Google.Draroro.Service.Accounts.AccountsState.Types.Account.Parser, new[] { "Email", "IsOnboarded", "IsAuthenticated" }, null, null, null, null) }),
                new pbr::GeneratedClrTypeInfo(typeof(global::Google.Draroro.Service.Accounts.PersistedAccountsState), global::Google.Draroro.Service.Accounts.PersistedAccountsState.Parser, new[] { "Accounts", "ForegroundAccountEmail" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, new pbr::GeneratedClrTypeInfo(typeof(global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount), global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Parser, new[] { "Email", "IsOnboarded", "RefreshToken", "AccessTokenData", "IdentityId" }, null, null, null, new pbr::GeneratedClrTypeInfo[] {
                  new pbr::GeneratedClrTypeInfo(typeof(global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.AccessTokenData), global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.AccessTokenData.Parser, new[] { "AccessToken", "AccessTokenExpirationTimeUtcTicks" }, null, null, null, null),
                  new pbr::GeneratedClrTypeInfo(typeof(global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.IdentityId), global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.IdentityId.Parser, new[] { "Id" }, null, null, null, null) }) })
              }));
        }
    }
    /// <summary>
    ///  Represents visible state of currently added accounts
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public sealed class AccountsState : Google.Protobuf.IMessage<Google.Draroro.Service.Accounts.AccountsState>, Google.Protobuf.IMessage, System.IEquatable<Google.Draroro.Service.Accounts.AccountsState>, Google.Protobuf.IDeepCloneable<Google.Draroro.Service.Accounts.AccountsState>, Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// One parser instance is shared by all parses. Its factory makes a fresh, empty
        /// AccountsState each time, and the fields read from input are then merged into it.
        /// </summary>
        private static readonly pb::MessageParser<AccountsState> _parser = new pb::MessageParser<AccountsState>(() => new AccountsState());
        /// <summary>
        /// Holds fields whose tags this class does not recognise, so they survive a read-then-write
        /// round trip. It stays null until the first such field is read or merged in.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Static entry point for parsing; for example, AccountsState.Parser.ParseFrom(bytes)
        /// returns a new populated instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<AccountsState> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // MessageTypes[0] relies on AccountsState being the first message in the descriptor.
          // Reordering the schema without updating this index would bind the class to the wrong
          // type.
          get { return global::Google.Draroro.Service.Accounts.AccountsStrippedReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          // Explicit interface implementation, so code holding only an IMessage reaches the same
          // static descriptor.
          get { return Descriptor; }
        }

        /// <summary>
        /// Leaves the accounts map empty and the foreground email empty, which are the proto3
        /// defaults and produce zero bytes on the wire.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public AccountsState() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public AccountsState(AccountsState other) : this() {
          // MapField.Clone gives the copy its own map, so later additions or removals on either
          // message's Accounts do not show up in the other.
          accounts_ = other.accounts_.Clone();
          // Strings are immutable, so sharing the reference is enough for an independent copy.
          foregroundAccountEmail_ = other.foregroundAccountEmail_;
          // The unknown fields are cloned as well. A null source stays null in the copy.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public AccountsState Clone() {
          // Deep copy through the copy constructor, satisfying IDeepCloneable.
          return new AccountsState(this);
        }

        /// <summary>Field number for the "accounts" field.</summary>
        public const int AccountsFieldNumber = 1;
        /// <summary>
        /// Codec for the accounts map. Inside each entry, the key is a string under tag 10 with an
        /// empty default and the value is an Account under tag 18. Each whole entry is framed in
        /// the outer message under tag 10: field 1, wire type 2 (length-delimited), because 1
        /// &lt;&lt; 3 | 2 = 10.
        /// </summary>
        private static readonly pbc::MapField<string, global::Google.Draroro.Service.Accounts.AccountsState.Types.Account>.Codec _map_accounts_codec
            = new pbc::MapField<string, global::Google.Draroro.Service.Accounts.AccountsState.Types.Account>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::Google.Draroro.Service.Accounts.AccountsState.Types.Account.Parser), 10);
        /// <summary>
        /// Readonly and created eagerly, so Accounts is never null. MapField rejects null keys and
        /// null values, so every entry has a real key and a real Account.
        /// </summary>
        private readonly pbc::MapField<string, global::Google.Draroro.Service.Accounts.AccountsState.Types.Account> accounts_ = new pbc::MapField<string, global::Google.Draroro.Service.Accounts.AccountsState.Types.Account>();
        [System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public pbc::MapField<string, global::Google.Draroro.Service.Accounts.AccountsState.Types.Account> Accounts
        {
            // There is no setter. Callers change entries in place rather than replacing the map,
            // and Clone and MergeFrom rely on this one instance.
            get { return accounts_; }
        }

        /// <summary>Field number for the "foreground_account_email" field.</summary>
        public const int ForegroundAccountEmailFieldNumber = 2;
        /// <summary>
        /// Starts as empty rather than null, so the Length checks in writing, sizing, hashing and
        /// merging never need a null test.
        /// </summary>
        private string foregroundAccountEmail_ = "";
        /// <summary><field name="foreground_account_email" number="2">
        ///Currently foreground account
        /// 
        /// This account might not yet be onboarded
        /// 
        /// Empty string means that there's no foreground user
        /// </field></summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public string ForegroundAccountEmail {
          get { return foregroundAccountEmail_; }
          set {
            // CheckNotNull throws ArgumentNullException for null. This keeps the field non-null;
            // assigning an empty string is the way to clear it.
            foregroundAccountEmail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
          // Delegates to the typed overload. A non-AccountsState argument becomes null through the
          // as cast and so compares unequal.
          return Equals(other as AccountsState);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Equals(AccountsState other) {
          // A null argument is never equal, matching the object.Equals contract.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          // Same reference short-cuts to true, skipping the map comparison.
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // MapField.Equals compares entry by entry with the values' own Equals, so two maps with
          // the same keys and equal Account values match whatever their insertion order.
          if (!Accounts.Equals(other.Accounts)) return false;
          // C# string inequality is ordinal and case-sensitive, so emails differing only in letter
          // case make the messages unequal.
          if (ForegroundAccountEmail != other.ForegroundAccountEmail) return false;
          // The two-argument Equals is the static object.Equals, which treats two null
          // unknown-field sets as equal. It returns false when only one side has unknown fields.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
          // Starts at 1 and XORs in component hashes. Skipping default values keeps equal messages
          // hashing alike, because an empty email and a missing one are the same state.
          int hash = 1;
          // The map's hash is always mixed in, even when the map is empty.
          hash ^= Accounts.GetHashCode();
          if (ForegroundAccountEmail.Length != 0) hash ^= ForegroundAccountEmail.GetHashCode();
          // Unknown fields take part because Equals compares them too.
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
          // Produces the diagnostic JSON text from JsonFormatter; the DebuggerDisplay attribute on
          // the class shows the same string in the debugger.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // Hands the whole message to the stream, which calls back into InternalWriteTo below.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Writes one length-delimited record under tag 10 for each map entry. An empty map
          // writes nothing.
          accounts_.WriteTo(ref output, _map_accounts_codec);
          // Proto3 omits default values, so an empty email writes no bytes and reads back as
          // empty.
          if (ForegroundAccountEmail.Length != 0) {
            // Tag 18 is field 2 with wire type 2 (2 << 3 | 2), the length-delimited form used for
            // strings.
            output.WriteRawTag(18);
            output.WriteString(ForegroundAccountEmail);
          }
          // Unknown fields are written back after the known ones, unchanged.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CalculateSize() {
          // Must agree byte for byte with InternalWriteTo, because this size prefixes the message
          // when it is nested and is used to size output buffers.
          int size = 0;
          // Counts each entry's tag, length prefix, key and value, using the same codec as
          // writing.
          size += accounts_.CalculateSize(_map_accounts_codec);
          if (ForegroundAccountEmail.Length != 0) {
            // One byte for tag 18, plus ComputeStringSize, which counts the length varint and the
            // UTF-8 bytes. An 11-character ASCII email costs 1 + 1 + 11 = 13 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ForegroundAccountEmail);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(AccountsState other) {
          // Merging from null is a no-op rather than an error.
          if (other == null) {
            return;
          }
          // Entries from the other map are added. An entry whose key already exists here is
          // replaced by the other's value, not merged with it.
          accounts_.MergeFrom(other.accounts_);
          // Only a non-empty incoming email overwrites, so a merge can set the foreground email
          // but never clear it.
          if (other.ForegroundAccountEmail.Length != 0) {
            ForegroundAccountEmail = other.ForegroundAccountEmail;
          }
          // Combines both unknown-field sets. The result stays null when both sides were null.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Routes stream input through InternalMergeFrom. Fields already set are kept unless the
          // input carries a replacement.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at end of input, which ends the loop. Each tag packs the field
          // number and wire type as number << 3 | type.
          while ((tag = input.ReadTag()) != 0) {
            // Wire type 4 marks the end of a group. When this message is read as a group, its
            // closing tag stops the parse here instead of being taken as a field.
            if ((tag & 7) == 4) {
              return;
            }
            switch(tag) {
              default:
                // Any unlisted tag is kept as an unknown field rather than rejected, including a
                // known field number sent with an unexpected wire type (for example field 2 as a
                // varint, tag 16).
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // Adds this entry and any that directly follow under the same tag. A key seen more
                // than once ends up with the later value.
                accounts_.AddEntriesFrom(ref input, _map_accounts_codec);
                break;
              }
              case 18: {
                // A repeated tag 18 overwrites the earlier value, so the last occurrence wins.
                // ReadString does not return null, so the setter's null check passes.
                ForegroundAccountEmail = input.ReadString();
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>
        /// Holder for nested types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static partial class Types
        {
            /// <summary>
            /// Value type of AccountsState.Accounts: an email string and two flags. It follows the
            /// same write, size, merge and parse pattern as the outer message, with defaults of
            /// empty and false.
            /// </summary>
            [System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
            public sealed class Account : Google.Protobuf.IMessage<Google.Draroro.Service.Accounts.AccountsState.Types.Account>, Google.Protobuf.IMessage, System.IEquatable<Google.Draroro.Service.Accounts.AccountsState.Types.Account>, Google.Protobuf.IDeepCloneable<Google.Draroro.Service.Accounts.AccountsState.Types.Account>, Google.Protobuf.IBufferMessage
            {
                /// <summary>
                /// Shared parser whose factory yields an empty Account. The accounts map codec uses
                /// it to parse each entry's value.
                /// </summary>
                private static readonly pb::MessageParser<Account> _parser = new pb::MessageParser<Account>(() => new Account());
                /// <summary>
                /// Holds unrecognised fields. It stays null until one is read or merged, and is
                /// cloned, compared and written like the known fields.
                /// </summary>
                private pb::UnknownFieldSet _unknownFields;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public static pb::MessageParser<Account> Parser { get { return _parser; } }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  // NestedTypes[1] because the first nested type of AccountsState has no CLR class
                  // (the null slot in the reflection setup), so Account sits second.
                  get { return global::Google.Draroro.Service.Accounts.AccountsState.Descriptor.NestedTypes[1]; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public Account() {
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public Account(Account other) : this() {
                  // Strings and bools are immutable values, so a field-by-field copy is already
                  // independent of the source.
                  email_ = other.email_;
                  isOnboarded_ = other.isOnboarded_;
                  isAuthenticated_ = other.isAuthenticated_;
                  // Only the unknown-field set needs an explicit clone to stop the copy sharing
                  // it.
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public Account Clone() {
                  return new Account(this);
                }

                /// <summary>Field number for the "email" field.</summary>
                public const int EmailFieldNumber = 1;
                /// <summary>
                /// Defaults to empty. An Account with an empty email writes no field 1.
                /// </summary>
                private string email_ = "";
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public string Email {
                  get { return email_; }
                  set {
                    // Rejects null with ArgumentNullException, keeping Email non-null for the
                    // Length checks below.
                    email_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
                  }
                }

                /// <summary>Field number for the "is_onboarded" field.</summary>
                public const int IsOnboardedFieldNumber = 2;
                /// <summary>
                /// Defaults to false. False is not written, so an absent field and an explicit
                /// false read back the same.
                /// </summary>
                private bool isOnboarded_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public bool IsOnboarded {
                  get { return isOnboarded_; }
                  set {
                    isOnboarded_ = value;
                  }
                }

                /// <summary>Field number for the "is_authenticated" field.</summary>
                public const int IsAuthenticatedFieldNumber = 3;
                /// <summary>
                /// Same default-false rule as IsOnboarded. Only true values take up bytes on the
                /// wire.
                /// </summary>
                private bool isAuthenticated_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public bool IsAuthenticated {
                  get { return isAuthenticated_; }
                  set {
                    isAuthenticated_ = value;
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public override bool Equals(object other) {
                  // An as cast turns a foreign type into null, which the typed overload reports as
                  // unequal.
                  return Equals(other as Account);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public bool Equals(Account other) {
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  // Email comparison is ordinal, so case differences matter.
                  if (Email != other.Email) return false;
                  if (IsOnboarded != other.IsOnboarded) return false;
                  if (IsAuthenticated != other.IsAuthenticated) return false;
                  // Static object.Equals: two null unknown-field sets count as equal.
                  return Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public override int GetHashCode() {
                  // XOR of non-default field hashes. bool true hashes to 1, so an Account with an
                  // empty email and both flags true hashes to 1 ^ 1 ^ 1 = 1, the same as a default
                  // Account. Equals still tells the two apart.
                  int hash = 1;
                  if (Email.Length != 0) hash ^= Email.GetHashCode();
                  if (IsOnboarded != false) hash ^= IsOnboarded.GetHashCode();
                  if (IsAuthenticated != false) hash ^= IsAuthenticated.GetHashCode();
                  if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                  }
                  return hash;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public override string ToString() {
                  // Diagnostic JSON string, also used by the DebuggerDisplay attribute on this
                  // class.
                  return pb::JsonFormatter.ToDiagnosticString(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public void WriteTo(pb::CodedOutputStream output) {
                  // Delegates to the stream, which calls InternalWriteTo.
                  output.WriteRawMessage(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                  if (Email.Length != 0) {
                    // Tag 10 is field 1 with wire type 2, length-delimited.
                    output.WriteRawTag(10);
                    output.WriteString(Email);
                  }
                  if (IsOnboarded != false) {
                    // Tag 16 is field 2 with wire type 0 (varint): 2 << 3 | 0 = 16.
                    output.WriteRawTag(16);
                    output.WriteBool(IsOnboarded);
                  }
                  if (IsAuthenticated != false) {
                    // Tag 24 is field 3 as a varint: 3 << 3 = 24.
                    output.WriteRawTag(24);
                    output.WriteBool(IsAuthenticated);
                  }
                  if (_unknownFields != null) {
                    // Unknown fields follow the known ones, so bytes this class cannot interpret
                    // are still written back.
                    _unknownFields.WriteTo(ref output);
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public int CalculateSize() {
                  // Mirrors InternalWriteTo field by field. Any change to one must be matched in
                  // the other, or the length prefixes written for nested messages will be wrong.
                  int size = 0;
                  if (Email.Length != 0) {
                    size += 1 + pb::CodedOutputStream.ComputeStringSize(Email);
                  }
                  if (IsOnboarded != false) {
                    // A true bool costs a one-byte tag plus a one-byte varint, so an Account with
                    // both flags set and an empty email is 4 bytes.
                    size += 1 + 1;
                  }
                  if (IsAuthenticated != false) {
                    size += 1 + 1;
                  }
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public void MergeFrom(Account other) {
                  // Null input is ignored.
                  if (other == null) {
                    return;
                  }
                  // Only non-empty values overwrite, so merging keeps the existing email when the
                  // other's is empty.
                  if (other.Email.Length != 0) {
                    Email = other.Email;
                  }
                  // Only true values are copied, so a merge can turn a flag on but never back off.
                  if (other.IsOnboarded != false) {
                    IsOnboarded = other.IsOnboarded;
                  }
                  if (other.IsAuthenticated != false) {
                    IsAuthenticated = other.IsAuthenticated;
                  }
                  // Unknown fields from both sides are combined.
                  _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public void MergeFrom(pb::CodedInputStream input) {
                  // Parses from the stream into this instance through InternalMergeFrom,
                  // overlaying fields that appear in the input.
                  input.ReadRawMessage(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                  uint tag;
                  // Loops until ReadTag returns 0 at the end of the enclosing length-limited
                  // region or input.
                  while ((tag = input.ReadTag()) != 0) {
                    // An end-group tag (wire type 4) stops the read, for when this message is
                    // parsed as a group.
                    if ((tag & 7) == 4) {
                      return;
                    }
                    switch(tag) {
                      default:
                        // Unrecognised tags are kept so they can be written back later.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                      case 10: {
                        // The last occurrence of field 1 wins.
                        Email = input.ReadString();
                        break;
                      }
                      case 16: {
                        // ReadBool reads a varint, and any non-zero value becomes true.
                        IsOnboarded = input.ReadBool();
                        break;
                      }
                      case 24: {
                        // Field 3 varint, read the same way as field 2.
                        IsAuthenticated = input.ReadBool();
                        break;
                      }
                    }
                  }
                }

            }

        }
        #endregion

    }
    /// <summary>
    ///  Represents persisted state of currently added accounts
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public sealed class PersistedAccountsState : Google.Protobuf.IMessage<Google.Draroro.Service.Accounts.PersistedAccountsState>, Google.Protobuf.IMessage, System.IEquatable<Google.Draroro.Service.Accounts.PersistedAccountsState>, Google.Protobuf.IDeepCloneable<Google.Draroro.Service.Accounts.PersistedAccountsState>, Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// Shared parser; its factory makes an empty PersistedAccountsState, into which ParseFrom
        /// merges the input.
        /// </summary>
        private static readonly pb::MessageParser<PersistedAccountsState> _parser = new pb::MessageParser<PersistedAccountsState>(() => new PersistedAccountsState());
        /// <summary>
        /// Stays null until an unrecognised field is read or merged, and is then carried through
        /// Clone, Equals and WriteTo.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<PersistedAccountsState> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // MessageTypes[1] depends on this being the second message in the descriptor, after
          // AccountsState.
          get { return global::Google.Draroro.Service.Accounts.AccountsStrippedReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          // Explicit IMessage implementation returning the same static descriptor.
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public PersistedAccountsState() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public PersistedAccountsState(PersistedAccountsState other) : this() {
          // MapField.Clone gives the copy its own map of EncryptedAccount values, so edits through
          // one message's Accounts are not seen by the other.
          accounts_ = other.accounts_.Clone();
          // The string is immutable, so sharing the reference is enough.
          foregroundAccountEmail_ = other.foregroundAccountEmail_;
          // The unknown fields are cloned so the copy does not share that set.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public PersistedAccountsState Clone() {
          // Deep copy through the copy constructor.
          return new PersistedAccountsState(this);
        }

        /// <summary>Field number for the "accounts" field.</summary>
        public const int AccountsFieldNumber = 1;
        /// <summary>
        /// Same entry layout as in AccountsState — key under tag 10, value under tag 18, each entry
        /// framed under tag 10 — but the value codec parses EncryptedAccount.
        /// </summary>
        private static readonly pbc::MapField<string, global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount>.Codec _map_accounts_codec
            = new pbc::MapField<string, global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Parser), 10);
        /// <summary>
        /// Created eagerly and readonly, so the map is never null and rejects null keys or values.
        /// </summary>
        private readonly pbc::MapField<string, global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount> accounts_ = new pbc::MapField<string, global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount>();
        [System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public pbc::MapField<string, global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount> Accounts
        {
            // No setter, so callers edit entries in place. MergeFrom and the parser add into this
            // same instance.
            get { return accounts_; }
        }

        /// <summary>Field number for the "foreground_account_email" field.</summary>
        public const int ForegroundAccountEmailFieldNumber = 2;
        /// <summary>
        /// Empty rather than null by default, so the Length checks elsewhere need no null test.
        /// </summary>
        private string foregroundAccountEmail_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public string ForegroundAccountEmail {
          get { return foregroundAccountEmail_; }
          set {
            // CheckNotNull throws for null; an empty string is how the field is cleared.
            foregroundAccountEmail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
          // A foreign type becomes null through the as cast and is reported unequal.
          return Equals(other as PersistedAccountsState);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Equals(PersistedAccountsState other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Entry-by-entry map comparison, so equal maps match regardless of insertion order.
          if (!Accounts.Equals(other.Accounts)) return false;
          // Ordinal, case-sensitive string comparison.
          if (ForegroundAccountEmail != other.ForegroundAccountEmail) return false;
          // Static object.Equals, which treats two null sets as equal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Start at 1 and XOR in the map hash and the non-default fields, matching what Equals
          // compares.
          hash ^= Accounts.GetHashCode();
          if (ForegroundAccountEmail.Length != 0) hash ^= ForegroundAccountEmail.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
          // Diagnostic JSON, also shown by DebuggerDisplay.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // Stream-level write that calls back into InternalWriteTo.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // One tag-10 record per map entry; an empty map writes nothing.
          accounts_.WriteTo(ref output, _map_accounts_codec);
          // An empty foreground email is omitted; otherwise it is written under tag 18 (field 2,
          // length-delimited).
          if (ForegroundAccountEmail.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(ForegroundAccountEmail);
          }
          if (_unknownFields != null) {
            // Unknown fields are written back after the known fields.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CalculateSize() {
          // Must match InternalWriteTo exactly, because it sets the length prefix whenever this
          // message is nested.
          int size = 0;
          // Sums each entry's tag, length varint, key and EncryptedAccount value, using the same
          // codec as writing.
          size += accounts_.CalculateSize(_map_accounts_codec);
          if (ForegroundAccountEmail.Length != 0) {
            // One tag byte, plus the length varint and UTF-8 byte count of the email.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ForegroundAccountEmail);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(PersistedAccountsState other) {
          // Null input is a no-op.
          if (other == null) {
            return;
          }
          // Adds the other's entries, with a same-key entry here replaced wholesale rather than
          // merged field by field.
          accounts_.MergeFrom(other.accounts_);
          // A non-empty email overwrites; an empty one leaves the current foreground email in
          // place.
          if (other.ForegroundAccountEmail.Length != 0) {
            ForegroundAccountEmail = other.ForegroundAccountEmail;
          }
          // Combines unknown fields, leaving null when neither side had any.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Stream input is parsed into this instance through InternalMergeFrom.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Reads until ReadTag returns 0 at the end of input.
          while ((tag = input.ReadTag()) != 0) {
            // Stops on an end-group tag (wire type 4) when parsed as a group.
            if ((tag & 7) == 4) {
              return;
            }
            switch(tag) {
              default:
                // Unrecognised tags, or known numbers with an unexpected wire type, are kept as
                // unknown fields.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // Reads this entry and any directly following tag-10 entries. A repeated key keeps
                // the later EncryptedAccount.
                accounts_.AddEntriesFrom(ref input, _map_accounts_codec);
                break;
              }
              case 18: {
                // Last occurrence of field 2 wins.
                ForegroundAccountEmail = input.ReadString();
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>
        /// Holder for nested types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static partial class Types
        {
            /// <summary>
            /// Value type of PersistedAccountsState.Accounts. It extends the visible account with a
            /// refresh token and two optional sub-messages, whose presence is tracked by null
            /// rather than by default values.
            /// </summary>
            [System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
            public sealed class EncryptedAccount : Google.Protobuf.IMessage<Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount>, Google.Protobuf.IMessage, System.IEquatable<Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount>, Google.Protobuf.IDeepCloneable<Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount>, Google.Protobuf.IBufferMessage
            {
                /// <summary>
                /// Shared parser for EncryptedAccount, used by the map codec for each entry value.
                /// </summary>
                private static readonly pb::MessageParser<EncryptedAccount> _parser = new pb::MessageParser<EncryptedAccount>(() => new EncryptedAccount());
                /// <summary>
                /// Unrecognised fields kept for round-tripping; null until one appears.
                /// </summary>
                private pb::UnknownFieldSet _unknownFields;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public static pb::MessageParser<EncryptedAccount> Parser { get { return _parser; } }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  // NestedTypes[1] because the first nested type of PersistedAccountsState has no
                  // CLR class (the null slot in the reflection setup).
                  get { return global::Google.Draroro.Service.Accounts.PersistedAccountsState.Descriptor.NestedTypes[1]; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public EncryptedAccount() {
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public EncryptedAccount(EncryptedAccount other) : this() {
                  // Strings and the bool are immutable, so copying the reference or value is
                  // enough.
                  email_ = other.email_;
                  isOnboarded_ = other.isOnboarded_;
                  refreshToken_ = other.refreshToken_;
                  // Sub-messages are cloned when present and stay null when absent, so the copy
                  // keeps the same presence and shares no mutable sub-message with the source.
                  accessTokenData_ = other.accessTokenData_ != null ? other.accessTokenData_.Clone() : null;
                  identityId_ = other.identityId_ != null ? other.identityId_.Clone() : null;
                  // Unknown fields cloned so the copy owns its own set.
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public EncryptedAccount Clone() {
                  return new EncryptedAccount(this);
                }

                /// <summary>Field number for the "email" field.</summary>
                public const int EmailFieldNumber = 1;
                /// <summary>
                /// Empty by default; an empty email writes no field 1.
                /// </summary>
                private string email_ = "";
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public string Email {
                  get { return email_; }
                  set {
                    // Rejects null, keeping Email usable in the Length checks.
                    email_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
                  }
                }

                /// <summary>Field number for the "is_onboarded" field.</summary>
                public const int IsOnboardedFieldNumber = 2;
                /// <summary>
                /// False is the default and is omitted on the wire.
                /// </summary>
                private bool isOnboarded_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public bool IsOnboarded {
                  get { return isOnboarded_; }
                  set {
                    isOnboarded_ = value;
                  }
                }

                /// <summary>Field number for the "refresh_token" field.</summary>
                public const int RefreshTokenFieldNumber = 3;
                /// <summary>
                /// Empty by default and omitted when empty, so "no token" and "empty token" cannot
                /// be told apart after a round trip.
                /// </summary>
                private string refreshToken_ = "";
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public string RefreshToken {
                  get { return refreshToken_; }
                  set {
                    // Rejects null; assigning an empty string removes the token from the
                    // serialized form.
                    refreshToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
                  }
                }

                /// <summary>Field number for the "access_token_data" field.</summary>
                public const int AccessTokenDataFieldNumber = 4;
                /// <summary>
                /// Message-typed field where null means absent. Unlike the string setters, this one
                /// has no null check, so assigning null clears it.
                /// </summary>
                private global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.AccessTokenData accessTokenData_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.AccessTokenData AccessTokenData {
                  get { return accessTokenData_; }
                  set {
                    // Stores the given instance as-is, so later changes made through the caller's
                    // reference show up in this message.
                    accessTokenData_ = value;
                  }
                }

                /// <summary>Field number for the "identity_id" field.</summary>
                public const int IdentityIdFieldNumber = 5;
                /// <summary>
                /// Null means no identity is present; an IdentityId instance with an empty Id still
                /// counts as present.
                /// </summary>
                private global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.IdentityId identityId_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.IdentityId IdentityId {
                  get { return identityId_; }
                  set {
                    // Stores the reference as given; assigning null removes the field from output.
                    identityId_ = value;
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public override bool Equals(object other) {
                  // A foreign type becomes null through the as cast and compares unequal.
                  return Equals(other as EncryptedAccount);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public bool Equals(EncryptedAccount other) {
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  // String fields compare ordinally.
                  if (Email != other.Email) return false;
                  if (IsOnboarded != other.IsOnboarded) return false;
                  if (RefreshToken != other.RefreshToken) return false;
                  // object.Equals handles either side being null: two nulls match, one null does
                  // not, and otherwise AccessTokenData's own Equals compares contents.
                  if (!object.Equals(AccessTokenData, other.AccessTokenData)) return false;
                  // The same null-aware comparison for the identity sub-message.
                  if (!object.Equals(IdentityId, other.IdentityId)) return false;
                  return Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public override int GetHashCode() {
                  // Absent sub-messages are skipped and present ones contribute their content
                  // hash, so equal messages hash alike.
                  int hash = 1;
                  if (Email.Length != 0) hash ^= Email.GetHashCode();
                  if (IsOnboarded != false) hash ^= IsOnboarded.GetHashCode();
                  if (RefreshToken.Length != 0) hash ^= RefreshToken.GetHashCode();
                  // Tests the backing field for presence, then hashes through the property.
                  if (accessTokenData_ != null) hash ^= AccessTokenData.GetHashCode();
                  if (identityId_ != null) hash ^= IdentityId.GetHashCode();
                  if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                  }
                  return hash;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public override string ToString() {
                  // Diagnostic JSON of all set fields, shown in the debugger through
                  // DebuggerDisplay.
                  return pb::JsonFormatter.ToDiagnosticString(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public void WriteTo(pb::CodedOutputStream output) {
                  // Delegates to the stream, which calls InternalWriteTo.
                  output.WriteRawMessage(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                  // Fields are written in ascending field-number order, each only when non-default
                  // or present.
                  if (Email.Length != 0) {
                    output.WriteRawTag(10);
                    output.WriteString(Email);
                  }
                  if (IsOnboarded != false) {
                    output.WriteRawTag(16);
                    output.WriteBool(IsOnboarded);
                  }
                  if (RefreshToken.Length != 0) {
                    // Tag 26 is field 3, length-delimited: 3 << 3 | 2 = 26.
                    output.WriteRawTag(26);
                    output.WriteString(RefreshToken);
                  }
                  // Presence, not content, decides here. An empty AccessTokenData is still written
                  // as tag 34 with length 0, and reads back as present.
                  if (accessTokenData_ != null) {
                    // Tag 34 is field 4, length-delimited: 4 << 3 | 2 = 34.
                    output.WriteRawTag(34);
                    // WriteMessage writes the nested length varint, then the nested fields.
                    output.WriteMessage(AccessTokenData);
                  }
                  if (identityId_ != null) {
                    // Tag 42 is field 5, length-delimited: 5 << 3 | 2 = 42.
                    output.WriteRawTag(42);
                    output.WriteMessage(IdentityId);
                  }
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public int CalculateSize() {
                  // Must match InternalWriteTo field by field, because the map codec uses this
                  // size as each entry value's length prefix.
                  int size = 0;
                  if (Email.Length != 0) {
                    size += 1 + pb::CodedOutputStream.ComputeStringSize(Email);
                  }
                  if (IsOnboarded != false) {
                    // A true bool is one tag byte plus one value byte.
                    size += 1 + 1;
                  }
                  if (RefreshToken.Length != 0) {
                    size += 1 + pb::CodedOutputStream.ComputeStringSize(RefreshToken);
                  }
                  if (accessTokenData_ != null) {
                    // ComputeMessageSize counts the nested length varint plus the nested
                    // CalculateSize, so an empty AccessTokenData costs 1 + 1 = 2 bytes.
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(AccessTokenData);
                  }
                  if (identityId_ != null) {
                    // Same rule for IdentityId: an instance with an empty Id is 2 bytes, and a
                    // null one costs nothing.
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(IdentityId);
                  }
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public void MergeFrom(EncryptedAccount other) {
                  // Null input is ignored.
                  if (other == null) {
                    return;
                  }
                  // Non-empty strings and true flags overwrite. Defaults in other never clear
                  // values already here.
                  if (other.Email.Length != 0) {
                    Email = other.Email;
                  }
                  if (other.IsOnboarded != false) {
                    IsOnboarded = other.IsOnboarded;
                  }
                  if (other.RefreshToken.Length != 0) {
                    RefreshToken = other.RefreshToken;
                  }
                  // A present incoming sub-message is merged field by field, not swapped in. A
                  // missing local instance is created first, so the other's instance is never
                  // shared.
                  if (other.accessTokenData_ != null) {
                    if (accessTokenData_ == null) {
                      AccessTokenData = new global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.AccessTokenData();
                    }
                    AccessTokenData.MergeFrom(other.AccessTokenData);
                  }
                  // Same create-then-merge step for IdentityId, so an existing non-empty Id
                  // survives a merge from an instance whose Id is empty.
                  if (other.identityId_ != null) {
                    if (identityId_ == null) {
                      IdentityId = new global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.IdentityId();
                    }
                    IdentityId.MergeFrom(other.IdentityId);
                  }
                  // Unknown fields from both sides are combined.
                  _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public void MergeFrom(pb::CodedInputStream input) {
                  // Parses the stream into this instance, overlaying fields found in the input.
                  input.ReadRawMessage(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                  uint tag;
                  // Loops until ReadTag returns 0 at the end of this message's bytes.
                  while ((tag = input.ReadTag()) != 0) {
                    // An end-group tag (wire type 4) ends the read when parsed as a group.
                    if ((tag & 7) == 4) {
                      return;
                    }
                    switch(tag) {
                      default:
                        // Unlisted tags are preserved as unknown fields.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                      case 10: {
                        Email = input.ReadString();
                        break;
                      }
                      case 16: {
                        IsOnboarded = input.ReadBool();
                        break;
                      }
                      case 26: {
                        // Tag 26, field 3. The last occurrence wins.
                        RefreshToken = input.ReadString();
                        break;
                      }
                      case 34: {
                        // If field 4 appears more than once, later occurrences merge into the
                        // instance made by the first rather than replacing it, following protobuf
                        // rules for repeated message fields.
                        if (accessTokenData_ == null) {
                          AccessTokenData = new global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.AccessTokenData();
                        }
                        // ReadMessage reads the length prefix and parses the nested fields within
                        // that limit.
                        input.ReadMessage(AccessTokenData);
                        break;
                      }
                      case 42: {
                        // Same create-if-missing step for field 5 before merging its bytes in.
                        if (identityId_ == null) {
                          IdentityId = new global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.IdentityId();
                        }
                        input.ReadMessage(IdentityId);
                        break;
                      }
                    }
                  }
                }

                #region Nested types
                /// <summary>
                /// Holder for nested types.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                public static partial class Types
                {
                    /// <summary>
                    /// Access token string paired with a 64-bit value, both omitted when default,
                    /// nested inside EncryptedAccount as field 4.
                    /// </summary>
                    [System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
                    public sealed class AccessTokenData : Google.Protobuf.IMessage<Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.AccessTokenData>, Google.Protobuf.IMessage, System.IEquatable<Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.AccessTokenData>, Google.Protobuf.IDeepCloneable<Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.AccessTokenData>, Google.Protobuf.IBufferMessage
                    {
                        /// <summary>
                        /// Shared parser; EncryptedAccount reads this type through ReadMessage on
                        /// an instance it creates, not through this parser.
                        /// </summary>
                        private static readonly pb::MessageParser<AccessTokenData> _parser = new pb::MessageParser<AccessTokenData>(() => new AccessTokenData());
                        /// <summary>
                        /// Unknown fields kept for round-tripping; null until one appears.
                        /// </summary>
                        private pb::UnknownFieldSet _unknownFields;
                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public static pb::MessageParser<AccessTokenData> Parser { get { return _parser; } }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public static pbr::MessageDescriptor Descriptor {
                          // Index 0 among EncryptedAccount's nested types, matching the first
                          // entry of its nested GeneratedClrTypeInfo array.
                          get { return global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Descriptor.NestedTypes[0]; }
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        pbr::MessageDescriptor pb::IMessage.Descriptor {
                          get { return Descriptor; }
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public AccessTokenData() {
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public AccessTokenData(AccessTokenData other) : this() {
                          // A string and a long, both immutable, so copying them gives an
                          // independent instance.
                          accessToken_ = other.accessToken_;
                          accessTokenExpirationTimeUtcTicks_ = other.accessTokenExpirationTimeUtcTicks_;
                          // Unknown fields cloned so the copy owns its own set.
                          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public AccessTokenData Clone() {
                          // Deep copy; EncryptedAccount's copy constructor calls this when the
                          // field is present.
                          return new AccessTokenData(this);
                        }

                        /// <summary>Field number for the "access_token" field.</summary>
                        public const int AccessTokenFieldNumber = 1;
                        /// <summary>
                        /// Empty by default and omitted from output when empty.
                        /// </summary>
                        private string accessToken_ = "";
                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public string AccessToken {
                          get { return accessToken_; }
                          set {
                            // Rejects null with ArgumentNullException.
                            accessToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
                          }
                        }

                        /// <summary>Field number for the "access_token_expiration_time_utc_ticks" field.</summary>
                        public const int AccessTokenExpirationTimeUtcTicksFieldNumber = 2;
                        /// <summary>
                        /// Signed 64-bit value whose default, zero, is omitted on the wire, so zero
                        /// cannot be told apart from unset.
                        /// </summary>
                        private long accessTokenExpirationTimeUtcTicks_;
                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public long AccessTokenExpirationTimeUtcTicks {
                          get { return accessTokenExpirationTimeUtcTicks_; }
                          set {
                            // Any long is accepted, including negatives, with no range check.
                            accessTokenExpirationTimeUtcTicks_ = value;
                          }
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public override bool Equals(object other) {
                          // A foreign type becomes null through the as cast and is unequal.
                          return Equals(other as AccessTokenData);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public bool Equals(AccessTokenData other) {
                          if (ReferenceEquals(other, null)) {
                            return false;
                          }
                          if (ReferenceEquals(other, this)) {
                            return true;
                          }
                          // Ordinal string comparison of the token.
                          if (AccessToken != other.AccessToken) return false;
                          if (AccessTokenExpirationTimeUtcTicks != other.AccessTokenExpirationTimeUtcTicks) return false;
                          // Static object.Equals: two null unknown-field sets match.
                          return Equals(_unknownFields, other._unknownFields);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public override int GetHashCode() {
                          // Starts at 1 and XORs in only non-default fields, consistent with
                          // Equals.
                          int hash = 1;
                          if (AccessToken.Length != 0) hash ^= AccessToken.GetHashCode();
                          if (AccessTokenExpirationTimeUtcTicks != 0L) hash ^= AccessTokenExpirationTimeUtcTicks.GetHashCode();
                          if (_unknownFields != null) {
                            hash ^= _unknownFields.GetHashCode();
                          }
                          return hash;
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public override string ToString() {
                          // Diagnostic JSON, also shown by DebuggerDisplay.
                          return pb::JsonFormatter.ToDiagnosticString(this);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public void WriteTo(pb::CodedOutputStream output) {
                          // Stream-level write that calls InternalWriteTo.
                          output.WriteRawMessage(this);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                          if (AccessToken.Length != 0) {
                            // Tag 10, field 1, length-delimited.
                            output.WriteRawTag(10);
                            output.WriteString(AccessToken);
                          }
                          if (AccessTokenExpirationTimeUtcTicks != 0L) {
                            // Tag 16 is field 2 as a varint: 2 << 3 | 0.
                            output.WriteRawTag(16);
                            // WriteInt64 uses a plain varint, not zigzag. A value near 6.4e17
                            // needs 60 bits and so 9 bytes, and any negative value takes the full
                            // 10.
                            output.WriteInt64(AccessTokenExpirationTimeUtcTicks);
                          }
                          if (_unknownFields != null) {
                            _unknownFields.WriteTo(ref output);
                          }
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public int CalculateSize() {
                          // Must match InternalWriteTo, because EncryptedAccount uses it for this
                          // message's length prefix.
                          int size = 0;
                          if (AccessToken.Length != 0) {
                            size += 1 + pb::CodedOutputStream.ComputeStringSize(AccessToken);
                          }
                          if (AccessTokenExpirationTimeUtcTicks != 0L) {
                            // One tag byte plus the varint length; for the 6.4e17 example that is
                            // 1 + 9 = 10 bytes.
                            size += 1 + pb::CodedOutputStream.ComputeInt64Size(AccessTokenExpirationTimeUtcTicks);
                          }
                          if (_unknownFields != null) {
                            size += _unknownFields.CalculateSize();
                          }
                          return size;
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public void MergeFrom(AccessTokenData other) {
                          // Null input is ignored.
                          if (other == null) {
                            return;
                          }
                          // Only a non-empty token overwrites.
                          if (other.AccessToken.Length != 0) {
                            AccessToken = other.AccessToken;
                          }
                          // Only a non-zero value overwrites, so a merge cannot reset it to zero.
                          if (other.AccessTokenExpirationTimeUtcTicks != 0L) {
                            AccessTokenExpirationTimeUtcTicks = other.AccessTokenExpirationTimeUtcTicks;
                          }
                          // Combines unknown fields from both sides.
                          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public void MergeFrom(pb::CodedInputStream input) {
                          // Parses the stream into this instance through InternalMergeFrom.
                          input.ReadRawMessage(this);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                          uint tag;
                          // Reads until ReadTag returns 0, at the end of the length-limited region
                          // set by the enclosing ReadMessage.
                          while ((tag = input.ReadTag()) != 0) {
                            // An end-group tag stops the read when parsed as a group.
                            if ((tag & 7) == 4) {
                              return;
                            }
                            switch(tag) {
                              default:
                                // Unlisted tags are kept as unknown fields.
                                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                                break;
                              case 10: {
                                AccessToken = input.ReadString();
                                break;
                              }
                              case 16: {
                                // ReadInt64 reads the plain varint written by WriteInt64, so
                                // negative values round-trip.
                                AccessTokenExpirationTimeUtcTicks = input.ReadInt64();
                                break;
                              }
                            }
                          }
                        }

                    }

                    /// <summary>
                    /// Wraps one string id as its own message, so EncryptedAccount can tell an
                    /// absent identity (null) from one with an empty id (an empty instance).
                    /// </summary>
                    [System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
                    public sealed class IdentityId : Google.Protobuf.IMessage<Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.IdentityId>, Google.Protobuf.IMessage, System.IEquatable<Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.IdentityId>, Google.Protobuf.IDeepCloneable<Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Types.IdentityId>, Google.Protobuf.IBufferMessage
                    {
                        /// <summary>
                        /// Shared parser; EncryptedAccount builds instances itself and fills them
                        /// through ReadMessage.
                        /// </summary>
                        private static readonly pb::MessageParser<IdentityId> _parser = new pb::MessageParser<IdentityId>(() => new IdentityId());
                        private pb::UnknownFieldSet _unknownFields;
                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public static pb::MessageParser<IdentityId> Parser { get { return _parser; } }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public static pbr::MessageDescriptor Descriptor {
                          // Index 1 among EncryptedAccount's nested types, after AccessTokenData.
                          get { return global::Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount.Descriptor.NestedTypes[1]; }
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        pbr::MessageDescriptor pb::IMessage.Descriptor {
                          get { return Descriptor; }
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public IdentityId() {
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public IdentityId(IdentityId other) : this() {
                          // Strings are immutable, so copying the reference is enough.
                          id_ = other.id_;
                          // The unknown-field set is cloned rather than shared.
                          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public IdentityId Clone() {
                          return new IdentityId(this);
                        }

                        /// <summary>Field number for the "id" field.</summary>
                        public const int IdFieldNumber = 1;
                        /// <summary>
                        /// Empty by default; an empty Id writes nothing, giving a zero-length
                        /// nested message.
                        /// </summary>
                        private string id_ = "";
                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public string Id {
                          get { return id_; }
                          set {
                            // Rejects null with ArgumentNullException.
                            id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
                          }
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public override bool Equals(object other) {
                          // A foreign type becomes null and compares unequal.
                          return Equals(other as IdentityId);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public bool Equals(IdentityId other) {
                          if (ReferenceEquals(other, null)) {
                            return false;
                          }
                          if (ReferenceEquals(other, this)) {
                            return true;
                          }
                          // Ordinal comparison of the id string.
                          if (Id != other.Id) return false;
                          return Equals(_unknownFields, other._unknownFields);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public override int GetHashCode() {
                          int hash = 1;
                          // An empty Id contributes nothing, so a default instance hashes to 1
                          // when it has no unknown fields.
                          if (Id.Length != 0) hash ^= Id.GetHashCode();
                          if (_unknownFields != null) {
                            hash ^= _unknownFields.GetHashCode();
                          }
                          return hash;
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public override string ToString() {
                          // Diagnostic JSON, also shown by DebuggerDisplay.
                          return pb::JsonFormatter.ToDiagnosticString(this);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public void WriteTo(pb::CodedOutputStream output) {
                          output.WriteRawMessage(this);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                          if (Id.Length != 0) {
                            // Tag 10, field 1, length-delimited.
                            output.WriteRawTag(10);
                            output.WriteString(Id);
                          }
                          if (_unknownFields != null) {
                            _unknownFields.WriteTo(ref output);
                          }
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public int CalculateSize() {
                          int size = 0;
                          // One tag byte plus the length varint and UTF-8 bytes; a 20-character
                          // ASCII id costs 1 + 1 + 20 = 22 bytes.
                          if (Id.Length != 0) {
                            size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
                          }
                          if (_unknownFields != null) {
                            size += _unknownFields.CalculateSize();
                          }
                          return size;
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public void MergeFrom(IdentityId other) {
                          if (other == null) {
                            return;
                          }
                          // Only a non-empty id overwrites, so merging never clears an existing
                          // id.
                          if (other.Id.Length != 0) {
                            Id = other.Id;
                          }
                          // Combines unknown fields from both sides.
                          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        public void MergeFrom(pb::CodedInputStream input) {
                          input.ReadRawMessage(this);
                        }

                        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
                        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                          uint tag;
                          // Reads until ReadTag returns 0 at the end of the nested region.
                          while ((tag = input.ReadTag()) != 0) {
                            if ((tag & 7) == 4) {
                              return;
                            }
                            switch(tag) {
                              default:
                                // Unlisted tags are kept so they survive re-serialisation.
                                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                                break;
                              case 10: {
                                // The last occurrence of field 1 wins.
                                Id = input.ReadString();
                                break;
                              }
                            }
                          }
                        }

                    }

                }
                #endregion

            }

        }
        #endregion

    }
    /// <summary>
    /// Single asynchronous token lookup. IAuthenticatedAccountController inherits it, so any
    /// authenticated controller can be passed where only a token source is needed.
    /// </summary>
    public interface IAccessTokenProvider
    {
        /// <summary>
        /// ValueTask lets an implementation complete synchronously without allocating a Task. The
        /// cancellation token is passed through to the implementation.
        /// </summary>
        System.Threading.Tasks.ValueTask<string> TryGetAccessTokenAsync(System.Threading.CancellationToken cancellationToken);
    }
    /// <summary>
    /// Per-account operations. Remove takes a SignOutReason from the enum below, and the
    /// authenticated scope is typed to IAuthenticatedAccountController, which extends this
    /// interface.
    /// </summary>
    public interface IAccountController
    {
        Google.Draroro.Scoping.Scoped<Google.Draroro.Service.Accounts.IAccountController> GetEnclosingAccountScope();
        string Email { get; }
        Google.Play.Games.Metrics.IRecorderLogger RecorderLogger { get; }
        void SetAsForeground();
        bool IsOnboarded { get; }
        void SetOnboarded();
        bool IsAuthenticated { get; }
        Google.Draroro.Scoping.Scoped<Google.Draroro.Service.Accounts.IAuthenticatedAccountController> GetAuthenticatedScope();
        /// <summary>
        /// Besides returning a Scoped handle, every implementation must assign browserSignInUri
        /// before returning normally, as the out parameter requires.
        /// </summary>
        Google.Draroro.Scoping.Scoped<Google.Draroro.Service.Accounts.IAuthenticatedAccountController> StartReauthFlow(out System.Uri browserSignInUri);
        void CancelReauthFlow();
        void ResetAndFetchNewAccessToken();
        Google.Play.Games.Observables.IStateObservable<string> PreviewAccessToken();
        /// <summary>
        /// The reason uses the SignOutReason values below; Unknown, which is 0, is the default of
        /// the type.
        /// </summary>
        void Remove(Google.Draroro.Service.Accounts.SignOutReason reason);
        System.Threading.Tasks.Task WaitForNextAuthenticatedScopeAsync(System.Threading.CancellationToken ct);
        System.Threading.Tasks.Task SilentlyRevokeRefreshTokenAsync();
        void SilentlyRevokeAccessToken();
        event System.EventHandler<Google.Draroro.Service.Accounts.AccountRemovingEventArgs> AccountRemoving;
    }
    /// <summary>
    /// Runnable-stage module that also hosts scopes. AccountsState publishes the visible
    /// AccountsState message defined above through an async observable, and GetAccountScope takes a
    /// string key.
    /// </summary>
    public interface IAccountsModule : Google.Draroro.Scoping.IModule<Google.Draroro.Scoping.BssStages.Runnable>, Google.Draroro.Scoping.IScopeHost
    {
        Google.Play.Games.Observables.IAsyncObservable<Google.Draroro.Service.Accounts.AccountsState> AccountsState { get; }
        Google.Draroro.Scoping.Scoped<Google.Draroro.Service.Accounts.IAccountController> GetAccountScope(string email);
        /// <summary>
        /// Like StartReauthFlow, it returns a Scoped handle and must assign the browserSignInUri
        /// out parameter.
        /// </summary>
        Google.Draroro.Scoping.Scoped<Google.Draroro.Service.Accounts.IAccountController> StartAddAccountFlow(out System.Uri browserSignInUri);
        Google.Draroro.Scoping.Scoped<Google.Draroro.Service.Accounts.IAccountController> StartAddAccountFlowV2(out System.Uri browserSignInUri);
        void CancelAddAccountFlow();
        Google.Draroro.Scoping.Scoped<Google.Draroro.Service.Accounts.IAccountController> DirectAddAccount(string email, string refreshToken);
        /// <summary>
        /// Asynchronous form: the Scoped handle arrives through the returned Task rather than
        /// directly.
        /// </summary>
        System.Threading.Tasks.Task<Google.Draroro.Scoping.Scoped<Google.Draroro.Service.Accounts.IAccountController>> DirectAddAccountViaAuthCodeAsync(string authCode);
        event System.EventHandler SignInFinishing;
        event System.EventHandler<string> AccountOnboarded;
        event System.EventHandler<string> AccountRemoved;
        event System.EventHandler<Google.Draroro.Scoping.Scoped<Google.Draroro.Service.Accounts.IAccountController>> AccountCreated;
    }
    /// <summary>
    /// Combines IAccountController and IAccessTokenProvider, so one object can be passed wherever
    /// either is expected.
    /// </summary>
    public interface IAuthenticatedAccountController : Google.Draroro.Service.Accounts.IAccountController, Google.Draroro.Service.Accounts.IAccessTokenProvider
    {
        Google.Play.Games.Observables.IAsyncObservable<string> ObservableAccessToken { get; }
        /// <summary>
        /// Exposed as a Task, so callers await the id rather than reading it directly.
        /// </summary>
        System.Threading.Tasks.Task<string> AccountId { get; }
        System.Threading.Tasks.Task<string> GetAndroidAuthCodeAsync(string deviceId, System.Threading.CancellationToken cancellationToken);
    }
    /// <summary>
    /// Registered with the file descriptor through typeof(SignOutReason) in the reflection class.
    /// Its numeric values must match the schema so that reflection and JSON formatting map names to
    /// numbers correctly.
    /// </summary>
    public enum SignOutReason
    {
        /// <summary>
        /// Zero is the default of both the C# enum and the proto3 enum, so an unset value reads as
        /// Unknown. OriginalName supplies the schema name used in JSON and reflection.
        /// </summary>
        [pbr::OriginalName("SIGN_OUT_REASON_UNKNOWN")] Unknown = 0,
        /// <summary><field name="SIGN_OUT_REASON_USER_INITIATED" value="1" />
        /// Explicit sign-out action taken by the user.
        /// </summary>
        [pbr::OriginalName("SIGN_OUT_REASON_USER_INITIATED")] UserInitiated = 1,
        /// <summary><field name="SIGN_OUT_REASON_NON_ONBOARDED_USER_CLEANUP" value="2" />
        /// Cleanup of temporary non onboarded users
        /// </summary>
        [pbr::OriginalName("SIGN_OUT_REASON_NON_ONBOARDED_USER_CLEANUP")] NonOnboardedUserCleanup = 2,
        /// <summary><field name="SIGN_OUT_REASON_REAUTH_WITH_DIFFERENT_ACCOUNT" value="3" />
        /// Sign out due to reauthentication in other scope with different account
        /// </summary>
        [pbr::OriginalName("SIGN_OUT_REASON_REAUTH_WITH_DIFFERENT_ACCOUNT")] ReauthWithDifferentAccount = 3,
        /// <summary><field name="SIGN_OUT_FORCIBLY_MULTI_ACCOUNT_DISABLED" value="4" />
        /// Sign out due to disabling of multiple account support
        /// </summary>
        [pbr::OriginalName("SIGN_OUT_FORCIBLY_MULTI_ACCOUNT_DISABLED")] SignOutForciblyMultiAccountDisabled = 4,
    }
}
