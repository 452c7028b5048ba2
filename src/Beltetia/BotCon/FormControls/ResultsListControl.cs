/*
 * Shows the target scores as a two-column table in descending order of Match. Each row holds a
 * MatchControl for the target and a label with the score text. The Save button asks Export_Form
 * for a file name and a comment and hands them to BusinessComponent, which writes the export.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Forms;
using Jalririo.Determinator.Player.Utils.Help;

namespace Jalririo.Beltetia.BotCon.FormControls
{
    public partial class ResultsListControl : UserControl
    {
        /// <summary>
        /// Copied into each MatchControl when Init creates it, so it must be set before Init is
        /// called.
        /// </summary>
        public EventHandler OnNext;

        public ResultsListControl()
        {
            InitializeComponent();

            headerControl1.HeaderContextID = HelpConstants.MatchResults;
        }

        public void Init(List<TargetScore> targetScoreList)
        {
            // Sorting a copy leaves the caller's list in its original order. Comparing b with a
            // puts the highest Match first.
            var targetScoreListSorted = new List<TargetScore>(targetScoreList);
            targetScoreListSorted.Sort((a, b) => b.Match.CompareTo(a.Match));

            MainTableLayoutPanel.Controls.Add(new Label()
                                                  {
                                                      Text = "Target",
                                                      Font = new Font(Font, FontStyle.Bold),
                                                      TextAlign = ContentAlignment.MiddleCenter,
                                                      Dock = DockStyle.Fill
                                                  }, 0, 0);

            MainTableLayoutPanel.Controls.Add(new Label()
            {
                Text = "Match % (answers)",
                Font = new Font(Font, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Fill
            }, 1, 0);

            var row = 0;
            foreach (TargetScore targetScore in targetScoreListSorted)
            {
                row++;
                MainTableLayoutPanel.Controls.Add(new Controls.MatchControl()
                {
                    Target = targetScore.Target,
                    Dock = DockStyle.Fill,
                    BackColor = Color.LightGray,
                    OnNext = OnNext
                }, 0, row);

                MainTableLayoutPanel.Controls.Add(new Label()
                {
                    Text = targetScore.ToString(),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Dock = DockStyle.Fill
                }, 1, row);
            }

            // The row count is the number of targets plus the header plus one spare row, so 3
            // targets give 5 rows. "P70|P30" replaces the designer's 75/25 columns.
            AdjustRowsColumns(row + 2, 2, "P70|P30"); //percent is relative to the column

        }

        protected void AdjustRowsColumns(int rows, int columns, string sizes)
        {
            MainTableLayoutPanel.RowCount = rows;
            MainTableLayoutPanel.ColumnCount = columns;

            MainTableLayoutPanel.ColumnStyles.Clear();
            foreach (string c in sizes.Split('|'))
            {
                MainTableLayoutPanel.ColumnStyles.Add(CreateColumnStyle(c));
            }

            MainTableLayoutPanel.RowStyles.Clear();
            // Every row is auto-sized to its content, and AutoScroll on the panel handles any
            // overflow.
            for (var i = 0; i < MainTableLayoutPanel.RowCount; ++i)
            {
                MainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            }
        }

        /// <summary>
        /// "AUTO" means auto-size. Otherwise the first letter sets the type and the rest is an
        /// integer: "A120" is 120 absolute, "P70" is 70 percent, and any other letter gives a
        /// default ColumnStyle. A non-numeric remainder makes Convert.ToInt32 throw.
        /// </summary>
        private ColumnStyle CreateColumnStyle(string style)
        {
            if (style == "AUTO")
            {
                return new ColumnStyle(SizeType.AutoSize);
            }

            var type = style[0];
            var size = Convert.ToInt32(style.Substring(1));

            if (type == 'A')
            {
                return new ColumnStyle(SizeType.Absolute, size);
            }

            if (type == 'P')
            {
                return new ColumnStyle(SizeType.Percent, size);
            }

            return new ColumnStyle();
        }

        private void Save_Button_Click(object sender, EventArgs e)
        {
            // The new timestamp goes into the suggested file name, after the model name, formatted
            // with Constants.DateTimeFormat.
            BusinessComponent.Instance.CreationDate = DateTime.Now;
            string fileName = string.Format("Match - {0} - {1}.txt",
                                            BusinessComponent.Instance.GetModelName(),
                                            BusinessComponent.Instance.CreationDate.ToString(
                                                                      Constants.DateTimeFormat));

            var frm = new Export_Form(Constants.MainForm, "Match", fileName, HelpConstants.MatchExport);
            // If the dialog is cancelled, nothing is written and the export folder is not created.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                frm.Dispose();
                return;
            }

            string path = Constants.AppExportPath;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // Runs after the dialog is confirmed and takes the file name and comment from it.
            BusinessComponent.Instance.Export_Match(path, frm.FileName, frm.Comment);
            frm.Dispose();
        }
    }
}
