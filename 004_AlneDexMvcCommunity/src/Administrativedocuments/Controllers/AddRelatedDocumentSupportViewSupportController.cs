/*
 * Handles the add-related-document modal for an administrative document template. AddInternal
 * makes sure a selection model exists before the base add action runs, and
 * AddRelatedDocumentInternal turns the selected template id into a relation on the current
 * template. The id is looked up in Model.AllDocumentTemplates, stored in DocumentRelationIds and
 * shown in RelatedDocumentsToDisplay. The selection is then cleared and the opener's
 * related-document grid is refreshed.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers 
{
	public class AddRelatedDocumentSupportViewSupportController : AddRelatedDocumentSupportViewSupportControllerGenerated
    {
        /// <summary>
        /// Adds Model.CurrentRelatedDocument as a relation at most once. An id that is already in
        /// DocumentRelationIds skips the add but still closes the modal. A selection without an id
        /// gets the validation message and an EmptyResult.
        /// </summary>
        protected override ActionResult AddRelatedDocumentInternal(FormCollection frmData)
        {
            //First check if this relation already exists
            bool toAdd = true;
            if (!Model.CurrentAdministrativeDocumentTemplate.Value.DocumentRelationIds.HasValue)
            {
                // A missing id list is created empty, so the first relation always passes the
                // duplicate check.
                Model.CurrentAdministrativeDocumentTemplate.Value.DocumentRelationIds.Value = new NodeBase<Int64ValueNode>();
            }
            else if (Model.CurrentAdministrativeDocumentTemplate.Value.DocumentRelationIds.Value.FirstOrDefault(childNode => childNode.Value == Model.CurrentRelatedDocument.Value.Id.Value) != null)
            {
                toAdd = false;
            }

            if (toAdd && Model.CurrentRelatedDocument.Value.Id.HasValue)
            {
                //Get the document template for the relationIds
                var documentTemplate = Model.AllDocumentTemplates.Value.FirstOrDefault(childNode => childNode.Value.Id.Value == Model.CurrentRelatedDocument.Value.Id.Value);
                // The stored id and the displayed row both come from the matching entry in
                // AllDocumentTemplates. For example, a selected id of 12 adds an Int64ValueNode
                // holding 12 and a display node for that template.
                Model.CurrentAdministrativeDocumentTemplate.Value.DocumentRelationIds.Value.AddChildNode(new Int64ValueNode(documentTemplate.Value.Id.Value.Value));
                Model.RelatedDocumentsToDisplay.Value.AddChildNode(new AdministrativeDocumentTemplateModelValueNode(documentTemplate.Value));
            }

            if (Model.CurrentRelatedDocument.Value.Id.HasValue)
            {
                // Resetting the selection to an empty model means the next add starts with no id
                // chosen. After that, the opener's RefreshRelatedDocumentGrid action is called.
                Model.CurrentRelatedDocument.Value = new AdministrativeDocumentTemplateModel();
                return CloseModalAndCallOpenerAction("AdministrativeDocumentTemplateEdit", "RefreshRelatedDocumentGrid");
            }

            this.AddMessageToPanel(MessageType.Validation,
                CommunitySentences.AdministrativeDocumentsMessages.AddRelatedDocumentSupportAddRelatedDocumentSelectionValidation.Value);
            return new EmptyResult();
        }
        /// <summary>
        /// Makes sure CurrentRelatedDocument is not null before base.AddInternal runs, so the id
        /// checks in AddRelatedDocumentInternal have a model to read.
        /// </summary>
        protected override ActionResult AddInternal()
        {
            if (Model.CurrentRelatedDocument.Value == null)
            {
                Model.CurrentRelatedDocument.Value = new AdministrativeDocumentTemplateModel();
            }
            return base.AddInternal();
        }

        /// <summary>
        /// Adds a message of the given type and text directly to Messages.
        /// </summary>
        private void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
        }
    }
}
