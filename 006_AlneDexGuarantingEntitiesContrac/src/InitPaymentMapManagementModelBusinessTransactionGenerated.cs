/*
 * Prepares the payment map management screen: it fills in default paging, sets the sort order and
 * the selected folder from the requested perspective, runs a payment map search through the
 * Guaranting service client, and loads the user's extra folders. ExecuteInternal builds a fresh
 * Output on every run and changes Input.InitialSearchParameters in place, so later steps see the
 * defaulted values. The derived transaction calls this ExecuteInternal first and then adds the
 * buyer's contract to the same Output.
 */
using System;
using System.Configuration;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.Querybuilder;


using Fenlalio.CommonLibrary.Ouput;
using Fenlalio.CommonLibrary.WorkFlows;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.I18N;
using Fenlalio.CommonLibrary.Security.Metadata;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using AlneDex.Services.Marketplace.Contracts.Guaranting.Generated;


namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	#region Generated base BT class

	/// <summary>
	///
	///This is a generated base class that contains generated code for the InitPaymentMapManagementModel business transaction.
	///This class should not be edited in any way since the generator will override changes anyway.
	///.
	///
	/// </summary>
	/// 
	public abstract partial class InitPaymentMapManagementModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixes the transaction name to "Guaranting.Contracts.InitPaymentMapManagementModel" and
		/// marks it as not billable; that name later becomes the credit event name.
		/// </summary>
		public InitPaymentMapManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("Guaranting.Contracts.InitPaymentMapManagementModel", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Lets a caller choose the name and billing flag, which changes the event name built in
		/// CreditQueueManagement.
		/// </summary>
		public InitPaymentMapManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		public InitPaymentMapManagementModelBusinessTransactionInput Input { get; set; }
		public InitPaymentMapManagementModelBusinessTransactionOuput Output { get; set; }


		protected override void ExecuteInternal()
		{
			// Output is replaced on each run, so values from an earlier run never carry over.
			Output = new InitPaymentMapManagementModelBusinessTransactionOuput();

			// Paging defaults apply only when no parameters were sent; sent parameters are used
			// exactly as given, paging included.
			if (Input.InitialSearchParameters == null)
			{
				Input.InitialSearchParameters = new PaymentMapSearchQueryParametersDataContract();
				Input.InitialSearchParameters.StartIdx = 1;
				// The DefaultGridPageSize app setting must exist and hold an integer, otherwise
				// int.Parse throws before any search runs; with a value of 20 the first page
				// covers indexes 1 to 20.
				Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

			Output.PaymentMapStates = LovHelper.LoadLov<PaymentMapStateEnum>();

			// A null perspective only sorts by created date and leaves SelectedFolder null.
			if (Input.PerpectiveName == null)
			{
				Input.InitialSearchParameters.OrderParam = PaymentMapSearchOrderParamDataContract.CreatedDate;
			}

			// Each known perspective name sorts by created date and gets a folder whose Name,
			// Label and FolderCode all equal that name, for example "Draft" in all three. The
			// match is exact and case-sensitive, and the names differ, so at most one branch runs;
			// an unknown name keeps the incoming sort order and gives no selected folder.
			if (object.Equals(Input.PerpectiveName, "LastModified"))
			{
				Input.InitialSearchParameters.OrderParam = PaymentMapSearchOrderParamDataContract.CreatedDate;
				Output.SelectedFolder = new Folder();
				Output.SelectedFolder.Name = "LastModified";
				Output.SelectedFolder.Label = "LastModified";
				Output.SelectedFolder.FolderCode = "LastModified";
			}
			if (object.Equals(Input.PerpectiveName, "All"))
			{
				Input.InitialSearchParameters.OrderParam = PaymentMapSearchOrderParamDataContract.CreatedDate;
				Output.SelectedFolder = new Folder();
				Output.SelectedFolder.Name = "All";
				Output.SelectedFolder.Label = "All";
				Output.SelectedFolder.FolderCode = "All";
			}
			if (object.Equals(Input.PerpectiveName, "Draft"))
			{
				Input.InitialSearchParameters.OrderParam = PaymentMapSearchOrderParamDataContract.CreatedDate;
				Output.SelectedFolder = new Folder();
				Output.SelectedFolder.Name = "Draft";
				Output.SelectedFolder.Label = "Draft";
				Output.SelectedFolder.FolderCode = "Draft";
			}
			if (object.Equals(Input.PerpectiveName, "InApproval"))
			{
				Input.InitialSearchParameters.OrderParam = PaymentMapSearchOrderParamDataContract.CreatedDate;
				Output.SelectedFolder = new Folder();
				Output.SelectedFolder.Name = "InApproval";
				Output.SelectedFolder.Label = "InApproval";
				Output.SelectedFolder.FolderCode = "InApproval";
			}
			if (object.Equals(Input.PerpectiveName, "Rejected"))
			{
				Input.InitialSearchParameters.OrderParam = PaymentMapSearchOrderParamDataContract.CreatedDate;
				Output.SelectedFolder = new Folder();
				Output.SelectedFolder.Name = "Rejected";
				Output.SelectedFolder.Label = "Rejected";
				Output.SelectedFolder.FolderCode = "Rejected";
			}
			if (object.Equals(Input.PerpectiveName, "SentForPayment"))
			{
				Input.InitialSearchParameters.OrderParam = PaymentMapSearchOrderParamDataContract.CreatedDate;
				Output.SelectedFolder = new Folder();
				Output.SelectedFolder.Name = "SentForPayment";
				Output.SelectedFolder.Label = "SentForPayment";
				Output.SelectedFolder.FolderCode = "SentForPayment";
			}

			// The using block disposes the service client even if the search call throws.
			using (GuarantingServiceClient client = new GuarantingServiceClient())
			{
				var request = new PaymentMapSearchRequestMessage(this);
				request.QueryParameters = Input.InitialSearchParameters;
				PaymentMapSearchResponseMessage response = client.PaymentMapSearch(request);
				// With no query result, MatchingResult stays null rather than becoming an empty
				// list.
				if (response.QueryResult != null)
				{
					Output.MatchingResult = response.QueryResult.Items;
					// The more-entities flag is copied onto the returned list itself, so callers
					// read paging state from MatchingResult.
					Output.MatchingResult.HasMoreEntities = response.QueryResult.HasMoreEntities;
				}
			}

			

			// Extra folders are keyed by the logged user code, the login company and the screen
			// code, all taken as they come in.
			Output.ExtraFolders = Folder.Repository.GetFoldersByUserCode(
				Input.LoggedUserCode,
				CurrentContext.LoginCompanyCode,
				Input.ControllerScreenCode);




		}

		protected override void CreditQueueManagement()
		{
			// Records a credit event named after the transaction plus "Event", for example
			// "Guaranting.Contracts.InitPaymentMapManagementModelEvent", with CreditInfoDetail as
			// the detail, or the transaction's UniqueId when that detail is null, empty or
			// whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}


	}
	#endregion


}
