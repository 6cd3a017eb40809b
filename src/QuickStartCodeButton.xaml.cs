namespace ScriptPortal.Vegas.QuickStartLibrary
{
    /// <summary>
    /// A Quick Start button: a picture, with a title beside it and a description under the title.
    /// </summary>
    public partial class QuickStartCodeButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QuickStartCodeButton" /> class.
        /// </summary>
        public QuickStartCodeButton()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the picture.
        /// </summary>
        public System.Windows.Media.ImageSource Image
        {
            get
            {
                return this.m_image.Source;
            }

            set
            {
                this.m_image.Source = value;
            }
        }

        /// <summary>
        /// Gets or sets the title; "" where it was never set.
        /// </summary>
        public string Title
        {
            get
            {
                return this.m_title.Text;
            }

            set
            {
                this.m_title.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the description shown under the title.
        /// </summary>
        public string Desc
        {
            get
            {
                return this.m_desc.Text;
            }

            set
            {
                this.m_desc.Text = value;

                // The pane's buttons have no description; an empty line would pad them.
                this.m_desc.Visibility = string.IsNullOrEmpty(value) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the button shows its picture alone.
        /// </summary>
        public bool CondensedMode
        {
            get
            {
                return this.m_text.Visibility != System.Windows.Visibility.Visible;
            }

            set
            {
                // The tooltip stays, so a condensed button still tells what it does.
                this.m_text.Visibility = value ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            }
        }
    }
}
