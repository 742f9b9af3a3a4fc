/*
 * Login page that binds a view model created with the page itself, shows error alerts when it
 * raises its login or password events, and chains keyboard completion from the email field to
 * submission.
 */
using TormeNia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TormeNia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginView : ContentPage
    {
        public LoginView()
        {
            LoginViewModel vm = new LoginViewModel(this);

            BindingContext = vm;
            vm.DisplayInvalidLoginPrompt +=
                   () => DisplayAlert("Error", "Invalid Login, try again", "OK");

            vm.DisplayPasswordMissmatchPrompt +=
                   () => DisplayAlert("Error", "Invalid Password, try again", "OK");

            InitializeComponent();

            // The named Email and Password fields exist only after InitializeComponent runs.
            Email.Completed += (sender, e) => Password.Focus();

            // Finishing the password entry runs the same submit command with a null parameter.
            Password.Completed += (sender, e) => vm.SubmitCommand.Execute(null);
        }
    }
}
