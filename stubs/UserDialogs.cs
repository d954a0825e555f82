// Stand-in for Acr.UserDialogs: shows the dialogs on the console.
using System;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public class ConfirmConfig
    {
        public string Message { get; set; }
        public string OkText { get; set; }
        public string CancelText { get; set; }
    }

    public class UserDialogs
    {
        public static UserDialogs Instance { get; } = new UserDialogs();

        public void Alert(string message) => Console.WriteLine(message);

        public Task<bool> ConfirmAsync(ConfirmConfig config)
        {
            Console.WriteLine($"{config.Message} [{config.OkText}/{config.CancelText}]");
            // Any other typed line cancels, while the library's dialog offers only its two
            // buttons.
            return Task.FromResult(Console.ReadLine() == config.OkText);
        }
    }
}
