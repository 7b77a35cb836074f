// Stand-in for the control processor's SIMPL+ runtime (Crestron.SimplSharp), which no registry
// serves here: the synchronisation types that the user module in src/ builds on.
using System.Threading;

namespace Crestron.SimplSharp
{
    /// <summary>
    /// The module only creates one; it never enters it.
    /// </summary>
    public class CCriticalSection
    {
    }

    /// <summary>
    /// An event that stays set until it is reset.
    /// </summary>
    public class CEvent
    {
        readonly EventWaitHandle handle = new EventWaitHandle( false, EventResetMode.ManualReset );

        public void Close()
        {
            handle.Close();
        }

        public bool Reset()
        {
            return handle.Reset();
        }

        public bool Set()
        {
            return handle.Set();
        }

        public bool Wait( int timeOutInMs )
        {
            return handle.WaitOne( timeOutInMs );
        }
    }

    public class CMutex
    {
        readonly Mutex mutex = new Mutex();

        public void Close()
        {
            mutex.Close();
        }

        public void ReleaseMutex()
        {
            mutex.ReleaseMutex();
        }

        public bool WaitForMutex()
        {
            return mutex.WaitOne();
        }
    }
}
