/*
 * Shows one FeatureGroup as a pre-checked checkbox with optional description and picture buttons.
 * SetFeatureGroup stores the group in Tag, and both click handlers read it back to open a viewer
 * window owned by whatever form SetOwnerForm last stored.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Determinator.Player.Presentation.Forms;

namespace Jalririo.Determinator.Player.Presentation.Controls
{
  public partial class Group_Control : UserControl
  {
    public Group_Control ()
    {
      InitializeComponent ();
    }

    public CheckBox CheckBox
    {
      get { return Main_CheckBox; }
    }

    public void SetFeatureGroup (FeatureGroup group)
    {
      Main_CheckBox.Text = group.Name;
      Main_CheckBox.Checked = true;
      // A button is hidden when its matching group text is empty, so it appears only when there is
      // something to show.
      Text_Button.Visible = group.Description != string.Empty;
      Image_Button.Visible = group.PictureList != string.Empty;
      Tag = group;
    }

    public void SetOwnerForm (Form ownerForm)
    {
      _OwnerForm = ownerForm;
    }

    private void Image_Button_Click (object sender, EventArgs e)
    {
      FeatureGroup group = Tag as FeatureGroup;
      // Before SetFeatureGroup runs, Tag holds no FeatureGroup, so the click does nothing.
      if (group == null)
        return;

        ShowPictureForm form = new ShowPictureForm (_OwnerForm, "Group - " + group.Name, group.PictureList);
        form.Show ();
    }

    private void Text_Button_Click (object sender, EventArgs e)
    {
      FeatureGroup group = Tag as FeatureGroup;
      if (group == null)
        return;

        ShowText_Form form = new ShowText_Form (_OwnerForm, "Group - " + group.Name, group.Description);
      form.Show ();
    }
  }
}
