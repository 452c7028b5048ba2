/*
 * Lays out every target as a row of pictures and labels in a scrolling panel, building the rows
 * once when the form loads. All rows share one width, sized for the target with the most pictures,
 * so horizontal scrolling covers the widest row. The scroll offset is saved when the form is
 * deactivated and restored when it is activated again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Determinator.Player.Utils.Common;
using Jalririo.Determinator.Player.Presentation.Controls;
using Jalririo.Determinator.Player.Utils.Help;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Controls;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    public class AnalyseOverview_Form : Master_Form
    {
        #region fields
        /// <summary>
        /// Holds the panel's AutoScrollPosition as it was read, which WinForms reports as negative
        /// offsets.
        /// </summary>
        private Point _ScrollPosition;

        #endregion
        #region windows code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private HeaderControl headerControl1;
        private System.Windows.Forms.Panel Main_Panel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.Main_Panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // headerControl1
            // 
            this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl1.HeaderText = "Overview Targets";
            this.headerControl1.Location = new System.Drawing.Point(0, 0);
            this.headerControl1.Name = "headerControl1";
            this.headerControl1.Size = new System.Drawing.Size(240, 25);
            this.headerControl1.TabIndex = 0;
            // 
            // Main_Panel
            // 
            this.Main_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Main_Panel.AutoScroll = true;
            this.Main_Panel.Location = new System.Drawing.Point(10, 35);
            this.Main_Panel.Name = "Main_Panel";
            this.Main_Panel.Size = new System.Drawing.Size(220, 275);
            // 
            // AnalyseOverview_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.Main_Panel);
            this.Controls.Add(this.headerControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Name = "AnalyseOverview_Form";
            this.Text = "Overview";
            this.Activated += new System.EventHandler(this.AnalyseOverview_Form_Activated);
            this.Deactivate += new System.EventHandler(this.AnalyseOverview_Form_Deactivate);
            this.ResumeLayout(false);

        }
        #endregion

        #region constructors
        
        public AnalyseOverview_Form(Form owner) : base(owner)
        {
            InitializeComponent();

            this.SkinForm();

            headerControl1.HeaderContextID = HelpConstants.Overview;
            Load += new EventHandler(AnalyseOverview_Form_Load);
        }

        #endregion

        #region event handlers

        private void AnalyseOverview_Form_Load(object sender, EventArgs e)
        {
            Refresh_List();
        }

        /// <summary>
        /// Rows are appended to the panel and nothing clears earlier ones, so this relies on
        /// running once, from Load.
        /// </summary>
        private void Refresh_List()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Determine list with targets
            List<FeatureTarget> targetList = BusinessComponent.Instance.FeatureTargets;
            
            // determine image count (maximal result in all targets)
            int maxImageCount = 0;
            foreach (FeatureTarget target in targetList)
            {
                // The picture count is the number of '|'-separated entries. For example,
                // "a.jpg|b.jpg|c.jpg" counts 3. An empty list still counts 1, because Split
                // returns one element.
                maxImageCount = Math.Max(maxImageCount, target.PictureList.Split('|').Length);
            }

            // generate list with targets and images
            for (int index = 0; index < targetList.Count; index++)
            {
                Main_Panel.Controls.Add(CreateTargetRow(150, maxImageCount, index, targetList[index]));
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// With imageWidth 150, each row is 155 high and placed at 155 × index. The width is 100,
        /// plus 155 per picture slot, plus one extra slot; for example, maxImageCount 3 gives 100 +
        /// 155 × 4 = 720. The six label texts get a space after each ';'.
        /// </summary>
        private PictureRow_Control CreateTargetRow(int imageWidth, int maxImageCount, int index, FeatureTarget target)
        {
            PictureRow_Control targetRow = new PictureRow_Control();
            targetRow.Left = 0;
            targetRow.Top = (imageWidth + 5) * index;
            targetRow.Width = 100 + (imageWidth + 5) * (maxImageCount + 1);
            targetRow.Height = imageWidth + 5;

            // Get the path of the image directory
            string selectedDataPath = BusinessComponent.Instance.SelectedDataFile;

            // Initialize images of this row
            targetRow.Init(imageWidth, new Entry(selectedDataPath), selectedDataPath, target.PictureList, target.ToString(), 
                target.GetLabel(1).Replace(";", "; "), target.GetLabel(2).Replace(";", "; "), target.GetLabel(3).Replace(";", "; "),
                target.GetLabel(4).Replace(";", "; "),target.GetLabel(5).Replace(";", "; "), target.GetLabel(6).Replace(";", "; "));
			
            return targetRow;
        }

        private void AnalyseOverview_Form_Activated(object sender, EventArgs e)
        {
            // The setter expects positive offsets, while the getter returned negative ones, so the
            // saved point is negated before it is applied. For example, a stored (0, -310) is
            // restored as (0, 310).
            _ScrollPosition.X *= -1;
            _ScrollPosition.Y *= -1;
            Main_Panel.AutoScrollPosition = _ScrollPosition;
        }

        private void AnalyseOverview_Form_Deactivate(object sender, EventArgs e)
        {
            _ScrollPosition = Main_Panel.AutoScrollPosition;
        }
        
        #endregion
    }
}
