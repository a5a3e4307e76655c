/*
 * Tests AccountsState through the protobuf runtime: byte round trips, keeping fields the schema
 * does not know, merging and cloning. TwoAccounts builds a fresh fixture on each call, so a test
 * can change it freely.
 */
using Google.Draroro.Service.Accounts;
using Google.Protobuf;
using Xunit;

public class AccountsStateTests
{
    private static AccountsState TwoAccounts()
    {
        var state = new AccountsState { ForegroundAccountEmail = "a@example.com" };
        state.Accounts.Add("a@example.com", new AccountsState.Types.Account { Email = "a@example.com", IsOnboarded = true, IsAuthenticated = true });
        state.Accounts.Add("b@example.com", new AccountsState.Types.Account { Email = "b@example.com" });
        return state;
    }

    [Fact]
    public void RoundTripsThroughBytes()
    {
        var state = TwoAccounts();
        var parsed = AccountsState.Parser.ParseFrom(state.ToByteArray());
        // Equality compares values, so the map contents and the foreground email must all survive
        // the trip.
        Assert.Equal(state, parsed);
        Assert.True(parsed.Accounts["a@example.com"].IsAuthenticated);
        Assert.Equal("a@example.com", parsed.ForegroundAccountEmail);
    }

    [Fact]
    public void KeepsUnknownFieldsThroughParseAndWrite()
    {
        var bytes = TwoAccounts().ToByteArray();
        // Field 9 as a varint holding 7: unknown to the schema.
        var withUnknown = new byte[bytes.Length + 2];
        bytes.CopyTo(withUnknown, 0);
        // A tag byte is the field number shifted left three bits, with the low three bits 0 for
        // the varint wire type: 9 << 3 is 72, and 7 fits in one varint byte.
        withUnknown[bytes.Length] = 9 << 3;
        withUnknown[bytes.Length + 1] = 7;
        var parsed = AccountsState.Parser.ParseFrom(withUnknown);
        // Writing the parsed message gives back the exact input bytes, so the unknown field was
        // kept.
        Assert.Equal(withUnknown, parsed.ToByteArray());
        // Unknown fields take part in equality, which is why the parsed message differs from a
        // plain fixture.
        Assert.NotEqual(TwoAccounts(), parsed);
    }

    [Fact]
    public void MergeKeepsForegroundWhenEmptyAndReplacesSameKey()
    {
        var state = TwoAccounts();
        var other = new AccountsState();
        other.Accounts.Add("b@example.com", new AccountsState.Types.Account { Email = "b@example.com", IsOnboarded = true });
        state.MergeFrom(other);
        Assert.Equal("a@example.com", state.ForegroundAccountEmail);
        Assert.Equal(2, state.Accounts.Count);
        Assert.True(state.Accounts["b@example.com"].IsOnboarded);
    }

    [Fact]
    public void CloneDoesNotShareTheMap()
    {
        var state = TwoAccounts();
        // Clone copies the map, so removing from the clone leaves the original with 2 entries.
        var clone = state.Clone();
        clone.Accounts.Remove("b@example.com");
        Assert.Equal(2, state.Accounts.Count);
    }
}
