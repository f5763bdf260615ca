namespace AlneDex.Tests.InboxErrorReader
{
    using System;
    using System.Diagnostics;

    // An X display for the Windows Forms windows that the tests open (Mono's Windows Forms draws on
    // X): an Xvfb started for the test run and stopped with it.
    public static class Display
    {
        private static Process xvfb;
        private static string outerDisplay;

        // The test window opens on an X server of its own (Xvfb names its display once it accepts connections): a display
        // inherited from the test command (xvfb-run) was seen refused in the middle of a whole run.
        public static void Ensure()
        {
            if (xvfb != null)
                return;
            outerDisplay = Environment.GetEnvironmentVariable("DISPLAY");
            xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp -screen 0 800x600x24")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine().Trim());
        }

        public static void Close()
        {
            if (xvfb == null)
                return;
            if (!xvfb.HasExited)
                xvfb.Kill();
            xvfb = null;
            Environment.SetEnvironmentVariable("DISPLAY", outerDisplay);
        }
    }
}
