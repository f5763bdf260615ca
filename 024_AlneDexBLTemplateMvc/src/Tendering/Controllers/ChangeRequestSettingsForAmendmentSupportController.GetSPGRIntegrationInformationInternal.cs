/*
 * Queries an external SPGR service for the amendment's selected integration item and reports the
 * outcome in the message panel. With nothing selected it only warns and returns. Otherwise it
 * sends the amendment's SPGR data and the company VAT to the service and merges the reply back
 * into the model. It then picks a message from the selected item's new integration state. Finally
 * it clears every selection, resets the selected-items node, and rebuilds and renders the CDP
 * grid.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using System;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.ActionResults;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.DataTable;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.ViewElements;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Shared;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;

    /// <summary>
    /// Class responsible by controlling the 'Supporting requests for amendment of settings' page.
    /// </summary>
    public partial class ChangeRequestSettingsForAmendmentSupportController : global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated  {

      protected override ActionResult GetSPGRIntegrationInformationInternal(FormCollection frmData)
      {
        // A missing value and a node with zero children both count as no selection. Returning here
        // skips the service call and also skips the selection reset and grid render at the end.
        if (!Model.SelectedSPGRIntegrationItems.HasValue || Model.SelectedSPGRIntegrationItems.Value.ChildNodesCount == 0)
        {
          AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.SPGRIntegrationConsultNoItemSelected.Value);
          return new EmptyResult();
        }

        // The using block disposes the client once the call and message choice finish, or when an
        // exception escapes.
        using (ExternalIntegrationServiceClient client = new ExternalIntegrationServiceClient())
        {
          var request = new GetSPGRIntegrationInformationRequestMessage(CurrentUserContext);
          // The adapter converts the page model into the service contract, and the company VAT is
          // sent as the NIT.
          request.SPGRIntegration = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(Model.CurrentAmendment.Value.SPGRIntegration.Value);
          request.NIT = Model.CompanyRefSettings.Value.VAT.Value;
          
      	  // A null reply, or one without UpdatedSPGRIntegration, falls to the else branch and
      	  // shows the generic support message.
      	  var updatedData = client.GetSPGRIntegrationInformation(request);
      	  if (updatedData != null && updatedData.UpdatedSPGRIntegration != null)
          {
            // The two-argument Transform merges the returned contract into the current model. Its
            // result replaces the amendment's SPGR value, so the lookups below read the updated
            // states.
            Model.CurrentAmendment.Value.SPGRIntegration.Value
              = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(Model.CurrentAmendment.Value.SPGRIntegration.Value, updatedData.UpdatedSPGRIntegration);
            
            // The selection flags must still be present after the merge: First throws when no item
            // has its flag set to true.
            SPGRIntegrationItemModelValueNode item = Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value.First(i => i.Value.IsSelected.Value.Value);

            // Success shows the service's own message as information. NoRecord is split by the
            // SIIF expense type: INVESTMENT formats the CDP code, BPIN code and VAT, and EXPENSE
            // formats the CDP code and VAT only.
            if (item.Value.IntegrationState.Value == SPGRIntegrationStateDataContract.Success)
            {
                AddMessageToPanel(MessageType.Information, updatedData.Message);
            }
            else if(item.Value.IntegrationState.Value == SPGRIntegrationStateDataContract.NoRecord && 
            Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.INVESTMENT)
            {
              AddMessageToPanel(MessageType.Warning, String.Format(BusinessLineSentences.TenderingMessages.SPGRIntegrationNoMatchForInvestment.Value, 
              item.Value.CDPCode, item.Value.BPINCode, Model.CompanyRefSettings.Value.VAT.Value));
            }
            else if(item.Value.IntegrationState.Value == SPGRIntegrationStateDataContract.NoRecord && 
            Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.EXPENSE)
            {
              AddMessageToPanel(MessageType.Warning, String.Format(BusinessLineSentences.TenderingMessages.SPGRIntegrationNoMatchForExpense.Value,
                item.Value.CDPCode, Model.CompanyRefSettings.Value.VAT.Value));
            }
            else if(item.Value.IntegrationState.Value == SPGRIntegrationStateDataContract.BadRequest)
            {
              AddMessageToPanel(MessageType.Warning, updatedData.Message);
            }
            else if(item.Value.IntegrationState.Value == SPGRIntegrationStateDataContract.DatabaseError)
            {
              AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.SPGRIntegrationDBConnectionError.Value);
            }
            else if(!string.IsNullOrEmpty(updatedData.Message))
            {
              AddMessageToPanel(MessageType.Warning, updatedData.Message);
            }
            else
            {
              AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.SPGRIntegrationSupportMessage.Value);
            }

          }
          else
          {
            AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.SPGRIntegrationSupportMessage.Value);
          }
        }
        // This runs after both the success and failure paths, so the next consult starts with
        // every item unselected.
        foreach (var item in Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value)
        {
            item.Value.IsSelected.Value = null;
        }
        // An empty node makes the guard at the top warn on the next request until the user selects
        // an item again.
        Model.SelectedSPGRIntegrationItems.Value = new NodeBase<StringValueNode>();
        // The grid is rebuilt from the updated model before it is rendered into the writer.
        InitializeSPGRCDPGridElement();
        using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
        {
          _grdSPGRCDPGrid.Render(htmlTextWriter);

          // Returning inside the using block still disposes the writer after the grid has been
          // rendered.
          return new EmptyResult();
        }
      }
    }
}
