/*
 * Turns a list of SPGR integration item data contracts into a tree of item model nodes and puts
 * that tree on the current amendment held in the controller's model. Each contract becomes one
 * child node under a new root. The model is changed only when at least one node was built.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
	{
        /// <summary>
        /// Both the list and its Items must be non-null, or the loop throws;
        /// Model.CurrentAmendment.Value.SPGRIntegration.Value must already be set for the final
        /// assignment.
        /// </summary>
        private void UpdateSPGRIntegrationItemsValuesFromDB(CustomListDataContract<SPGRIntegrationItemDataContract> spgrIntegrationItemsDataContract)
        {
            // A fresh root is built on each call, so stored items replace the current ones rather
            // than being merged with them.
            NodeBase<SPGRIntegrationItemModelValueNode> items = new NodeBase<SPGRIntegrationItemModelValueNode>();
            foreach (var dataContract in spgrIntegrationItemsDataContract.Items)
            {
                var newSPGRItem = new SPGRIntegrationItemModelValueNode();
                newSPGRItem.Value = new SPGRIntegrationItemModel();
                newSPGRItem.Value.CDPCode.Value = dataContract.CDPCode;
                newSPGRItem.Value.BPINCode.Value = dataContract.BPINCode;
                newSPGRItem.Value.ItemType.Value = dataContract.ItemType;
                newSPGRItem.Value.CDPState.Value = dataContract.CDPState;
                newSPGRItem.Value.TotalValue.Value = dataContract.TotalValue;
                newSPGRItem.Value.Balance.Value = dataContract.Balance;
                newSPGRItem.Value.ValueToUse.Value = dataContract.ValueToUse;
                newSPGRItem.Value.IntegrationState.Value = dataContract.IntegrationState;
                newSPGRItem.Value.PCICode.Value = dataContract.PCICode;
                newSPGRItem.Value.IsValid.Value = dataContract.IsValid;
                // Id, UniqueIdentifier, SPGRIntegrationItemsId and VersionNumber are copied along
                // with the display values, so each node keeps the identity and version of its
                // stored record.
                newSPGRItem.Value.Id.Value = dataContract.Id;
                newSPGRItem.Value.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
                newSPGRItem.Value.SPGRIntegrationItemsId.Value = dataContract.SPGRIntegrationItemsId;
                newSPGRItem.Value.VersionNumber.Value = dataContract.VersionNumber;
                // Children are added in the order the contracts arrive.
                items.AddChildNode(newSPGRItem);
            }

            // With zero contracts, the amendment keeps its existing items instead of being
            // cleared.
            if (items.Any())
            {
                base.Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value = items;
            }
        }
	}
}
