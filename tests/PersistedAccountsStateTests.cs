/*
 * Tests PersistedAccountsState and its nested EncryptedAccount: a byte round trip of a fully
 * filled account, the field-by-field merge of nested messages, and the empty encoding of default
 * messages. Filled is internal so that DescriptorTests can reuse it.
 */
using Google.Draroro.Service.Accounts;
using Google.Protobuf;
using Xunit;
using EncryptedAccount = Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount;

public class PersistedAccountsStateTests
{
    /// <summary>
    /// Each field gets a value that is not its default, so a round trip exercises all of them; each
    /// call returns a new instance.
    /// </summary>
    internal static PersistedAccountsState Filled()
    {
        var state = new PersistedAccountsState { ForegroundAccountEmail = "a@example.com" };
        state.Accounts.Add("a@example.com", new EncryptedAccount
        {
            Email = "a@example.com",
            IsOnboarded = true,
            RefreshToken = "refresh",
            AccessTokenData = new EncryptedAccount.Types.AccessTokenData { AccessToken = "access", AccessTokenExpirationTimeUtcTicks = 638_000_000_000_000_000 },
            IdentityId = new EncryptedAccount.Types.IdentityId { Id = "id-1" },
        });
        return state;
    }

    [Fact]
    public void RoundTripsThroughBytes()
    {
        var state = Filled();
        var parsed = PersistedAccountsState.Parser.ParseFrom(state.ToByteArray());
        Assert.Equal(state, parsed);
        var account = parsed.Accounts["a@example.com"];
        Assert.Equal("refresh", account.RefreshToken);
        // The tick value is larger than a 32-bit integer can hold, so getting it back unchanged
        // shows that the full 64-bit value is kept.
        Assert.Equal(638_000_000_000_000_000, account.AccessTokenData.AccessTokenExpirationTimeUtcTicks);
        Assert.Equal("id-1", account.IdentityId.Id);
    }

    [Fact]
    public void MergeFromMergesSubMessagesFieldByField()
    {
        var account = new EncryptedAccount { AccessTokenData = new EncryptedAccount.Types.AccessTokenData { AccessToken = "old", AccessTokenExpirationTimeUtcTicks = 5 } };
        // Merging into a sub-message that is already set merges it field by field: "new"
        // overwrites "old", the source's expiry of 0 is a default and is skipped so 5 remains, and
        // the IdentityId that was unset is taken from the source.
        account.MergeFrom(new EncryptedAccount
        {
            AccessTokenData = new EncryptedAccount.Types.AccessTokenData { AccessToken = "new" },
            IdentityId = new EncryptedAccount.Types.IdentityId { Id = "id-2" },
        });
        Assert.Equal("new", account.AccessTokenData.AccessToken);
        Assert.Equal(5, account.AccessTokenData.AccessTokenExpirationTimeUtcTicks);
        Assert.Equal("id-2", account.IdentityId.Id);
    }

    [Fact]
    public void DefaultMessageWritesNoBytes()
    {
        // Fields left at their defaults are not written, so both a fresh outer message and a fresh
        // nested one are expected to encode to zero bytes.
        Assert.Empty(new PersistedAccountsState().ToByteArray());
        Assert.Empty(new EncryptedAccount().ToByteArray());
    }
}
