// Stand-in for the framework's locking manager (Torderel.Framework.Data): named locks with constraints
// (an application part and further values), so that two holders do not work on the same thing. The
// framework keeps its locks in a server table; this stand-in keeps them in the process, which is
// where the program here runs: a request conflicts with the locks under the same key whose
// constraints are equal.
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.Data
{
    public enum LockingResultType
    {
        Success,
        Conflict,
    }

    public interface ILock
    {
        string UserName { get; }

        string WorkStationName { get; }
    }

    public interface ILockingResult
    {
        LockingResultType ResultType { get; }

        /// <summary>The lock granted, or null on a conflict.</summary>
        ILock AssignedLock { get; }

        IList<ILock> ConflictingLocks { get; }
    }

    public class LockingConstraints
    {
        public int ApplicationPartId { get; set; }

        public IDictionary<string, object> AdditionalConstraints { get; } = new Dictionary<string, object>();

        internal bool SameAs(LockingConstraints other)
        {
            return ApplicationPartId == other.ApplicationPartId
                && AdditionalConstraints.Count == other.AdditionalConstraints.Count
                && AdditionalConstraints.All(c => other.AdditionalConstraints.TryGetValue(c.Key, out var value) && Equals(c.Value, value));
        }
    }

    public interface ILockingManager<TConnection>
    {
        ILockingResult AddLock(string key, LockingConstraints constraints);

        void RemoveLock(string key, ILock lockToRemove);

        /// <summary>Drops every lock this manager holds.</summary>
        void Reset();

        void Reconnect();
    }

    [Service(typeof(ILockingManager<ITorderelSqlConnection>))]
    public class LockingManager : ILockingManager<ITorderelSqlConnection>
    {
        private readonly List<HeldLock> locks = new List<HeldLock>();

        public ILockingResult AddLock(string key, LockingConstraints constraints)
        {
            lock (locks)
            {
                var conflicts = locks.Where(l => l.Key == key && l.Constraints.SameAs(constraints)).Cast<ILock>().ToList();
                if (conflicts.Count > 0)
                {
                    return new LockingResult(LockingResultType.Conflict, null, conflicts);
                }
                var granted = new HeldLock(key, constraints);
                locks.Add(granted);
                return new LockingResult(LockingResultType.Success, granted, conflicts);
            }
        }

        public void RemoveLock(string key, ILock lockToRemove)
        {
            lock (locks)
            {
                locks.RemoveAll(l => l.Key == key && ReferenceEquals(l, lockToRemove));
            }
        }

        public void Reset()
        {
            lock (locks)
            {
                locks.Clear();
            }
        }

        public void Reconnect()
        {
        }

        private sealed class HeldLock : ILock
        {
            internal HeldLock(string key, LockingConstraints constraints)
            {
                Key = key;
                Constraints = constraints;
            }

            internal string Key { get; }

            internal LockingConstraints Constraints { get; }

            public string UserName { get; } = System.Environment.UserName;

            public string WorkStationName { get; } = System.Environment.MachineName;
        }

        private sealed class LockingResult : ILockingResult
        {
            internal LockingResult(LockingResultType resultType, ILock assignedLock, IList<ILock> conflictingLocks)
            {
                ResultType = resultType;
                AssignedLock = assignedLock;
                ConflictingLocks = conflictingLocks;
            }

            public LockingResultType ResultType { get; }

            public ILock AssignedLock { get; }

            public IList<ILock> ConflictingLocks { get; }
        }
    }
}
