using System;

namespace ScriptPortal.Vegas.QuickStartLibrary
{
    /// <summary>
    /// Interaction logic for QuickStartAddMediaDialog.xaml
    /// </summary>
    public partial class QuickStartAddMediaDialog
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="QuickStartAddMediaDialog" /> class.
        /// </summary>
        public QuickStartAddMediaDialog()
        {
            // InitializeComponent creates the m_* buttons from the XAML. It has to run before any
            // of them is assigned below.
            InitializeComponent();

            // Every string here goes through LRZ, so ids are relative to "QuickStart.". For
            // example, "DialogTitle" is looked up as "QuickStart.DialogTitle".
            this.Title = QuickStartAddMediaDialog.LRZ("DialogTitle");

            this.m_addMedia.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/ic_32_project_media_2x.png", UriKind.Relative));
            this.m_addMedia.Title = QuickStartAddMediaDialog.LRZ("ProjMediaTitle");
            this.m_addMedia.Desc = QuickStartAddMediaDialog.LRZ("ProjMediaDesc");

            // When this check is true, the explorer and device explorer buttons are collapsed and
            // never get an image, title or description. GetMaxTitleLength repeats the same check,
            // so the two must stay in step.
            if (Appgrade.IsVMSHD())
            {
                this.m_explorer.Visibility = System.Windows.Visibility.Collapsed;
                this.m_deviceExplorer.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                this.m_explorer.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/ic_32_explorer_2x.png", UriKind.Relative));
                this.m_explorer.Title = QuickStartAddMediaDialog.LRZ("ExplorerTitle");
                this.m_explorer.Desc = QuickStartAddMediaDialog.LRZ("ExplorerDesc");

                this.m_deviceExplorer.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/ic_32_device_explorer_2x.png", UriKind.Relative));
                this.m_deviceExplorer.Title = QuickStartAddMediaDialog.LRZ("DeviceExpTitle");
                this.m_deviceExplorer.Desc = QuickStartAddMediaDialog.LRZ("DeviceExpDesc");
            }

            this.m_importDVD.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/ic_32_import_dvd_camcorder_2x.png", UriKind.Relative));
            this.m_importDVD.Title = QuickStartAddMediaDialog.LRZ("ImportDVDTitle");
            this.m_importDVD.Desc = QuickStartAddMediaDialog.LRZ("ImportDVDDesc");

            this.m_extractFromCD.Image = new System.Windows.Media.Imaging.BitmapImage(new Uri("Resources/ic_32_extract_audio_cd_2x.png", UriKind.Relative));
            this.m_extractFromCD.Title = QuickStartAddMediaDialog.LRZ("CDTitle");
            this.m_extractFromCD.Desc = QuickStartAddMediaDialog.LRZ("CDDesc");

            this.m_cancel.Content = QuickStartAddMediaDialog.LRZ("Button.cancel");

            // Runs after InitializeComponent because it sets the foreground of m_cancel. Skin
            // colours are read once, here, so a later skin change is not picked up by this dialog.
            this.SetupSkins();
        }

        /// <summary>
        /// Gets the localized resources.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>The localized string.</returns>
        public static string LRZ(string id)
        {
            // Adds the shared prefix so callers pass short ids. For example, "CDTitle" becomes
            // "QuickStart.CDTitle".
            return Vegas.LRZ($"QuickStart.{id}");
        }

        /// <summary>
        /// Gets the length of the max title.
        /// </summary>
        /// <returns>The max title length.</returns>
        public int GetMaxTitleLength()
        {
            // Starts at zero, so the result is 0 only when every counted title is empty.
            var value = 0;

            value = Math.Max(value, this.m_addMedia.Title.Length);
            // Mirrors the constructor, which leaves these two titles unassigned under IsVMSHD.
            // Collapsed buttons must not widen the result.
            if (!Appgrade.IsVMSHD())
            {
                value = Math.Max(value, this.m_explorer.Title.Length);
                value = Math.Max(value, this.m_deviceExplorer.Title.Length);
            }
            value = Math.Max(value, this.m_importDVD.Title.Length);
            value = Math.Max(value, this.m_extractFromCD.Title.Length);

            return value;
        }

        /// <summary>
        /// Gets the WPF color.
        /// </summary>
        /// <param name="c">The System.Drawing color.</param>
        /// <returns>The System.Windows.Media.Color.</returns>
        private System.Windows.Media.Color GetWPFColor(System.Drawing.Color c)
        {
            // Copies alpha as well, so a translucent skin colour stays translucent. The channel
            // order matches FromArgb(a, r, g, b).
            return System.Windows.Media.Color.FromArgb(c.A, c.R, c.G, c.B);
        }

        /// <summary>
        /// Gets or sets the normal color.
        /// </summary>
        public System.Windows.Media.Brush NormalColor { get; set; }

        /// <summary>
        /// Gets or sets the color of the hover.
        /// </summary>
        public System.Windows.Media.Brush HoverColor { get; set; }

        /// <summary>
        /// Gets or sets the color of the press.
        /// </summary>
        public System.Windows.Media.Brush PressColor { get; set; }

        /// <summary>
        /// Sets up skins.
        /// </summary>
        private void SetupSkins()
        {
            // The dialog background and the three state brushes come from four skin shades, from
            // lightest to darkest.
            this.Background = new System.Windows.Media.SolidColorBrush(this.GetWPFColor(ScriptPortal.MediaSoftware.Skins.Skins.Colors.ControlLightLight));
            this.NormalColor = new System.Windows.Media.SolidColorBrush(this.GetWPFColor(ScriptPortal.MediaSoftware.Skins.Skins.Colors.ControlLight));
            this.HoverColor = new System.Windows.Media.SolidColorBrush(this.GetWPFColor(ScriptPortal.MediaSoftware.Skins.Skins.Colors.ControlDark));
            this.PressColor = new System.Windows.Media.SolidColorBrush(this.GetWPFColor(ScriptPortal.MediaSoftware.Skins.Skins.Colors.ControlDarkDark));

            this.m_cancel.Foreground = new System.Windows.Media.SolidColorBrush(this.GetWPFColor(ScriptPortal.MediaSoftware.Skins.Skins.Colors.WindowText));
        }

        /// <summary>
        /// Handles the Click event of the m_addMedia control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_addMedia_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Two commands are posted, in this order, before the dialog closes. Keep them paired
            // and ordered.
            Vegas.COM.PostFrameCommand(32863u);
            Vegas.COM.PostFrameCommand(33031u);

            // Every source button closes the dialog after posting its command, so one showing of
            // the dialog picks at most one source.
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the m_cancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_cancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the m_explorer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_explorer_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Vegas.COM.PostFrameCommand(33032u);
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the m_deviceExplorer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_deviceExplorer_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Vegas.COM.PostFrameCommand(33033u);
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the m_importDVD control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_importDVD_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Vegas.COM.PostFrameCommand(32868u);
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the m_extractFromCD control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void m_extractFromCD_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Vegas.COM.PostFrameCommand(32619u);
            this.Close();
        }
    }
}
