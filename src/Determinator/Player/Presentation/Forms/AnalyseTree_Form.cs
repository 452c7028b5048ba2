/*
 * Lets the user walk a decision tree two choices at a time, starting from the root passed to the
 * constructor. Each screen shows two children of the current node as option buttons. Picking one
 * either descends into it when it has no target, or opens the target browser and then offers to
 * export the route taken. The current node is kept in _TreeThis, which every handler reads, so
 * Task_ShowTree must run (the Load handler does this) before any option is used. Root and Back
 * climb toward _TreeRoot, and the text and picture buttons open viewer forms for the matching
 * child.
 */
namespace Jalririo.Determinator.Player.Presentation.Forms
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Jalririo.Beltetia.BotCon.Business;
    using Jalririo.Beltetia.BotCon.Common;
    using Jalririo.Beltetia.BotCon.Forms;
    using Jalririo.Determinator.Player.Business;
    using Jalririo.Determinator.Player.Utils.Controls;
    using System.Collections.Generic;
    using Jalririo.Determinator.Player.Utils.Help;
    using Jalririo.Beltetia.BotCon.Controls;
    using System.IO;
    using System.Drawing;
    #endregion

    public class AnalyseTree_Form : Master_Form
    {
        #region Constants
        /// <summary>
        /// Child indexes for the first and second option; only these two children of a node are
        /// ever read.
        /// </summary>
        private const int NODE_FIRST = 0;
        private const int NODE_SECOND = 1;
        #endregion

        #region Private Declarations
        private readonly TreeItem _TreeRoot;
        /// <summary>
        /// Node whose children are on screen; null until the Load handler shows the root, and
        /// replaced on every navigation step.
        /// </summary>
        private TreeItem _TreeThis = null;

        private IContainer components = null;
        private HeaderControl headerControl1;
        private Label label1;
        private Button Option1_Button;
        private Button Option2_Button;
        private Label TargetNode1_Label;
        private Label TargetNode2_Label;
        private Button Root_Button;
        private Button Back_Button;
        private Button Option1_Text_Button;
        private Button Option1_Picture_Button;
        private Button Option2_Text_Button;
        private Button Option2_Picture_Button;
        private Label CurrentNode_Label;
        private Button Option3_Button;
        private Label TargetNode3_Label;
        private Button Option3_Image_Button;
        private Button Option3_Text_Button;
        #endregion

        #region Constructors
        public AnalyseTree_Form(Form owner, TreeItem treeRoot)
            : base(owner)
        {
            InitializeComponent();

            _TreeRoot = treeRoot;

            headerControl1.HeaderContextID = HelpConstants.TreeQuestions;

            // This change is needed to make the buttons smaller and by that making the text bigger so the users...
            // ...are able to read them.
            if (Environment.OSVersion.Platform == PlatformID.WinCE)
            {
                ButtonInterop.SetButtonStyle(Option1_Button);
                ButtonInterop.SetButtonStyle(Option2_Button);
                ButtonInterop.SetButtonStyle(Option3_Button);
            }
        }

        /// <summary>
        /// Shows the desired subtree
        /// </summary>
        /// <param name="treeItem"></param>
        private void Task_ShowTree(TreeItem treeItem)
        {
            // Every node passed here must have at least two children, since both indexes are read
            // unconditionally; any further children are not shown.
            _TreeThis = treeItem;

            // The number shown as the current node is taken from the first child's NodeID, not
            // from treeItem itself.
            CurrentNode_Label.Text = treeItem.Children[NODE_FIRST].NodeID.ToString();

            TreeItem treeItem1 = treeItem.Children[NODE_FIRST];
            TreeItem treeItem2 = treeItem.Children[NODE_SECOND];

            // Update the Option buttons with the current alternatives.
            Option1_Button.Text = treeItem1.Name;
            Option2_Button.Text = treeItem2.Name;

            // Now we show the target or next node.
            TargetNode1_Label.Text = treeItem1.Target == null
                ? "Target: Node " + treeItem1.NextNode.ToString()
                : "Target: " + treeItem1.Target.ToString();
            // A child with no Target leads on to another node, so its label names NextNode
            // instead; for example, a null Target with NextNode 4 gives "Target: Node 4".
            TargetNode2_Label.Text = treeItem2.Target == null
                ? "Target: Node " + treeItem2.NextNode.ToString()
                : "Target: " + treeItem2.Target.ToString();

            // Show the image button if theTreeItem contains a PictureList
            Option1_Picture_Button.Visible = treeItem1.PictureList != string.Empty;
            // Only an exact empty string hides these buttons; a null PictureList or Description
            // compares unequal to string.Empty and leaves the button visible.
            Option2_Picture_Button.Visible = treeItem2.PictureList != string.Empty;

            // Show the text button if the TreeItem contains a Description
            Option1_Text_Button.Visible = treeItem1.Description != string.Empty;
            Option2_Text_Button.Visible = treeItem2.Description != string.Empty;

            // Both upward moves are disabled at the root, where there is no parent to go to.
            Root_Button.Enabled = _TreeThis != _TreeRoot;
            Back_Button.Enabled = _TreeThis != _TreeRoot;
        }
        #endregion

        #region Event Handlers
        private void Tree_Form_Load(object sender, EventArgs e)
        {
            Task_ShowTree(_TreeRoot);
        }

        private void Option1_Button_Click(object sender, EventArgs e)
        {
            Task_ShowNode(_TreeThis.Children[NODE_FIRST]);
        }

        private void Option2_Button_Click(object sender, EventArgs e)
        {
            Task_ShowNode(_TreeThis.Children[NODE_SECOND]);
        }

        private void Root_Button_Click(object sender, EventArgs e)
        {
            Task_ShowTree(_TreeRoot);
        }

        private void Back_Button_Click(object sender, EventArgs e)
        {
            // The root check is repeated here, so Parent of the root is never followed even if the
            // button were enabled.
            if (_TreeThis != _TreeRoot)
            {
                Task_ShowTree(_TreeThis.Parent);
            }
        }

        private void Option1_Text_Button_Click(object sender, EventArgs e)
        {
            TreeItem treeItem = _TreeThis.Children[NODE_FIRST];
            Task_ShowDescription(treeItem.Name, treeItem.Description);
        }

        private void Option2_Text_Button_Click(object sender, EventArgs e)
        {
            TreeItem treeItem = _TreeThis.Children[NODE_SECOND];
            Task_ShowDescription(treeItem.Name, treeItem.Description);
        }

        private void Option1_Picture_Button_Click(object sender, EventArgs e)
        {
            TreeItem treeItem = _TreeThis.Children[NODE_FIRST];
            Task_ShowPicture(treeItem.Name, treeItem.PictureList);
        }

        private void Option2_Picture_Button_Click(object sender, EventArgs e)
        {
            TreeItem treeItem = _TreeThis.Children[NODE_SECOND];
            Task_ShowPicture(treeItem.Name, treeItem.PictureList);
        }
        #endregion

        #region Other Methods

        /// <param name="treeItem"></param>
        private void Task_ShowNode(TreeItem treeItem)
        {
            // A null Target marks an inner node: the clicked child becomes the new current node,
            // so its own children are shown next.
            if (treeItem.Target == null)
            {
                // We need to go to the next node (x)
                Task_ShowTree(treeItem);
            }
            else
            {
                // We arrived at a treeitem that has a target, so we show the target information
                Task_ShowTarget(treeItem.Target);

                // The target form is opened without blocking, so the export question appears while
                // that form is already on screen, and this view stays on the node the user was at.
                Export(treeItem);
            }
        }

        /// <summary>
        /// Method creates a new instance of the BrowseTargets_Form you need to pass in the target name so the form can locate the desired target    
        /// </summary>
        /// <param name="aTarget">Target to find</param>
        private void Task_ShowTarget(FeatureTarget aTarget)
        {
            AnalyseBrowseTargets_Form treeTargetForm = new AnalyseBrowseTargets_Form(this, "Tree", aTarget, BusinessComponent.Instance.FeatureTargets);
            // Shown non-modally, so several target windows can be open at once.
            treeTargetForm.Show();
        }


        /// <summary>
        /// Method creates a new instance of the ShowPicture_Form
        /// </summary>
        /// <param name="title">Title text to show in the form</param>
        /// <param name="pictureList">EncodedPictureList object</param>
        private void Task_ShowPicture(string title, string pictureList)
        {
            ShowPictureForm form = new ShowPictureForm(this, title, pictureList);
            form.Show();
        }

        /// <summary>
        /// Method creates a new instance of the ShowText_Form
        /// </summary>
        /// <param name="title">Title text to show in the form</param>
        /// <param name="description">Description text to show in the form</param>
        private void Task_ShowDescription(string title, string description)
        {
            ShowText_Form form = new ShowText_Form(this, title, description);
            form.Show();
        }

        /// <param name="treeItem"></param>
        private void Export(TreeItem treeItem)
        {
            // Button2 makes No the default answer, so pressing Enter without choosing skips the
            // export.
            if (MessageBox.Show("Do you want to save your results?", "Export DataSet", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                List<string> path = new List<string>();

                // The target line goes in first and the loop appends from the clicked leaf upward,
                // so after the reversal the list runs from the root side down to the leaf and ends
                // with the target.
                path.Add("Target : " + treeItem.Target);

                // The walk stops on reaching _TreeRoot, so the root itself is never listed, and
                // treeItem's Parent chain must lead there. Example: leaf 7 under node 3 under the
                // root gives [Target, Node 07, Node 03], reversed to [Node 03, Node 07, Target];
                // the {0:00} format pads 7 to 07.
                while (treeItem != _TreeRoot)
                {
                    path.Add(string.Format("Node {0:00}: {1}", treeItem.NodeID, treeItem.Name));

                    treeItem = treeItem.Parent;
                }

                path.Reverse();

                // Set the export date 
                BusinessComponent.Instance.CreationDate = DateTime.Now;

                // CreationDate is set just before this, so the timestamp in the suggested name
                // matches the date stored on BusinessComponent.Instance.
                string suggestedFileName = string.Format("Tree - {0} - {1}.txt", BusinessComponent.Instance.GetModelName(), BusinessComponent.Instance.CreationDate.ToString(Constants.DateTimeFormat));

                // The dialog is owned by Constants.MainForm rather than by this form.
                Export_Form exportDataSetForm = new Export_Form(Constants.MainForm, "Tree", suggestedFileName, HelpConstants.TreeExport);
                // Modal, so FileName and Comment below are read only after the dialog is confirmed.
                if (exportDataSetForm.ShowDialog() != DialogResult.OK)
                {
                    exportDataSetForm.Dispose();
                    return;
                }

                // The export folder is created on demand so Export_Tree has somewhere to write on
                // first use.
                string exportPath = Constants.AppExportPath;

                if (!Directory.Exists(exportPath))
                {
                    Directory.CreateDirectory(exportPath);
                }

                BusinessComponent.Instance.Export_Tree(exportPath, exportDataSetForm.FileName, exportDataSetForm.Comment, path);
                // The dialog is disposed on both the cancel and the success path, but only after
                // its FileName and Comment have been read.
                exportDataSetForm.Dispose();

            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            headerControl1 = new HeaderControl();
            label1 = new Label();
            Option1_Button = new Button();
            Option2_Button = new Button();
            TargetNode1_Label = new Label();
            TargetNode2_Label = new Label();
            Root_Button = new Button();
            Back_Button = new Button();
            Option1_Text_Button = new Button();
            Option1_Picture_Button = new Button();
            Option2_Text_Button = new Button();
            Option2_Picture_Button = new Button();
            CurrentNode_Label = new Label();
            Option3_Button = new Button();
            TargetNode3_Label = new Label();
            Option3_Image_Button = new Button();
            Option3_Text_Button = new Button();
            SuspendLayout();
            // 
            // headerControl1
            // 
            headerControl1.Dock = DockStyle.Top;
            headerControl1.HeaderText = "Tree";
            headerControl1.Location = new Point(0, 0);
            headerControl1.Name = "headerControl1";
            headerControl1.Size = new Size(240, 25);
            headerControl1.TabIndex = 0;
            // 
            // label1
            // 
            label1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label1.Location = new Point(10, 40);
            label1.Name = "label1";
            label1.Size = new Size(95, 15);
            label1.Text = "Current Node:";
            // 
            // Option1_Button
            // 
            Option1_Button.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            Option1_Button.Location = new Point(10, 60);
            Option1_Button.Name = "Option1_Button";
            Option1_Button.Size = new Size(179, 45);
            Option1_Button.TabIndex = 2;
            Option1_Button.Text = "a. Option 1 with an extra long text to wrap";
            Option1_Button.Click += new EventHandler(Option1_Button_Click);
            // 
            // Option2_Button
            // 
            Option2_Button.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            Option2_Button.Location = new Point(10, 135);
            Option2_Button.Name = "Option2_Button";
            Option2_Button.Size = new Size(180, 45);
            Option2_Button.TabIndex = 3;
            Option2_Button.Text = "b. Option 2";
            Option2_Button.Click += new EventHandler(Option2_Button_Click);
            // 
            // TargetNode1_Label
            // 
            TargetNode1_Label.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            TargetNode1_Label.Location = new Point(20, 105);
            TargetNode1_Label.Name = "TargetNode1_Label";
            TargetNode1_Label.Size = new Size(210, 15);
            TargetNode1_Label.Text = "Target Node: {0}";
            // 
            // TargetNode2_Label
            // 
            TargetNode2_Label.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            TargetNode2_Label.Location = new Point(20, 180);
            TargetNode2_Label.Name = "TargetNode2_Label";
            TargetNode2_Label.Size = new Size(210, 15);
            TargetNode2_Label.Text = "Target Node: {0}";
            // 
            // Root_Button
            // 
            Root_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Root_Button.Location = new Point(10, 280);
            Root_Button.Name = "Root_Button";
            Root_Button.Size = new Size(105, 30);
            Root_Button.TabIndex = 10;
            Root_Button.Text = "Back to Root";
            Root_Button.Click += new EventHandler(Root_Button_Click);
            // 
            // Back_Button
            // 
            Back_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Back_Button.Location = new Point(125, 280);
            Back_Button.Name = "Back_Button";
            Back_Button.Size = new Size(105, 30);
            Back_Button.TabIndex = 11;
            Back_Button.Text = "Back one step";
            Back_Button.Click += new EventHandler(Back_Button_Click);
            // 
            // Option1_Text_Button
            // 
            Option1_Text_Button.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            Option1_Text_Button.Location = new Point(195, 60);
            Option1_Text_Button.Name = "Option1_Text_Button";
            Option1_Text_Button.Size = new Size(35, 20);
            Option1_Text_Button.TabIndex = 18;
            Option1_Text_Button.Text = "TXT";
            Option1_Text_Button.Click += new EventHandler(Option1_Text_Button_Click);
            // 
            // Option1_Picture_Button
            // 
            Option1_Picture_Button.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            Option1_Picture_Button.Location = new Point(195, 85);
            Option1_Picture_Button.Name = "Option1_Picture_Button";
            Option1_Picture_Button.Size = new Size(35, 20);
            Option1_Picture_Button.TabIndex = 19;
            Option1_Picture_Button.Text = "IMG";
            Option1_Picture_Button.Click += new EventHandler(Option1_Picture_Button_Click);
            // 
            // Option2_Text_Button
            // 
            Option2_Text_Button.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            Option2_Text_Button.Location = new Point(195, 135);
            Option2_Text_Button.Name = "Option2_Text_Button";
            Option2_Text_Button.Size = new Size(35, 20);
            Option2_Text_Button.TabIndex = 20;
            Option2_Text_Button.Text = "TXT";
            Option2_Text_Button.Click += new EventHandler(Option2_Text_Button_Click);
            // 
            // Option2_Picture_Button
            // 
            Option2_Picture_Button.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            Option2_Picture_Button.Location = new Point(195, 160);
            Option2_Picture_Button.Name = "Option2_Picture_Button";
            Option2_Picture_Button.Size = new Size(35, 20);
            Option2_Picture_Button.TabIndex = 21;
            Option2_Picture_Button.Text = "IMG";
            Option2_Picture_Button.Click += new EventHandler(Option2_Picture_Button_Click);
            // 
            // CurrentNode_Label
            // 
            CurrentNode_Label.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            CurrentNode_Label.Location = new Point(100, 40);
            CurrentNode_Label.Name = "CurrentNode_Label";
            CurrentNode_Label.Size = new Size(130, 20);
            CurrentNode_Label.Text = "Target Node: {0}";
            // 
            // Option3_Button
            // 
            Option3_Button.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            Option3_Button.Location = new Point(10, 210);
            Option3_Button.Name = "Option3_Button";
            Option3_Button.Size = new Size(180, 45);
            Option3_Button.TabIndex = 25;
            Option3_Button.Text = "c. Option 3";
            Option3_Button.Visible = false;
            // 
            // TargetNode3_Label
            // 
            TargetNode3_Label.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            TargetNode3_Label.Location = new Point(20, 255);
            TargetNode3_Label.Name = "TargetNode3_Label";
            TargetNode3_Label.Size = new Size(210, 15);
            TargetNode3_Label.Text = "Target Node: {0}";
            TargetNode3_Label.Visible = false;
            // 
            // Option3_Image_Button
            // 
            Option3_Image_Button.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            Option3_Image_Button.Location = new Point(195, 235);
            Option3_Image_Button.Name = "Option3_Image_Button";
            Option3_Image_Button.Size = new Size(35, 20);
            Option3_Image_Button.TabIndex = 29;
            Option3_Image_Button.Text = "IMG";
            Option3_Image_Button.Visible = false;
            // 
            // Option3_Text_Button
            // 
            Option3_Text_Button.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            Option3_Text_Button.Location = new Point(195, 210);
            Option3_Text_Button.Name = "Option3_Text_Button";
            Option3_Text_Button.Size = new Size(35, 20);
            Option3_Text_Button.TabIndex = 28;
            Option3_Text_Button.Text = "TXT";
            Option3_Text_Button.Visible = false;
            // 
            // AnalyseTree_Form
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(240, 320);
            Controls.Add(Option3_Image_Button);
            Controls.Add(Option3_Text_Button);
            Controls.Add(TargetNode3_Label);
            Controls.Add(Option3_Button);
            Controls.Add(CurrentNode_Label);
            Controls.Add(Option2_Picture_Button);
            Controls.Add(Option2_Text_Button);
            Controls.Add(Option1_Picture_Button);
            Controls.Add(Option1_Text_Button);
            Controls.Add(Back_Button);
            Controls.Add(Root_Button);
            Controls.Add(TargetNode2_Label);
            Controls.Add(TargetNode1_Label);
            Controls.Add(Option2_Button);
            Controls.Add(Option1_Button);
            Controls.Add(label1);
            Controls.Add(headerControl1);
            Font = new Font("Tahoma", 8F, FontStyle.Regular);
            Name = "Tree_Form";
            Text = "Tree";
            Load += new EventHandler(Tree_Form_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
