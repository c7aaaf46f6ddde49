/*
 * Shows progress text and a progress bar, both updatable from worker threads, above a slideshow of
 * JPEGs embedded in the assembly. Once StartDiaShow runs, a timer advances the slide every 12
 * seconds; the slide position is static and so carries over between page instances.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SetupWizard.Pages
{
    public partial class WizardPageInstallation : WizardPage
    {
        static int currentIndex = 1;

        bool _hideDiaShow;

        public WizardPageInstallation()
        {
            InitializeComponent();

            this.labelTitle.Visible = false;
            this.labelSubtitle.Visible = false;
            this.ShowImage(currentIndex);
        }

        public void UpdateDisplayText(string text)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                this.labelProgressText.Text = text;
            }));
        }

        public void UpdateProgress(double progress)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                // Progress is a fraction: 0.42 becomes 42 on the bar's default 0–100 scale, and
                // the cast truncates, so 0.999 gives 99.
                this.progressBar.Value = (int)(progress * 100.0);
            }));
        }

        private void timerDiashow_Tick(object sender, EventArgs e)
        {
            currentIndex++;
            // Slides cycle from 2 to 14 and skip 8: after 7 comes 9, and after 14 comes 2.
            if (currentIndex > 14) currentIndex = 2;
            if (currentIndex == 8) currentIndex = 9;
            this.ShowImage(currentIndex);
        }

        private void ShowImage(int imageNumber)
        {
            if (this._hideDiaShow)
            {
                return;
            }

            Assembly _assembly = Assembly.GetExecutingAssembly();
            string _imageResource = "SetupWizard.Resources." + imageNumber.ToString("00") + ".jpg";

            Image _previousImage = this.pictureBoxDiashow.Image;
            using (Stream _imageStream = _assembly.GetManifestResourceStream(_imageResource))
            using (Image _image = Image.FromStream(_imageStream))
            {
                // A copy, so the shown slide needs neither the stream nor the decoded image.
                this.pictureBoxDiashow.Image = new Bitmap(_image);
            }
            // The old image is disposed only after the new one is assigned, so the picture box
            // never shows a disposed image.
            if (_previousImage != null)
            {
                _previousImage.Dispose();
            }
        }

        public void StartDiaShow()
        {
            this._hideDiaShow = false;
            this.timerDiashow.Start();
        }

        public void HideDiaShow()
        {
            this._hideDiaShow = true;
            this.pictureBoxDiashow.Image = null;
        }

        public void StopDiaShow()
        {
            this.timerDiashow.Stop();
            // Stops cycling and shows the resource numbered 99, unless the slideshow is hidden.
            this.ShowImage(99);
        }


    }
}
