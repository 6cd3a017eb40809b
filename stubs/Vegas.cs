// A stand-in for the host editor's API: the application object, its project and the command
// sink, with only the members that the Quick Start library calls.
using System;
using System.Collections.Generic;

namespace ScriptPortal.Vegas
{
    /// <summary>
    /// The host application that the Quick Start pane is made with.
    /// </summary>
    public class Vegas
    {
        /// <summary>
        /// Gets the command sink of the application.
        /// </summary>
        public static FrameCommands COM { get; } = new FrameCommands();

        /// <summary>
        /// Gets the open project.
        /// </summary>
        public Project Project { get; } = new Project();

        /// <summary>
        /// Occurs when the number of events in the project changes.
        /// </summary>
        public event EventHandler TrackEventCountChanged;

        /// <summary>
        /// Gets the text for a string id.
        /// </summary>
        /// <param name="id">The string id.</param>
        /// <returns>The text, or the id itself where the table has none.</returns>
        public static string LRZ(string id)
        {
            string text;
            return StringTable.Texts.TryGetValue(id, out text) ? text : id;
        }

        /// <summary>
        /// Raises <see cref="TrackEventCountChanged" />; the caller adds or removes events first,
        /// as the host does when media arrive or leave.
        /// </summary>
        public void OnTrackEventCountChanged()
        {
            this.TrackEventCountChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Runs the host's frame commands.
    /// </summary>
    public class FrameCommands
    {
        /// <summary>
        /// Posts a command; this stand-in has no frame to run it in, so it writes the id out.
        /// </summary>
        /// <param name="command">The command id.</param>
        public void PostFrameCommand(uint command)
        {
            Console.WriteLine(command);
        }
    }

    /// <summary>
    /// A project: its tracks.
    /// </summary>
    public class Project
    {
        /// <summary>
        /// Gets the tracks of the project.
        /// </summary>
        public List<Track> Tracks { get; } = new List<Track>();
    }

    /// <summary>
    /// A track: its events.
    /// </summary>
    public class Track
    {
        /// <summary>
        /// Gets the events on the track.
        /// </summary>
        public List<TrackEvent> Events { get; } = new List<TrackEvent>();
    }

    /// <summary>
    /// An event on a track.
    /// </summary>
    public class TrackEvent
    {
    }
}
