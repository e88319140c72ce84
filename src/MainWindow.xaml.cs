/*
 * Drives the main window's two tasks: computing a check digit for a ten-digit ID and verifying an
 * eleven-digit ID, both through CheckDigit after parsing and length checks. SetControlsToEnglish
 * and SetControlsToGerman rewrite every caption. They also store the warning and result texts the
 * click handlers show, plus the language code passed to About. The constructor applies German, so
 * those fields are filled before any click can read them. Switching language does not redo a
 * result already on screen.
 */
using System.Windows;
using System.Windows.Media;

namespace Prüfzifferrechner
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Holds "en" or "de" once a SetControls method has run; About receives it.
        /// </summary>
        private string language = "";

        /// <summary>
        /// These four texts stay null until a SetControls method runs, and they change with each
        /// language switch.
        /// </summary>
        private string invalidGenerateNumberWarningMessage;
        private string invalidCheckNumberWarningMessage;
        private string checkNumberValid;
        private string checkNumberInvalid;

        public MainWindow()
        {
            InitializeComponent();

            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            SetControlsToGerman();
        }

        private void btnGenerateDigit_Click(object sender, RoutedEventArgs e)
        {
            long inputNumber;
            // TryParse fails on empty text, letters and values beyond the long range; both failure
            // paths clear the output and show the same warning.
            if (long.TryParse(textBoxInputNumber.Text, out inputNumber) == true)
            {
                // The length is that of the parsed value, so leading zeros are lost: "0123456789"
                // parses to 123456789, which has nine characters and is rejected. The > 0 test
                // rejects "-123456789", whose text with its sign is also ten characters long.
                if (inputNumber > 0 && inputNumber.ToString().Length == 10)
                {
                    // Exactly ten digits means GenerateDigit reads the whole ID.
                    int generatedDigit = CheckDigit.GenerateDigit(inputNumber);
                    textBoxGeneratedLastChar.Text = generatedDigit.ToString();
                }
                else
                {
                    textBoxGeneratedLastChar.Text = "";
                    MessageBox.Show(invalidGenerateNumberWarningMessage);
                }
            }
            else
            {
                textBoxGeneratedLastChar.Text = "";
                MessageBox.Show(invalidGenerateNumberWarningMessage);
            }
        }

        private void btnVerifyLastDigit_Click(object sender, RoutedEventArgs e)
        {
            long inputNumber;
            bool isNumeric = long.TryParse(textBoxVerifyNumber.Text, out inputNumber);

            // Hides any previous green or red result first; only the two valid-number branches
            // make the text visible again.
            textBoxIsNumberValid.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Transparent);

            if (isNumeric)
            {
                // Eleven digits: the first ten are the ID and the last is the check digit that
                // IsNumberValid compares. For 12345678905 the computed digit is 5 and matches.
                if (inputNumber > 0 && inputNumber.ToString().Length == 11)
                {

                    if (CheckDigit.IsNumberValid(inputNumber))
                    {
                        textBoxIsNumberValid.Text = checkNumberValid;
                        textBoxIsNumberValid.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Green);
                    }
                    else
                    {
                        textBoxIsNumberValid.Text = checkNumberInvalid;
                        textBoxIsNumberValid.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Red);
                    }
                }
                else
                {
                    textBoxIsNumberValid.Text = "";
                    MessageBox.Show(invalidCheckNumberWarningMessage);
                }
            }
            else
            {
                textBoxIsNumberValid.Text = "";
                MessageBox.Show(invalidCheckNumberWarningMessage);
            }
        }

        private void btnAbout_Click(object sender, RoutedEventArgs e)
        {
            // Show opens a modeless window, so each click opens another one in the current
            // language.
            About aboutWindow = new About(language);
            aboutWindow.Show();
        }

        private void btnEmptyAllTextBoxes_Click(object sender, RoutedEventArgs e)
        {
            // Clears texts only; the result's foreground color is left as it was.
            textBoxGeneratedLastChar.Text = "";
            textBoxInputNumber.Text = "";
            textBoxVerifyNumber.Text = "";
            textBoxIsNumberValid.Text = "";
        }

        private void btnCloseApp_Click(object sender, RoutedEventArgs e)
        {
            // Ends the whole application, including any About windows still open.
            App.Current.Shutdown();
        }

        private void btnSetEnglish_Click(object sender, RoutedEventArgs e)
        {
            SetControlsToEnglish();
            enFlag.Focus();
        }

        private void btnSetGerman_Click(object sender, RoutedEventArgs e)
        {
            SetControlsToGerman();
            deFlag.Focus();
        }

        private void SetControlsToEnglish()
        {
            this.Title = "Check Digit Calculator for Market Location IDs";
            this.labelHeaderTitle.Content = "Market Location ID Check Digit Calculator";
            this.labelComputeDigit.Content = "Calculate Check Digit";
            this.labelInputNumber.Content = "Insert ID without Check Digit";
            this.labelGeneratedDigit.Content = "Calculated Check Digit";
            this.btnGenerateDigit.Content = "Calculate";
            this.labelVerifyDigit.Content = "Verify Check Digit";
            this.labelInput.Content = "Insert complete ID";
            this.labelResult.Content = "Result";
            this.btnverifyLastDigit.Content = "Verify";
            this.btnEmptyAllTextBoxes.Content = "Clear";
            this.btnCloseApp.Content = "Close";

            this.headerMainMenu.Header = "Menu";
            this.headerLanguage.Header = "Language";
            this.headerEn.Header = "English";
            this.headerDe.Header = "German";
            this.headerAbout.Header = "About";
            this.headerCloseApp.Header = "Close";

            // Read by the click handlers when the next warning or result is shown.
            this.invalidGenerateNumberWarningMessage = "Please insert the first 10 digits of a Market Location ID.";
            this.invalidCheckNumberWarningMessage = "Please insert a complete Market Location ID containing 11 digits.";
            this.checkNumberValid = "OK";
            this.checkNumberInvalid = "Invalid";

            // Recorded last so the next About window opens in English.
            this.language = "en";
        }

        private void SetControlsToGerman()
        {
            this.Title = "Marktlokations-IDs Prüfzifferrechner";
            this.labelHeaderTitle.Content = "Marktlokations-ID Prüfzifferrechner";
            this.labelComputeDigit.Content = "Prüfziffer erzeugen";
            this.labelInputNumber.Content = "ID ohne Prüfziffer eingeben";
            this.labelGeneratedDigit.Content = "Generierte Prüfziffer";
            this.btnGenerateDigit.Content = "Generieren";
            this.labelVerifyDigit.Content = "Prüfziffer validieren";
            this.labelInput.Content = "Gesamte ID eingeben";
            this.labelResult.Content = "Ergebnis";
            this.btnverifyLastDigit.Content = "Validieren";
            this.btnEmptyAllTextBoxes.Content = "Felder leeren";
            this.btnCloseApp.Content = "Anwendung beenden";

            this.headerMainMenu.Header = "Menü";
            this.headerLanguage.Header = "Sprache";
            this.headerEn.Header = "Englisch";
            this.headerDe.Header = "Deutsch";
            this.headerAbout.Header = "Info";
            this.headerCloseApp.Header = "Schließen";

            this.invalidGenerateNumberWarningMessage = "Bitte geben Sie die ersten zehn Ziffern einer Marktlokations-ID ein.";
            this.invalidCheckNumberWarningMessage = "Bitte geben Sie eine vollständige, 11-stellige Marktlokations-ID ein.";
            // The valid text is the same in both languages; only the invalid text differs.
            this.checkNumberValid = "OK";
            this.checkNumberInvalid = "Ungültig";

            this.language = "de";
        }
    }
}
