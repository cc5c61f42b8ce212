/*
 * Adds nothing to MainPageViewModel, so it exposes exactly the same bindable state and behavior.
 */
namespace CaliburnFirst.ViewModels
{
    internal class ShareViewModel : MainPageViewModel
    {
    }
}
