/*
 * Holds a name and a detail string whose setters raise Caliburn.Micro change notifications, so
 * bound views refresh when either value changes.
 */
namespace CaliburnFirst.ViewModels
{
    public class Liste : Caliburn.Micro.PropertyChangedBase
    {
        private string _name;
        private string _detail;

        public string Name
        {
            get { return _name; }
            set
            {
                // Assigning an equal string returns early, so no notification is raised.
                if (_name == value)
                {
                    return;
                }

                _name = value;
                // This string must match the property name exactly for bindings to update.
                NotifyOfPropertyChange("Name");
            }
        }

        public string Detail
        {
            get { return _detail; }
            set
            {
                if (_detail == value)
                { return; }
                _detail = value;
                NotifyOfPropertyChange("Detail");
            }
        }
    }
}
