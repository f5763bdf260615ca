using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Entities.Common;

using AlneDex.Services.Marketplace.Contracts.Guaranting;


namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	/// <summary>
	/// Generated variant of Input for Business transaction InitPaymentMapManagementModel.
	/// This class has been regenerated and must be open for changes.
	/// </summary>
    public partial class InitPaymentMapManagementModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// When null, this is replaced in place by a first-page request ordered by CreatedDate.
        /// </summary>
        public PaymentMapSearchQueryParametersDataContract InitialSearchParameters { get; set; }
        /// <summary>
        /// This is matched exactly against the folder names LastModified, All, Draft, InApproval,
        /// Rejected and SentForPayment. Any other value selects no folder.
        /// </summary>
        public String PerpectiveName { get; set; }


        /// <summary>
        /// Code of the logged User
        /// </summary>
        public string LoggedUserCode {get; set;}

        /// <summary>
        /// ControllerScreenCode
        /// </summary>
        public string ControllerScreenCode { get; set; }

		/// <summary>
		/// Name of the current IG screen
		/// </summary>
		public string ControllerInitActionName { get; set; }


	}
}
