/*
 * Shows a full-screen countdown to a fixed moment, refreshed every second. A thread-pool timer
 * computes the remaining time and passes the text to the UI thread through the dispatcher. Once
 * the moment passes, it shows a final message and stops the timer.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using System.Threading;

namespace DesktopOdpocet
{
    public partial class MainWindow : Window
    {
        private DateTime konecCas;
        private Timer timer;

        public MainWindow()
        {
            InitializeComponent();
            this.WindowState = WindowState.Maximized;
            this.WindowStyle = WindowStyle.None;
            konecCas = new DateTime(2024, 7, 2, 7, 30, 0);
            // A due time of 0 runs the first update at once, then every 1000 ms.
            timer = new Timer(UpdateCountdown, null, 0, 1000);
            this.Closed += (sender, e) => timer.Dispose();
        }

        private void UpdateCountdown(object state)
        {
            var zbyvajiciCas = konecCas - DateTime.Now;

            if (zbyvajiciCas.TotalSeconds <= 0)
            {
                UpdateUi("Tábor je tady!");
                timer.Change(Timeout.Infinite, Timeout.Infinite);
            }
            else
            {
                // Days takes whole days, so Hours stays 0–23; for example, 26 hours shows as 1 day
                // and 2 hours.
                UpdateUi($"{zbyvajiciCas.Days} dní, {zbyvajiciCas.Hours} hodin, {zbyvajiciCas.Minutes} minut, {zbyvajiciCas.Seconds} sekund");
            }
        }

        private void UpdateUi(string text)
        {
            // The timer callback runs off the UI thread, so the TextBlock must be set through the
            // dispatcher.
            Dispatcher.Invoke(() => odpocetTextBlock.Text = text);
        }
    }
}
