using System.Threading.Tasks;
using Caliburn.Micro;
using Caliburn.Micro.Logging;
using CaliburnFirst.ViewModels;
using Windows.ApplicationModel.Activation;

namespace CaliburnFirst
{
    /// <summary>
    /// The app's start, called by Windows: sets up the platform and the logger, and activates one
    /// view model per activation kind.
    /// </summary>
    public sealed class App
    {
        public App()
        {
            PlatformProvider.Current = new XamlPlatformProvider();
            LogManager.GetLog = type => new ConsoleLogger(type);
        }

        public Task<MainPageViewModel> OnLaunched()
        {
            return Activate(new MainPageViewModel());
        }

        public Task<MainPageViewModel> OnFileActivated(FileActivatedEventArgs args)
        {
            return Activate(new BasicPageViewModel(args));
        }

        public Task<MainPageViewModel> OnShareTargetActivated()
        {
            return Activate(new ShareViewModel());
        }

        private static async Task<MainPageViewModel> Activate(MainPageViewModel viewModel)
        {
            await ScreenExtensions.TryActivateAsync(viewModel);
            return viewModel;
        }
    }
}
