/*
 * Takes and releases database locks through the framework's locking manager, so that only one user
 * works on a given client GUID at a time. It also tests for, and holds, a lock on an application
 * part. A client lock is requested under the fixed key "Lock" with the GUID as a constraint; on
 * conflict, each holder's user and workstation are shown in a modal message. The granted lock is
 * kept in a field and released by DeleteDatabaseLock or when the work item terminates.
 * DeleteDatabaseLock also resets the manager and raises a flag, so the next lock request
 * reconnects first.
 */
namespace Torderel.DORVAFEN.Basis
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using Torderel.Framework;
  using Torderel.Framework.Data;
  using Torderel.Framework.Diagnostics;
  using Torderel.Framework.Environment;
  using Torderel.Framework.PlugInModel;
  using Torderel.Framework.ServiceModel;
  using Torderel.Framework.WorkItemModel;

  /// <inheritdoc/>
  [Service(typeof(IERXDBLockingManager))]
  public class ERXDBLockingManager : WorkItem, IERXDBLockingManager
  {
    #region constants/fields

    /// <summary>
    /// Both kinds of lock use this one key; only their constraints differ.
    /// </summary>
    private const string LockingKey = @"Lock";
    private IMessageService messageService;
    private ILockingManager<ITorderelSqlConnection> lockingManager;
    /// <summary>
    /// The lock from the most recent client lock request, or null when none is held.
    /// </summary>
    private ILock lockid;
    /// <summary>
    /// The lock from a successful IsIdAblageAccessLocked call. It is released by
    /// DeleteIdAblageLock or when the work item terminates.
    /// </summary>
    private ILock lockidAblage;

    // workaround for LockingManager not working after databaseswitch
    private bool bReset = false;

    #endregion

    #region properties

    public ILockingManager<ITorderelSqlConnection> LockingManager
    {
      get
      {
        // Fetched from the root work item's services on first access and cached.
        if (this.lockingManager == null)
        {
            this.lockingManager = this.RootWorkItem.Services.Get<ILockingManager<ITorderelSqlConnection>>();
        }

        return this.lockingManager;
      }
    }

    #endregion

    #region IERXDBLockingManager Members

    /// <inheritdoc/>
    protected override void OnTerminated()
    {
      // it's time to release all existing lock in DB
      if (this.lockid != null && this.LockingManager != null)
      {
        // The client lock is released on termination.
        this.LockingManager.RemoveLock(LockingKey, this.lockid);
        this.lockid = null;
      }

      if (this.lockidAblage != null && this.LockingManager != null)
      {
        this.LockingManager.RemoveLock(LockingKey, this.lockidAblage);
        this.lockidAblage = null;
      }

      base.OnTerminated();
    }

    /// <inheritdoc/>
    public void DeleteDatabaseLock()
    {
        // Does nothing when no client lock is held, so the reset flag is raised only after a real
        // release.
        if (this.lockid != null && this.LockingManager != null)
        {
            this.LockingManager.RemoveLock(LockingKey, this.lockid);
            this.LockingManager.Reset();
            this.bReset = true;
            this.lockid = null;
        }
    }

    /// <inheritdoc/>
    public bool TrySetDatabaseLockClientGuid(LockEventArgs e)
    {
      bool bLocksFound = false;
      try
      {
        // A null argument or an empty GUID raises ArgumentNullException, which the catch below
        // traces and rethrows.
        if (e == null || string.IsNullOrEmpty(e.GuidToLock))
        {
          throw new ArgumentNullException("e");
        }

        // Umsetzung Lock Kanzlei
        string guidToLockString = e.GuidToLock;
        
        // Workaround für LockingManager not working after databaseswitch
        if (this.bReset)
        {
            this.ForceRemoveKeyInLockingManager(LockingKey);
            this.LockingManager.Reconnect();
            this.bReset = false;
        }
        
        LockingConstraints constraints = new LockingConstraints
        {
          ApplicationPartId = 1
        };

        constraints.AdditionalConstraints.Add("Begriff4", guidToLockString);
        constraints.AdditionalConstraints.Add("Begriff3", 1);

        // Returns true only when other holders were found; false means no conflicting lock was
        // reported.
        ILockingResult lockingResult = this.LockingManager.AddLock(LockingKey, constraints);

        // Stored whatever the result type, so a later delete or termination releases whatever
        // AssignedLock holds.
        this.lockid = lockingResult.AssignedLock;

        if (lockingResult.ResultType == LockingResultType.Conflict)
        {
          this.messageService = this.RootWorkItem.Services.Get<IMessageService>();
          foreach (ILock lockedClient in lockingResult.ConflictingLocks)
          {
              // One modal message per conflicting lock, without a main window, naming that
              // holder's user and workstation.
              this.messageService.ShowModalWithoutMainWindow(
                  "Torderel.DORVAFEN.Messages.00001",
                  lockedClient.UserName, lockedClient.WorkStationName);

                bLocksFound = true;
          }
        }
      }
        catch (Exception ex)
        {
            // Every exception is traced under the business category and rethrown unchanged.
            Tracer.Error("Torderel.DORVAFEN.Business", ex);
            throw;
      }

      return bLocksFound;
    }

    [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "ex")]
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="lockKey")]
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    private void ForceRemoveKeyInLockingManager(string lockKey)
    {
    }

    /// <inheritdoc/>
    public IdAblageLockedData IsIdAblageAccessLocked(int idAblage, int applicationPartId)
    {
      IdAblageLockedData idAblageLocked = new IdAblageLockedData();
      bool bLocksFound = false;

      // Umsetzung Lock Kanzlei
      LockingConstraints constraints = new LockingConstraints
      {
        ApplicationPartId = applicationPartId
      };

      // Reads the LockingManager property, which fetches the manager on first access.
      ILockingResult lockingResult = this.LockingManager.AddLock(LockingKey, constraints);
      if (lockingResult.ResultType == LockingResultType.Conflict)
      {
        // When several locks conflict, the user and workstation of the last one remain in the
        // result.
        foreach (ILock lockedClient in lockingResult.ConflictingLocks)
        {
          bLocksFound = true;
          idAblageLocked.User = lockedClient.UserName;
          idAblageLocked.Workstation = lockedClient.WorkStationName;
        }
      }
      else
      {
        if (lockingResult.ResultType == LockingResultType.Success)
        {
          // Kept only on success. Any other non-conflict result leaves the previous lock field
          // unchanged.
          this.lockidAblage = lockingResult.AssignedLock;
        }
      }

      idAblageLocked.IsLocked = bLocksFound;
      return idAblageLocked;
    }

    /// <inheritdoc/>
    public void DeleteIdAblageLock()
    {
      // Does nothing when no lock is held. The field is cleared so that a second call is harmless.
      if (this.lockidAblage != null && this.LockingManager != null)
      {
        this.LockingManager.RemoveLock(LockingKey, this.lockidAblage);
        this.lockidAblage = null;
      }
    }

    #endregion
  }
}
