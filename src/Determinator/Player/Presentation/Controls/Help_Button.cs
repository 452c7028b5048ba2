using System;
using System.Windows.Forms;
using Jalririo.Determinator.Player.Utils.Help;

namespace Jalririo.Determinator.Player.Presentation.Controls
{
	/// <summary>
	/// Represents a help button that displays as a help context icon.
	/// </summary>
	public partial class Help_Button : UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Help_Button"/> class.
		/// </summary>
		public Help_Button()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets or sets the help context ID associated with this button.
		/// </summary>
		/// <value>
		/// The help context ID.
		/// </value>
		public int ContextID { get; set; }

		/// <summary>
		/// Handles the Click event of the Icon_PictureBox int 
		/// the current <see cref="Help_Button"/> class instance.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void Icon_PictureBox_Click(object sender, EventArgs e)
		{
			// The icon fills the whole control, so a click anywhere on the button runs this
			// handler.
			HelpManager.Instance.HelpContents();
			// This runs after the contents call. ContextID is 0 unless it has been set.
			HelpManager.Instance.HelpContextID(this.ContextID);
		}
	}
}
