/*
 * Drives each activation entry point of App and checks the screen it returns. Some tests redirect
 * standard error to capture what the logger that App installs writes. The tests share process-wide
 * state, namely Console.Error, PlatformProvider.Current and LogManager.GetLog, so they depend on
 * parallel test runs being turned off.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Caliburn.Micro;
using CaliburnFirst.ViewModels;
using Windows.ApplicationModel.Activation;
using Xunit;

namespace CaliburnFirst.Tests
{
    public class AppTests
    {
        /// <summary>
        /// Expected run-time screen: the text "Normal", the content visible, and both list items in
        /// order as "Name: Detail".
        /// </summary>
        private static void AssertRunTimeScreen(MainPageViewModel screen)
        {
            Assert.Equal("Normal", screen.MyText);
            Assert.True(screen.IsVisible);
            Assert.Equal(new[] { "Eins: Eins Detail", "Zwei: Zwei Detail" },
                screen.LvListe.Select(item => item.Name + ": " + item.Detail));
        }

        [Fact]
        public async Task LaunchShowsTheMainPageAndLogs()
        {
            var log = new StringWriter();
            // ConsoleLogger looks up Console.Error at each write, so redirecting before activation
            // sends the activation's log lines into the StringWriter.
            Console.SetError(log);

            var screen = await new App().OnLaunched();

            AssertRunTimeScreen(screen);
            // Each logger line has the form "LEVEL TypeName: message", here logged by the view
            // model.
            Assert.Contains("ERROR MainPageViewModel: Das ist ein Fehler", log.ToString());
        }

        [Fact]
        public async Task BtnToggleHidesThenShowsTheContent()
        {
            var screen = await new App().OnLaunched();

            // Toggling twice must bring the content back to its first state.
            Assert.True(screen.CanBtnToggle);
            screen.BtnToggle();
            Assert.False(screen.IsVisible);
            screen.BtnToggle();
            Assert.True(screen.IsVisible);
        }

        [Fact]
        public async Task FileActivationShowsTheFirstFileNameAndNoArgumentsKeepTheText()
        {
            // StorageFile.Name keeps only the file name, so the first path gives "first.txt".
            var args = new FileActivatedEventArgs(new[] { "/tmp/docs/first.txt", "second.txt" });

            Assert.Equal("first.txt", (await new App().OnFileActivated(args)).MyText);
            // With null arguments the view model is activated the same way App.Activate does it,
            // and it must show the plain launch screen.
            var screen = new BasicPageViewModel(null);
            await ScreenExtensions.TryActivateAsync(screen);
            AssertRunTimeScreen(screen);
        }

        [Fact]
        public async Task ShareTargetShowsWhatTheMainPageShows()
        {
            var screen = await new App().OnShareTargetActivated();

            // The method's return type is MainPageViewModel, so the run-time type name shows that
            // a ShareViewModel came back.
            Assert.Equal("ShareViewModel", screen.GetType().Name);
            AssertRunTimeScreen(screen);
        }

        [Fact]
        public void DesignTimeShowsTheDesignListAndWritesNoLog()
        {
            // Constructing App installs the console logger and a provider that is never in design
            // mode. Replacing that provider with Core's default afterwards sends the view model
            // down its design-time path.
            new App();
            PlatformProvider.Current = new DefaultPlatformProvider();
            var log = new StringWriter();
            Console.SetError(log);

            var screen = new MainPageViewModel();

            Assert.Equal("It's design time!", screen.MyText);
            // The second detail has two spaces, and the comparison is exact.
            Assert.Equal(new[] { "Eins Detail [Design]", "Zwei Detail  [Design]" },
                screen.LvListe.Select(item => item.Detail));
            Assert.Empty(log.ToString());
        }
    }
}
