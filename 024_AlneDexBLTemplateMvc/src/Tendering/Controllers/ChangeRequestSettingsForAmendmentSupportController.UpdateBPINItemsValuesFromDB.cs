/*
 * Copies BPIN items and SIIF integration items from service list contracts into tree nodes on the
 * controller's current amendment model. Each method builds a new NodeBase and turns every contract
 * item into a fresh model wrapped in a value node, which it adds as a child. It then swaps the
 * whole collection into Model.CurrentAmendment. Each method writes a different branch of that
 * model, so they share no state beyond Model and can run in either order.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// The argument and its Items must not be null, because the foreach reads Items directly.
        /// Items are added in the order the contract lists them.
        /// </summary>
        private void UpdateBPINItemsValuesFromDB(CustomListDataContract<BPINItemDataContract> bpinItemDataContract)
        {
            // The nodes are collected in a local container first so that the model is only touched
            // once, after the loop.
            NodeBase<BPINItemModelValueNode> bpinItemNodes = new NodeBase<BPINItemModelValueNode>();
            foreach (BPINItemDataContract currentItem in bpinItemDataContract.Items)
            {
                // new Node
                BPINItemModelValueNode itemModel = new BPINItemModelValueNode();

                // Every assignment below goes through itemModel.Value, so the model object has to
                // exist first.
                itemModel.Value                         = new BPINItemModel();

                // Fields are copied one to one with no conversion or checking, so a null or
                // default value in the contract becomes the same value in the model.
                itemModel.Value.BPINCode.Value                                          = currentItem.BPINCode;
                itemModel.Value.Year.Value                                              = currentItem.Year;
                itemModel.Value.State.Value                                             = currentItem.State;
                itemModel.Value.Id.Value                                                = currentItem.Id;
                itemModel.Value.UniqueIdentifier.Value                                  = currentItem.UniqueIdentifier;
                itemModel.Value.Entity.Value                                            = currentItem.Entity;
                itemModel.Value.ProjectName.Value                                       = currentItem.ProjectName;
                itemModel.Value.Resources.Value                                         = currentItem.Resources;
                itemModel.Value.Result.Value                                            = currentItem.Result;
                itemModel.Value.Term.Value                                              = currentItem.Term;
                itemModel.Value.FinalTerm.Value                                         = currentItem.FinalTerm;
                // All five item-id link fields are copied whatever their values, even when some
                // are empty for this item.
                itemModel.Value.ProcedureRequestBPINItemsId.Value                       = currentItem.ProcedureRequestBPINItemsId;
                itemModel.Value.ProcurementContractBPINItemsId.Value                    = currentItem.ProcurementContractBPINItemsId;
                itemModel.Value.RequestAmendmentBPINItemsId.Value                       = currentItem.RequestAmendmentBPINItemsId;
                itemModel.Value.ProcurementContractModificationBPINItemsId.Value        = currentItem.ProcurementContractModificationBPINItemsId;
                itemModel.Value.SalesContractBPINItemsId.Value                          = currentItem.SalesContractBPINItemsId;
                itemModel.Value.VersionNumber.Value                                     = currentItem.VersionNumber;

                // add node
                bpinItemNodes.AddChildNode(itemModel);
            }

            // With zero contract items the existing BPINItems value is left as it was, not
            // cleared. With one or more, the whole collection is replaced, not merged.
            if (bpinItemNodes.Any())
                Model.CurrentAmendment.Value.BPINItems.Value = bpinItemNodes; //assume the above structure is filled     
        }
        /// <summary>
        /// Follows the same steps as the BPIN method but for SIIF items, and it has the same
        /// non-null need on its argument and Items.
        /// </summary>
        private void UpdateSIIFIntegrationItemsValuesFromDB(CustomListDataContract<SIIFIntegrationItemDataContract> siifIntegrationItemsDataContract)
        {
            NodeBase<SIIFIntegrationItemModelValueNode> siifItemNodes = new NodeBase<SIIFIntegrationItemModelValueNode>();
            foreach (SIIFIntegrationItemDataContract currentItem in siifIntegrationItemsDataContract.Items)
            {
                // new Node
                SIIFIntegrationItemModelValueNode itemModel = new SIIFIntegrationItemModelValueNode();

                // As above, the model must be created before its fields are set.
                itemModel.Value                         = new SIIFIntegrationItemModel();

                // This is a direct field copy, including the flags IsSelected and IsValid, which
                // are not evaluated here.
                itemModel.Value.Code.Value                                              = currentItem.Code;
                itemModel.Value.ItemType.Value                                          = currentItem.ItemType;
                itemModel.Value.Balance.Value                                           = currentItem.Balance;
                itemModel.Value.UsedValue.Value                                         = currentItem.UsedValue;
                itemModel.Value.IntegrationState.Value                                  = currentItem.IntegrationState;
                itemModel.Value.PCICode.Value                                           = currentItem.PCICode;
                itemModel.Value.IsSelected.Value                                        = currentItem.IsSelected;
                itemModel.Value.IsValid.Value                                           = currentItem.IsValid;
                itemModel.Value.Id.Value                                                = currentItem.Id;
                itemModel.Value.UniqueIdentifier.Value                                  = currentItem.UniqueIdentifier;
                itemModel.Value.SIIFIntegrationItemsId.Value                            = currentItem.SIIFIntegrationItemsId;
                itemModel.Value.VersionNumber.Value                                     = currentItem.VersionNumber;

                // add node
                siifItemNodes.AddChildNode(itemModel);
            }

            // This assignment is only reached when there is at least one item. It needs
            // SIIFIntegration.Value to already be set on the current amendment, since the code
            // reaches through it to set Items.
            if (siifItemNodes.Any())
                Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value = siifItemNodes; //assume the above structure is filled     
        }
    }
}
