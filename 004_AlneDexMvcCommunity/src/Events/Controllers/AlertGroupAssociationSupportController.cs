/*
 * Runs a popup editor that links email event types to an alert group, overriding hooks of a
 * generated controller base. Create and update first set the association in edition on the model
 * and then defer to the base handlers. Saving persists that association and closes the modal by
 * calling the opener's Events/AlertManagement OnAssociationAdded action with this popup's model
 * key. The event type dropdown hides types already used by other associations but keeps the edited
 * association's own type.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Events.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Linq;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers
{
    public class AlertGroupAssociationSupportController : AlertGroupAssociationSupportControllerGenerated
    {
        /// <summary>
        /// Persist is called before the modal closes, so the call back to the opener comes only
        /// after the save step.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            Save();

            var actionParameters = new Dictionary<string, object>();
            // The model key reaches the opener twice: as the key argument and as the PopupModelKey
            // parameter.
            actionParameters.Add("PopupModelKey", Model.ModelKey);
            return CloseModalAndCallOpenerAction("Events", 
                "AlertManagement", 
                "OnAssociationAdded", 
                Model.ModelKey.Value, 
                actionParameters,
                false);
        }

        private void Save()
        {
            // Both the wrapper and its value are checked, so a save with nothing in edition
            // persists nothing but still closes the modal.
            if (Model.AssociationInEdition != null && Model.AssociationInEdition.Value != null)
            {
                Model.AssociationInEdition.Value.Persist();
            }
        }

        protected override ActionResult CreateInternal()
        {
            // Replaces any association held in edition, so creating always starts from a new,
            // empty model.
            Model.AssociationInEdition.Value = new EmailAlertGroupAssociationModel();
            return base.CreateInternal();
        }

        protected override ActionResult UpdateInternal()
        {
            // Finds the association to edit by matching its Id against UpdateId; if Ids repeat,
            // the first match wins.
            Model.AssociationInEdition.Value = Model.AllAssociations.Value.FirstOrDefault(o => o.Value.Id.Value == UpdateId.Value).Value;
            return base.UpdateInternal();
        }

        public override void InitializeEventTypeSelectElement()
        {                     
            // Starts from every event type, then removes those in use. For example, with types A,
            // B and C, associations on A and B, and A in edition, the list ends as A and C,
            // because the edited association's own type is skipped at the continue.
            var eventTypesValues = new EmailEventTypeValueNodeCollection();
            eventTypesValues.Value = new NodeBase<EmailEventTypeValueNode>();
            eventTypesValues.Value.AddRange(Model.AllEventTypes.Value);

            if (Model.AllAssociations != null && Model.AllAssociations.Value != null)
            {
                foreach (var association in Model.AllAssociations.Value)
                {
                    if (Model.AssociationInEdition.Value.EmailEventType.Value == association.Value.EmailEventType.Value) 
                        continue;
                    
                    eventTypesValues.Remove(association.Value.EmailEventType.Value);
                }
            }

            // The select is built only once. Later calls still redo the filtering, but the
            // existing element keeps the collection captured when it was first created.
            if (_selEventTypeSelect == null)
            {
                // Each option posts the enum's integer code. Its label is translated from a key
                // built on the enum name and falls back to that name.
                _selEventTypeSelect = new MVCViewSelect((string)null)
                {
                    Controller = this,
                    Id = "selEventTypeSelect",
                    Name = "selEventTypeSelect",
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Top,
                    ValueNode = () => Model.AssociationInEdition.Value.EmailEventType,
                    ParentElement = _fdsAssociationFieldsetDivEventTypeDivDivEventTypeValueDiv,
                    HelpText = new TranslatorValueWrapper
                    {
                        ScreenCode = "Community.Events.AlertGroupAssociation.selEventTypeSelect",
                        ScopeCode = SentenceTypeDataContract.HELP
                    },
                    Title = new TranslatorValueWrapper
                    {
                        ScreenCode = "Community.Events.AlertGroupAssociation.selEventTypeSelect",
                        ScopeCode = SentenceTypeDataContract.LABEL
                    },
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EmailEventTypeValueNode, EmailEventTypeDataContract?>(eventTypesValues, 
                        itemEventTypeSelect => new MVCViewOption((string)null)
                        {
                            Text = new TranslatorValueWrapper
                            {
                                ScreenCode = $"CommonBusiness.Events.EmailEventType.{itemEventTypeSelect.Value.ToString()}",
                                ScopeCode = SentenceTypeDataContract.EXPRESSION,
                                DefaultValue = new StringValueWrapper(itemEventTypeSelect.Value.ToString())
                            },
                            Value = new StringValueWrapper(((int)itemEventTypeSelect.Value).ToString()),
                            Selected = (Model.AssociationInEdition.Value.EmailEventType.Value.Equals(itemEventTypeSelect.Value) && Model.AssociationInEdition.Value.EmailEventType.HasValue)
                        })
                };

                // Only an existing, enabled event type node gets an identifier named
                // selEventTypeSelect, which ties that node to this select.
                if (Model.AssociationInEdition.HasValue && Model.AssociationInEdition.Value.EmailEventType is object && Model.AssociationInEdition.Value.EmailEventType.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.AssociationInEdition.Value.EmailEventType);
                    nodeId.Name = "selEventTypeSelect";
                    Model.AssociationInEdition.Value.EmailEventType.NodeId = nodeId;
                }
            }
        }
    }
}
