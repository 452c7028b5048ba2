using System.Windows.Forms;

namespace Jalririo.Determinator.Player.Presentation.Forms {
	//-------------------------------------------------------------------------
	// -> Main
	//-------------------------------------------------------------------------
	public partial class ShowText_Form : Master_Form {
		public ShowText_Form(Form owner, string title, string text)
			: base(owner) {
			InitializeComponent();

			this.Text = "Text: " + title;
			Contents_TextBox.Text = text;
			// Leaves the caret at the start with nothing selected, so the text does not open
			// highlighted.
			Contents_TextBox.Select(0, 0);
		} // End of Sub New
	} // End of Class
} // End of Namespace
