/*
 * Checks the generated file descriptor: its message names in declaration order, its single enum,
 * the proto names behind two enum values, and that the JSON from ToString parses back to an equal
 * message.
 */
using System.Linq;
using Google.Draroro.Service.Accounts;
using Google.Protobuf;
using Xunit;

public class DescriptorTests
{
    [Fact]
    public void NamesTheMessagesAndTheEnum()
    {
        var file = AccountsStrippedReflection.Descriptor;
        Assert.Equal(new[] { "AccountsState", "PersistedAccountsState" }, file.MessageTypes.Select(m => m.Name));
        var reason = Assert.Single(file.EnumTypes);
        Assert.Equal("SignOutReason", reason.Name);
        Assert.Equal("SIGN_OUT_REASON_USER_INITIATED", reason.FindValueByNumber((int)SignOutReason.UserInitiated).Name);
        Assert.Equal("SIGN_OUT_FORCIBLY_MULTI_ACCOUNT_DISABLED", reason.FindValueByNumber((int)SignOutReason.SignOutForciblyMultiAccountDisabled).Name);
    }

    [Fact]
    public void JsonFromToStringParsesBack()
    {
        var state = PersistedAccountsStateTests.Filled();
        // ToString on a protobuf message gives its JSON form, and JsonParser.Default reads that
        // same form back.
        Assert.Equal(state, JsonParser.Default.Parse<PersistedAccountsState>(state.ToString()));
    }
}
