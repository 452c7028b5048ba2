/*
 * Shows a search dialog that filters either a target list or a feature list by a case-insensitive
 * substring in the name, the description or both, and lists the matches. Any change to the field
 * choice, the search text or the Features/Targets choice reruns Refresh_List, which rebuilds the
 * list box and its count label. Browse, or a double-click on the list, passes the selected item
 * and the current matches to a separate browse form.
 */
using System.Windows.Forms;
using Jalririo.Determinator.Player.Presentation.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalririo.Beltetia.BotCon.Business;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
  public class AnalyseSearch_Form : Master_Form
  {
    private readonly List<Feature> _FeatureList;
    private readonly List<FeatureTarget> _TargetList;
    private System.Windows.Forms.Label Label3_Label;
    private System.Windows.Forms.Label Label2_Label;
    private System.Windows.Forms.Label Items_Label;
    private System.Windows.Forms.ListBox Items_ListBox;
    private System.Windows.Forms.ComboBox Field_ComboBox;
    private System.Windows.Forms.Button OK_Button;
    private Jalririo.Beltetia.BotCon.Controls.HeaderControl headerControl1;
    private System.Windows.Forms.TextBox Text_TextBox;
    private System.Windows.Forms.RadioButton Features_RadioButton;
    private System.Windows.Forms.RadioButton Targets_RadioButton;
    private System.Windows.Forms.MainMenu Main_Menu;
    private System.Windows.Forms.Panel Main_Panel;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Both lists are kept by reference, and every refresh filters them again.
    /// </summary>
    public AnalyseSearch_Form(Form owner, List<Feature> featureList, List<FeatureTarget> targetList)
      : base(owner)
    {
      // Required for Windows Form Designer support
      this.InitializeComponent();

      Jalririo.Beltetia.BotCon.Common.Skin.SkinForm(this);
      this.headerControl1.HeaderContextID = Jalririo.Determinator.Player.Utils.Help.HelpConstants.Search;

      // The lists are assigned before the combo box gets its DataSource, because binding it can
      // raise SelectedIndexChanged, which calls Refresh_List and reads these fields.
      this._FeatureList = featureList;
      this._TargetList = targetList;

      this.Field_ComboBox.DataSource = new string[] { "<All Fields>", "Name", "Description" };

      this.Items_ListBox.DoubleClick += new System.EventHandler(this.Browse_Button_Click);

      Refresh_List();
    }    

    private void Browse_Button_Click(object sender, System.EventArgs e)
    {
      if (this.Targets_RadioButton.Checked)
      {
        // With no selection, the browse form gets FeatureTarget.Empty rather than null.
        var ft = Items_ListBox.SelectedItem ?? FeatureTarget.Empty;
        // The result is a lazy iterator: the text is passed in now, but the field index is read
        // only when the browse form enumerates it.
        var ftList = GetMatchingTargets(Text_TextBox.Text);

        AnalyseBrowseTargets_Form f = new AnalyseBrowseTargets_Form(this, "Search", (FeatureTarget)ft, ftList);
        f.Show();        
      }
      else
      {
        var ft = Items_ListBox.SelectedItem ?? Feature.Empty;
        var ftList = GetMatchingFeatures(Text_TextBox.Text);

        AnalyseBrowseFeatures_Form f = new AnalyseBrowseFeatures_Form(this, "Search", (Feature)ft, ftList);
        f.Show();
      }
    }

    /// <summary>
    /// Combo index 0 searches both columns, 1 only Name and 2 only Description; any other index,
    /// such as -1, matches nothing. The else-if yields a target at most once, even when both
    /// columns match.
    /// </summary>
    private IEnumerable<FeatureTarget> GetMatchingTargets(String text)
    {
      var fieldIndex = this.Field_ComboBox.SelectedIndex;
      var nameColumn = fieldIndex == 0 || fieldIndex == 1;
      var descriptionColumn = fieldIndex == 0 || fieldIndex == 2;

      foreach (FeatureTarget ft in this._TargetList)
      {
        if (nameColumn && Contains(ft.Name, text))
        {
          yield return ft;
        }
        else if (descriptionColumn && Contains(ft.Description, text))
        {
          yield return ft;
        }
      }
    }

    /// <summary>
    /// Same filter as GetMatchingTargets, but it compares Feature.ShortName in the name column.
    /// </summary>
    private IEnumerable<Feature> GetMatchingFeatures(String text)
    {
      var fieldIndex = this.Field_ComboBox.SelectedIndex;
      var nameColumn = fieldIndex == 0 || fieldIndex == 1;
      var descriptionColumn = fieldIndex == 0 || fieldIndex == 2;

      foreach (Feature feature in this._FeatureList)
      {
        if (nameColumn && Contains(feature.ShortName, text))
        {
          yield return feature;
        }
        else if (descriptionColumn && Contains(feature.Description, text))
        {
          yield return feature;
        }
      }
    }

    /// <summary>
    /// An empty searchText gives IndexOf 0, so an empty search box matches every item.
    /// </summary>
    private bool Contains(String text, String searchText)
    {
      return text.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) != -1;
    }

    private void Field_Changed(object sender, System.EventArgs e)
    {
      Refresh_List();
    }

    private void Refresh_List()
    {
      if (this.Features_RadioButton.Checked)
      {
        // The matches are copied into a List because a ListBox DataSource needs an IList, not a
        // lazy sequence.
        this.Items_ListBox.DataSource = new List<Feature>(GetMatchingFeatures(this.Text_TextBox.Text));
      }
      else
      {
        this.Items_ListBox.DataSource = new List<FeatureTarget>(GetMatchingTargets(this.Text_TextBox.Text));
      }

      // Example: 3 of 10 targets match, so the label reads "Items (3/10):".
      var maxCount = this.Features_RadioButton.Checked ? this._FeatureList.Count : this._TargetList.Count;
      this.Items_Label.Text = String.Format("Items ({0}/{1}):", this.Items_ListBox.Items.Count, maxCount);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.Label3_Label = new System.Windows.Forms.Label();
      this.Label2_Label = new System.Windows.Forms.Label();
      this.Items_Label = new System.Windows.Forms.Label();
      this.Items_ListBox = new System.Windows.Forms.ListBox();
      this.Field_ComboBox = new System.Windows.Forms.ComboBox();
      this.OK_Button = new System.Windows.Forms.Button();
      this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
      this.Text_TextBox = new System.Windows.Forms.TextBox();
      this.Features_RadioButton = new System.Windows.Forms.RadioButton();
      this.Targets_RadioButton = new System.Windows.Forms.RadioButton();
      this.Main_Menu = new System.Windows.Forms.MainMenu(this.components);
      this.Main_Panel = new System.Windows.Forms.Panel();
      this.Main_Panel.SuspendLayout();
      this.SuspendLayout();
      // 
      // Label3_Label
      // 
      this.Label3_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label3_Label.Location = new System.Drawing.Point(5, 35);
      this.Label3_Label.Name = "Label3_Label";
      this.Label3_Label.Size = new System.Drawing.Size(40, 20);
      this.Label3_Label.TabIndex = 34;
      this.Label3_Label.Text = "Text:";
      // 
      // Label2_Label
      // 
      this.Label2_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label2_Label.Location = new System.Drawing.Point(5, 10);
      this.Label2_Label.Name = "Label2_Label";
      this.Label2_Label.Size = new System.Drawing.Size(40, 20);
      this.Label2_Label.TabIndex = 0;
      this.Label2_Label.Text = "Field:";
      // 
      // Items_Label
      // 
      this.Items_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Items_Label.Location = new System.Drawing.Point(5, 62);
      this.Items_Label.Name = "Items_Label";
      this.Items_Label.Size = new System.Drawing.Size(110, 15);
      this.Items_Label.TabIndex = 24;
      this.Items_Label.Text = "Items (000/000):";
      // 
      // Items_ListBox
      // 
      this.Items_ListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.Items_ListBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Items_ListBox.Location = new System.Drawing.Point(5, 80);
      this.Items_ListBox.Name = "Items_ListBox";
      this.Items_ListBox.Size = new System.Drawing.Size(274, 199);
      this.Items_ListBox.TabIndex = 23;
      // 
      // Field_ComboBox
      // 
      this.Field_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.Field_ComboBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Field_ComboBox.Location = new System.Drawing.Point(50, 10);
      this.Field_ComboBox.Name = "Field_ComboBox";
      this.Field_ComboBox.Size = new System.Drawing.Size(229, 21);
      this.Field_ComboBox.TabIndex = 22;
      this.Field_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
      // 
      // OK_Button
      // 
      this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.OK_Button.Location = new System.Drawing.Point(199, 301);
      this.OK_Button.Name = "OK_Button";
      this.OK_Button.Size = new System.Drawing.Size(80, 30);
      this.OK_Button.TabIndex = 19;
      this.OK_Button.Text = "Browse";
      this.OK_Button.Click += new System.EventHandler(this.Browse_Button_Click);
      // 
      // headerControl1
      // 
      this.headerControl1.BackColor = System.Drawing.SystemColors.Window;
      this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.headerControl1.HeaderContextID = 0;
      this.headerControl1.HeaderText = "Search";
      this.headerControl1.Location = new System.Drawing.Point(0, 0);
      this.headerControl1.Name = "headerControl1";
      this.headerControl1.Size = new System.Drawing.Size(284, 25);
      this.headerControl1.TabIndex = 18;
      // 
      // Text_TextBox
      // 
      this.Text_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.Text_TextBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Text_TextBox.Location = new System.Drawing.Point(50, 35);
      this.Text_TextBox.Name = "Text_TextBox";
      this.Text_TextBox.Size = new System.Drawing.Size(229, 20);
      this.Text_TextBox.TabIndex = 28;
      this.Text_TextBox.TextChanged += new System.EventHandler(this.Field_Changed);
      // 
      // Features_RadioButton
      // 
      this.Features_RadioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Features_RadioButton.Location = new System.Drawing.Point(191, 59);
      this.Features_RadioButton.Name = "Features_RadioButton";
      this.Features_RadioButton.Size = new System.Drawing.Size(81, 18);
      this.Features_RadioButton.TabIndex = 32;
      this.Features_RadioButton.Text = "Features";
      this.Features_RadioButton.CheckedChanged += new System.EventHandler(this.Field_Changed);
      // 
      // Targets_RadioButton
      // 
      this.Targets_RadioButton.Checked = true;
      this.Targets_RadioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Targets_RadioButton.Location = new System.Drawing.Point(121, 59);
      this.Targets_RadioButton.Name = "Targets_RadioButton";
      this.Targets_RadioButton.Size = new System.Drawing.Size(64, 18);
      this.Targets_RadioButton.TabIndex = 33;
      this.Targets_RadioButton.TabStop = true;
      this.Targets_RadioButton.Text = "Targets";
      this.Targets_RadioButton.CheckedChanged += new System.EventHandler(this.Field_Changed);
      // 
      // Main_Panel
      // 
      this.Main_Panel.Controls.Add(this.Label2_Label);
      this.Main_Panel.Controls.Add(this.OK_Button);
      this.Main_Panel.Controls.Add(this.Items_ListBox);
      this.Main_Panel.Controls.Add(this.Items_Label);
      this.Main_Panel.Controls.Add(this.Targets_RadioButton);
      this.Main_Panel.Controls.Add(this.Field_ComboBox);
      this.Main_Panel.Controls.Add(this.Features_RadioButton);
      this.Main_Panel.Controls.Add(this.Text_TextBox);
      this.Main_Panel.Controls.Add(this.Label3_Label);
      this.Main_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Main_Panel.Location = new System.Drawing.Point(0, 25);
      this.Main_Panel.Name = "Main_Panel";
      this.Main_Panel.Size = new System.Drawing.Size(284, 336);
      this.Main_Panel.TabIndex = 0;
      // 
      // AnalyseSearch_Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(284, 361);
      this.Controls.Add(this.Main_Panel);
      this.Controls.Add(this.headerControl1);
      this.Menu = this.Main_Menu;
      this.Name = "AnalyseSearch_Form";
      this.Text = "Search";
      this.Main_Panel.ResumeLayout(false);
      this.Main_Panel.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
