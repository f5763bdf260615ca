/*
 * Builds the request for the reference data edit screen's initialisation call and copies that
 * call's response into the controller's Model. FillInitModelRequestMessage chooses the reference
 * data type field that matches the model's init action and records the action's name. FillModel
 * goes through each response property, skipping nulls and empty lists, and sets each model field's
 * Value. It then sets OriginalValue to the same value and finishes by calling OnAfterFillModel.
 * Small helpers return the selected toolbar item, wrap a folder label, and expose the
 * multi-language selection along with dropdown options built against it.
 */
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Services.Community.Contracts.ReferenceData;
    using AlneDex.Mvc.Community.ReferenceData.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    public abstract partial class ReferenceDataEditControllerGenerated : CommunityControllerBase<ReferenceDataEditModel>
    {
        /// <summary>
        /// A response property only overwrites its model field when it carries data, so a property
        /// that is missing leaves the field's earlier contents in place. For complex values,
        /// Transform receives both the current model value and the response value, and its result
        /// becomes the new Value. After each assignment, OriginalValue is given whatever Value now
        /// holds, so the two start out equal.
        /// </summary>
        protected virtual void FillModel(InitReferenceDataEditModelResponseMessage resp)
        {
            // A list must be non-null and have Count above zero. An empty list from the service is
            // therefore treated like a missing one and does not clear the current list.
            if (resp.CurrentReferenceDataList != null && resp.CurrentReferenceDataList.Count>0)
            {
                Model.CurrentReferenceDataList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrentReferenceDataList.Value, resp.CurrentReferenceDataList);
                Model.CurrentReferenceDataList.OriginalValue = Model.CurrentReferenceDataList.Value;
            }
            // Single items are only checked for null, with no count test, unlike the list
            // properties.
            if (resp.CurrencyRefDataItemBeingEdited != null )
            {
                Model.CurrencyRefDataItemBeingEdited.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrencyRefDataItemBeingEdited.Value, resp.CurrencyRefDataItemBeingEdited);
                Model.CurrencyRefDataItemBeingEdited.OriginalValue = Model.CurrencyRefDataItemBeingEdited.Value;
            }
            if (resp.TimeZoneRefDataItemBeingEdited != null )
            {
                Model.TimeZoneRefDataItemBeingEdited.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.TimeZoneRefDataItemBeingEdited.Value, resp.TimeZoneRefDataItemBeingEdited);
                Model.TimeZoneRefDataItemBeingEdited.OriginalValue = Model.TimeZoneRefDataItemBeingEdited.Value;
            }
            if (resp.CommercialTermRefDataItemBeingEdited != null )
            {
                Model.CommercialTermRefDataItemBeingEdited.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CommercialTermRefDataItemBeingEdited.Value, resp.CommercialTermRefDataItemBeingEdited);
                Model.CommercialTermRefDataItemBeingEdited.OriginalValue = Model.CommercialTermRefDataItemBeingEdited.Value;
            }
            if (resp.CultureRefDataItemBeingEdited != null )
            {
                Model.CultureRefDataItemBeingEdited.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CultureRefDataItemBeingEdited.Value, resp.CultureRefDataItemBeingEdited);
                Model.CultureRefDataItemBeingEdited.OriginalValue = Model.CultureRefDataItemBeingEdited.Value;
            }
            if (resp.ReferenceDataTypes != null && resp.ReferenceDataTypes.Count>0)
            {
                Model.ReferenceDataTypes.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.ReferenceDataTypes.Value, resp.ReferenceDataTypes);
                Model.ReferenceDataTypes.OriginalValue = Model.ReferenceDataTypes.Value;
            }
            // The list type is copied straight across without going through Transform.
            if (resp.CurrentReferenceDataListType != null )
            {
                Model.CurrentReferenceDataListType.Value = resp.CurrentReferenceDataListType;
                Model.CurrentReferenceDataListType.OriginalValue = Model.CurrentReferenceDataListType.Value;
            }
            if (resp.SelectCodes != null && resp.SelectCodes.Count>0)
            {
                // A fresh node replaces any earlier tree, so codes from a previous fill are not
                // kept.
                Model.SelectCodes.Value = new NodeBase<StringValueNode>();
                // OriginalValue is set before the loop below adds the child nodes.
                Model.SelectCodes.OriginalValue = Model.SelectCodes.Value;

                // Each code string becomes one StringValueNode child, in the order the response
                // lists them.
                foreach (string item in resp.SelectCodes.Items)
                    Model.SelectCodes.Value.AddChildNode(new StringValueNode(item));
            }
            if (resp.SelectCodeVersionNorm != null && resp.SelectCodeVersionNorm.Count>0)
            {
                Model.SelectCodeVersionNorm.Value = new NodeBase<CodeVersionNormValueNode>();
                Model.SelectCodeVersionNorm.OriginalValue = Model.SelectCodeVersionNorm.Value;

                // Each CodeVersionNorm item is wrapped in its own value node, in the same way as
                // the select codes above.
                foreach (CodeVersionNorm item in resp.SelectCodeVersionNorm.Items)
                    Model.SelectCodeVersionNorm.Value.AddChildNode(new CodeVersionNormValueNode(item));
            }
            // Order code and description are plain values and are copied directly, like the list
            // type.
            if (resp.OrderCode != null )
            {
                Model.OrderCode.Value = resp.OrderCode;
                Model.OrderCode.OriginalValue = Model.OrderCode.Value;
            }
            if (resp.OrderDescription != null )
            {
                Model.OrderDescription.Value = resp.OrderDescription;
                Model.OrderDescription.OriginalValue = Model.OrderDescription.Value;
            }
            // These four items follow the same null check and Transform pattern as the items being
            // edited.
            if (resp.CurrencyRefDataItemDB != null )
            {
                Model.CurrencyRefDataItemDB.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrencyRefDataItemDB.Value, resp.CurrencyRefDataItemDB);
                Model.CurrencyRefDataItemDB.OriginalValue = Model.CurrencyRefDataItemDB.Value;
            }
            if (resp.TimeZoneRefDataItemDB != null )
            {
                Model.TimeZoneRefDataItemDB.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.TimeZoneRefDataItemDB.Value, resp.TimeZoneRefDataItemDB);
                Model.TimeZoneRefDataItemDB.OriginalValue = Model.TimeZoneRefDataItemDB.Value;
            }
            if (resp.CommercialTermRefDataItemDB != null )
            {
                Model.CommercialTermRefDataItemDB.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CommercialTermRefDataItemDB.Value, resp.CommercialTermRefDataItemDB);
                Model.CommercialTermRefDataItemDB.OriginalValue = Model.CommercialTermRefDataItemDB.Value;
            }
            if (resp.CultureRefDataItemDB != null )
            {
                Model.CultureRefDataItemDB.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CultureRefDataItemDB.Value, resp.CultureRefDataItemDB);
                Model.CultureRefDataItemDB.OriginalValue = Model.CultureRefDataItemDB.Value;
            }

            // The hook always runs once all fields have been processed, even when the response
            // held nothing to copy.
            OnAfterFillModel();
        }
        /// <summary>
        /// Passes the toolbar selection through unchanged. The return type is nullable, so callers
        /// must handle a null result.
        /// </summary>
        private System.Nullable<ReferenceDataEditControllerGenerated.ToolBarEnum> GetSelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }
        
        /// <summary>
        /// The three checks are separate ifs on the same enum value, so at most one of them
        /// matches. An init action other than Create, Update or View leaves req untouched. The
        /// action name sent is the enum member's name, for example "Update".
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitReferenceDataEditModelRequestMessage req)
        {
            // fill request message
            
            if (Model.InitAction == ReferenceDataEditInitActionEnum.Create)
            {
                req.ReferenceDataType = _createReferenceDataType;
                req.ControllerInitActionName = ReferenceDataEditInitActionEnum.Create.ToString();
            }
            
            
            if(Model.InitAction == ReferenceDataEditInitActionEnum.Update)
            {
                req.ReferenceDataType = _updateReferenceDataType;
                req.ControllerInitActionName = ReferenceDataEditInitActionEnum.Update.ToString();
            }
            
            
            if(Model.InitAction == ReferenceDataEditInitActionEnum.View)
            {
                req.ReferenceDataType = _viewReferenceDataType;
                req.ControllerInitActionName = ReferenceDataEditInitActionEnum.View.ToString();
            }
        }
        /// <summary>
        /// Only folderLabel reaches the result, which is wrapped as a string value; for example, a
        /// label of "Currencies" gives a wrapper holding "Currencies".
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        /// <summary>
        /// Returns the model's selection node itself rather than a new node.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetMultiLanguageSelectedNode()
        {
            return Model.MultiLanguageSelected;
        }
        /// <summary>
        /// Selected is true only when the model has a selection and that selection equals this
        /// item's Value. For example, a selection of "en" marks the "en" option and leaves "fr"
        /// unmarked, and with no selection no option is marked.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateMultiLanguageOption(StringValueNode itemMultiLanguageSelect)
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption
            {
                Text = itemMultiLanguageSelect,
                Value = itemMultiLanguageSelect,
                Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
            };
        }
    }
}
