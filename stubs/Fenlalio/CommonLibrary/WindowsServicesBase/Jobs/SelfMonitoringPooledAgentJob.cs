// Stand-in for the maker's framework: a Windows service that, once started, recovers the items a
// previous run left, then polls GetNextItems on its interval and runs ExecuteItem for each item on
// a pool of worker threads. A pass that fails is logged and the polling goes on; stopping waits for
// the running items and leaves the rest for the next start. Settings (appSettings):
// JobPollingIntervalSeconds (30), JobWorkerCount (4), JobMaximumItems (100).
namespace Fenlalio.CommonLibrary.WindowsServicesBase.Jobs
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Configuration;
    using System.ServiceProcess;
    using System.Threading;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.WindowsServicesBase.DebugableJob;

    public abstract class SelfMonitoringPooledAgentJob<T> : ServiceBase, IDebugableJob
    {
        private readonly ManualResetEvent stopping = new ManualResetEvent(false);
        private readonly object passLock = new object();
        private readonly TimeSpan pollingInterval;
        private readonly int workerCount;
        private readonly int maximumNumberOfItems;
        private Thread poller;

        protected SelfMonitoringPooledAgentJob()
        {
            ServiceName = GetType().Name;
            CanStop = true;
            pollingInterval = TimeSpan.FromSeconds(Setting("JobPollingIntervalSeconds", 30));
            workerCount = Math.Max(1, Setting("JobWorkerCount", 4));
            maximumNumberOfItems = Setting("JobMaximumItems", 100);
        }

        public event Action<string> Activity;

        public string JobName => ServiceName;

        protected abstract void RecoverItems();

        protected abstract void ExecuteItem(T item);

        protected abstract IList<T> GetNextItems(int maximumNumberOfItems);

        protected override void OnStart(string[] args)
        {
            StartJob();
        }

        protected override void OnStop()
        {
            StopJob();
        }

        public void StartJob()
        {
            if (poller != null)
                return;
            RecoverItems();
            poller = new Thread(Poll) { IsBackground = true, Name = ServiceName + " poller" };
            poller.Start();
            Report("Started: a pass every " + pollingInterval.TotalSeconds + " s on " + workerCount + " worker(s).");
        }

        public void StopJob()
        {
            if (poller == null)
                return;
            stopping.Set();
            poller.Join();
            poller = null;
            stopping.Reset();
            Report("Stopped.");
        }

        /// <summary>Runs one pass: the next items, each on a worker of the pool; returns how many were run.</summary>
        public int RunOnce()
        {
            lock (passLock)
            {
                IList<T> items = GetNextItems(maximumNumberOfItems);
                Report("Pass: " + items.Count + " item(s).");
                var queue = new ConcurrentQueue<T>(items);
                int run = 0;
                var workers = new List<Thread>();
                for (int i = 0; i < Math.Min(workerCount, items.Count); i++)
                {
                    var worker = new Thread(() =>
                    {
                        T item;
                        while (!stopping.WaitOne(0) && queue.TryDequeue(out item))
                        {
                            try
                            {
                                ExecuteItem(item);
                            }
                            catch (Exception exc)
                            {
                                LogHelper.Instance.Error(exc);
                            }
                            Interlocked.Increment(ref run);
                        }
                    }) { IsBackground = true, Name = ServiceName + " worker " + (i + 1) };
                    workers.Add(worker);
                    worker.Start();
                }
                foreach (Thread worker in workers)
                    worker.Join();
                Report("Pass done: " + run + " item(s) run.");
                return run;
            }
        }

        private void Poll()
        {
            do
            {
                try
                {
                    RunOnce();
                }
                catch (Exception exc)
                {
                    LogHelper.Instance.Error(exc);
                    Report("Pass failed: " + exc.Message);
                }
            }
            while (!stopping.WaitOne(pollingInterval));
        }

        private void Report(string line)
        {
            Activity?.Invoke(line);
        }

        private static int Setting(string key, int defaultValue)
        {
            int value;
            return int.TryParse(ConfigurationManager.AppSettings[key], out value) ? value : defaultValue;
        }
    }
}
