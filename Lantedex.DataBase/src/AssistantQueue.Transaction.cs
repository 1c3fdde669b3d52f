using System;
using System.Data.SQLite;
using Lantedex.Helpers;

namespace Lantedex.DataBase
{
    public partial class AssistantQueue
    {
        /// <summary>
        /// Whether a transaction is open: statements then run in it, and Commit, Rollback and
        /// Close finish it.
        /// </summary>
        private bool HasTransaction {
            get {
                try {
                    return transaction != null;
                } catch (Exception e) {
                    ControlPacketResolver.UnLoadQueue(e, this);
                    throw;
                }
            }
        }

        private sealed class ShitType
        {
            /// <summary>
            /// Sets the queue's connection through its protected setter.
            /// </summary>
            internal static void SetConnection(AssistantQueue queue, SQLiteConnection connection)
            {
                queue.Connection = connection;
            }
        }
    }
}
