/*
 * Keeps the split picture names and drives the picture box through the scroll bar: each change of
 * its Value, whether by the user or by NextPicture, PreviousPicture or SetRandomPicture, goes
 * through ValueChanged to ShowPicture, which reads the entry from the selected data file's zip or
 * falls back to Empty.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Determinator.Player.Presentation.Controls;

namespace Jalririo.Beltetia.BotCon.Controls
{
    /// <summary>
    /// Shows the pictures of a '|'-separated list, read from the loaded data file, one at a time;
    /// the scroll bar pages through them. Empty is shown where there is no picture.
    /// </summary>
    public class Picture_Control : UserControl
    {
        /// <summary>
        /// One generator shared by every instance of the control.
        /// </summary>
        private static readonly Random _Random = new Random();
        private string _PictureList = string.Empty;
        private string[] _Pictures = new string[0];

        public Picture_Control() : this(string.Empty)
        {
        }

        public Picture_Control(string aPictureList)
        {
            InitializeComponent();
            SetPictureList(aPictureList);
        }

        public Image Empty { get; set; }

        public string PictureList
        {
            get { return _PictureList; }
            set { SetPictureList(value); }
        }

        public void SetPictureList(string aPictureList)
        {
            _PictureList = aPictureList;
            // Empty names are dropped: "a.jpg||b.jpg|" gives two pictures, and an empty list gives
            // none.
            _Pictures = aPictureList.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            // Three pictures give Maximum 2; none gives 0, so the bar still has a valid range.
            Picture_ScrollBar.Maximum = Math.Max(0, _Pictures.Length - 1);
            Picture_ScrollBar.Value = 0;
            // Called directly because assigning the Value the bar already has raises no
            // ValueChanged.
            ShowPicture(0);
        }

        public void NextPicture()
        {
            Picture_ScrollBar.Value = Math.Min(Picture_ScrollBar.Value + 1, Picture_ScrollBar.Maximum);
        }

        public void PreviousPicture()
        {
            Picture_ScrollBar.Value = Math.Max(Picture_ScrollBar.Value - 1, 0);
        }

        public void SetRandomPicture()
        {
            // Next(Maximum + 1) picks 0 to Maximum inclusive; ShowPicture is called again in case
            // the same value comes up.
            Picture_ScrollBar.Value = _Random.Next(Picture_ScrollBar.Maximum + 1);
            ShowPicture(Picture_ScrollBar.Value);
        }

        public void ShowScrollbar(bool aVisible)
        {
            Picture_ScrollBar.Visible = aVisible;
        }

        private void ShowPicture(int aIndex)
        {
            Stream stream = null;
            if (aIndex < _Pictures.Length)
            {
                stream = new Entry(BusinessComponent.Instance.SelectedDataFile).GetFile(_Pictures[aIndex]);
            }
            // No zip, no such entry or no picture at the index all show Empty.
            Main_PictureBox.Image = stream == null ? Empty : Image.FromStream(stream);
        }

        private void Picture_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            ShowPicture(Picture_ScrollBar.Value);
        }

        #region Component Designer generated code

        private PictureBox Main_PictureBox;
        private HScrollBar Picture_ScrollBar;

        private void InitializeComponent()
        {
            this.Main_PictureBox = new System.Windows.Forms.PictureBox();
            this.Picture_ScrollBar = new System.Windows.Forms.HScrollBar();
            this.SuspendLayout();
            // 
            // Main_PictureBox
            // 
            this.Main_PictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_PictureBox.Name = "Main_PictureBox";
            this.Main_PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // Picture_ScrollBar
            // 
            this.Picture_ScrollBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Picture_ScrollBar.LargeChange = 1;
            this.Picture_ScrollBar.Maximum = 0;
            this.Picture_ScrollBar.Name = "Picture_ScrollBar";
            this.Picture_ScrollBar.Size = new System.Drawing.Size(240, 17);
            this.Picture_ScrollBar.ValueChanged += new System.EventHandler(this.Picture_ScrollBar_ValueChanged);
            // 
            // Picture_Control
            // 
            this.Controls.Add(this.Main_PictureBox);
            this.Controls.Add(this.Picture_ScrollBar);
            this.Name = "Picture_Control";
            this.Size = new System.Drawing.Size(240, 240);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
