//-------------------------------------------------------------
// <generated />
// Changes to this code will be lost on regeneration
//-------------------------------------------------------------

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller Gen file: ChooseProcedureEdit
	/// Responsibilities:		
	///		Entry point for view initialization
	///		Entry points of user interaction
	/// </summary>
	public abstract partial class ChooseProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ChooseProcedureEditModel>
	{		
		/// <summary>
		/// Copies each field of the init response into the model only when the response carries it,
		/// then sets that field's OriginalValue to the value just assigned so the field starts out
		/// unchanged; fields the response leaves out keep whatever the model already held.
		/// </summary>
		protected virtual void FillModel(InitChooseProcedureEditModelResponseMessage resp)
		{
			if(resp.CurrentStep != null)
			{
				// The adapter gets the model's current value together with the response value, and
				// its result becomes the new Value; the other adapter-backed fields below follow
				// the same pattern.
				Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
				Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
			}
			if(resp.CurrentRequest != null)
			{
				Model.CurrentRequest.Value = TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, resp.CurrentRequest);
				Model.CurrentRequest.OriginalValue = Model.CurrentRequest.Value;
			}
			if(resp.PPI != null)
			{
				// PPI, ProcedureProfileName, Market, SelectedProcedure, ParentModelKey and both
				// JSON fields are assigned straight from the response without going through an
				// adapter.
				Model.PPI.Value = resp.PPI;
				Model.PPI.OriginalValue = Model.PPI.Value;
			}
			if(resp.ProcedureProfileName != null)
			{
				Model.ProcedureProfileName.Value = resp.ProcedureProfileName;
				Model.ProcedureProfileName.OriginalValue = Model.ProcedureProfileName.Value;
			}
			if(resp.Market != null)
			{
				Model.Market.Value = resp.Market;
				Model.Market.OriginalValue = Model.Market.Value;
			}
			if(resp.OriginatorParty != null)
			{
				Model.OriginatorParty.Value = TenderingModelsAdapter.Transform(Model.OriginatorParty.Value, resp.OriginatorParty);
				Model.OriginatorParty.OriginalValue = Model.OriginatorParty.Value;
			}
			// The three procedure lists are skipped when null and also when empty, so an empty
			// list in the response leaves the model's earlier list in place. The other fields are
			// checked only for null.
			if(resp.ProceduresAvailable!= null && resp.ProceduresAvailable.Count > 0)
			{
				Model.ProceduresAvailable.Value = TenderingModelsAdapter.Transform(Model.ProceduresAvailable.Value, resp.ProceduresAvailable);
				Model.ProceduresAvailable.OriginalValue = Model.ProceduresAvailable.Value;
			}
			if(resp.ProceduresWithWarning!= null && resp.ProceduresWithWarning.Count > 0)
			{
				Model.ProceduresWithWarning.Value = TenderingModelsAdapter.Transform(Model.ProceduresWithWarning.Value, resp.ProceduresWithWarning);
				Model.ProceduresWithWarning.OriginalValue = Model.ProceduresWithWarning.Value;
			}
			if(resp.ProceduresBlocked!= null && resp.ProceduresBlocked.Count > 0)
			{
				Model.ProceduresBlocked.Value = TenderingModelsAdapter.Transform(Model.ProceduresBlocked.Value, resp.ProceduresBlocked);
				Model.ProceduresBlocked.OriginalValue = Model.ProceduresBlocked.Value;
			}
			if(resp.SelectedProcedure != null)
			{
				Model.SelectedProcedure.Value = resp.SelectedProcedure;
				Model.SelectedProcedure.OriginalValue = Model.SelectedProcedure.Value;
			}
			if(resp.CurrentDossier != null)
			{
				Model.CurrentDossier.Value = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
				Model.CurrentDossier.OriginalValue = Model.CurrentDossier.Value;
			}
			// ContractDocumentList is checked only for null, unlike the procedure lists above, so
			// an empty document list from the response does reach the adapter.
			if(resp.ContractDocumentList != null)
			{
				Model.ContractDocumentList.Value = TenderingModelsAdapter.Transform(Model.ContractDocumentList.Value, resp.ContractDocumentList);
				Model.ContractDocumentList.OriginalValue = Model.ContractDocumentList.Value;
			}
			if(resp.ParentModelKey != null)
			{
				Model.ParentModelKey.Value = resp.ParentModelKey;
				Model.ParentModelKey.OriginalValue = Model.ParentModelKey.Value;
			}
			if(resp.JSONBusinessItemValues != null)
			{
				Model.JSONBusinessItemValues.Value = resp.JSONBusinessItemValues;
				Model.JSONBusinessItemValues.OriginalValue = Model.JSONBusinessItemValues.Value;
			}
			if(resp.JSONPriceListLineValues != null)
			{
				Model.JSONPriceListLineValues.Value = resp.JSONPriceListLineValues;
				Model.JSONPriceListLineValues.OriginalValue = Model.JSONPriceListLineValues.Value;
			}						
// Runs after every field has been handled, so an override sees the fully filled model; it is
// called even when the response carried no fields at all.
OnAfterFillModel();
		}

		/// <summary>
		/// By default adds nothing to the init request; overrides can set request fields before it
		/// is sent.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitChooseProcedureEditModelRequestMessage req)
		{						
		}		
	}
}
