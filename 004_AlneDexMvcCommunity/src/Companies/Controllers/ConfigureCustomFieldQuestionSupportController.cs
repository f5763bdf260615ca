/*
 * Backs a modal dialog for configuring a custom field question. Index picks the edited field's
 * group by IndexFieldGroupId and seeds the field from the Index request values. Confirm closes the
 * modal and calls the opener's Confirm action on AddFieldsToFieldGroupSupport. Removing options
 * edits the field's option list and then re-renders the options grid straight into the response.
 */
using System.Linq;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;


namespace AlneDex.Mvc.Community.Companies.Controllers
{
    /// <summary>
    /// Generated Controller implementations
    /// </summary>
    public class ConfigureCustomFieldQuestionSupportController : Generated.ConfigureCustomFieldQuestionSupportControllerGenerated
    {

        protected override System.Web.Mvc.ActionResult CancelConfigurationInternal()
        {
            return this.CloseModal();  
        }
    
        protected override System.Web.Mvc.ActionResult ConfirmConfigurationInternal(System.Web.Mvc.FormCollection frmData)
        {
            return this.CloseModalAndCallOpenerAction("AddFieldsToFieldGroupSupport", "Confirm");
        }
    
        protected override System.Web.Mvc.ActionResult IndexInternal()
        {
            // The group whose Id equals IndexFieldGroupId becomes the group in edition; if several
            // groups share that Id, the first one wins.
            Model.GroupInEdition.Value = Model.Config.Value.FieldGroups.Value.FirstOrDefault(field => field.Value.Id.Value.Value == IndexFieldGroupId).Value;
            // The field is seeded only when both the field node and its value exist; otherwise
            // only the group is set before the base Index runs.
            if(Model.FieldInEdition != null && Model.FieldInEdition.Value != null)
            {
                Model.FieldInEdition.Value.FieldName.Value = IndexFieldName;
                // RequiresEvidence and OneLineQuestion are always reset to false, while the other
                // flags come from the request.
                Model.FieldInEdition.Value.RequiresEvidence.Value = false;
                Model.FieldInEdition.Value.OneLineQuestion.Value = false;
                Model.FieldInEdition.Value.IsMandatory.Value = IndexIsMandatory;
                Model.FieldInEdition.Value.IsEditable.Value = IndexIsEditable;
                Model.FieldInEdition.Value.AvailableToBuyers.Value = IndexAvailableToBuyer;
                Model.FieldInEdition.Value.AvailableToSuppliers.Value = IndexAvailableToSupplier;
                Model.FieldInEdition.Value.CompanyRegistryFieldGroupFieldsId.Value = IndexFieldGroupId;
                // The numeric data type value is cast straight to the data-contract enum.
                Model.FieldInEdition.Value.DataType.Value = (CompanyRegistryFieldDataTypeDataContract)IndexDataType.Value;
            }
            return base.IndexInternal();
        }

        protected override System.Web.Mvc.ActionResult RefreshOptionsGridInternal()
        {
            InitializeOptionsContainerElement();
            // The grid HTML is written directly to the response output before the base result is
            // returned, and the writer is disposed once rendering ends.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                 _grdOptionsGrid.Render(writer);
            }
            return base.RefreshOptionsGridInternal();
        } 
    
        protected override System.Web.Mvc.ActionResult RemoveSelectedCustomFieldOptionsInternal()
        {
            // The base removal runs first, before the selection is checked.
            base.RemoveSelectedCustomFieldOptionsInternal();
            // With no selected lines, a warning is shown and an empty result is returned, so the
            // grid is not refreshed.
            if (Model.SelectedLines == null || !Model.SelectedLines.HasValue || Model.SelectedLines.ChildNodesCount <= 0)
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.NotSelectedItems.Value);
                return new System.Web.Mvc.EmptyResult();
            }
            
            CompanyRegistryFieldOptionModelValueNode itemToRemove;
            foreach (var selectedItem in Model.SelectedLines.Value)
            {
                // Each selected value is matched against option Ids, and ids with no matching
                // option are skipped.
                itemToRemove = Model.FieldInEdition.Value.Options.Value.ChildNodes.Where(node => node.Value.Id.Value.Value == selectedItem.Value.Value).FirstOrDefault();
                if(itemToRemove != null)
                {
                    Model.FieldInEdition.Value.Options.Value.RemoveChildNode(itemToRemove);
                }
            }
            // The grid is re-rendered so it shows the list after removal.
            return RefreshOptionsGridInternal();
        }
    }
}
