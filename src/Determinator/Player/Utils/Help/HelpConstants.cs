/*
 * Holds the context IDs for help topics. Forms in this document set them as HeaderContextID on
 * their header controls, and HelpManager.HelpContextID passes such an ID to the help file. The
 * numbers only work if the compiled help file maps the same IDs to its topics, so changing one
 * here needs a matching change there. They are static readonly fields rather than constants, so
 * they are read at run time.
 */
namespace Jalririo.Determinator.Player.Utils.Help
{
	class HelpConstants
	{
		/// <summary>
		/// Values from 50 to 130 cover the program, the data model and opening files.
		/// </summary>
		public static readonly int Determinator			=	50;
        public static readonly int ProcessOfIdentification = 70;
        public static readonly int Datamodel			=	80;
		public static readonly int Targets				=	82;
		public static readonly int Features				=	84;
        public static readonly int Groups           	=	86;
        public static readonly int Labels           	=	88;
        public static readonly int Subject           	=	90;
		public static readonly int DatamodelShapes		=	92;
		public static readonly int OpenDataModel		=	110;
        public static readonly int ImportDataModel		=	115;
        public static readonly int DesktopShortcut		=	117;
		public static readonly int OpenReport			=	120;
		public static readonly int OpenSample			=	130;		
		/// <summary>
		/// The 2xx range covers the analysis screens, with each screen's sub-topics following it in
		/// steps of 2.
		/// </summary>
		public static readonly int Match				=	210;
		public static readonly int MatchGroups			=	212;
		public static readonly int MatchQuestions		=	214;
		public static readonly int MatchResults			=	216;
		public static readonly int MatchExport			=	218;
		public static readonly int Tree					=	220;
        public static readonly int TreeQuestions        =   222;
        public static readonly int TreeExport           =   224;
        public static readonly int Browse               =   230;
        public static readonly int Compare              =   240;
        public static readonly int CompareGroups        =   242;
        public static readonly int CompareResults       =   244;
        public static readonly int Filter               =   250;
        public static readonly int Select               =   260;
        public static readonly int Overview             =   270;
        public static readonly int Search               =   280;
        public static readonly int Sort                 =   290;
        /// <summary>
        /// The 3xx values cover the manual and program information. WhatsNew at 990 sits outside
        /// the sequence, and the theory topics follow in the 4xx range.
        /// </summary>
        public static readonly int Manual               =   310;
        public static readonly int ModelInfo            =   320;
        public static readonly int Options               =   330;
        public static readonly int Disclaimer           =   340;
        public static readonly int SystemRequirements   =   350;
        public static readonly int WhatsNew             =   990;
        public static readonly int Theory               =   410;
        public static readonly int TheoryMatch          =   420;
        public static readonly int TheoryTree           =   430;
        public static readonly int TheoryCompare        =   440;
        public static readonly int TheoryValidation     =   450;
    }
}
