/*
 * Loads a reply assessment edit model from a service init response, builds the matching init
 * request, and resolves a few model attributes by path string. FillModel walks the response
 * property by property: each non-null property is written into the model's wrapper Value, through
 * an adapter Transform for structured objects or directly for simple ones, and then copied to
 * OriginalValue. After all properties, it calls OnAfterFillModel. FillInitModelRequestMessage
 * picks which stored identifier fields go into the request based on Model.InitAction.
 * GetModelAttributeByPath maps fixed path names to model members and only returns them when they
 * are tree nodes.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MVCLib;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Kendo;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridView;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using System.Data.SqlTypes;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    public abstract partial class ReplyAssessmentEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAssessmentEditModel>
    {
        /// <summary>
        /// Copies the init response into Model. A null response property is skipped, so the
        /// matching model wrapper keeps whatever value it already held instead of being cleared.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyAssessmentEditModelResponseMessage resp)
        {
            // The properties are read through the generated response type, so each access casts
            // resp to it first.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).CurrentProcedureAssessment != null)
            {
                // Transform receives both the current model value and the response object, and its
                // result becomes the new Value.
                Model.CurrentProcedureAssessment.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentProcedureAssessment.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).CurrentProcedureAssessment);
                // Records the just-loaded value as the original value, so immediately after
                // filling, Value and OriginalValue agree for every property that was present in
                // the response.
                Model.CurrentProcedureAssessment.OriginalValue = Model.CurrentProcedureAssessment.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).ReplyUniqueIdentifier != null)
            {
                // Simple values such as this identifier are assigned as-is, with no adapter
                // involved.
                Model.ReplyUniqueIdentifier.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).ReplyUniqueIdentifier;
                Model.ReplyUniqueIdentifier.OriginalValue = Model.ReplyUniqueIdentifier.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).SupplierName != null)
            {
                Model.SupplierName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).SupplierName;
                Model.SupplierName.OriginalValue = Model.SupplierName.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).CurrentReplyAnalysis != null)
            {
                Model.CurrentReplyAnalysis.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentReplyAnalysis.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).CurrentReplyAnalysis);
                Model.CurrentReplyAnalysis.OriginalValue = Model.CurrentReplyAnalysis.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).CurrentReplyAssessment != null)
            {
                Model.CurrentReplyAssessment.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentReplyAssessment.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).CurrentReplyAssessment);
                Model.CurrentReplyAssessment.OriginalValue = Model.CurrentReplyAssessment.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).TaskApprovalModelKey != null)
            {
                Model.TaskApprovalModelKey.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).TaskApprovalModelKey;
                Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).CurrentStep != null)
            {
                // The step object is converted with the procedure profile adapter rather than the
                // tendering adapter used for the assessment and analysis objects.
                Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).CurrentStep);
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).ParentModelKey != null)
            {
                Model.ParentModelKey.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelResponseMessageGenerated)resp).ParentModelKey;
                Model.ParentModelKey.OriginalValue = Model.ParentModelKey.Value;
            }
            // The hook runs once after every property has been processed, even when the response
            // carried no non-null values at all.
            OnAfterFillModel();
        }
        /// <summary>
        /// Fills the init request with the document identifiers stored for the current init mode.
        /// The two checks are independent; when InitAction is neither Update nor View, the request
        /// is left unchanged.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyAssessmentEditModelRequestMessage req)
        {
            // For Update, the _update fields supply the document, request and document name, and
            // ControllerInitActionName gets the enum member's name, "Update".
            if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAssessmentEditInitActionEnum.Update)
            {
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelRequestMessageGenerated)req).DocUniqueIdentifier = _updateDocUniqueIdentifier;
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelRequestMessageGenerated)req).RequestUniqueIdentifier = _updateRequestUniqueIdentifier;
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelRequestMessageGenerated)req).DocUniqueName = _updateDocUniqueName;
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelRequestMessageGenerated)req).ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAssessmentEditInitActionEnum.Update.ToString();
            }
            // View mirrors the Update branch with the _view fields and the action name "View".
            if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAssessmentEditInitActionEnum.View)
            {
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelRequestMessageGenerated)req).DocUniqueIdentifier = _viewDocUniqueIdentifier;
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelRequestMessageGenerated)req).RequestUniqueIdentifier = _viewRequestUniqueIdentifier;
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelRequestMessageGenerated)req).DocUniqueName = _viewDocUniqueName;
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyAssessmentEditModelRequestMessageGenerated)req).ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAssessmentEditInitActionEnum.View.ToString();
            }
        }
        /// <summary>
        /// Resolves a model attribute from a fixed path name such as "Model_SupplierName". Only the
        /// four names checked here are recognised. Any other path, including null, matches no
        /// branch and yields null.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(System.String modelAttributePath, Boolean searchInsideIncludes = true)
        {
            Object result = null;
            if (modelAttributePath == "Model_CurrentReplyAnalysis_UniqueIdentifier")
            {
                // When the analysis wrapper holds no value, its Value is not read and the result
                // stays null.
                if (Model.CurrentReplyAnalysis.HasValue)
                {
                    result = Model.CurrentReplyAnalysis.Value.UniqueIdentifier;
                }
            }
            else if (modelAttributePath == "Model_SupplierName")
            {
                // Unlike the other branches, this returns the wrapper itself rather than a member
                // of its Value, so it needs no HasValue check.
                result = Model.SupplierName;
            }
            else if (modelAttributePath == "Model_CurrentReplyAssessment_NonCompliances")
            {
                // When the reply assessment is absent, this branch also leaves the result null
                // instead of reading NonCompliances.
                if (Model.CurrentReplyAssessment.HasValue)
                {
                    result = Model.CurrentReplyAssessment.Value.NonCompliances;
                }
            }
            else if (modelAttributePath == "Model_CurrentProcedureAssessment_AssessmentPhases")
            {
                if (Model.CurrentProcedureAssessment.HasValue)
                {
                    // Returns the phases collection of the procedure assessment when one is
                    // loaded; otherwise the result stays null.
                    result = Model.CurrentProcedureAssessment.Value.AssessmentPhases;
                }
            }
            // Whatever a branch found is returned only if it implements INode. A null result, or
            // an object of any other type, falls through to null, so callers cannot tell an
            // unknown path from an absent or non-node value.
            if (result is INode)
            {
                return (result as INode);
            }
            return null;
        }
    }
}
