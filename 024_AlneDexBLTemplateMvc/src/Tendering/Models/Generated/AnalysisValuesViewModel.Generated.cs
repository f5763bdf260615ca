namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// AnalysisValuesViewModel generated view model.
    /// </summary>
    [Serializable]
    public abstract class AnalysisValuesViewModelGenerated : MVCViewModelBase
    {
        private string _analysisReference;
        private string _analysisName;
        private string _analysisComments;
		/// <summary>
		/// Nullable so that "not chosen" can be told apart from an explicit false export choice.
		/// </summary>
		private bool? _analysisExportConnect;
		
        /// <summary>
        /// Gets or sets the ViewModel's AnalysisReference property.
        /// </summary>
        public string AnalysisReference
        {
            get
            {
                // The analysis fields are plain stored values with no defaults, trimming or
                // checks, so null or empty strings come back unchanged.
                return _analysisReference;
            }

            set
            {
                _analysisReference = value;
            }
        }
		
        /// <summary>
        /// Gets or sets the ViewModel's AnalysisName property.
        /// </summary>
        public string AnalysisName
        {
            get
            {
                return _analysisName;
            }

            set
            {
                _analysisName = value;
            }
        }
		
        /// <summary>
        /// Gets or sets the ViewModel's AnalysisComments property.
        /// </summary>
        public string AnalysisComments
        {
            get
            {
                return _analysisComments;
            }

            set
            {
                _analysisComments = value;
            }
        }
		
        /// <summary>
        /// Gets or sets the ViewModel's AnalysisExportConnect property.
        /// </summary>
        public bool? AnalysisExportConnect
        {
            get
            {
                // Null means no choice was made; callers must pick their own default rather than
                // reading .Value directly.
                return _analysisExportConnect;
            }

            set
            {
                _analysisExportConnect = value;
            }
        }
    }
}
