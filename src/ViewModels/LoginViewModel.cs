/*
 * Checks a typed e-mail and password against the users service and, on success, records the user's
 * id in the app's properties and closes the login page; failures are reported through two actions
 * the page sets.
 */
using System;
using System.Windows.Input;
using TormeNia.Classess;
using TormeNia.Models;
using TormeNia.Services;
using Xamarin.Forms;

namespace TormeNia.ViewModels
{
    class LoginViewModel : BaseViewModel
    {
        /// <summary>
        /// Either action may be left null, and then that failure shows nothing.
        /// </summary>
        public Action DisplayInvalidLoginPrompt;
        public Action DisplayPasswordMissmatchPrompt;

        readonly Page page;

        string email;
        public string Email
        {
            get { return email; }
            set { SetProperty(ref email, value); }
        }

        string password;
        public string Password
        {
            get { return password; }
            set { SetProperty(ref password, value); }
        }

        public ICommand SubmitCommand { get; }

        public LoginViewModel(Page page)
        {
            this.page = page;
            SubmitCommand = new Command(OnSubmit);
        }

        async void OnSubmit()
        {
            // A blank e-mail would make the users query return every user.
            if (string.IsNullOrWhiteSpace(Email))
            {
                DisplayInvalidLoginPrompt?.Invoke();
                return;
            }

            // Only the first returned row is read; a row with id 0 is treated as an unknown
            // e-mail.
            clsCHSUsers usr = (await new CHSUsersService().GetCHSUsersLoginAsync(Email, Password))[0];
            if (usr.CHSUsers == 0)
            {
                DisplayInvalidLoginPrompt?.Invoke();
            }
            else if (usr.usrPassword != Misc.EncryptString(Password))
            {
                DisplayPasswordMissmatchPrompt?.Invoke();
            }
            else
            {
                Application.Current.Properties["CHSUsers"] = usr.CHSUsers;
                // Pops the page this view model was given, so that page must have been pushed onto
                // a NavigationPage.
                await page.Navigation.PopAsync();
            }
        }
    }
}
