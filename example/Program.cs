using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;
using Lantedex.Gps;
using Lantedex.Twitter;

namespace Lantedex.Example
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment, and ShowDialog below relies on
        /// it.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Console.WriteLine("== DataBase");
            // Each call goes through Show, so one failure prints a line and the rest still run.
            Show("open a database with one setup statement", () =>
            {
                using (var database = new DeviceStack())
                {
                    return database.Open("example", new List<string> { "CREATE TABLE IF NOT EXISTS example (id INTEGER)" });
                }
            });
            Show("colour of a station state", () => default(StationStateType).QuoteChild());
            Show("colours of all station states", () => WpsInfoStack.AllStateColors.Count);

            Console.WriteLine("== Gps");
            Show("latitude of a 72-byte point", () => new GpsPoint(new byte[72]).Latitude);
            Show("RMC sentence parsed", () => PositionParser.Parse(
                "$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W*6A".Split(',')));

            Console.WriteLine("== Twitter");
            var tokens = new EmulatorService("oauth-token", "access-token");
            // This service starts empty and takes both tokens from the first one's XML.
            var loaded = new EmulatorService();
            loaded.LoadXml(tokens.ToXml());
            Console.WriteLine("tokens written: " + tokens.ToXml());
            Console.WriteLine("tokens read back: " + loaded.ToXml());
            using (var dialog = new Wpa2EventArgs("Hello from the example"))
            {
                // This Windows Forms timer ticks on the UI thread inside the modal loop and closes
                // the dialog after one second; it stops first so Close runs once.
                var timer = new Timer { Interval = 1000 };
                timer.Tick += (sender, e) => { timer.Stop(); dialog.Close(); };
                timer.Start();
                Console.WriteLine("tweet dialog: " + dialog.ShowDialog() + ", message \"" + dialog.Message + "\"");
            }
        }

        /// <summary>
        /// Prints the result, or the message of the innermost exception where the call stops.
        /// </summary>
        private static void Show(string call, Func<object> run)
        {
            try
            {
                Console.WriteLine(call + ": " + run());
            }
            catch (Exception ex)
            {
                Console.WriteLine(call + ": stopped: " + ex.GetBaseException().Message);
            }
        }
    }
}
