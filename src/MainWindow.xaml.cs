using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;

namespace Skyder
{
    /// <summary>
    /// Logique d'interaction pour MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        public MainWindow()
        {
            InitializeComponent();
        }

        private async void loginButton_Click(object sender, RoutedEventArgs e)
        {
            bool keyIsValid = await CheckKeyValidity(Key_CheckBox.Text);

            if (keyIsValid)
            {
                // La clé est valide, ouvrir le programme
                Window1 window = new Window1();
                // Show the next window before closing this one, because under the default shutdown
                // mode closing the last open window ends the application.
                window.Show();
                this.Close();
            }
            else
            {
                // Nothing hides the label again, so it stays visible on later attempts.
                invalidKeyLabel.Visibility = Visibility.Visible;
            }
        }

        private void getKeyButton_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // Ouvrir un navigateur Web avec l'URL spécifiée
                Process.Start(new ProcessStartInfo("cmd", "/c start https://discord.gg/examplekey") { CreateNoWindow = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur lors de l'ouverture de l'URL : " + ex.Message);
            }
        }
        /// <summary>
        /// The key counts as valid only when the body is exactly "Key valid", with the same case
        /// and no extra whitespace. A non-success status makes EnsureSuccessStatusCode throw
        /// instead of returning false.
        /// </summary>
        private async Task<bool> CheckKeyValidity(string key)
        {
            using (HttpClient client = new HttpClient())
            {
                string apiUrl = ConfigurationManager.AppSettings["apiUrl"];

                // Paramètres à envoyer en POST
                var postData = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("key", key)
                };

                // The key is sent as a form-encoded field named "key" in the request body.
                var content = new FormUrlEncodedContent(postData);

                // Appeler l'API en utilisant la méthode POST
                var response = await client.PostAsync(apiUrl, content);

                // Vérifier si la réponse a réussi
                response.EnsureSuccessStatusCode();

                // Lire la réponse de l'API en tant que chaîne
                string responseBody = await response.Content.ReadAsStringAsync();

                // Vérifier si la réponse est égale à "Key valid"
                return responseBody == "Key valid";
            }
        }

    }
}
