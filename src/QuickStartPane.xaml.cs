using System;

namespace ScriptPortal.Vegas.QuickStartLibrary
{
    /// <summary>
    /// Interaction logic for QuickStartPane.xaml
    /// </summary>
    public partial class UserControl1
    {
        /// <summary>
        /// The vegas object.
        /// </summary>
        private Vegas m_vegas;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserControl1" /> class.
        /// </summary>
        /// <param name="vegas">The vegas application instance.</param>
        public UserControl1(Vegas vegas)
        {
            // Stored before anything else, because SetButtonEnabledStates below reads
            // m_vegas.Project through EventCount.
            this.m_vegas = vegas;

            this.InitializeComponent();

            this.m_addAndArrangeMedia.Title = LRZ("AddMediaTitle");
            this.m_addTextAndTitles.Title = LRZ("AddTextTitle");
            this.m_addGraphicElements.Title = LRZ("AddGraphicElementsTitle");
            this.m_addTransitions.Title = LRZ("TransitionsTitle");
            this.m_addEffects.Title = LRZ("FxTitle");
            this.m_powerUserMode.Title = LRZ("PowerUserModeTitle");

            // The label and the click action both branch on the same check (see
            // m_makeMovie_Click). Change them together so the button does what it says. The
            // tooltip uses MakeMovieDesc in both cases.
            if (Appgrade.IsVegasPro())
            {
                this.m_makeMovie.Title = LRZ("RenderAsTitle");
            }
            else
            {
                this.m_makeMovie.Title = LRZ("MakeMovieTitle");
            }

            this.m_addAndArrangeMedia.ToolTip = LRZ("AddMediaDesc");
            this.m_addTextAndTitles.ToolTip = LRZ("AddTextDesc");
            this.m_addGraphicElements.ToolTip = LRZ("AddGraphicElementsDesc");
            this.m_addTransitions.ToolTip = LRZ("TransitionsDesc");
            this.m_addEffects.ToolTip = LRZ("FxDesc");
            this.m_makeMovie.ToolTip = LRZ("MakeMovieDesc");
            this.m_powerUserMode.ToolTip = LRZ("PowerUserModeDesc");

            this.m_addAndArrangeMedia.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/one.png", UriKind.Relative));
            this.m_addTextAndTitles.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/two.png", UriKind.Relative));
            this.m_addGraphicElements.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/three.png", UriKind.Relative));
            this.m_addTransitions.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/four.png", UriKind.Relative));
            this.m_addEffects.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/five.png", UriKind.Relative));
            this.m_makeMovie.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/six.png", UriKind.Relative));
            this.m_powerUserMode.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/power.png", UriKind.Relative));

            // Sets the initial state before subscribing. The handler only fires on later changes,
            // so without this call the buttons would keep their default state for an empty project
            // until the first change.
            this.SetButtonEnabledStates();

            // Nothing in this class removes the handler. It stays attached for as long as the
            // Vegas object raises the event.
            this.m_vegas.TrackEventCountChanged += this.EventsChanged;

            this.SetupSkins();
        }

        /// <summary>
        /// Sets up skins.
        /// </summary>
        private void SetupSkins()
        {
            // The control background uses ControlLightLight, while the top bar and divider use the
            // skin Background shade, so the bars stand apart from the buttons.
            System.Drawing.Color controlColor = ScriptPortal.MediaSoftware.Skins.Skins.Colors.ControlLightLight;
            System.Drawing.Color barColor = ScriptPortal.MediaSoftware.Skins.Skins.Colors.Background;

            this.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(controlColor.A, controlColor.R, controlColor.G, controlColor.B));

            // Both rectangles share one brush instance, so changing its Color recolours both.
            System.Windows.Media.SolidColorBrush barBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(barColor.A, barColor.R, barColor.G, barColor.B));

            this.m_topbar.Fill = barBrush;
            this.m_divider.Fill = barBrush;
        }

        /// <summary>
        /// Gets the localized resources.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>The localized string.</returns>
        public static string LRZ(string id)
        {
            return Vegas.LRZ($"QuickStart.{id}");
        }

        /// <summary>
        /// Handles the Click event of the m_addAndArrangeMedia control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_addAndArrangeMedia_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Vegas.COM.PostFrameCommand(44723u);
        }

        /// <summary>
        /// Handles the Click event of the m_addTextAndTitles control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_addTextAndTitles_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Vegas.COM.PostFrameCommand(44724u);
        }

        /// <summary>
        /// Handles the Click event of the m_addGraphicElements control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_addGraphicElements_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Vegas.COM.PostFrameCommand(44725u);
        }

        /// <summary>
        /// Handles the Click event of the m_addTransitions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_addTransitions_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Vegas.COM.PostFrameCommand(44726u);
        }

        /// <summary>
        /// Handles the Click event of the m_addEffects control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_addEffects_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Vegas.COM.PostFrameCommand(44727u);
        }

        /// <summary>
        /// Handles the Click event of the m_makeMovie control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_makeMovie_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Must match the constructor's choice of title, so the command run agrees with the
            // label shown.
            if (Appgrade.IsVegasPro())
            {
                Vegas.COM.PostFrameCommand(32134u);
            }
            else
            {
                Vegas.COM.PostFrameCommand(32861u);
            }
        }

        /// <summary>
        /// Handles the Click event of the m_powerUserMode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_powerUserMode_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Vegas.COM.PostFrameCommand(33473u);
        }

        /// <summary>
        /// Sets the condensed mode.
        /// </summary>
        /// <param name="set">if set to <c>true</c> [set].</param>
        public void SetCondensedMode(bool set)
        {
            // Covers every button in the pane; a new button needs a line here too. The top bar and
            // divider are not affected.
            this.m_addAndArrangeMedia.CondensedMode = set;
            this.m_addTextAndTitles.CondensedMode = set;
            this.m_addGraphicElements.CondensedMode = set;
            this.m_addTransitions.CondensedMode = set;
            this.m_addEffects.CondensedMode = set;
            this.m_makeMovie.CondensedMode = set;
            this.m_powerUserMode.CondensedMode = set;
        }

        /// <summary>
        /// Handles a change in the number of track events.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void EventsChanged(object sender, EventArgs args)
        {
            this.SetButtonEnabledStates();
        }

        /// <summary>
        /// Sets the button enabled states.
        /// </summary>
        private void SetButtonEnabledStates()
        {
            // Only these three buttons depend on events. The media, text, graphics and power user
            // buttons are never disabled here.
            if (this.EventCount() > 0)
            {
                this.m_addTransitions.IsEnabled = true;
                this.m_addEffects.IsEnabled = true;
                this.m_makeMovie.IsEnabled = true;
            }
            else
            {
                this.m_addTransitions.IsEnabled = false;
                this.m_addEffects.IsEnabled = false;
                this.m_makeMovie.IsEnabled = false;
            }
        }

        /// <summary>
        /// Returns the number of events on all tracks.
        /// </summary>
        /// <returns>The count of events.</returns>
        private int EventCount()
        {
            // Count the number of events that are on all of the tracks
            int result = 0;
            // Counts events on every track, whatever the track type. An empty project, or one
            // whose tracks hold no events, gives 0. For example, tracks holding 3 and 0 events
            // give 3, which enables the buttons; the caller only tests for more than zero.
            foreach (Track track in this.m_vegas.Project.Tracks)
            {
                foreach (TrackEvent evt in track.Events)
                {
                    result++;
                }
            }

            return result;
        }
    }
}
