/*
 * Holds the main page's bindable state for Caliburn.Micro: a text, a visibility flag, a button
 * guard and a list of Liste items. The constructor seeds them with sample values in the designer
 * and with run-time values otherwise. Setters notify only on a real change, and BtnToggle flips
 * IsVisible through that path.
 */
using System.Threading;
using System.Threading.Tasks;
using Caliburn.Micro;
using Caliburn.Micro.Logging;

namespace CaliburnFirst.ViewModels
{
    public class MainPageViewModel : Screen
    {
        private bool _isVisible;
        private string _myText;
        private BindableCollection<Liste> _lvListe;
        /// <summary>
        /// The as-cast leaves Log null if the logger returned by LogManager is not an ILogExtended.
        /// </summary>
        protected readonly ILogExtended Log = LogManager.GetLog(typeof(MainPageViewModel)) as ILogExtended;
        private bool _canBtnToggle = true;

        public MainPageViewModel()
        {
            // Logging happens only at run time. The designer also constructs this view model, with
            // InDesignMode true.
            if (!Execute.InDesignMode)
            {
                Log.Info("Entering MainPageViewModel.MainPageViewModel");
                Log.Info("Designmode: " + Execute.InDesignMode);
                Log.Error("Das ist ein Fehler");
                Log.Warn("Das ist ein Warning");
            }


            // These assignments go through the setters, so each one raises a change notification
            // even during construction.
            MyText = "Interesting";
            IsVisible = true;
            LvListe = new BindableCollection<Liste>();

            if (Execute.InDesignMode)
            {
                MyText = "It's design time!";
                 LvListe.Add(new Liste() { Name = "Eins", Detail = "Eins Detail [Design]" });
                LvListe.Add(new Liste() { Name = "Zwei", Detail = "Zwei Detail  [Design]"});

            }
            else
            {
                MyText = "Normal";
                LvListe.Add(new Liste() {Name = "Eins", Detail = "Eins Detail"});
                LvListe.Add(new Liste() {Name = "Zwei", Detail = "Zwei Detail"});

            }
        }


        protected override async Task OnInitializedAsync(CancellationToken cancellationToken)
        {
            await base.OnInitializedAsync(cancellationToken);
            // Because of the setter's equality check, this notifies only if IsVisible was set to
            // false after construction.
            IsVisible = true;
        }


        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                // Skips the notification when the value is unchanged; for example, setting true
                // while already true raises nothing.
                if (_isVisible == value) return;
                _isVisible = value;
                NotifyOfPropertyChange();
            }
        }

        public string MyText
        {
            get { return _myText; }
            set
            {
                if (_myText == value) return;
                _myText = value;
                NotifyOfPropertyChange();
            }
        }

        /// <summary>
        /// Under Caliburn.Micro's Can-prefix convention this guards the BtnToggle action, so
        /// setting it false disables the bound control.
        /// </summary>
        public bool CanBtnToggle
        {
            get { return _canBtnToggle; }
            set
            {
                if (_canBtnToggle == value) return;
                _canBtnToggle = value;
                NotifyOfPropertyChange();
            }
        }

        public void BtnToggle()
        {
            IsVisible = !IsVisible;
        }

        public BindableCollection<Liste> LvListe
        {
            get { return _lvListe; }
            // The private setter raises no notification. The collection notifies on its own
            // changes and is assigned only in the constructor.
            private set { _lvListe = value; }
        }
    }
}
