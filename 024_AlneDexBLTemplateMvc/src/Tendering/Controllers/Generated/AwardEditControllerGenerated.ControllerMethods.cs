/*
 * Builds the init request for the award edit model from per-action instance fields, and resolves
 * view-model names to their types for the procedure document controller base.
 * FillInitModelRequestMessage copies into the request only the fields that belong to the model's
 * current InitAction (Update, View or Create). GetViewModelType supports exactly two names and
 * rejects all others.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        #region Controller Methods

        /// <summary>
        /// The request must be an InitAwardEditModelRequestMessageGenerated at runtime; otherwise
        /// each as-cast yields null and the first assignment throws NullReferenceException.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAwardEditModelRequestMessage req)
        {
            // InitAction holds one value, so at most one branch runs; any other action leaves the
            // request untouched. Each branch also stamps ControllerInitActionName with the enum
            // member's name, for example "Update".
            if (Model.InitAction == AwardEditInitActionEnum.Update)
            {
                (req as InitAwardEditModelRequestMessageGenerated).DocUniqueIdentifier = _updateDocUniqueIdentifier;
                (req as InitAwardEditModelRequestMessageGenerated).ActionName = _updateActionName;
                (req as InitAwardEditModelRequestMessageGenerated).ControllerInitActionName = AwardEditInitActionEnum.Update.ToString();
            }
            if (Model.InitAction == AwardEditInitActionEnum.View)
            {
                (req as InitAwardEditModelRequestMessageGenerated).DocUniqueIdentifier = _viewDocUniqueIdentifier;
                (req as InitAwardEditModelRequestMessageGenerated).Id = _viewId;
                (req as InitAwardEditModelRequestMessageGenerated).ControllerInitActionName = AwardEditInitActionEnum.View.ToString();
            }
            // Create supplies naming, PPI and evaluation sheet data instead of an existing
            // document Id.
            if (Model.InitAction == AwardEditInitActionEnum.Create)
            {
                (req as InitAwardEditModelRequestMessageGenerated).RequestUniqueName = _createRequestUniqueName;
                (req as InitAwardEditModelRequestMessageGenerated).PPI = _createPPI;
                (req as InitAwardEditModelRequestMessageGenerated).DocUniqueName = _createDocUniqueName;
                (req as InitAwardEditModelRequestMessageGenerated).EvaluationSheetId = _createEvaluationSheetId;
                (req as InitAwardEditModelRequestMessageGenerated).ControllerInitActionName = AwardEditInitActionEnum.Create.ToString();
            }
        }

        protected override Type GetViewModelType(string viewModelName)
        {
            // An empty string also raises ArgumentNullException, not ArgumentException.
            if (String.IsNullOrEmpty(viewModelName))
            {
                throw new ArgumentNullException("viewModelName");
            }

            Type viewModelType = null;
            // Matching is exact and case-sensitive, so "billOfQuantitiesLineValues" falls to the
            // default case and throws.
            switch (viewModelName)
            {
                case "BillOfQuantitiesLineValues":
                    viewModelType = typeof(BillOfQuantitiesLineValuesViewModel);
                    break;
                case "BillOfQuantitiesLineAttributes":
                    viewModelType = typeof(BillOfQuantitiesLineAttributesViewModel);
                    break;
                default:
                    throw new ArgumentException(String.Format("The type from the view model named \"{0}\" its not supported!", viewModelName), "viewModelName");
            }
            return viewModelType;
        }

        #endregion Controller Methods
    }
}
