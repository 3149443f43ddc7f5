/*
 * Sends the feedback form. The view fills AddFeedback, and Submit posts it through
 * FeedBackService, keeps the reply's message and opens a thanks popup bound to this same view
 * model.
 */
using System.Windows.Input;
using IslandLanding.Communication.RequestModel;
using IslandLanding.Communication.Services.FeedBack;
using IslandLanding.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace IslandLanding.ViewModel
{
    public class FeedBackViewModel : BaseViewModel
    {
        public AddFeedbackRequestModel AddFeedback { get; } = new AddFeedbackRequestModel();
        /// <summary>
        /// The reply's message, shown by ThanksPopupPage.
        /// </summary>
        public string FeedbackAdded { get; private set; }
        public ICommand SubmitCommand { get; }
        public ICommand BackCommand { get; }

        public FeedBackViewModel()
        {
            BackCommand = new Command(async () => await Navigation.PopAsync());
            SubmitCommand = new Command(async () =>
            {
                // IsBusy is true only while the request runs, so the view can show progress during
                // the await.
                IsBusy = true;
                var reply = await new FeedBackService().AddFeedback(AddFeedback);
                // FeedbackAdded raises no PropertyChanged, so it has to be set before the popup
                // binds to it, which is why the push comes last.
                FeedbackAdded = reply.Message;
                IsBusy = false;
                await PopupNavigation.Instance.PushAsync(new ThanksPopupPage { BindingContext = this });
            });
        }
    }// end class
} // end namespace
