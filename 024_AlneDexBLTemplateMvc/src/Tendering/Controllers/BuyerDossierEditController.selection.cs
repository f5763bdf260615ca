/*
 * Gathers the tree nodes to validate when the buyer dossier is saved or approved. Before reading
 * their nodes, it creates the two included elements (general information and configure process)
 * and loads their models if they have not been built yet. Approve also adds the virtual category
 * node and the contract-justification free text, each only when its conditions hold. Selecting an
 * operation fetches it through the operations service and picks the team matched by the current
 * step's profile among the available teams. It then re-renders the configure-process element.
 * Other helpers build a modal trigger and save then redirect to the workspace.
 */
using System.Linq;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Operations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierEditController : Generated.BuyerDossierEditControllerGenerated
    {
        private StringValueNode selection = new StringValueNode();

        private StringValueNode supplementarySelection = new StringValueNode();
        private string defaultCurrencyCode = "";
        private string defaultLanguageCode = "";

        /// <summary>
        /// Adds this controller's own document nodes first, then those of both included
        /// controllers. Each included element is built and its model loaded only when its field is
        /// still null, because its IncludedController is read right after.
        /// </summary>
        protected override void AddValidationNodesForSave()
        {
            NodeValidationContext.Current.AddNodes(GetDocumentNodesForValidation());
            // The general-information element is built while an options object with
            // AvoidFillDefaultValues set is alive, and that object is disposed when the using
            // block ends. The configure-process element below is built outside that scope.
            var options = new ProcedureDocumentControllerBaseBaseOptions
            {
                AvoidFillDefaultValues = true
            };
            using (options)
            {
                if (_incBuyerDossierGeneralInformation == null)
                {
                    InitializeBuyerDossierGeneralInformationElement();
                    _incBuyerDossierGeneralInformation.ModelCreator.LoadModel(_incBuyerDossierGeneralInformation);
                }
            }
            if (_incBuyerDossierConfigureProcess == null)
            {
                InitializeBuyerDossierConfigureProcessElement();
                _incBuyerDossierConfigureProcess.ModelCreator.LoadModel(_incBuyerDossierConfigureProcess);
            }
            NodeValidationContext.Current.AddNodes(_incBuyerDossierGeneralInformation.IncludedController.GetDocumentNodesForValidation());
            NodeValidationContext.Current.AddNodes(_incBuyerDossierConfigureProcess.IncludedController.GetDocumentNodesForValidation());
        }

        /// <summary>
        /// Approval adds the category and justification nodes only when they qualify, then the
        /// nodes of both included controllers, building and loading those elements on demand as
        /// save does. It does not add this controller's GetDocumentNodesForValidation result.
        /// </summary>
        protected override void AddValidationNodesForApprove()
        {
            AddCategoryToValidationNodes();
            AddJustificationTypeOfContractFreeTextToValidationNodes();
            if (_incBuyerDossierGeneralInformation == null)
            {
                InitializeBuyerDossierGeneralInformationElement();
                _incBuyerDossierGeneralInformation.ModelCreator.LoadModel(_incBuyerDossierGeneralInformation);
            }
            if (_incBuyerDossierConfigureProcess == null)
            {
                InitializeBuyerDossierConfigureProcessElement();
                _incBuyerDossierConfigureProcess.ModelCreator.LoadModel(_incBuyerDossierConfigureProcess);
            }
            NodeValidationContext.Current.AddNodes(_incBuyerDossierGeneralInformation.IncludedController.GetDocumentNodesForValidation());
            NodeValidationContext.Current.AddNodes(_incBuyerDossierConfigureProcess.IncludedController.GetDocumentNodesForValidation());
        }

        /// <summary>
        /// Arguments stays null unless the identifier node is non-null and has a value. In that
        /// case it holds one argument named UniqueIdentifier whose value is that node.
        /// </summary>
        private MVCViewElementOpenNewModalSupportViewTrigger CreateValidationsConfirmationSupportViewTrigger(string state, StringValueNode WorkflowUniqueIdentifier = null)
        {
            MVCViewArgumentCollection arguments = null;
            if (WorkflowUniqueIdentifier != null && WorkflowUniqueIdentifier.HasValue)
            {
                MVCViewArgument argument = new MVCViewArgument { Name = "UniqueIdentifier", Value = WorkflowUniqueIdentifier };
                arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { argument });
            }
            return new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                AreaName = this.AreaName,
                ControllerName = "BuyerDossierEditContinueWithTaskAlerts",
                ModalDialogId = "ApprovalWorkflow",
                ActionName = "Index",
                DialogWidth = 800,
                DialogHeight = 600,
                ShowTitle = true,
                ModalClose = true,
                IframeScrollBar = true,
                Arguments = arguments
            };
        }

        private void AddCategoryToValidationNodes()
        {
            // The region lookup yields null when there is no current step. The check below also
            // requires the step's Regions to have a value, the region to exist and its Visible
            // node to hold a value.
            var region = Model.CurrentStep.HasValue ? Model.CurrentStep.Value.GetRegionByName(RegionTypeName.ClassificationsAndCpvItems) : null;
            if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Regions.HasValue && region != null && region.Visible.HasValue)
            {
                var visible = region.Visible.Value;
                if (visible != null)
                {
                    // The category node is added only when the region is visible and the dossier's
                    // virtual category has a non-empty meta-model unique name. For example, a
                    // visible region with an empty name adds nothing.
                    if (region.Visible.Value.Value && Model.CurrentDossier.Value.VirtualCategory.HasValue && Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName.HasValue && !string.IsNullOrEmpty(Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName.Value))
                    {
                        NodeValidationContext.Current.AddNode(Model.CurrentDossier.Value.VirtualCategory.Value);
                    }
                }
            }
        }

        private void AddJustificationTypeOfContractFreeTextToValidationNodes()
        {
            // All four conditions must hold: IsRequiredAttribute has a value, that value is true,
            // and the field is both visible and enabled. A required but hidden or disabled field
            // is therefore not validated.
            if (Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.IsRequiredAttribute.HasValue && Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.IsRequiredAttribute.Value && Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.IsVisible && Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.IsEnabled)
            {
                NodeValidationContext.Current.AddNode(Model.CurrentDossier.Value.JustificationTypeOfContractFreeText);    
            }
        }

        private void RedirecToBuyerDossierManagementWithoutFinishDossierAndCreateRequest()
        {
            // Nothing is queued or written when Save(false) returns false. On success a success
            // message is added to the panel, and a redirect built from Tendering,
            // BuyerDossierWorkspace and Index is written through a writer disposed at the end of
            // the block.
            if (Save(false))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerDossier", "Buyer Dossier"));

                using (var htmlWriter = CreateHtmlTextWriter())
                {
                    WriteRedirectToAction(htmlWriter, "Tendering", "BuyerDossierWorkspace", "Index");
                }
            }
        }

        protected override System.Web.Mvc.ActionResult OnOperationSelectedInternal()
        {
            // The client is disposed when the block ends, after any team has been set and the
            // element rendered. The operation id is read through nested Value properties of the
            // dossier's OperationId node.
            using (var proxy = new OperationsServiceClient())
            {
                var request1 = new OperationGetByIdRequestMessage(CurrentUserContext)
                {
                    Id = Model.CurrentDossier.Value.OperationId.Value.Value
                };
                var resp1 = proxy.OperationGetById(request1);

                // When the query result, its team associations or their existing entities are
                // missing or empty, nothing changes and an empty result is returned.
                if (resp1.QueryResult != null &&
                    resp1.QueryResult.OperationToTeamAssociations != null &&
                    resp1.QueryResult.OperationToTeamAssociations.ExistingEntities.Count > 0)
                {
                    foreach (var assoc in resp1.QueryResult.OperationToTeamAssociations.ExistingEntities)
                    {
                        // A match needs the association's profile unique name to equal the current
                        // step's profile name, and its team identifier to appear among the
                        // available teams. For example, with teams A and B available, an
                        // association for team C on the same profile is skipped.
                        if (assoc.ProfileUniqueName == Model.CurrentStep.Value.ProfileName.Value &&
                            Model.AvaiableTeams.HasValue && Model.AvaiableTeams.Value.Exists(t => t.Value.UniqueIdentifier.Value == assoc.BuyerProcedureTeamUniqueIdentifier))
                        {
                            // The loop stops after the first match, so the first matching association
                            // sets the team and the process element is re-initialized and rendered
                            // once.
                            Model.CurrentDossier.Value.Team.Value = Model.AvaiableTeams.Value
                                .FirstOrDefault(t => t.Value.UniqueIdentifier.Value == assoc.BuyerProcedureTeamUniqueIdentifier)
                                .Value;

                            // The element is re-initialized only after the team has been assigned,
                            // then rendered through its own HTML writer.
                            InitializeBuyerDossierConfigureProcessElement();
                            using (var writer = CreateHtmlTextWriter())
                            {
                                _incBuyerDossierConfigureProcess.Render(writer);
                            }
                            break;
                        }
                    }
                }
            }

            // An empty result is returned whether or not a team matched. Any markup comes only
            // from the render above.
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
