/*
 * Tests AccountRemovingEventArgs against a provider that always returns "token": a task added
 * through the args must land in the raiser's own list, and the constructor must refuse bad
 * arguments.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Google.Draroro.Service.Accounts;
using Xunit;

public class AccountRemovingEventArgsTests
{
    private sealed class TokenProvider : IAccessTokenProvider
    {
        public ValueTask<string> TryGetAccessTokenAsync(CancellationToken cancellationToken) => new ValueTask<string>("token");
    }

    [Fact]
    public void AddedTaskReachesTheRaisersList()
    {
        var tasks = new List<Task>();
        var args = new AccountRemovingEventArgs("a@example.com", true, new TokenProvider(), tasks);
        var task = Task.CompletedTask;
        args.AddPreRevocationTask(task);
        // A null task is expected to leave the list unchanged, so Assert.Single finds only the
        // completed task.
        args.AddPreRevocationTask(null);
        Assert.Same(task, Assert.Single(tasks));
    }

    [Fact]
    public void RefusesEmptyEmailNullProviderAndNullList()
    {
        // Assert.Throws matches the exact type, so an empty email must raise ArgumentException
        // itself and not ArgumentNullException.
        Assert.Throws<ArgumentException>(() => new AccountRemovingEventArgs("", true, new TokenProvider(), new List<Task>()));
        Assert.Throws<ArgumentNullException>(() => new AccountRemovingEventArgs("a@example.com", true, null, new List<Task>()));
        Assert.Throws<ArgumentNullException>(() => new AccountRemovingEventArgs("a@example.com", true, new TokenProvider(), null));
    }
}
