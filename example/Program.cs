using System;
using ScriptPortal.Vegas;
using ScriptPortal.Vegas.QuickStartLibrary;

namespace QuickStartExample
{
    /// <summary>
    /// Does the host editor's part over the stand-in host: docks the Quick Start pane in a window
    /// and opens the Add Media dialog.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Starts the example.
        /// </summary>
        /// <param name="args">One number a track, that track's number of events; <c>--condensed</c>
        /// shows the pane condensed.</param>
        [STAThread]
        public static void Main(string[] args)
        {
            // The library's pictures are relative URIs; the host's application resources would
            // resolve them, here the library's own assembly does.
            System.Windows.Application.ResourceAssembly = typeof(UserControl1).Assembly;

            Vegas vegas = new Vegas();
            bool condensed = false;
            foreach (string arg in args)
            {
                if (arg == "--condensed")
                {
                    condensed = true;
                    continue;
                }

                Track track = new Track();
                int events = int.Parse(arg);
                for (int i = 0; i < events; i++)
                {
                    track.Events.Add(new TrackEvent());
                }

                vegas.Project.Tracks.Add(track);
            }

            UserControl1 pane = new UserControl1(vegas);
            if (condensed)
            {
                pane.SetCondensedMode(true);
            }

            System.Windows.Window window = new System.Windows.Window();
            window.Content = pane;
            window.SizeToContent = System.Windows.SizeToContent.WidthAndHeight;
            window.ContentRendered += (sender, e) =>
            {
                QuickStartAddMediaDialog dialog = new QuickStartAddMediaDialog();
                dialog.Owner = window;
                Console.WriteLine("Longest title: " + dialog.GetMaxTitleLength());
                dialog.ShowDialog();

                // As the host does when media arrive: one more event, then the event that the
                // pane follows.
                if (vegas.Project.Tracks.Count == 0)
                {
                    vegas.Project.Tracks.Add(new Track());
                }

                vegas.Project.Tracks[0].Events.Add(new TrackEvent());
                vegas.OnTrackEventCountChanged();
            };

            new System.Windows.Application().Run(window);
        }
    }
}
