using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace fingerpaint
{
    public partial class App : Application
    {
        /// <summary>
        /// Assigned only in InitializePhoneApplication, so it is null before that call.
        /// </summary>
        public PhoneApplicationFrame RootFrame { get; private set; }

        /// <summary>
        /// Guards InitializePhoneApplication so a second call neither creates another frame nor
        /// attaches its handlers twice.
        /// </summary>
        private bool phoneApplicationInitialized = false;
        public App()
        {
            // Global handler for uncaught exceptions.
            UnhandledException += Application_UnhandledException;

            // The frame-rate counter is shown only while a debugger is attached.
            if (Debugger.IsAttached)
            {
                Application.Current.Host.Settings.EnableFrameRateCounter = true;
            }

            // Loads App.xaml, which wires the lifetime handlers declared on
            // PhoneApplicationService.
            InitializeComponent();

            InitializePhoneApplication();
        }

        // Code to execute when the application is launching (eg, from Start).
        // This code will not execute when the application is reactivated.
        private void Application_Launching(object sender, LaunchingEventArgs e)
        {
        }

        // Code to execute when the application is activated (brought to foreground).
        // This code will not execute when the application is first launched.
        private void Application_Activated(object sender, ActivatedEventArgs e)
        {
        }

        // Code to execute when the application is deactivated (sent to background).
        // This code will not execute when the application is closing.
        private void Application_Deactivated(object sender, DeactivatedEventArgs e)
        {
        }

        // Code to execute when the application is closing (eg, user hit Back).
        // This code will not execute when the application is deactivated.
        private void Application_Closing(object sender, ClosingEventArgs e)
        {
        }

        // Code to execute if a navigation fails.
        private void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            if (Debugger.IsAttached)
            {
                // A navigation has failed; break into the debugger.
                Debugger.Break();
            }
        }

        // Code to execute on Unhandled Exceptions.
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // Without a debugger nothing is done here and Handled stays false, so the exception
            // takes its default course.
            if (Debugger.IsAttached)
            {
                // An unhandled exception has occurred; break into the debugger.
                Debugger.Break();
            }
        }

        // Initialize the phone application.
        private void InitializePhoneApplication()
        {
            if (phoneApplicationInitialized)
                return;

            // Create the frame but don't set it as RootVisual yet; this allows the splash screen to remain in place as long as possible.
            RootFrame = new PhoneApplicationFrame();
            // RootVisual stays unset until the first navigation completes; the handler then
            // detaches itself, so it runs only once.
            RootFrame.Navigated += CompleteInitializePhoneApplication;

            // Handle navigation failures.
            RootFrame.NavigationFailed += RootFrame_NavigationFailed;

            phoneApplicationInitialized = true;
        }

        // Do not add any additional code to this method
        private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
        {
            // Set the root visual to allow the application to render.
            if (RootVisual != RootFrame)
                RootVisual = RootFrame;

            // Remove this handler since it is no longer needed.
            RootFrame.Navigated -= CompleteInitializePhoneApplication;
        }
    }
}
