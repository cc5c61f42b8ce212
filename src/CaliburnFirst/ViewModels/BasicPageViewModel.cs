/*
 * Main page view model that, after initialization, shows the name of the first activated file.
 * When no activation arguments are given, it keeps the base view model's text.
 */
using System.Threading;
using System.Threading.Tasks;
using CaliburnFirst.Common;
using Windows.ApplicationModel.Activation;

namespace CaliburnFirst.ViewModels
{
    public class BasicPageViewModel : MainPageViewModel
    {
        private FileActivatedEventArgs _args;

        public BasicPageViewModel(FileActivatedEventArgs args)
        {
            _args = args;
        }

        protected override async Task OnInitializedAsync(CancellationToken cancellationToken)
        {
            // The base call runs first and the constructor has already set MyText to "Normal", so
            // the file name assigned below replaces it. When args is present, Files must hold at
            // least one item.
            await base.OnInitializedAsync(cancellationToken);
            if (_args != null)
            {
                MyText = _args.Files[0].Name;
            }

        }
    }
}
