// A stand-in for the host editor's skin: it hands each colour on to the system's own.
namespace ScriptPortal.MediaSoftware.Skins
{
    /// <summary>
    /// The host's skin.
    /// </summary>
    public static class Skins
    {
        /// <summary>
        /// The skin's colours.
        /// </summary>
        public static class Colors
        {
            /// <summary>
            /// Gets the lightest control shade.
            /// </summary>
            public static System.Drawing.Color ControlLightLight => System.Drawing.SystemColors.ControlLightLight;

            /// <summary>
            /// Gets the light control shade.
            /// </summary>
            public static System.Drawing.Color ControlLight => System.Drawing.SystemColors.ControlLight;

            /// <summary>
            /// Gets the dark control shade.
            /// </summary>
            public static System.Drawing.Color ControlDark => System.Drawing.SystemColors.ControlDark;

            /// <summary>
            /// Gets the darkest control shade.
            /// </summary>
            public static System.Drawing.Color ControlDarkDark => System.Drawing.SystemColors.ControlDarkDark;

            /// <summary>
            /// Gets the colour of window text.
            /// </summary>
            public static System.Drawing.Color WindowText => System.Drawing.SystemColors.WindowText;

            /// <summary>
            /// Gets the background shade.
            /// </summary>
            public static System.Drawing.Color Background => System.Drawing.SystemColors.Control;
        }
    }
}
