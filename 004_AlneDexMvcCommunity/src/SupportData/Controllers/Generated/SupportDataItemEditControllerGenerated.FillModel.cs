/*
 * Loads an init-edit service response into the edit model and builds the init request that asks
 * for it. FillModel checks each response field in turn, writes it into the matching model node's
 * Value, then copies that Value into OriginalValue so both start out equal. Collections go through
 * model adapters, which receive the model's current value along with the response data.
 * FillInitModelRequestMessage picks its fields from Model.InitAction and values held on the
 * controller. Two private helpers expose the multi-language selection node and build select
 * options marked against it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated {

    /// <summary>
    /// The generated base controller for editing a support data item.
    /// </summary>
    public abstract partial class SupportDataItemEditControllerGenerated : CommunityControllerBase<SupportDataItemEditModel> {

        /// <summary>
        /// Implements filling the model from the contract.
        /// </summary>
        /// <param name="resp">The remote service response.</param>
        protected virtual void FillModel(InitSupportDataItemEditModelResponseMessage resp) {
            // A null field leaves the model node as it was, so a partial response keeps the
            // model's earlier value and baseline.
            if (resp.CurrentDataItemInEdition != null) {
                Model.CurrentDataItemInEdition.Value = SupportDataModelsAdapter.Transform(Model.CurrentDataItemInEdition.Value, resp.CurrentDataItemInEdition);
                Model.CurrentDataItemInEdition.OriginalValue = Model.CurrentDataItemInEdition.Value;
            }

            // The nullable id is read into a local and checked; when it is null, the model's id
            // and its baseline stay unchanged.
            long? CurrentDataItemInEditionId = resp.CurrentDataItemInEditionId;
            if (CurrentDataItemInEditionId != null) {
                Model.CurrentDataItemInEditionId.Value = resp.CurrentDataItemInEditionId;
                Model.CurrentDataItemInEditionId.OriginalValue = Model.CurrentDataItemInEditionId.Value;
            }


            // An empty list is handled like null, so a response with zero units never clears the
            // units already in the model.
            if (resp.PaymentTermUnits != null && resp.PaymentTermUnits.Count > 0) {
                Model.PaymentTermUnits.Value = SupportDataModelsAdapter.Transform(Model.PaymentTermUnits.Value, resp.PaymentTermUnits);
                Model.PaymentTermUnits.OriginalValue = Model.PaymentTermUnits.Value;
            }

            if (resp.SelectedParentType != null) {
                Model.SelectedParentType.Value = resp.SelectedParentType;
                Model.SelectedParentType.OriginalValue = Model.SelectedParentType.Value;
            }


            if (resp.TypeContractParents != null && resp.TypeContractParents.Count > 0) {
                Model.TypeContractParents.Value = SupportDataModelsAdapter.Transform(Model.TypeContractParents.Value, resp.TypeContractParents);
                Model.TypeContractParents.OriginalValue = Model.TypeContractParents.Value;
            }

            // Set Controller generated 'SupportDataType'. 
            Model.SupportDataType.Value = resp.SupportDataType;
            // SupportDataType has no null check, unlike the other fields, so the response value
            // always replaces the model's value and its baseline.
            Model.SupportDataType.OriginalValue = Model.SupportDataType.Value;

            if (resp.SelectedLanguage != null) {
                Model.SelectedLanguage.Value = resp.SelectedLanguage;
                Model.SelectedLanguage.OriginalValue = Model.SelectedLanguage.Value;
            }

            // Activation states go through CommonModelsAdapter rather than
            // SupportDataModelsAdapter, and they are skipped when the list is null or empty.
            if (resp.ActivationStates != null && resp.ActivationStates.Count > 0) {
                Model.ActivationStates.Value = CommonModelsAdapter.Transform(Model.ActivationStates
                    .Value,
                    resp.ActivationStates);
                Model.ActivationStates.OriginalValue = Model.ActivationStates.Value;
            }

            // Update User defined method 
            OnAfterFillModel();
        }

        /// <summary>
        /// This method implements initial filling of the request message properties.
        /// </summary>
        /// <param name="req">The request message to be filled.</param>
        protected virtual void FillInitModelRequestMessage(InitSupportDataItemEditModelRequestMessage req) {
            // The two checks are independent. Create sends only the language, while Update also
            // sends the id. Any other InitAction leaves req unfilled. The action name is the enum
            // member's name, for example "Update".
            if (Model.InitAction == SupportDataItemEditInitActionEnum.Create) {
                req.SelectedLanguage = _createSelectedLanguage;
                req.ControllerInitActionName = SupportDataItemEditInitActionEnum.Create.ToString();
            }

            if (Model.InitAction == SupportDataItemEditInitActionEnum.Update) {
                req.Id = _updateId;
                req.SelectedLanguage = _updateSelectedLanguage;
                req.ControllerInitActionName = SupportDataItemEditInitActionEnum.Update.ToString();
            }
        }

        protected SupportDataItemEditControllerGenerated() {
        }
    
        private INode GetMultiLanguageSelectedNode() {
            return Model.MultiLanguageSelected;
        }

        private MVCViewOption CreateMultiLanguageOption(StringValueNode itemMultiLanguageSelect) {
            // Text and Value share one node. Selected is true only when a selection exists and
            // equals this item's value: with "en" selected, only the "en" option is marked.
            return new MVCViewOption((string)null) {
                Text = itemMultiLanguageSelect,
                Value = itemMultiLanguageSelect,
                Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value),
            };
        }
    
    }
}
