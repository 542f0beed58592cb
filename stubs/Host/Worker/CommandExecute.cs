// Stand-in for the host program's background worker (Worker), written from the module's calls.
using System;
using System.Reflection;
using System.Threading;
using Worker.Delegates;
using Worker.Events;
using Worker.States;

namespace Worker
{
    public static class CommandExecute
    {
        /// <summary>
        /// Runs work on a pool thread and returns at once; the callback then runs on the calling
        /// (UI) thread with the result, or with the exception the work threw.
        /// </summary>
        public static void Execute(Delegate work, CallbackDelagate callback)
        {
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            ThreadPool.QueueUserWorkItem(delegate
            {
                CallbackEvent e;
                try
                {
                    e = new CallbackEvent(ExecuteStates.NORMAL, work.DynamicInvoke(), null);
                }
                catch (TargetInvocationException ex)
                {
                    // InnerException is what the work threw.
                    e = new CallbackEvent(ExecuteStates.VIOLATIONS, null, ex);
                }
                context.Post(delegate { callback(e); }, null);
            });
        }
    }
}

namespace Worker.Delegates
{
    public delegate void CallbackDelagate(CallbackEvent e);
}

namespace Worker.Events
{
    public class CallbackEvent : EventArgs
    {
        public CallbackEvent(ExecuteStates state, object result, Exception exception)
        {
            State = state;
            Result = result;
            Exception = exception;
        }

        public ExecuteStates State { get; private set; }

        /// <summary>
        /// What the work returned (NORMAL).
        /// </summary>
        public object Result { get; private set; }

        /// <summary>
        /// Wraps what the work threw in its InnerException (VIOLATIONS).
        /// </summary>
        public Exception Exception { get; private set; }
    }
}

namespace Worker.States
{
    public enum ExecuteStates
    {
        NORMAL,
        VIOLATIONS
    }
}
