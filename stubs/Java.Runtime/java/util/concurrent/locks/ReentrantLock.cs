// Replacement for java.util.concurrent.locks.ReentrantLock over System.Threading.Monitor.
namespace java.util.concurrent.locks
{
    public class ReentrantLock
    {
        private readonly object sync = new object();

        public ReentrantLock() { }

        public virtual void @lock() => System.Threading.Monitor.Enter(sync);

        public virtual void unlock()
        {
            if (!System.Threading.Monitor.IsEntered(sync)) throw new java.lang.IllegalMonitorStateException();
            System.Threading.Monitor.Exit(sync);
        }
    }
}
