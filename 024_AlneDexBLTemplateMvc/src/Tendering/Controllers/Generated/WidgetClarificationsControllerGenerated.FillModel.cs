/*
 * Loads a widget clarifications model from an init response and builds the init request from
 * values kept per init action. FillModel copies each response value that is present into the
 * matching model wrapper, sets that wrapper's OriginalValue to the same value, and then calls
 * OnAfterFillModel. FillInitModelRequestMessage reads Model.InitAction to decide which of the
 * _supplierView or _buyerView values go into the request, and records the action's name on it.
 * Both methods are virtual, so a derived controller can replace either step.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Links;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WidgetClarificationsControllerGenerated:BusinessLineControllerBase<WidgetClarificationsModel>
    {
        /// <summary>
        /// A response property that is null is skipped, so the model keeps whatever that wrapper
        /// held before. For example, if DossierName is null but DossierUniqueIdentifier is set,
        /// only the identifier changes.
        /// </summary>
        protected virtual void FillModel(InitWidgetClarificationsModelResponseMessage resp)
        {
            if (resp.DossierUniqueIdentifier != null)
            {
                this.Model.DossierUniqueIdentifier.Value = resp.DossierUniqueIdentifier;
                // OriginalValue is read back from Value after the assignment, so both hold the
                // response value once this block ends; the same pattern repeats for every property
                // below.
                this.Model.DossierUniqueIdentifier.OriginalValue = this.Model.DossierUniqueIdentifier.Value;
            }

            if (resp.DossierName != null)
            {
                this.Model.DossierName.Value = resp.DossierName;
                this.Model.DossierName.OriginalValue = this.Model.DossierName.Value;
            }

            if (resp.RequestUniqueIdentifier != null)
            {
                this.Model.RequestUniqueIdentifier.Value = resp.RequestUniqueIdentifier;
                this.Model.RequestUniqueIdentifier.OriginalValue = this.Model.RequestUniqueIdentifier.Value;
            }

            if (resp.RequestReference != null)
            {
                this.Model.RequestReference.Value = resp.RequestReference;
                this.Model.RequestReference.OriginalValue = this.Model.RequestReference.Value;
            }

            if (resp.SupplierPPIUniqueIdentifier != null)
            {
                this.Model.SupplierPPIUniqueIdentifier.Value = resp.SupplierPPIUniqueIdentifier;
                this.Model.SupplierPPIUniqueIdentifier.OriginalValue = this.Model.SupplierPPIUniqueIdentifier.Value;
            }

            if (resp.BuyerPPIUniqueIdentifier != null)
            {
                this.Model.BuyerPPIUniqueIdentifier.Value = resp.BuyerPPIUniqueIdentifier;
                this.Model.BuyerPPIUniqueIdentifier.OriginalValue = this.Model.BuyerPPIUniqueIdentifier.Value;
            }

            if (resp.TimeZoneCode != null)
            {
                this.Model.TimeZoneCode.Value = resp.TimeZoneCode;
                this.Model.TimeZoneCode.OriginalValue = this.Model.TimeZoneCode.Value;
            }

            if (resp.IsBuyerSide != null)
            {
                this.Model.IsBuyerSide.Value = resp.IsBuyerSide;
                this.Model.IsBuyerSide.OriginalValue = this.Model.IsBuyerSide.Value;
            }

            if (resp.IsCreateClarificationAvailable != null)
            {
                this.Model.IsCreateClarificationAvailable.Value = resp.IsCreateClarificationAvailable;
                this.Model.IsCreateClarificationAvailable.OriginalValue = this.Model.IsCreateClarificationAvailable.Value;
            }

            if (resp.ClarificationsMsgBoxId != null)
            {
                this.Model.ClarificationsMsgBoxId.Value = resp.ClarificationsMsgBoxId;
                this.Model.ClarificationsMsgBoxId.OriginalValue = this.Model.ClarificationsMsgBoxId.Value;
            }

            // Unlike the other properties, Clarifications is also skipped when the list is empty,
            // so an empty response leaves earlier items in place rather than clearing them.
            // MessagesModelsAdapter.Transform receives the current model value together with the
            // response list, and its result replaces Value.
            if (resp.Clarifications != null && resp.Clarifications.Count > 0)
            {
                this.Model.Clarifications.Value = MessagesModelsAdapter.Transform(this.Model.Clarifications.Value, resp.Clarifications);
                this.Model.Clarifications.OriginalValue = this.Model.Clarifications.Value;
            }

            if (resp.ClarificationsDueDate != null)
            {
                this.Model.ClarificationsDueDate.Value = resp.ClarificationsDueDate;
                this.Model.ClarificationsDueDate.OriginalValue = this.Model.ClarificationsDueDate.Value;
            }

            if (resp.CanCreateMessage != null)
            {
                this.Model.CanCreateMessage.Value = resp.CanCreateMessage;
                this.Model.CanCreateMessage.OriginalValue = this.Model.CanCreateMessage.Value;
            }

            // The hook runs after every property has been checked, whether or not any value was
            // copied.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Request values come from the _supplierView and _buyerView members, not from the model.
        /// If InitAction is neither SupplierView nor BuyerView, no assignment runs and req is left
        /// unchanged.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitWidgetClarificationsModelRequestMessage req)
        {
            
                        // For SupplierView the request gets the dossier and request identifiers,
                        // both PPI identifiers and IsBuyerSide; CanCreateMessage is not set on
                        // this path.
                        if (this.Model.InitAction == WidgetClarificationsInitActionEnum.SupplierView)
            {
                req.DossierUniqueIdentifier = _supplierViewDossierUniqueIdentifier;
            }
            if (this.Model.InitAction == WidgetClarificationsInitActionEnum.SupplierView)
            {
                req.RequestUniqueIdentifier = _supplierViewRequestUniqueIdentifier;
            }
            if (this.Model.InitAction == WidgetClarificationsInitActionEnum.SupplierView)
            {
                req.SupplierPPIUniqueIdentifier = _supplierViewSupplierPPIUniqueIdentifier;
            }
            if (this.Model.InitAction == WidgetClarificationsInitActionEnum.SupplierView)
            {
                req.BuyerPPIUniqueIdentifier = _supplierViewBuyerPPIUniqueIdentifier;
            }
            if (this.Model.InitAction == WidgetClarificationsInitActionEnum.SupplierView)
            {
                req.IsBuyerSide = _supplierViewIsBuyerSide;
            }
            
            if (this.Model.InitAction == WidgetClarificationsInitActionEnum.SupplierView)
            {
                // The enum member's name is sent as text, so this path sets
                // ControllerInitActionName to "SupplierView".
                req.ControllerInitActionName = WidgetClarificationsInitActionEnum.SupplierView.ToString();
            }
            
            
            // The BuyerView path sets the dossier and request identifiers from the _buyerView
            // members. It never assigns SupplierPPIUniqueIdentifier, so that request value stays
            // as req already held it.
            if (this.Model.InitAction == WidgetClarificationsInitActionEnum.BuyerView)
            {
                req.DossierUniqueIdentifier = _buyerViewDossierUniqueIdentifier;
            }
            if (this.Model.InitAction == WidgetClarificationsInitActionEnum.BuyerView)
            {
                req.RequestUniqueIdentifier = _buyerViewRequestUniqueIdentifier;
            }

            if (this.Model.InitAction == WidgetClarificationsInitActionEnum.BuyerView)
            {
                req.BuyerPPIUniqueIdentifier = _buyerViewBuyerPPIUniqueIdentifier;
            }
            if (this.Model.InitAction == WidgetClarificationsInitActionEnum.BuyerView)
            {
                req.IsBuyerSide = _buyerViewIsBuyerSide;
            }
            if (this.Model.InitAction == WidgetClarificationsInitActionEnum.BuyerView)
            {
                // CanCreateMessage is set only on the BuyerView path.
                req.CanCreateMessage = _buyerViewCanCreateMessage;
            }
        
            if (this.Model.InitAction == WidgetClarificationsInitActionEnum.BuyerView)
            {
                // This sets the action name to "BuyerView". The two action checks exclude each
                // other, so only one set of assignments ever applies to a given request.
                req.ControllerInitActionName = WidgetClarificationsInitActionEnum.BuyerView.ToString();
            }            
        }
    }
}
