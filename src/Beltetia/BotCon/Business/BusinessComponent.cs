namespace Jalririo.Beltetia.BotCon.Business
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using Jalririo.Beltetia.BotCon.Common;
    using Jalririo.Beltetia.BotCon.Database;

    /// <summary>
    /// What the forms know of the loaded model and of the match in progress. The model itself is
    /// read and held by DatabaseComponent; the lists here are its lists, so a list sorted in place
    /// is seen in that order by every form.
    /// </summary>
    public class BusinessComponent
    {
        private static readonly BusinessComponent _Instance = new BusinessComponent();
        private List<FeatureGroup> _SelectedGroups = new List<FeatureGroup>();

        private BusinessComponent()
        {
            SelectedDataFile = string.Empty;
            Questions = new List<Question>();
        }

        public static BusinessComponent Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// The path of the loaded data file; empty until a model is chosen.
        /// </summary>
        public string SelectedDataFile { get; set; }

        public DataModel SelectedDataModel { get; set; }

        /// <summary>
        /// The Data folder beside the program, where the models lie; it ends with a separator.
        /// </summary>
        public string ContentPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data") + Path.DirectorySeparatorChar; }
        }

        public List<Feature> Features
        {
            get { return DatabaseComponent.Instance._Features; }
        }

        public List<FeatureGroup> FeatureGroups
        {
            get { return DatabaseComponent.Instance._FeatureGroups; }
        }

        public List<FeatureTarget> FeatureTargets
        {
            get { return DatabaseComponent.Instance._FeatureTargets; }
        }

        public List<TargetScore> TargetScores
        {
            get { return DatabaseComponent.Instance._TargetScores; }
        }

        public List<Question> Questions { get; private set; }

        public DateTime CreationDate { get; set; }

        public void LoadDataModel(string aFileName)
        {
            DatabaseComponent.Instance.LoadDataModel(aFileName);
        }

        public bool ShowDataModel(string aFileName)
        {
            return DatabaseComponent.Instance.ShowDataModel(aFileName);
        }

        public string GetModelName()
        {
            return SelectedDataModel.Name;
        }

        /// <summary>
        /// Asks every feature of the chosen groups, in feature order, none answered yet.
        /// </summary>
        public void SetQuestionList(List<FeatureGroup> aGroups)
        {
            SetQuestionList(aGroups, Features.Where(x => aGroups.Contains(x.Group))
                                             .Select(x => new Question { ID = x.ID, Feature = x })
                                             .ToList());
        }

        public void SetQuestionList(List<FeatureGroup> aGroups, List<Question> aQuestions)
        {
            _SelectedGroups = aGroups;
            Questions = aQuestions;
        }

        /// <summary>
        /// Scores every target against the answered questions; blank answers are left out.
        /// </summary>
        public void CalculateMatches(IEnumerable<FeatureTarget> aTargets)
        {
            var scores = new List<TargetScore>();
            List<Question> answered = Questions.Where(x => !(x.AnswerValue is BlankValue || x.AnswerValue is NullValue)).ToList();
            double weightGiven = answered.Sum(x => x.Feature.Weight);
            foreach (FeatureTarget target in aTargets)
            {
                var score = new TargetScore { Target = target, AnswersGiven = answered.Count };
                double weightMatch = 0;
                foreach (Question question in answered)
                {
                    TargetMatch match = question.Feature.GetTargetMatch(target);
                    if (match != null && match.Evaluate(question.AnswerValue))
                    {
                        score.AnswersMatch++;
                        weightMatch += question.Feature.Weight;
                    }
                }
                // With nothing answered yet every target still fits completely.
                score.Match = weightGiven > 0 ? 100 * weightMatch / weightGiven : 100;
                scores.Add(score);
            }
            DatabaseComponent.Instance._TargetScores = scores;
        }

        /// <summary>
        /// Writes the match report into path, and beside it, with the extension .xml, the sample
        /// that DatabaseComponent.LoadSample reads back.
        /// </summary>
        public void Export_Match(string aPath, string aFileName, string aComment)
        {
            string file = Path.Combine(aPath, aFileName);
            using (StreamWriter writer = new StreamWriter(file))
            {
                WriteReportHeader(writer, "Match", aComment);
                writer.WriteLine("Answers:");
                foreach (Question question in Questions)
                {
                    writer.WriteLine("{0}: {1}", question.Feature, question.AnswerValue);
                }
                writer.WriteLine();
                writer.WriteLine("Results:");
                foreach (TargetScore score in TargetScores.OrderByDescending(x => x.Match))
                {
                    writer.WriteLine("{0}  {1}", score, score.Target);
                }
            }

            var settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter xml = XmlWriter.Create(Path.ChangeExtension(file, ".xml"), settings))
            {
                xml.WriteStartElement("Sample");
                xml.WriteStartElement("DataModel");
                xml.WriteElementString("Name", SelectedDataModel.Name);
                xml.WriteElementString("Version", SelectedDataModel.Version);
                xml.WriteEndElement();
                foreach (FeatureGroup group in _SelectedGroups)
                {
                    xml.WriteStartElement("Group");
                    xml.WriteElementString("ID", group.ID.ToString());
                    xml.WriteElementString("Name", group.Name);
                    xml.WriteEndElement();
                }
                foreach (Question question in Questions)
                {
                    // Read back with Convert.ToDouble, so written in the same culture.
                    xml.WriteStartElement("Question");
                    xml.WriteElementString("FeatureID", question.Feature.ID.ToString());
                    xml.WriteElementString("Answer", question.AnswerValue.ToDouble().ToString());
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the tree report: the path taken, one line per step.
        /// </summary>
        public void Export_Tree(string aPath, string aFileName, string aComment, List<string> aLines)
        {
            using (StreamWriter writer = new StreamWriter(Path.Combine(aPath, aFileName)))
            {
                WriteReportHeader(writer, "Tree", aComment);
                foreach (string line in aLines)
                {
                    writer.WriteLine(line);
                }
            }
        }

        private void WriteReportHeader(StreamWriter aWriter, string aTitle, string aComment)
        {
            aWriter.WriteLine("{0} - {1}", Constants.AppName, aTitle);
            aWriter.WriteLine("Datamodel: {0}", SelectedDataModel);
            aWriter.WriteLine("Date: {0}", CreationDate.ToString(Constants.DateTimeFormat));
            aWriter.WriteLine("Comment: {0}", aComment);
            aWriter.WriteLine();
        }
    }
}
