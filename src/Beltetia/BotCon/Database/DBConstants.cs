/*
 * Table and column name strings used to address a database schema. It has seven tables: Feature,
 * FeatureGroup, FeatureTarget, Setting, TargetMatch, SkipLogic and Tree. The column constants are
 * grouped by the table prefix in their names. Many of them map to the same literal, so the table a
 * name is used with matters as much as the name.
 */
namespace Jalririo.Beltetia.BotCon.Database
{
    using System;

    public class DBConstants
    {
        // Database
        public static readonly string TABLE_FEATURE = "Feature";
        public static readonly string TABLE_FEATURE_GROUP = "FeatureGroup";
        public static readonly string TABLE_FEATURE_TARGET = "FeatureTarget";
        public static readonly string TABLE_SETTING = "Setting";
        public static readonly string TABLE_TARGET_MATCH = "TargetMatch";
        public static readonly string TABLE_SKIP_LOGIC = "SkipLogic";
        public static readonly string TABLE_TREE = "Tree";

        /// <summary>
        /// These are generic column names. Several per-table constants below repeat the same
        /// strings ("ID", "Name", "Description", "PictureList").
        /// </summary>
        public static readonly string COLUMN_ID = "ID";
        public static readonly string COLUMN_NAME = "Name";
        public static readonly string COLUMN_DESCRIPTION = "Description";
        public static readonly string COLUMN_PICTURE_LIST = "PictureList";
        public static readonly string COLUMN_GROUP_ID = "GroupID";

        /// <summary>
        /// COLUMN_FEATURE_ID and COLUMN_FEATURE_TARGET_ID both equal "ID", the same as COLUMN_ID.
        /// Either can be used against a table with no difference in the query.
        /// </summary>
        public static readonly string COLUMN_FEATURE_ID = "ID";
        public static readonly string COLUMN_FEATURE_LONG_NAME = "LongName";
        public static readonly string COLUMN_FEATURE_MAX_VALUE = "MaxValue";
        public static readonly string COLUMN_FEATURE_MIN_VALUE = "MinValue";
        public static readonly string COLUMN_FEATURE_PICTURE_LIST = "PictureList";
        public static readonly string COLUMN_FEATURE_SHORT_NAME = "ShortName";
        public static readonly string COLUMN_FEATURE_STEP_VALUE = "StepValue";
        public static readonly string COLUMN_FEATURE_TARGET_DESCRIPTION = "Description";
        public static readonly string COLUMN_FEATURE_TARGET_ID = "ID";
        public static readonly string COLUMN_FEATURE_TARGET_NAME = "Name";
        public static readonly string COLUMN_FEATURE_TARGET_LABEL_LIST = "LabelList";
        public static readonly string COLUMN_FEATURE_TARGET_PICTURE_LIST = "PictureList";
        /// <summary>
        /// This constant is a Setting column that sits among the feature columns. Its value,
        /// "PictureList", matches the feature and feature-target picture list columns.
        /// </summary>
        public static readonly string COLUMN_SETTING_PICTURE_LIST = "PictureList";
        public static readonly string COLUMN_FEATURE_TYPE = "Type";
        public static readonly string COLUMN_FEATURE_VALUE_LIST = "ValueList";
        public static readonly string COLUMN_FEATURE_WEIGHT = "Weight";

        /// <summary>
        /// These are Setting table columns. "Name", "Description" and "LabelList" repeat literals
        /// used by other tables' constants.
        /// </summary>
        public static readonly string COLUMN_SETTING_CONTACT = "Contact";
        public static readonly string COLUMN_SETTING_DEMO = "Demo";
        public static readonly string COLUMN_SETTING_DESCRIPTION = "Description";
        public static readonly string COLUMN_SETTING_DISCLAIMER = "Disclaimer";
        public static readonly string COLUMN_SETTING_NAME = "Name";
        public static readonly string COLUMN_SETTING_VERSION = "Version";
        public static readonly string COLUMN_SETTING_LABEL_LIST = "LabelList";

        /// <summary>
        /// A TargetMatch row links a FeatureID to a TargetID with a MinValue/MaxValue pair. The
        /// "MinValue" and "MaxValue" strings are the same as the Feature range columns.
        /// </summary>
        public static readonly string COLUMN_TARGET_MATCH_FEATURE_ID = "FeatureID";
        public static readonly string COLUMN_TARGET_MATCH_MAX_VALUE = "MaxValue";
        public static readonly string COLUMN_TARGET_MATCH_MIN_VALUE = "MinValue";
        public static readonly string COLUMN_TARGET_MATCH_TARGET_ID = "TargetID";

        /// <summary>
        /// A SkipLogic row links two feature IDs, FeatureID and SkipFeatureID, with its own
        /// MinValue/MaxValue pair.
        /// </summary>
        public static readonly string COLUMN_SKIP_LOGIC_FEATURE_ID = "FeatureID";
        public static readonly string COLUMN_SKIP_LOGIC_SKIPFEATURE_ID = "SkipFeatureID";
        public static readonly string COLUMN_SKIP_LOGIC_MAX_VALUE = "MaxValue";
        public static readonly string COLUMN_SKIP_LOGIC_MIN_VALUE = "MinValue";

        /// <summary>
        /// These two are data values, not column names. They are the only feature type strings
        /// defined here, and the comparison against them must use this exact spelling.
        /// </summary>
        public static readonly string TYPE_FEATURE_CONTINUOUS = "Continuous";
        public static readonly string TYPE_FEATURE_DISCRETE = "Discrete";
    }
}
