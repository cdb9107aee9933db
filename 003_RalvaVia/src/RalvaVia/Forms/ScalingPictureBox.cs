/*
 * A PictureBox in Zoom mode that displays a logo image and saves it to Data/logo.png under the
 * program path. LoadLogo lets the user pick an image and passes it to SetLogo if it is under 512
 * KiB (524288 bytes). SetDefaultLogo loads the saved file, and SaveLogo writes the current image
 * back to the same path.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace RalvaVia.Forms
{
    public class ScalingPictureBox : PictureBox
    {
        private OpenFileDialog openFileDialog1;

        private string logoFileName;

        private IContainer components;

        public ScalingPictureBox()
        {
            InitializeComponent();
            openFileDialog1 = new OpenFileDialog();
            logoFileName = Path.Combine(Program.ProgramPath, "Data", "logo.png");
        }

        public void LoadLogo()
        {
            openFileDialog1.Multiselect = false;
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "*.bmp;*.jpg;*.jpeg;*.png|*.bmp;*.jpg;*.jpeg;*.png";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FileInfo fi = new FileInfo(openFileDialog1.FileName);
                    // A file that is too big gets a localized message, with the fallback texts
                    // used when no translation exists. Errors from reading the file info are only
                    // logged, not shown.
                    if (fi.Length < 524288L)
                    {
                        SetLogo(openFileDialog1.FileName);
                        return;
                    }
                    else
                    {
                        MessageBox.Show(Program.Lang.ReadString("Errors", "LogoTooBig", "File too big"),
                            Program.Lang.ReadString("Errors", "Caption", "Error"));
                    }

                }
                catch (System.Exception ex)
                {
                    Logger.LogError(ex);
                }
            }
        }

        public void SetLogo(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    // The image is copied into a new Bitmap and the loaded image disposed, because
                    // Image.FromFile keeps its file locked. Without the copy, SaveLogo could not
                    // overwrite logo.png after SetDefaultLogo loaded it.
                    System.Drawing.Image img = System.Drawing.Image.FromFile(fileName);
                    System.Drawing.Image kopia = new System.Drawing.Bitmap(img);
                    // The previous image is disposed before it is replaced, to release its GDI
                    // resources.
                    if (Image != null)
                        Image.Dispose();
                    Image = kopia;
                    img.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                Logger.LogAndDisplayError(ex);
            }
        }

        internal void SetDefaultLogo()
        {
            SetLogo(logoFileName);
        }

        internal void SaveLogo()
        {
            try
            {
                // Without an image there is nothing to save; a failed save is shown to the user.
                if (Image != null)
                    Image.Save(logoFileName);
            }
            catch (System.Exception ex)
            {
                Logger.LogAndDisplayError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // ScalingPictureBox
            SizeMode = PictureBoxSizeMode.Zoom;
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);

        }
    }
}
