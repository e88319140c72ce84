/*
 * Shows a small information window whose texts come from SetLanguage, which the constructor runs
 * with the language code given by the caller. Only the codes "en" and "de" change anything; any
 * other code leaves the texts defined in the markup. Both branches write the same three contact
 * labels and button caption and differ only in the window title and application name.
 */
using System.Windows;
using System.Windows.Controls;

namespace Prüfzifferrechner
{
    /// <summary>
    /// Interaction logic for About.xaml
    /// </summary>
    public partial class About : Window
    {
        public About(string language)
        {
            InitializeComponent();

            // Set before the window is shown so the centering takes effect on first display.
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // Must follow InitializeComponent, because the named labels and button it writes are
            // created there.
            SetLanguage(language);
        }

        private void btnAbout_Click(object sender, RoutedEventArgs e)
        {
            // Closes only this window; the main window that opened it stays open.
            this.Close();
        }

        private void SetLanguage(string language)
        {
            // Two separate ifs rather than if/else: a code matches at most one of them, and an
            // unmatched code changes nothing.
            if (language == "en")
            {
                this.Title = "About";
                this.labelAppName.Content = "Market Location Check Digit Calculator v1.0 (2017-04-18)";
                this.labelBelvotor.Content = "Beispiel Kennungsdienste GmbH - Ein Unternehmen des Verbands\n" +
                    "Musterweg 1\n" + "00000 Musterstadt\n" +
                    "Telefon +49 000 / 000 000 - 0\n" + "E-Mail info@kennungsdienste.example";
                this.labelOblefen.Content = "Muster Service & Beratung GmbH\n" +
                    "Beispielstraße 2\n" + "00000 Beispielstadt\n" +
                    "Telefon +49 000 / 0000 000\n" + "E-Mail  codes@muster-beratung.example";
                this.labelMirovan.Content = "Technische Umsetzung:\n" + "Beispiel Software GmbH\n" +
                    "Musterallee 3\n" + "00000 Musterdorf\n" +
                    "Telefon +49 000 / 00 00 00 0\n" + "E-Mail info@beispiel-software.example";
                this.btnAbout.Content = "OK";

            }
            if (language == "de")
            {
                this.Title = "Info";
                this.labelAppName.Content = "Marktlokations-ID Prüfzifferrechner v1.0 (2017-04-18)";
                this.labelBelvotor.Content = "Beispiel Kennungsdienste GmbH - Ein Unternehmen des Verbands\n" +
                     "Musterweg 1\n" + "00000 Musterstadt\n" +
                    "Telefon +49 000 / 000 000 - 0\n" + "E-Mail info@kennungsdienste.example";
                this.labelOblefen.Content = "Muster Service & Beratung GmbH\n" +
                    "Beispielstraße 2\n" + "00000 Beispielstadt\n" +
                    "Telefon +49 000 / 0000 000\n" + "E-Mail  codes@muster-beratung.example";
                this.labelMirovan.Content = "Technische Umsetzung:\n" + "Beispiel Software GmbH\n" +
                   "Musterallee 3\n" + "00000 Musterdorf\n" +
                    "Telefon +49 000 / 00 00 00 0\n" + "E-Mail info@beispiel-software.example";
                this.btnAbout.Content = "OK";
            }
        }
    }
}
