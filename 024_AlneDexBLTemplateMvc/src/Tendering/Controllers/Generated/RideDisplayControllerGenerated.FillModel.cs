/*
 * Copies the data of an InitRideDisplayModelResponseMessage into the controller's Model, one
 * property block at a time. Each model property is a holder with a Value and an OriginalValue.
 * Every block first sets Value and then sets OriginalValue from it, so the freshly loaded state
 * becomes the baseline. Plain fields are assigned directly. Nested objects and lists go through
 * static adapter Transform methods, and lists of ids or strings are rebuilt as node trees. A field
 * that is null, has no value or is an empty list leaves the existing model value untouched, and
 * the OnAfterFillModel hook runs once every block has been processed.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;

using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Mapper;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;




using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	///<summary>
	/// This exposes the core (code-generated) service layer to the MVC controller and thereby to the client consumers through http-actions.
	/// Any customizable modifications to the service contract, request- or response messages, model (ViewModel), and client/server behavior
	/// should be made using the customization (non generated source) classes instead.
	///</summary>
	public abstract partial class RideDisplayControllerGenerated : BusinessLineControllerBase<RideDisplayModel>
	{
        /// <summary>
        /// Each block uses one of three guards: a null check for reference fields, HasValue for
        /// nullable value fields, or a null check plus Count &gt; 0 for collections. For example, a
        /// response whose ReplyDivisions has Count 0 skips that block, so Model.ReplyDivisions
        /// keeps whatever it held before the call. Two properties near the end have no guard at
        /// all. The method is virtual, so a derived class can replace the whole mapping.
        /// </summary>
        protected virtual void FillModel(InitRideDisplayModelResponseMessage resp)
        {
    	
    		
        
        /*
        '''Property'''
        ProcedureRequestUID
        */
	if(resp.ProcedureRequestUID != null )
    		{
    			
    			
    			// The response value is assigned as is, with no conversion or adapter in between.
    			Model.ProcedureRequestUID.Value  = resp.ProcedureRequestUID;
    			
    			// Setting OriginalValue right after Value makes the loaded value the reference
    			// point for this property. Leaving this line out would leave the baseline at its
    			// earlier value even though Value has changed.
    			Model.ProcedureRequestUID.OriginalValue = Model.ProcedureRequestUID.Value;

    			
    		
    		}
        /*
        '''Property'''
        BuyerDossierUniqueIdentifier
        */
	if(resp.BuyerDossierUniqueIdentifier != null )
    		{
    			
    			
    			// Same direct pattern as ProcedureRequestUID: only a non-null identifier replaces
    			// the model value.
    			Model.BuyerDossierUniqueIdentifier.Value  = resp.BuyerDossierUniqueIdentifier;
    			
    			Model.BuyerDossierUniqueIdentifier.OriginalValue = Model.BuyerDossierUniqueIdentifier.Value;

    			
    		
    		}
        /*
        '''Property'''
        PublicOperationName
        */
	if(resp.PublicOperationName != null )
    		{
    			
    			
    			// Both PublicOperationName and PublicOperationOwner use the plain copy pattern
    			// with a null guard.
    			Model.PublicOperationName.Value  = resp.PublicOperationName;
    			
    			Model.PublicOperationName.OriginalValue = Model.PublicOperationName.Value;

    			
    		
    		}
        /*
        '''Property'''
        PublicOperationOwner
        */
	if(resp.PublicOperationOwner != null )
    		{
    			
    			
    			Model.PublicOperationOwner.Value  = resp.PublicOperationOwner;
    			
    			Model.PublicOperationOwner.OriginalValue = Model.PublicOperationOwner.Value;

    			
    		
    		}
        /*
        '''Property'''
        SupplierCompanyCode
        */
	if(resp.SupplierCompanyCode != null )
    		{
    			
    			
    			// A null SupplierCompanyCode keeps the previous model value rather than clearing
    			// it.
    			Model.SupplierCompanyCode.Value  = resp.SupplierCompanyCode;
    			
    			Model.SupplierCompanyCode.OriginalValue = Model.SupplierCompanyCode.Value;

    			
    		
    		}
        /*
        '''Property'''
        CurrentStep
        */
	if(resp.CurrentStep != null )
    		{
    			
    			
    			// Transform receives both the current model value and the response object, and its
    			// return value replaces Value. Whether the existing instance is reused or a new
    			// one is built is up to the adapter.
    			Model.CurrentStep.Value  = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value ,resp.CurrentStep);
    			
    			// The baseline is taken from the adapter's result, not from the raw response
    			// object.
    			Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;

    			
    		
    		}
        /*
        '''Property'''
        CurrentReply
        */
	if(resp.CurrentReply != null )
    		{
    			
    			
    			// The reply object maps through the tendering adapter, the same one later used for
    			// analysis types, open envelopes and assessments.
    			Model.CurrentReply.Value  = TenderingModelsAdapter.Transform(Model.CurrentReply.Value ,resp.CurrentReply);
    			
    			Model.CurrentReply.OriginalValue = Model.CurrentReply.Value;

    			
    		
    		}
        /*
        '''Property'''
        CurrentDivision
        */
	if(resp.CurrentDivision != null )
    		{
    			
    			
    			// The division maps through the tendering-support adapter, which also handles
    			// evaluations and time units below.
    			Model.CurrentDivision.Value  = TenderingSupportModelsAdapter.Transform(Model.CurrentDivision.Value ,resp.CurrentDivision);
    			
    			Model.CurrentDivision.OriginalValue = Model.CurrentDivision.Value;

    			
    		
    		}
        /*
        '''Property'''
        CurrentCurrency
        */
	if(resp.CurrentCurrency != null )
    		{
    			
    			
    			// Currency is the only property in this method that maps through
    			// CoreModelsAdapter.
    			Model.CurrentCurrency.Value  = CoreModelsAdapter.Transform(Model.CurrentCurrency.Value ,resp.CurrentCurrency);
    			
    			Model.CurrentCurrency.OriginalValue = Model.CurrentCurrency.Value;

    			
    		
    		}
        /*
        '''Property'''
        ReplyAnalysisTypes
        */
	if(resp.ReplyAnalysisTypes != null && resp.ReplyAnalysisTypes.Count > 0)
    		{
    			
    			
    			// A collection goes through the adapter only when it holds at least one item. An
    			// empty list is treated like a missing one.
    			Model.ReplyAnalysisTypes.Value  = TenderingModelsAdapter.Transform(Model.ReplyAnalysisTypes.Value ,resp.ReplyAnalysisTypes);
    			
    			Model.ReplyAnalysisTypes.OriginalValue = Model.ReplyAnalysisTypes.Value;

    			
    		
    		}
        /*
        '''Property'''
        ReplyDivisions
        */
	if(resp.ReplyDivisions != null && resp.ReplyDivisions.Count > 0)
    		{
    			
    			
    			// Reply divisions and envelope names both map through CommonModelsAdapter.
    			Model.ReplyDivisions.Value  = CommonModelsAdapter.Transform(Model.ReplyDivisions.Value ,resp.ReplyDivisions);
    			
    			Model.ReplyDivisions.OriginalValue = Model.ReplyDivisions.Value;

    			
    		
    		}
        /*
        '''Property'''
        SelectedOpenEnvelopes
        */
	if(resp.SelectedOpenEnvelopes != null && resp.SelectedOpenEnvelopes.Count > 0)
    		{
    			
    			// A new empty node replaces the previous value, so ids from an earlier fill are
    			// discarded rather than merged with the new ones.
    			Model.SelectedOpenEnvelopes.Value = new NodeBase<Int64ValueNode>();
    			
    			// The baseline is captured here, before the loop below adds the child nodes.
    			Model.SelectedOpenEnvelopes.OriginalValue = Model.SelectedOpenEnvelopes.Value;
    			
    			
    			// Each id from Items becomes one Int64ValueNode child, appended in the order Items
    			// enumerates. For example, items 7 and 9 give two children, 7 then 9.
    			foreach (var singleValue in resp.SelectedOpenEnvelopes.Items)
    			{
    				Model.SelectedOpenEnvelopes.Value.AddChildNode(new Int64ValueNode(singleValue));
    			}
    			
    		
    		}
        /*
        '''Property'''
        SelectedAttachments
        */
	if(resp.SelectedAttachments != null && resp.SelectedAttachments.Count > 0)
    		{
    			
    			// Attachment ids are rebuilt into a fresh node tree, just like the selected
    			// envelopes.
    			Model.SelectedAttachments.Value = new NodeBase<Int64ValueNode>();
    			
    			Model.SelectedAttachments.OriginalValue = Model.SelectedAttachments.Value;
    			
    			
    			foreach (var singleValue in resp.SelectedAttachments.Items)
    			{
    				// One child is added per id, with no check for duplicates, so a repeated id
    				// gives repeated children.
    				Model.SelectedAttachments.Value.AddChildNode(new Int64ValueNode(singleValue));
    			}
    			
    		
    		}
        /*
        '''Property'''
        ReplyNotesList
        */
	if(resp.ReplyNotesList != null && resp.ReplyNotesList.Count > 0)
    		{
    			
    			// The notes list uses string nodes instead of Int64 nodes but otherwise follows
    			// the same rebuild pattern.
    			Model.ReplyNotesList.Value = new NodeBase<StringValueNode>();
    			
    			Model.ReplyNotesList.OriginalValue = Model.ReplyNotesList.Value;
    			
    			
    			foreach (var singleValue in resp.ReplyNotesList.Items)
    			{
    				// Each string is wrapped unchanged, one node per entry.
    				Model.ReplyNotesList.Value.AddChildNode(new StringValueNode(singleValue));
    			}
    			
    		
    		}
        /*
        '''Property'''
        Evaluations
        */
	if(resp.Evaluations != null && resp.Evaluations.Count > 0)
    		{
    			
    			
    			// Evaluations are mapped objects, while SelectedEvaluations below is rebuilt from
    			// bare ids.
    			Model.Evaluations.Value  = TenderingSupportModelsAdapter.Transform(Model.Evaluations.Value ,resp.Evaluations);
    			
    			Model.Evaluations.OriginalValue = Model.Evaluations.Value;

    			
    		
    		}
        /*
        '''Property'''
        SelectedEvaluations
        */
	if(resp.SelectedEvaluations != null && resp.SelectedEvaluations.Count > 0)
    		{
    			
    			Model.SelectedEvaluations.Value = new NodeBase<Int64ValueNode>();
    			
    			Model.SelectedEvaluations.OriginalValue = Model.SelectedEvaluations.Value;
    			
    			
    			foreach (var singleValue in resp.SelectedEvaluations.Items)
    			{
    				// Each selected evaluation id becomes one Int64ValueNode child.
    				Model.SelectedEvaluations.Value.AddChildNode(new Int64ValueNode(singleValue));
    			}
    			
    		
    		}
        /*
        '''Property'''
        EvaluationConfigId
        */
	if(resp.EvaluationConfigId.HasValue)
    		{
    			
    			
    			// HasValue guards a nullable field, so only a present id replaces the model value
    			// and an absent one leaves it unchanged.
    			Model.EvaluationConfigId.Value  = resp.EvaluationConfigId;
    			
    			Model.EvaluationConfigId.OriginalValue = Model.EvaluationConfigId.Value;
    			
    		
    		}
        /*
        '''Property'''
        HasEvaluationConfig
        */
	if(resp.HasEvaluationConfig.HasValue)
    		{
    			
    			
    			// The flag is copied only when the response carries it, so a missing flag cannot
    			// reset a value already in the model.
    			Model.HasEvaluationConfig.Value  = resp.HasEvaluationConfig;
    			
    			Model.HasEvaluationConfig.OriginalValue = Model.HasEvaluationConfig.Value;
    			
    		
    		}
        /*
        '''Property'''
        TaskApprovalModelKey
        */
	if(resp.TaskApprovalModelKey != null )
    		{
    			
    			
    			// The key is copied as is when it is non-null.
    			Model.TaskApprovalModelKey.Value  = resp.TaskApprovalModelKey;
    			
    			Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value;

    			
    		
    		}
        /*
        '''Property'''
        CurrentDivisionIdentifier
        */
	if(resp.CurrentDivisionIdentifier != null )
    		{
    			
    			
    			// This identifier is copied separately from the CurrentDivision object mapped
    			// earlier.
    			Model.CurrentDivisionIdentifier.Value  = resp.CurrentDivisionIdentifier;
    			
    			Model.CurrentDivisionIdentifier.OriginalValue = Model.CurrentDivisionIdentifier.Value;

    			
    		
    		}
        /*
        '''Property'''
        TimeUnits
        */
	if(resp.TimeUnits != null && resp.TimeUnits.Count > 0)
    		{
    			
    			
    			// Time units go through the tendering-support adapter only when the list is
    			// non-empty.
    			Model.TimeUnits.Value  = TenderingSupportModelsAdapter.Transform(Model.TimeUnits.Value ,resp.TimeUnits);
    			
    			Model.TimeUnits.OriginalValue = Model.TimeUnits.Value;

    			
    		
    		}
        /*
        '''Property'''
        DataSheetType
        */
	if(resp.DataSheetType.HasValue)
    		{
    			
    			
    			// The sheet type is a nullable field that is copied only when present.
    			Model.DataSheetType.Value  = resp.DataSheetType;
    			
    			Model.DataSheetType.OriginalValue = Model.DataSheetType.Value;
    			
    		
    		}
        /*
        '''Property'''
        OpenEnvelopes
        */
	if(resp.OpenEnvelopes != null && resp.OpenEnvelopes.Count > 0)
    		{
    			
    			
    			// Open envelope objects are mapped here, while SelectedOpenEnvelopes above holds
    			// only their ids as nodes.
    			Model.OpenEnvelopes.Value  = TenderingModelsAdapter.Transform(Model.OpenEnvelopes.Value ,resp.OpenEnvelopes);
    			
    			Model.OpenEnvelopes.OriginalValue = Model.OpenEnvelopes.Value;

    			
    		
    		}
        /*
        '''Property'''
        ReplyAssessments
        */
	if(resp.ReplyAssessments != null && resp.ReplyAssessments.Count > 0)
    		{
    			
    			
    			// Assessments are mapped through the tendering adapter when the list has items.
    			Model.ReplyAssessments.Value  = TenderingModelsAdapter.Transform(Model.ReplyAssessments.Value ,resp.ReplyAssessments);
    			
    			Model.ReplyAssessments.OriginalValue = Model.ReplyAssessments.Value;

    			
    		
    		}
        /*
        '''Property'''
        IsAssessmentClosed
        */
	if(resp.IsAssessmentClosed.HasValue)
    		{
    			
    			
    			// The closed flag follows the usual HasValue guard.
    			Model.IsAssessmentClosed.Value  = resp.IsAssessmentClosed;
    			
    			Model.IsAssessmentClosed.OriginalValue = Model.IsAssessmentClosed.Value;
    			
    		
    		}
        /*
        '''Property'''
        Attachments
        */
	if(resp.Attachments != null && resp.Attachments.Count > 0)
    		{
    			
    			
    			// Attachment objects are mapped through DocumentsModelsAdapter, separately from
    			// the SelectedAttachments id nodes.
    			Model.Attachments.Value  = DocumentsModelsAdapter.Transform(Model.Attachments.Value ,resp.Attachments);
    			
    			Model.Attachments.OriginalValue = Model.Attachments.Value;

    			
    		
    		}
        /*
        '''Property'''
        IntermediumDecimalPlaces
        */
	if(resp.IntermediumDecimalPlaces.HasValue)
    		{
    			
    			
    			// Both decimal-place counts are copied raw, with no range check in this method.
    			Model.IntermediumDecimalPlaces.Value  = resp.IntermediumDecimalPlaces;
    			
    			Model.IntermediumDecimalPlaces.OriginalValue = Model.IntermediumDecimalPlaces.Value;
    			
    		
    		}
        /*
        '''Property'''
        TotalsDecimalPlaces
        */
	if(resp.TotalsDecimalPlaces.HasValue)
    		{
    			
    			
    			Model.TotalsDecimalPlaces.Value  = resp.TotalsDecimalPlaces;
    			
    			Model.TotalsDecimalPlaces.OriginalValue = Model.TotalsDecimalPlaces.Value;
    			
    		
    		}
        /*
        '''Property'''
        DivisionInformations
        */
	if(resp.DivisionInformations != null && resp.DivisionInformations.Count > 0)
    		{
    			
    			
    			// Division information is the only property in this method that maps through
    			// DataSheetModelsAdapter.
    			Model.DivisionInformations.Value  = DataSheetModelsAdapter.Transform(Model.DivisionInformations.Value ,resp.DivisionInformations);
    			
    			Model.DivisionInformations.OriginalValue = Model.DivisionInformations.Value;

    			
    		
    		}
        /*
        '''Property'''
        UseDataSheetSummary
        */
	if(resp.UseDataSheetSummary.HasValue)
    		{
    			
    			
    			// UseDataSheetSummary and DataSheetSummaryDisplayed are independent nullable
    			// flags, each copied only when present.
    			Model.UseDataSheetSummary.Value  = resp.UseDataSheetSummary;
    			
    			Model.UseDataSheetSummary.OriginalValue = Model.UseDataSheetSummary.Value;
    			
    		
    		}
        /*
        '''Property'''
        DataSheetSummaryDisplayed
        */
	if(resp.DataSheetSummaryDisplayed.HasValue)
    		{
    			
    			
    			Model.DataSheetSummaryDisplayed.Value  = resp.DataSheetSummaryDisplayed;
    			
    			Model.DataSheetSummaryDisplayed.OriginalValue = Model.DataSheetSummaryDisplayed.Value;
    			
    		
    		}
        /*
        '''Property'''
        AdditionalInformation
        */
	if(resp.AdditionalInformation != null )
    		{
    			
    			
    			// The text is copied when it is non-null. An empty string is still copied.
    			Model.AdditionalInformation.Value  = resp.AdditionalInformation;
    			
    			Model.AdditionalInformation.OriginalValue = Model.AdditionalInformation.Value;

    			
    		
    		}
        /*
        '''Property'''
        ShowAdditionalInformation
        */
			
			
			Model.ShowAdditionalInformation.Value  = resp.ShowAdditionalInformation;
			
			// Unlike the other blocks, ShowAdditionalInformation and ShowSubmissionAlsoInPaper are
			// assigned without any guard. Whatever the response holds, including a null or default
			// value, replaces both Value and OriginalValue.
			Model.ShowAdditionalInformation.OriginalValue = Model.ShowAdditionalInformation.Value;

        /*
        '''Property'''
        ShowSubmissionAlsoInPaper
        */
			
			
			Model.ShowSubmissionAlsoInPaper.Value  = resp.ShowSubmissionAlsoInPaper;
			
			Model.ShowSubmissionAlsoInPaper.OriginalValue = Model.ShowSubmissionAlsoInPaper.Value;

        /*
        '''Property'''
        LotsEnabled
        */
	if(resp.LotsEnabled.HasValue)
    		{
    			
    			
    			// The lots flag follows the usual HasValue guard.
    			Model.LotsEnabled.Value  = resp.LotsEnabled;
    			
    			Model.LotsEnabled.OriginalValue = Model.LotsEnabled.Value;
    			
    		
    		}
        /*
        '''Property'''
        EnvelopesNames
        */
	if(resp.EnvelopesNames != null && resp.EnvelopesNames.Count > 0)
    		{
    			
    			
    			// Envelope names map through CommonModelsAdapter only when at least one name is
    			// present.
    			Model.EnvelopesNames.Value  = CommonModelsAdapter.Transform(Model.EnvelopesNames.Value ,resp.EnvelopesNames);
    			
    			Model.EnvelopesNames.OriginalValue = Model.EnvelopesNames.Value;

    			
    		
    		}
        
        
            // The hook runs exactly once, after every property block, whether or not any block was
            // skipped. Code in it therefore sees the fully filled model together with its
            // baselines.
            OnAfterFillModel();
        
        }
		
	}
}
