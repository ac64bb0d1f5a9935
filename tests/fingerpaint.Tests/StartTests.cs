/*
 * Checks that App's RootFrame is the root visual and shows MainPage after navigation, and that
 * navigating to a name with no matching page class raises NavigationFailed and then throws, since
 * no handler sets Handled.
 */
using System;
using Xunit;

namespace fingerpaint.Tests
{
    public class StartTests
    {
        [Fact]
        public void RootFrameShowsMainPageAndAMissingPageFails()
        {
            var app = new App();
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            Assert.Same(app.RootFrame, app.RootVisual);
            Assert.IsType<MainPage>(app.RootFrame.Content);

            var failed = false;
            app.RootFrame.NavigationFailed += (sender, e) => failed = true;
            Assert.Throws<InvalidOperationException>(() => app.RootFrame.Navigate(new Uri("/Missing.xaml", UriKind.Relative)));
            Assert.True(failed);
        }
    }
}
