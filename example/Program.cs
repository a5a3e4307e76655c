// The caller's side of the library: what the service that uses it does with the messages and the
// removal event data.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Google.Draroro.Service.Accounts;
using Google.Protobuf;
using EncryptedAccount = Google.Draroro.Service.Accounts.PersistedAccountsState.Types.EncryptedAccount;

// The state's map is keyed by email, and the foreground email here matches one of those keys; the
// second account leaves its flags at their defaults.
var state = new AccountsState { ForegroundAccountEmail = "ada@example.com" };
state.Accounts.Add("ada@example.com", new AccountsState.Types.Account { Email = "ada@example.com", IsOnboarded = true, IsAuthenticated = true });
state.Accounts.Add("bob@example.com", new AccountsState.Types.Account { Email = "bob@example.com" });
// ToByteArray writes the protobuf wire form; parsing it straight back and printing the result
// shows whether the round trip kept every field.
var stateBytes = state.ToByteArray();
Console.WriteLine($"AccountsState ({stateBytes.Length} bytes) parsed back: {AccountsState.Parser.ParseFrom(stateBytes)}");

var persisted = new PersistedAccountsState { ForegroundAccountEmail = "ada@example.com" };
// The persisted entry carries the refresh token, the access token with its expiry as UTC ticks one
// hour after now, and an identity id, with the last two as nested messages.
persisted.Accounts.Add("ada@example.com", new EncryptedAccount
{
    Email = "ada@example.com",
    IsOnboarded = true,
    RefreshToken = "refresh-token",
    AccessTokenData = new EncryptedAccount.Types.AccessTokenData { AccessToken = "access-token", AccessTokenExpirationTimeUtcTicks = DateTime.UtcNow.AddHours(1).Ticks },
    IdentityId = new EncryptedAccount.Types.IdentityId { Id = "identity-1" },
});
var persistedBytes = persisted.ToByteArray();
Console.WriteLine($"PersistedAccountsState ({persistedBytes.Length} bytes) parsed back: {PersistedAccountsState.Parser.ParseFrom(persistedBytes)}");

// The sole account is removed: handlers may add work that must finish before its tokens are revoked.
var preRevocationTasks = new List<Task>();
// The handler does not await its own work: it starts a task and hands it to the event args, which
// place it in the list the raiser supplied.
EventHandler<AccountRemovingEventArgs> accountRemoving = (_, e) =>
    e.AddPreRevocationTask(Task.Run(async () =>
    {
        var token = await e.AccessTokenProvider.TryGetAccessTokenAsync(CancellationToken.None);
        Console.WriteLine($"Handler got access token '{token}' for {e.Email} (sole account: {e.IsSoleAccount})");
    }));
// The delegate is invoked directly with a null sender; true marks the sole account, and
// preRevocationTasks is the list that receives the handler's task.
accountRemoving(null, new AccountRemovingEventArgs("ada@example.com", true, new ExampleTokenProvider("access-token"), preRevocationTasks));
// Waiting on every collected task here keeps the next step from running while handler work is
// still going; with one handler the count printed is 1.
await Task.WhenAll(preRevocationTasks);
Console.WriteLine($"Pre-revocation tasks run: {preRevocationTasks.Count}");

var reason = new AccountRemovedReason { IsLastAccount = true, SignOutReason = SignOutReason.UserInitiated };
Console.WriteLine($"Scope invalidated with AccountRemovedReason: IsLastAccount={reason.IsLastAccount}, SignOutReason={reason.SignOutReason}");

sealed class ExampleTokenProvider(string token) : IAccessTokenProvider
{
    /// <summary>
    /// The ValueTask is already complete with the token the provider was built with, and the
    /// cancellation token is ignored.
    /// </summary>
    public ValueTask<string> TryGetAccessTokenAsync(CancellationToken cancellationToken) => new ValueTask<string>(token);
}
