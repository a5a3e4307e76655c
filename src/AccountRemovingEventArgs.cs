using System.Collections.Generic;
using System.Threading.Tasks;
using Google.Draroro.Utils;

namespace Google.Draroro.Service.Accounts
{
    /// <summary>
    /// Provides data for AccountRemoving events.
    /// </summary>
    public class AccountRemovingEventArgs : System.EventArgs
    {
        /// <summary>
        /// Holds the caller's list itself, not a copy, so tasks added here are visible to whoever
        /// raised the event.
        /// </summary>
        private readonly List<Task> _externalPreInvalidationTasksList;
        /// <summary>
        /// Gets the email related to this event.
        /// </summary>
        /// <value>
        /// The email.
        /// </value>
        public string Email { get; }

        /// <summary>
        /// Gets a value indicating whether the account being removed is the sole account on the device.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is sole account]; otherwise, <c>false</c>.
        /// </value>
        public bool IsSoleAccount { get; }

        /// <summary>
        /// An interface that can be used to fetch access tokens for the account being removed. Note that this interface may not exist
        /// anymore by the time that AccountRemoving event has finished executing.
        /// </summary>
        public IAccessTokenProvider AccessTokenProvider { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountRemovingEventArgs"/> class.
        /// </summary>
        /// <param name="email">The email to be associated with the event.</param>
        /// <param name="isSoleAccount">If set to <c>true</c>, indicates that this is the sole account on the device.</param>
        /// <param name="accessTokenProvider"> An interface that can be used to fetch access tokens for the account being removed.</param>
        /// <param name="preInvalidationTasksList">The list of external pre-removal tasks.</param>
        public AccountRemovingEventArgs(string email, bool isSoleAccount, IAccessTokenProvider accessTokenProvider, List<Task> preInvalidationTasksList)
        {
            // Email must be non-empty; Require.NotEmpty guards it before any other argument is
            // checked.
            Email = Require.NotEmpty(email, null);
            AccessTokenProvider = Require.NotNull(accessTokenProvider, null);
            IsSoleAccount = isSoleAccount;
            // The list must not be null because AddPreRevocationTask appends to it without a
            // further check.
            _externalPreInvalidationTasksList = Require.NotNull(preInvalidationTasksList, null);
        }

        /// <summary>
        /// Adds a task to the list of external pre-removal tasks.
        /// </summary>
        /// <param name="task">The task to add.</param>
        public void AddPreRevocationTask(Task task)
        {
            // Null tasks are silently ignored rather than rejected, so the caller's list never
            // gets a null entry.
            if (task is not null)
            {
                // This mutates the list passed to the constructor; adding from several handlers at
                // once is not synchronized here.
                _externalPreInvalidationTasksList.Add(task);
            }
        }
    }
}
