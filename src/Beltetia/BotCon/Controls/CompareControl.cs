/*
 * The title and the two value texts are properties that read and write three labels laid out in a
 * single row, and CompareColor paints both value labels at once, so the two values always share
 * one background.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jalririo.Beltetia.BotCon.Controls
{
    /// <summary>
    /// One row of a comparison: the title, then two values on the colour that tells how they
    /// compare.
    /// </summary>
    public class CompareControl : UserControl
    {
        public CompareControl()
        {
            InitializeComponent();
        }

        public string CompareTitle
        {
            get { return Title_Label.Text; }
            set { Title_Label.Text = value; }
        }

        /// <summary>
        /// The getter reads only the first value label, which is enough because the setter gives
        /// both labels the same colour.
        /// </summary>
        public Color CompareColor
        {
            get { return Text1_Label.BackColor; }
            set
            {
                Text1_Label.BackColor = value;
                Text2_Label.BackColor = value;
            }
        }

        public string CompareText1
        {
            get { return Text1_Label.Text; }
            set { Text1_Label.Text = value; }
        }

        public string CompareText2
        {
            get { return Text2_Label.Text; }
            set { Text2_Label.Text = value; }
        }

        #region Component Designer generated code

        private TableLayoutPanel Main_TableLayoutPanel;
        private Label Title_Label;
        private Label Text1_Label;
        private Label Text2_Label;

        /// <summary>
        /// The row has three columns at 50, 25 and 25 percent, with each label filling its cell;
        /// the title is left-aligned and both values are centred.
        /// </summary>
        private void InitializeComponent()
        {
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Title_Label = new System.Windows.Forms.Label();
            this.Text1_Label = new System.Windows.Forms.Label();
            this.Text2_Label = new System.Windows.Forms.Label();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.ColumnCount = 3;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Main_TableLayoutPanel.Controls.Add(this.Title_Label, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Text1_Label, 1, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Text2_Label, 2, 0);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 1;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // Title_Label
            // 
            this.Title_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Title_Label.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Title_Label.Name = "Title_Label";
            this.Title_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Text1_Label
            // 
            this.Text1_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text1_Label.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Text1_Label.Name = "Text1_Label";
            this.Text1_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Text2_Label
            // 
            this.Text2_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text2_Label.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Text2_Label.Name = "Text2_Label";
            this.Text2_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CompareControl
            // 
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Name = "CompareControl";
            this.Size = new System.Drawing.Size(230, 20);
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
