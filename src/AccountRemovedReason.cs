namespace Google.Draroro.Service.Accounts;

using Google.Draroro.Scoping;

/// <summary>
/// Reason for the removal of an account.
/// </summary>
/// <seealso cref="IScopeInvalidationReason" />
public class AccountRemovedReason : IScopeInvalidationReason
{
    /// <summary>
    /// Gets a value indicating whether this is the last account.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this is the last account; otherwise, <c>false</c>.
    /// </value>
    public bool IsLastAccount { get; init; }

    /// <summary>
    /// Gets value indicating that account was removed due to user sign out
    /// </summary>
    public SignOutReason SignOutReason { get; init; }
}
