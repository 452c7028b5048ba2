using System;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Determinator.Player.Presentation.Forms;

namespace Jalririo.Determinator.Player.Presentation.Controls
{
  public partial class Group_Control
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.Image_Button = new System.Windows.Forms.Button();
      this.Main_CheckBox = new System.Windows.Forms.CheckBox();
      this.Text_Button = new System.Windows.Forms.Button();
      this.SuspendLayout();
      //
      // Image_Button
      //
      this.Image_Button.Dock = System.Windows.Forms.DockStyle.Right;
      this.Image_Button.Font = new System.Drawing.Font("Tahoma", 8F);
      this.Image_Button.Location = new System.Drawing.Point(180, 0);
      this.Image_Button.Name = "Image_Button";
      this.Image_Button.Size = new System.Drawing.Size(50, 25);
      this.Image_Button.TabIndex = 19;
      this.Image_Button.Text = "IMG";
      this.Image_Button.Click += new System.EventHandler(this.Image_Button_Click);
      //
      // Main_CheckBox
      //
      this.Main_CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Main_CheckBox.Location = new System.Drawing.Point(0, 0);
      this.Main_CheckBox.Name = "Main_CheckBox";
      this.Main_CheckBox.Size = new System.Drawing.Size(180, 25);
      this.Main_CheckBox.TabIndex = 21;
      this.Main_CheckBox.Text = "Group";
      //
      // Text_Button
      //
      this.Text_Button.Dock = System.Windows.Forms.DockStyle.Right;
      this.Text_Button.Font = new System.Drawing.Font("Tahoma", 8F);
      this.Text_Button.Location = new System.Drawing.Point(130, 0);
      this.Text_Button.Name = "Text_Button";
      this.Text_Button.Size = new System.Drawing.Size(50, 25);
      this.Text_Button.TabIndex = 22;
      this.Text_Button.Text = "TXT";
      this.Text_Button.Click += new System.EventHandler(this.Text_Button_Click);
      //
      // Group_Control
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.Text_Button);
      this.Controls.Add(this.Main_CheckBox);
      this.Controls.Add(this.Image_Button);
      this.Name = "Group_Control";
      this.Size = new System.Drawing.Size(230, 25);
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.Form _OwnerForm;
    private System.Windows.Forms.Button Image_Button;
    private System.Windows.Forms.CheckBox Main_CheckBox;
    private System.Windows.Forms.Button Text_Button;

    #endregion
  }
}
