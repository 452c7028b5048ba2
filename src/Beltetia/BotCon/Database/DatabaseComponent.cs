/*
 * Loads a data model file into one shared instance. The file is either plain or a zip whose first
 * ".sys" entry is read; either way it is decrypted through a Blowfish stream and parsed as XML
 * with an inline schema into a DataSet. From that DataSet the code builds public lists of feature
 * groups, targets, features and skip logic, a decision tree, and target matches attached to
 * features. Order matters: groups load before features, and features and targets load before skip
 * logic, tree items and target matches, because each of those looks up objects by ID in the lists
 * already built. LoadSample separately reads a saved answers XML file against groups and features
 * supplied by the caller.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using FlowGroup.Crypto;
using Ionic.Zip;
using Multi.Core;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Determinator.Player.Business;
using Jalririo.Determinator.Player.Presentation.Controls;

#endregion

namespace Jalririo.Beltetia.BotCon.Database
{
    /// <summary>
    /// Only Instance creates this object, since the constructor is private. Each load replaces the
    /// group, target, feature and skip-logic lists with new list objects, so references held
    /// elsewhere keep the old contents, while _TreeRoot stays the same object and only its children
    /// change.
    /// </summary>
    internal class DatabaseComponent
    {
        /// <summary>
        /// Backing field for Instance, created on first access and kept for the life of the
        /// process.
        /// </summary>
        private static DatabaseComponent _Instance;
        /// <summary>
        /// Filled by Init with four named models whose other fields are empty strings;
        /// LoadDataModel never touches this list.
        /// </summary>
        public List<DataModel> _DataModels = new List<DataModel>();
        /// <summary>
        /// Starts as an empty DataSet so the DataSet property returns an object before any load;
        /// LoadDataModel replaces it.
        /// </summary>
        private DataSet _DataSet = new DataSet();
        public List<FeatureGroup> _FeatureGroups = new List<FeatureGroup>();
        public List<FeatureTarget> _FeatureTargets = new List<FeatureTarget>();
        public List<Feature> _Features = new List<Feature>();
        public List<SkipLogic> _SkipLogics = new List<SkipLogic>();
        public List<TargetScore> _TargetScores = new List<TargetScore>();
        /// <summary>
        /// Placeholder root with no row of its own; its children are the tree rows whose Node
        /// column is 1.
        /// </summary>
        public TreeItem _TreeRoot = new TreeItem();

        private DatabaseComponent()
        {
        }

        public DataSet DataSet
        {
            get { return _DataSet; }
        }

        public static DatabaseComponent Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new DatabaseComponent();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Every match gets ID 0; the min and max bounds are stored as given, without checking
        /// their order.
        /// </summary>
        private TargetMatch CreateNewTargetMatch(FeatureTarget aFeatureTarget, double aMinValue, double aMaxValue)
        {
            return new TargetMatch
                       {
                           ID = 0,
                           Target = aFeatureTarget,
                           MinValue = aMinValue,
                           MaxValue = aMaxValue
                       };
        }

        /// <summary>
        /// The group is resolved by ID from _FeatureGroups, so groups of the same file must already
        /// be loaded; an unknown group ID leaves Group null.
        /// </summary>
        private DiscreteFeature CreateNewDiscreteFeature(int aID,
                                                         int aGroupID,
                                                         double aWeight,
                                                         string aShortName,
                                                         string aLongName,
                                                         string aPictureList,
                                                         string aDescription,
                                                         string aValueList)
        {
            return new DiscreteFeature
                       {
                           ID = aID,
                           Group = GetFeatureGroup(aGroupID),
                           Weight = aWeight,
                           ShortName = aShortName,
                           LongName = aLongName,
                           Description = aDescription,
                           PictureList = aPictureList,
                           ValueList = aValueList
                       };
        }

        /// <summary>
        /// Same group lookup as the discrete case; min, max and step arrive already converted, with
        /// blanks turned into 0.
        /// </summary>
        private ContinuousFeature CreateNewContinuousFeature(int aID,
                                                             int aGroupID,
                                                             double aWeight,
                                                             string aShortName,
                                                             string aLongName,
                                                             string aPictureList,
                                                             string aDescription,
                                                             double aMinValue,
                                                             double aMaxValue,
                                                             double aStepValue)
        {
            return new ContinuousFeature
                       {
                           ID = aID,
                           Group = GetFeatureGroup(aGroupID),
                           Weight = aWeight,
                           ShortName = aShortName,
                           LongName = aLongName,
                           Description = aDescription,
                           PictureList = aPictureList,
                           MinValue = aMinValue,
                           MaxValue = aMaxValue,
                           StepValue = aStepValue
                       };
        }

        private DataModel CreateNewDataModel(string aName, string aDescription, string aVersion, string aContact, string aDisclaimer)
        {
            return new DataModel
                       {
                           Name = aName,
                           Description = aDescription,
                           Disclaimer = aDisclaimer,
                           Version = aVersion,
                           Contact = aContact
                       };
        }

        /// <summary>
        /// List.Find returns the first feature with this ID, or null when none matches; with
        /// duplicate IDs the earlier row wins.
        /// </summary>
        private Feature GetFeature(int id)
        {
            return _Features.Find(x => x.ID == id);
        }

        private FeatureGroup GetFeatureGroup(int id)
        {
            return _FeatureGroups.Find(x => x.ID == id);
        }

        private FeatureTarget GetFeatureTarget(int id)
        {
            return _FeatureTargets.Find(x => x.ID == id);
        }

        /// <summary>
        /// Load default datamodels and empty data model
        /// </summary>
        /// <exception cref="Exception">Datasets cannot be read</exception>
        public void Init(string filename = null)
        {
            // Clearing first means repeated calls always end with exactly these four entries.
            _DataModels.Clear();
            _DataModels.Add(CreateNewDataModel("Shapes", "", "", "", ""));
            _DataModels.Add(CreateNewDataModel("Stratfeed", "", "", "", ""));
            _DataModels.Add(CreateNewDataModel("Windmills of Europe", "", "", "", ""));
            _DataModels.Add(CreateNewDataModel("Validation", "", "", "", ""));

            // A null or empty filename returns at once, leaving any previously loaded data in
            // place.
            LoadDataModel(filename);
        }

        public void LoadDataModel(string filename)
        {
            if (string.IsNullOrEmpty(filename))
                return;

            // A missing file is reported and skipped, so the earlier lists and DataSet remain
            // active.
            if (!File.Exists(filename))
            {
                MessageBox.Show("Starting with defaults as program arguments are invalid: " + filename);
                return;
            }
            // Groups must come before features, since feature creation looks up groups in
            // _FeatureGroups; features and targets must exist before skip logic, the tree and
            // target matches.
            _DataSet = LoadDataSet(filename);
            _FeatureGroups = LoadFeatureGroupList(_DataSet);
            _FeatureTargets = LoadFeatureTargetList(_DataSet);
            _Features = LoadFeatureList(_DataSet);
            _SkipLogics = LoadSkipLogicList(_DataSet);
            // A file without a tree table keeps no tree from the file loaded before.
            _TreeRoot.Children.Clear();
            if (TableExists(_DataSet, DBConstants.TABLE_TREE))
            {
                DataTable tree = _DataSet.Tables[DBConstants.TABLE_TREE];
                // Sorting the default view and copying it with ToTable hands LoadTreeItems rows
                // ordered by ID, so siblings are added in ascending ID order.
                tree.DefaultView.Sort = "ID ASC";
                // LoadTreeItems returns the node it was given, so this keeps the same root object
                // with rebuilt children.
                _TreeRoot = LoadTreeItems(tree.DefaultView.ToTable(), _TreeRoot, 1);
            }

            BusinessComponent.Instance.SelectedDataFile = filename;
            // GetDataModel yields null when the settings table lacks the demo column or, in demo
            // mode, no row is flagged.
            BusinessComponent.Instance.SelectedDataModel = GetDataModel(_DataSet);
            // Runs last because each match row resolves its feature and target from the lists just
            // loaded for this file.
            LoadTargetMatches(_DataSet);

            var entry = new Entry(filename);
            // For example "C:\data\model.zip" becomes "C:\data\model.pdf"; a PDF already on disk
            // is never overwritten.
            string pdfFilename = Path.ChangeExtension(filename, ".pdf");
            if (File.Exists(pdfFilename))
            {
                return;
            }
            // Looked up by bare name, such as "model.pdf"; a null result means nothing is written.
            var pdfStream = entry.GetFile(Path.GetFileName(pdfFilename));

            if (pdfStream == null)
            {
                return;
            }
            // OpenWrite creates the file here, since the check above ensured it does not exist
            // yet.
            using (FileStream diskFile = File.OpenWrite(pdfFilename))
            {
                CopyStream(pdfStream, diskFile);
            }
        }

        /// <summary>
        /// Copies in 8192-byte chunks from the input's current position until Read returns 0;
        /// neither stream is closed or rewound here.
        /// </summary>
        public static void CopyStream(Stream input, Stream output)
        {
            var buffer = new byte[8192];
            int bytesRead;
            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, bytesRead);
            }
        }

        /// <summary>
        /// Parses a model file from the content folder only to test whether it yields a data model
        /// under the demo filter; the loaded state of this instance is not changed.
        /// </summary>
        public bool ShowDataModel(string model)
        {
            var filename = Path.Combine(BusinessComponent.Instance.ContentPath, model);
            DataSet ds = LoadDataSet(filename);
            DataModel dm = GetDataModel(ds);
            return dm != null;
        }

        /// <summary>
        /// Opens the file, decrypts it while reading, and parses it as XML with schema; parse
        /// errors produce a message and an empty or partly filled DataSet rather than an exception.
        /// </summary>
        private DataSet LoadDataSet(string filename)
        {
            Stream stream;
            ZipFile zip = null;
            // The test is case-sensitive and has no dot, so any name ending in those three letters
            // is opened as a zip.
            if (filename.EndsWith("zip"))
            {
                zip = ZipFile.Read(filename);
                // Takes the first entry whose name ends in ".sys" and opens it with the archive
                // password from Constants.
                stream = zip.Entries.FirstOrDefault(x => x.FileName.EndsWith(".sys")).OpenReader(Constants.ZipPassword);
            }
            else
            {
                // FileShare.ReadWrite lets the file be opened even while another process has it
                // open for writing.
                stream = new FileStream(filename,
                                        FileMode.Open,
                                        FileAccess.Read,
                                        FileShare.ReadWrite);
            }

            var dataSet = new DataSet();
            var blowfishkey = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
            // Decryption happens on the fly as the XML reader pulls bytes, so no decrypted copy is
            // kept in memory or on disk.
            var blowfish = new BlowfishStream(stream, blowfishkey, BlowfishStreamMode.Read);
            // Clearing the resolver stops the reader from fetching external DTDs or entities named
            // in the file.
            XmlReader xmlReader = new XmlTextReader(blowfish) { XmlResolver = null };

            try
            {
                // ReadSchema applies the schema embedded in the file, so tables and column types
                // come from the file itself.
                dataSet.ReadXml(xmlReader, XmlReadMode.ReadSchema);
            }
            catch (Exception)
            {
                // The exception is not rethrown; callers get whatever tables were read before the
                // failure.
                MessageBox.Show("Error parsing the dataset. Please check if decimal point is set to . in Regional Settings");
            }
            // Closed innermost first, and the zip is disposed last because the entry reader draws
            // its data from it.
            blowfish.Close();
            stream.Close();
            if (zip != null) zip.Dispose();
            return dataSet;
        }

        /// <summary>
        /// Scans settings rows in table order and returns the first row's model that passes the
        /// demo filter, or null.
        /// </summary>
        private DataModel GetDataModel(DataSet dataSet)
        {
            DataView dataView = dataSet.Tables[DBConstants.TABLE_SETTING].DefaultView;
            dataView.Sort = "";
            foreach (DataRowView row in dataView)
            {
                try
                {
                    // Indexing a row view with a column name the table lacks throws, so this read
                    // serves as a probe: settings without a demo column make the whole method
                    // return null.
                    object demo = row[DBConstants.COLUMN_SETTING_DEMO]; // very ugly, but no other choice apparently
                }
                catch (Exception)
                {
                    return null;
                }

                var dataModel = new DataModel();
                //check for older datamodels
                bool demoFlag = row[DBConstants.COLUMN_SETTING_DEMO] == null || Convert.ToBoolean(row[DBConstants.COLUMN_SETTING_DEMO]);

                // The demo flag above treats a null value as allowed, so rows without a set flag
                // pass in demo mode.
                dataModel.Name = Convert.ToString(row[DBConstants.COLUMN_SETTING_NAME]);
                dataModel.Version = Convert.ToString(row[DBConstants.COLUMN_SETTING_VERSION]);
                dataModel.Contact = Convert.ToString(row[DBConstants.COLUMN_SETTING_CONTACT]);
                dataModel.Disclaimer = Convert.ToString(row[DBConstants.COLUMN_SETTING_DISCLAIMER]);
                dataModel.Description = Convert.ToString(row[DBConstants.COLUMN_SETTING_DESCRIPTION]);
                // Picture and label lists are optional columns; when absent, those properties keep
                // their defaults.
                if (dataView.Table.Columns.Contains(DBConstants.COLUMN_SETTING_PICTURE_LIST))
                {
                    dataModel.PictureList = Convert.ToString(row[DBConstants.COLUMN_SETTING_PICTURE_LIST]);
                }
                if (dataView.Table.Columns.Contains(DBConstants.COLUMN_SETTING_LABEL_LIST))
                {
                    dataModel.SetLabelList(Convert.ToString(row[DBConstants.COLUMN_SETTING_LABEL_LIST]));
                }
                // Outside demo mode the first row is returned; in demo mode rows with a false flag
                // are skipped and the next row is tried.
                if (!Constants.DemoMode || (Constants.DemoMode & demoFlag))
                {
                    return dataModel;
                }
            }
            return null;
        }

        /// <summary>
        /// The DataTableCollection name indexer returns null for an absent table, which is what
        /// this relies on.
        /// </summary>
        private bool TableExists(DataSet dataSet, string tableName)
        {
            if (dataSet.Tables[tableName] == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rows whose type is neither discrete nor continuous are dropped without notice.
        /// </summary>
        private List<Feature> LoadFeatureList(DataSet aDataSet)
        {
            var featureList = new List<Feature>();
            DataView view = aDataSet.Tables[DBConstants.TABLE_FEATURE].DefaultView;
            view.Sort = "";

            foreach (DataRowView row in view)
            {
                string type = Convert.ToString(row[DBConstants.COLUMN_FEATURE_TYPE]);

                int featureId = Convert.ToInt32(row[DBConstants.COLUMN_ID]);
                int groupId = Convert.ToInt32(row[DBConstants.COLUMN_GROUP_ID]);
                double weight = Convert.ToDouble(row[DBConstants.COLUMN_FEATURE_WEIGHT]);
                string shortName = Convert.ToString(row[DBConstants.COLUMN_FEATURE_SHORT_NAME]);
                string longName = Convert.ToString(row[DBConstants.COLUMN_FEATURE_LONG_NAME]);
                string pictureList = Convert.ToString(row[DBConstants.COLUMN_FEATURE_PICTURE_LIST]);
                string description = Convert.ToString(row[DBConstants.COLUMN_DESCRIPTION]);
                string valueList = Convert.ToString(row[DBConstants.COLUMN_FEATURE_VALUE_LIST]);
                // Range columns are read for every row, so blank values on discrete rows need
                // SafeConvertToDouble, which maps them to 0.
                double minValue = SafeConvertToDouble(row[DBConstants.COLUMN_FEATURE_MIN_VALUE]);
                double maxValue = SafeConvertToDouble(row[DBConstants.COLUMN_FEATURE_MAX_VALUE]);
                double stepValue = SafeConvertToDouble(row[DBConstants.COLUMN_FEATURE_STEP_VALUE]);

                if (type == DBConstants.TYPE_FEATURE_DISCRETE)
                {
                    featureList.Add(CreateNewDiscreteFeature(featureId,
                                                             groupId,
                                                             weight,
                                                             shortName,
                                                             longName,
                                                             pictureList,
                                                             description,
                                                             valueList));
                }
                if (type == DBConstants.TYPE_FEATURE_CONTINUOUS)
                {
                    featureList.Add(CreateNewContinuousFeature(featureId,
                                                               groupId,
                                                               weight,
                                                               shortName,
                                                               longName,
                                                               pictureList,
                                                               description,
                                                               minValue,
                                                               maxValue,
                                                               stepValue));
                }
            }
            return featureList;
        }

        private double SafeConvertToDouble(object doubleValue)
        {
            if (doubleValue == DBNull.Value)
            {
                return 0;
            }
            if (Convert.ToString(doubleValue) == string.Empty)
            {
                return 0;
            }
            return Convert.ToDouble(doubleValue, AppConstants.FormatProvider);
        }

        /// <summary>
        /// Reads a saved answers file by element position: the first two children of the first
        /// DataModel element are the name and the version, and each Question holds an ID followed
        /// by an answer.
        /// </summary>
        public FileObject LoadSample(string file, List<FeatureGroup> allGroups, List<Feature> allFeatures)
        {
            var fileObject = new FileObject();

            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(file);
            XmlNodeList datamodelNode = doc.SelectNodes("//DataModel");
            fileObject.DataModelName = datamodelNode[0].ChildNodes[0].InnerText;
            fileObject.DataModelVersion = datamodelNode[0].ChildNodes[1].InnerText;

            foreach (XmlNode node in doc.SelectNodes("//Group"))
            {
                // A group ID not found in allGroups still adds an entry, a null one, to Groups.
                FeatureGroup group = allGroups.Find(x => x.ID == Convert.ToInt32(node.ChildNodes[0].InnerText));
                fileObject.Groups.Add(group);
            }

            foreach (XmlNode node in doc.SelectNodes("//Question"))
            {
                int id = Convert.ToInt32(node.ChildNodes[0].InnerText);
                double answer = Convert.ToDouble(node.ChildNodes[1].InnerText);
                Feature feature = allFeatures.Find(x => x.ID == id);
                // An unknown feature ID adds an empty Question, so the question count still
                // matches the file.
                if (feature == null)
                {
                    fileObject.Questions.Add(new Question());
                    continue;
                }
                Value value = new BlankValue();
                // A negative answer keeps BlankValue; for discrete features the answer indexes the
                // value list, so an answer of 2 takes the third entry, and 2.7 is truncated to 2
                // by the cast.
                if (answer >= 0)
                {
                    value = feature is DiscreteFeature ? new StringValue(answer, feature.GetValueList()[(int) answer].ToString()) : (Value) new DoubleValue(answer);
                }
                var question = new Question
                                   {
                                       ID = feature.ID,
                                       Feature = feature,
                                       AnswerValue = value
                                   };
                fileObject.Questions.Add(question);
            }
            return fileObject;
        }


        /// <summary>
        /// Description and picture-list columns are optional; ID and name are required in every
        /// row.
        /// </summary>
        private List<FeatureGroup> LoadFeatureGroupList(DataSet dataset)
        {
            var featureGroups = new List<FeatureGroup>();
            DataView view = dataset.Tables[DBConstants.TABLE_FEATURE_GROUP].DefaultView;
            view.Sort = "";

            foreach (DataRowView row in view)
            {
                var featureGroup = new FeatureGroup();
                featureGroup.ID = Convert.ToInt32(row[DBConstants.COLUMN_ID]);
                featureGroup.Name = Convert.ToString(row[DBConstants.COLUMN_NAME]);
                if (view.Table.Columns.Contains(DBConstants.COLUMN_DESCRIPTION))
                {
                    featureGroup.Description = Convert.ToString(row[DBConstants.COLUMN_DESCRIPTION]);
                }
                if (view.Table.Columns.Contains(DBConstants.COLUMN_PICTURE_LIST))
                {
                    featureGroup.PictureList = Convert.ToString(row[DBConstants.COLUMN_PICTURE_LIST]);
                }
                featureGroups.Add(featureGroup);
            }
            return featureGroups;
        }

        /// <summary>
        /// The label list is optional, but the picture list and description columns must be
        /// present.
        /// </summary>
        private List<FeatureTarget> LoadFeatureTargetList(DataSet aDataSet)
        {
            var featureTargets = new List<FeatureTarget>();
            DataView view = aDataSet.Tables[DBConstants.TABLE_FEATURE_TARGET].DefaultView;
            view.Sort = "";

            foreach (DataRowView row in view)
            {
                var featureTarget = new FeatureTarget();
                featureTarget.ID = Convert.ToInt32(row[DBConstants.COLUMN_FEATURE_TARGET_ID]);
                featureTarget.Name = Convert.ToString(row[DBConstants.COLUMN_FEATURE_TARGET_NAME]);
                if (view.Table.Columns.Contains(DBConstants.COLUMN_FEATURE_TARGET_LABEL_LIST))
                {
                    featureTarget.LabelList = Convert.ToString(row[DBConstants.COLUMN_FEATURE_TARGET_LABEL_LIST]);
                }
                featureTarget.PictureList = Convert.ToString(row[DBConstants.COLUMN_FEATURE_TARGET_PICTURE_LIST]);
                featureTarget.Description = Convert.ToString(row[DBConstants.COLUMN_FEATURE_TARGET_DESCRIPTION]);
                featureTargets.Add(featureTarget);
            }
            return featureTargets;
        }

        /// <summary>
        /// Each row appends one match to a feature from the freshly built _Features, so matches do
        /// not pile up across loads.
        /// </summary>
        private void LoadTargetMatches(DataSet aDataSet)
        {
            DataView view = aDataSet.Tables[DBConstants.TABLE_TARGET_MATCH].DefaultView;
            view.Sort = "";

            foreach (DataRowView row in view)
            {
                int featureid = Convert.ToInt32(row[DBConstants.COLUMN_TARGET_MATCH_FEATURE_ID]);
                int targetid = Convert.ToInt32(row[DBConstants.COLUMN_TARGET_MATCH_TARGET_ID]);

                Feature feature = GetFeature(featureid);
                FeatureTarget target = GetFeatureTarget(targetid);
                double minValue = Convert.ToDouble(row[DBConstants.COLUMN_TARGET_MATCH_MIN_VALUE]);
                double maxValue = Convert.ToDouble(row[DBConstants.COLUMN_TARGET_MATCH_MAX_VALUE]);
                feature.AddTargetMatch(CreateNewTargetMatch(target, minValue, maxValue));
            }
        }

        /// <summary>
        /// A file without a skip-logic table yields an empty list instead of failing.
        /// </summary>
        private List<SkipLogic> LoadSkipLogicList(DataSet dataSet)
        {
            var skipLogics = new BusinessList<SkipLogic>();
            if (!TableExists(dataSet, DBConstants.TABLE_SKIP_LOGIC))
            {
                return skipLogics;
            }
            DataView view = dataSet.Tables[DBConstants.TABLE_SKIP_LOGIC].DefaultView;
            view.Sort = "";

            foreach (DataRowView row in view)
            {
                int featureid = Convert.ToInt32(row[DBConstants.COLUMN_SKIP_LOGIC_FEATURE_ID]);
                int skipfeatureid = Convert.ToInt32(row[DBConstants.COLUMN_SKIP_LOGIC_SKIPFEATURE_ID]);
                double minvalue = Convert.ToDouble(row[DBConstants.COLUMN_SKIP_LOGIC_MIN_VALUE]);
                double maxvalue = Convert.ToDouble(row[DBConstants.COLUMN_SKIP_LOGIC_MAX_VALUE]);

                Feature feature = GetFeature(featureid);
                Feature skipfeature = GetFeature(skipfeatureid);
                // The min and max numbers become typed values through the trigger feature's own
                // GetValue before the skip rule is built.
                var skipLogic = new SkipLogic(feature,
                                              feature.GetValue(minvalue),
                                              feature.GetValue(maxvalue),
                                              skipfeature);
                skipLogics.Add(skipLogic);
            }
            return skipLogics;
        }

        /// <summary>
        /// Recursively collects rows whose Node equals nodeId as children of node; a row with a
        /// nonzero Target becomes a leaf, otherwise its NextNode rows become its children. For
        /// example, a row with Node 1, NextNode 2 and Target 0 hangs under the root, and rows with
        /// Node 2 hang under it.
        /// </summary>
        private TreeItem LoadTreeItems(DataTable table, TreeItem node, int nodeId)
        {
            // Clearing first lets the same node, such as the reused root, be rebuilt without
            // keeping old children.
            node.Children.Clear();
            foreach (DataRow row in table.Rows)
            {
                int nodeValue = SafeConvert.ToInt32(row["Node"]);
                if (nodeValue != nodeId)
                    continue;

                var childNode = new TreeItem();
                childNode.Parent = node;
                childNode.ID = SafeConvert.ToInt32(row["ID"]);
                childNode.NodeID = nodeValue;
                childNode.NextNode = SafeConvert.ToInt32(row["NextNode"]);

                childNode.Name = SafeConvert.ToString(row["Name"]);
                childNode.PictureList = SafeConvert.ToString(row["PictureList"]);
                childNode.Description = SafeConvert.ToString(row["Description"]);
                node.Children.Add(childNode);

                // A missing or zero Target means the row branches to NextNode rather than naming a
                // target.
                int target = SafeConvert.ToInt32(row["Target"], 0);
                if (target != 0) //Check if real target
                    childNode.Target = GetFeatureTarget(target);
                else //No target must be next node
                {
                    int nextNode = SafeConvert.ToInt32(row["NextNode"], 0);
                    // Stops recursion when NextNode already appears on the ancestor chain. For
                    // example, a child at NodeID 2 pointing back to 1 finds its parent's NodeID 1
                    // and is not expanded again, so cyclic rows cannot recurse forever.
                    if (!IsNodeOnPath(childNode, nextNode))
                        LoadTreeItems(table, childNode, nextNode);
                }
            }
            return node;
        }

        /// <summary>
        /// Walks from the item up through its parents and stops before the root, which has no
        /// parent and no NodeID from a row; the item's own NodeID counts, so a row pointing to
        /// itself is caught.
        /// </summary>
        private static bool IsNodeOnPath(TreeItem item, int nodeId)
        {
            for (TreeItem current = item; current != null && current.Parent != null; current = current.Parent)
            {
                if (current.NodeID == nodeId)
                    return true;
            }
            return false;
        }
    }
}
