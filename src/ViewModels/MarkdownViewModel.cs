/*
 * A view model for editing one picked Markdown file. Each assignment to Content renders the text
 * to HTML through CommonMark, so a bound preview stays in step. The text passed to the constructor
 * is the saved baseline. Save writes to the file path only after the user confirms, then moves the
 * baseline. BackButtonPressed asks before leaving while there are unsaved edits.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using CommonMark;
using Markdown.Helpers;
using Markdown.Resx;
using Plugin.FilePicker.Abstractions;
using Xamarin.Forms;

namespace Markdown.ViewModels
{
    public class MarkdownViewModel : BaseViewModel
    {
        private readonly FileData _file;
        private string _originalContent;
        private string _content;
        private HtmlWebViewSource _formatted;
        private string _fileName;

        public MarkdownViewModel(FileData pickedFile, string content)
        {
            // This is the baseline for change detection; the Content setter below also builds the
            // first preview.
            _originalContent = content;
            Content = content;
            _file = pickedFile;
            FileName = pickedFile.FileName;
            SaveCommand = new Command(async () => await Save());
        }

        public ICommand SaveCommand { get; private set; }

        public string Content
        {
            get => _content;
            set
            {
                SetProperty(ref _content, value);
                // This runs on every assignment, whatever SetProperty decides, so each set
                // produces a new preview source.
                Formatted = new HtmlWebViewSource
                {
                    Html = CommonMarkConverter.Convert(value)
                };
            }
        }

        public HtmlWebViewSource Formatted
        {
            get => _formatted;
            set => SetProperty(ref _formatted, value);
        }

        public string FileName
        {
            get => _fileName;
            set => SetProperty(ref _fileName, value);
        }

        private async Task Save()
        {
            // The check compares by value, so an edit that is undone back to the original counts
            // as no change.
            if (_content.Equals(_originalContent))
            {
                Acr.UserDialogs.UserDialogs.Instance.Alert(AppResources.LblNoChangesMade);
                return;
            }

            var confirmation = await Acr.UserDialogs.UserDialogs.Instance.ConfirmAsync(new Acr.UserDialogs.ConfirmConfig
            {
                Message = AppResources.LblOverwriteMessage,
                OkText = AppResources.BtnSave,
                CancelText = AppResources.BtnCancel
            });

            if (confirmation)
            {
                // Passing false overwrites the file instead of appending; the using block closes
                // the writer before the baseline moves.
                using (StreamWriter outputFile = new StreamWriter(_file.FilePath, false))
                {
                    outputFile.Write(_content);
                }
                // Later Save and back-button checks now treat the written text as unchanged.
                _originalContent = _content;

                Acr.UserDialogs.UserDialogs.Instance.Alert(AppResources.LblFileSaveSuccessful);
            }
        }

        public async Task<bool> BackButtonPressed()
        {
            if (_content.Equals(_originalContent))
            {
                return true;
            }

            // True means the user chose to go back and discard edits; false keeps the editor open.
            return await Acr.UserDialogs.UserDialogs.Instance.ConfirmAsync(new Acr.UserDialogs.ConfirmConfig
            {
                Message = AppResources.LblGoBackMessage,
                OkText = AppResources.BtnGoBack,
                CancelText = AppResources.BtnNoLetSave
            });
        }
    }
}
