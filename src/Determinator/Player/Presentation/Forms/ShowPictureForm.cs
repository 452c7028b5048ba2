/*
 * Shows a picture list in a docked picture control, titled with the given title, and carries the
 * window size between openings through the shared AppSettings.Instance: each finished resize
 * writes the width and height there, and each load reads them back.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Jalririo.Beltetia.BotCon.Business;

namespace Jalririo.Determinator.Player.Presentation.Forms {
	//-------------------------------------------------------------------------
	// -> Main
	//-------------------------------------------------------------------------
	public partial class ShowPictureForm : Master_Form {
		public ShowPictureForm(Form owner, string title, string pictureList)
			: base(owner) {
			InitializeComponent();
			this.AdjustSize = false;
			this.Text = "Picture: " + title;

			Picture.SetPictureList(pictureList);
			Picture.ShowScrollbar(false);

			this.ResizeEnd += new EventHandler(ShowPicture_Form_ResizeEnd);
		} // End of Sub New

		private void ShowPicture_Form_ResizeEnd(object sender, EventArgs e) {
			AppSettings.Instance.ImageWidth = this.Width;
			AppSettings.Instance.ImageHeight = this.Height;
		} // End of ShowPicture_Form_ResizeEnd

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// Set after base.OnLoad has run, so the stored size is applied last on each new form.
			this.Size = new Size(AppSettings.Instance.ImageWidth, AppSettings.Instance.ImageHeight);
		} // End of OnLoad
	} // End of Class
} // End of Namespace
