// Stand-in for the maker's framework: the test window of a job (the service's /debug start). It
// starts and stops the job's polling, runs one pass at a time, and lists what the job did and what
// it logged.
namespace Fenlalio.CommonLibrary.WindowsServicesBase.Tester
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using Fenlalio.CommonLibrary.WindowsServicesBase.DebugableJob;

    public class JobTester : Form
    {
        private readonly IDebugableJob job;
        private readonly TextBox log;
        private readonly TraceListener listener;

        public JobTester(IDebugableJob job)
        {
            this.job = job;
            Text = "Job tester - " + job.JobName;
            ClientSize = new Size(640, 360);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            buttons.Controls.Add(NewButton("startButton", "Start", (s, e) => job.StartJob()));
            buttons.Controls.Add(NewButton("stopButton", "Stop", (s, e) => job.StopJob()));
            buttons.Controls.Add(NewButton("runOnceButton", "Run once", (s, e) => job.RunOnce()));
            log = new TextBox { Name = "log", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            Controls.Add(log);
            Controls.Add(buttons);

            job.Activity += ShowLine;
            listener = new WindowTraceListener(this);
            Trace.Listeners.Add(listener);
            FormClosed += (s, e) =>
            {
                job.StopJob();
                job.Activity -= ShowLine;
                Trace.Listeners.Remove(listener);
            };
        }

        private static Button NewButton(string name, string text, EventHandler click)
        {
            var button = new Button { Name = name, Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }

        // Lines from the job's workers and from the window itself are shown in the order they come.
        private void ShowLine(string line)
        {
            line = DateTime.Now.ToString("HH:mm:ss") + "  " + line + Environment.NewLine;
            if (IsHandleCreated)
                BeginInvoke(new Action(() => log.AppendText(line)));
            else
                lock (log)
                    log.AppendText(line);
        }

        // Shows the first line of each of the job's log entries in the window as it is written (the
        // whole entry goes to the listeners of the configuration file).
        private sealed class WindowTraceListener : TraceListener
        {
            private readonly JobTester tester;

            public WindowTraceListener(JobTester tester)
            {
                this.tester = tester;
            }

            public override void Write(string message)
            {
            }

            public override void WriteLine(string message)
            {
            }

            public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
            {
                tester.ShowLine(eventType + ": " + message.Split('\n')[0].TrimEnd());
            }

            public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args)
            {
                TraceEvent(eventCache, source, eventType, id, args == null ? format : string.Format(format, args));
            }
        }
    }
}
