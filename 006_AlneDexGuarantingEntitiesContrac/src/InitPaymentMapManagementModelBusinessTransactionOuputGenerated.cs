using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Entities.Common;
using AlneDex.Services.Marketplace.Contracts.Guaranting;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	/// <summary>
	/// Generated variant of Output for Business transaction InitPaymentMapManagementModel.
	/// This class has been regenerated and must be open for changes.
	/// </summary>
    public partial class InitPaymentMapManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Result of the query
        /// </summary>
        /// 
        public Fenlalio.CommonLibrary.Collections.CustomList<PaymentMapSearchQueryResultSetDataContract> MatchingResult { get; set; }


        /// <summary>
        /// Execution parameters for the query
        /// </summary>
        /// 
        public PaymentMapSearchQueryParametersDataContract SearchCriteria { get; set; }




        /// <summary>
        /// The nullable flags and paging values below are never set by this transaction, so they
        /// stay null.
        /// </summary>
        public bool? DisplayAdvancedParams { get; set; }

	    public bool? SearchExecuted { get; set; }

	    public int? PageNumber { get; set; }

	    public int? StartIndex { get; set; }

	    public int? EndIndex { get; set; }

        public int? CurrentPagingStyle { get; set; }


		public bool? CustomSearchMode { get; set; }



	    /// <summary>
	    /// This is null unless PerpectiveName matched one of the known folder names.
	    /// </summary>
	    public Folder SelectedFolder { get; set; }

        /// <summary>
        /// This holds every PaymentMapStateEnum value, loaded through LovHelper on each run.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Entities.Marketplace.Guaranting.PaymentMapStateEnum> PaymentMapStates { get; set; }

        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.Folder> ExtraFolders { get; set; }



		/// <summary>
		/// Custom search Query result. A list with the paged collection results.
		/// </summary>
		public CustomList<QueryResultRow> CustomQueryResult { get; set; }

		
		/// <summary>
		/// List of Results that represents the fields in the result of the query.
		/// </summary>
		public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }

		public AlneDex.Entities.Marketplace.Guaranting.BuyerGuarantingContract BuyerGuarantingContract { get; set; }

		/// <summary>
		/// This is computed from the active contract only, before any fallback contract is
		/// substituted.
		/// </summary>
		public bool? IsBuyerGuarantingContractActive { get; set; }

	}

}
