/*
 * Shows a product page in an embedded browser: on load it appends the ItemURL setting to a fixed
 * product path and navigates there.
 */
using System;
using System.Windows.Forms;

namespace Karitori
{
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
        }

        private void Form5_Load(object sender, EventArgs e)
        {
            string url = @"http://www.amazon.co.jp/gp/product/" + Karitori.Properties.Settings.Default.ItemURL + @"/&tag=YOUR_ASSOCIATE_TAG";

            this.webBrowser1.Navigate(new Uri(url));


        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }
    }
}
