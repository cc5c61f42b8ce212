// Stand-in for the Windows host, which is not here: it starts the app for an activation kind, shows
// the screen as text, and takes a line "BtnToggle" from standard input as a click on that button.
using System;
using System.Threading.Tasks;
using CaliburnFirst;
using CaliburnFirst.ViewModels;
using Windows.ApplicationModel.Activation;

namespace Windows
{
    public static class Host
    {
        public static async Task Main(string[] args)
        {
            var kind = args.Length > 0 ? args[0] : null;
            var screen = kind == "--design" ? new MainPageViewModel()
                : kind == null ? await new App().OnLaunched()
                : kind == "--share" ? await new App().OnShareTargetActivated()
                : await new App().OnFileActivated(new FileActivatedEventArgs(args));
            Show(screen);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line == "BtnToggle" && screen.CanBtnToggle)
                {
                    screen.BtnToggle();
                    Show(screen);
                }
            }
        }

        private static void Show(MainPageViewModel screen)
        {
            Console.WriteLine(screen.MyText);
            if (screen.IsVisible)
            {
                foreach (var item in screen.LvListe)
                {
                    Console.WriteLine("  {0}: {1}", item.Name, item.Detail);
                }
            }
        }
    }
}
