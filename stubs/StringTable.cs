// A stand-in for the host editor's string table: the texts of the ids that the Quick Start
// library asks for, in English.
using System.Collections.Generic;

namespace ScriptPortal.Vegas
{
    /// <summary>
    /// The host's texts by string id.
    /// </summary>
    internal static class StringTable
    {
        /// <summary>
        /// The text of each string id.
        /// </summary>
        internal static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "QuickStart.AddMediaTitle", "Add media" },
            { "QuickStart.AddMediaDesc", "Bring video, pictures and sound into the project." },
            { "QuickStart.AddTextTitle", "Add text and titles" },
            { "QuickStart.AddTextDesc", "Put text and titles over the video." },
            { "QuickStart.AddGraphicElementsTitle", "Add graphic elements" },
            { "QuickStart.AddGraphicElementsDesc", "Put shapes and graphics into the video." },
            { "QuickStart.TransitionsTitle", "Transitions" },
            { "QuickStart.TransitionsDesc", "Blend one event into the next." },
            { "QuickStart.FxTitle", "Effects" },
            { "QuickStart.FxDesc", "Change the look of an event." },
            { "QuickStart.MakeMovieTitle", "Make movie" },
            { "QuickStart.RenderAsTitle", "Render as" },
            { "QuickStart.MakeMovieDesc", "Write the project out as a movie file." },
            { "QuickStart.PowerUserModeTitle", "Power user mode" },
            { "QuickStart.PowerUserModeDesc", "Leave the quick start and show every tool." },
            { "QuickStart.DialogTitle", "Add media" },
            { "QuickStart.ProjMediaTitle", "Project media" },
            { "QuickStart.ProjMediaDesc", "Pick files from this computer." },
            { "QuickStart.ExplorerTitle", "Explorer" },
            { "QuickStart.ExplorerDesc", "Browse folders for media." },
            { "QuickStart.DeviceExpTitle", "Device explorer" },
            { "QuickStart.DeviceExpDesc", "Take media from a camera or phone." },
            { "QuickStart.ImportDVDTitle", "Import DVD camcorder disc" },
            { "QuickStart.ImportDVDDesc", "Take video from a DVD camcorder disc." },
            { "QuickStart.CDTitle", "Extract audio from CD" },
            { "QuickStart.CDDesc", "Take the tracks of an audio CD." },
            { "QuickStart.Button.cancel", "Cancel" },
        };
    }
}
