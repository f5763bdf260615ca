/*
 * Static helpers for buyer dossier screens. Team and permission checks are passed straight to
 * TeamHelper, and an attribute read through reflection turns enum members into text. Other methods
 * decide the migration-option flow and the reply analysis action, and two checks each make one
 * call to the tendering service. The remaining methods open modal dialogs by writing script into
 * the controller's HTML writer. The methods share no state, so they can be called in any order.
 */
#region

using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static class DossierHelper
    {
        #region ValidateBudgetRange
        /// <summary>
        /// Validate if "Budget from" value is smaller than "Budget to" value
        /// </summary>
        /// <param name="fromValue"></param>
        /// <param name="toValue"></param>
        /// <returns></returns>
        public static bool ValidateBudgetRange(decimal fromValue, decimal toValue)
        {
            // Only a strictly larger start fails, so equal bounds pass: 100 and 100 returns true,
            // while 150 and 100 returns false.
            if (fromValue > toValue)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region ValidateTeamsAreaBusinessUnitAlert

        /// <summary>
        /// Validates whether there is permission
        /// </summary>
        /// <param name="team"></param>
        /// <param name="businessUnitUniqueIdentifier"></param>
        /// <param name="buyerDossierUniqueName"></param>
        /// <param name="permissionLevel"></param>
        /// <returns></returns>
        public static bool ValidateTeamsAreaBusinessUnitAlert(ProcedureTeamModel team, string businessUnitUniqueIdentifier, string buyerDossierUniqueName, PermissionLevelsDataContract permissionLevel = PermissionLevelsDataContract.View)
        {
            // The permission level defaults to View when the caller omits it, and TeamHelper
            // decides the result.
            return TeamHelper.ValidateTeamsAreaBusinessUnitAlert(team, businessUnitUniqueIdentifier, buyerDossierUniqueName, permissionLevel);
        }

        #endregion

        #region ValidateTeamsAreaAlert
        /// <summary>
        /// Validates whether there is permission
        /// </summary>
        /// <returns></returns>
        public static bool ValidateTeamsAreaAlert(ProcedureTeamModel team, string usercode, string buyerDossierUniqueName, PermissionLevelsDataContract permissionLevel = PermissionLevelsDataContract.View)
        {
            // This is the user-code variant of the business-unit check above, with the same View
            // default, and TeamHelper decides the result.
            return TeamHelper.ValidateTeamsAreaAlert(team, usercode, buyerDossierUniqueName, permissionLevel);
        }

        #endregion

        #region ProcedureTeamHasGroups

        /// <summary>
        /// Returns wether the procedure team has groups defined
        /// </summary>
        /// <param name="pTeam">Procedure team</param>
        /// <returns>True if exists at least one group</returns>
        public static bool ProcedureTeamHasGroups(ProcedureTeamModelValueNode pTeam)
        {
            // The answer comes from TeamHelper for the team node.
            return TeamHelper.ProcedureTeamHasGroups(pTeam);
        }

        #endregion

        #region ProcedureTeamHasMissAssignTasks

        /// <summary>
        /// Check if a procedure team has tasks with wrong associations
        /// </summary>
        /// <param name="pTeam"></param>
        /// <returns></returns>
        public static bool ProcedureTeamHasMissAssignTasks(ProcedureTeamModelValueNode pTeam)
        {
            // The answer comes from TeamHelper for the team node.
            return TeamHelper.ProcedureTeamHasMissAssignTasks(pTeam);
        }

        #endregion

        #region ProcedureTeamHasDuplicateUserInStepTasks
        /// <summary>
        /// Checks whether there are duplicated users assigned in the same workflow step
        /// </summary>
        /// <param name="pTeam"></param>
        /// <returns></returns>
        public static string ProcedureTeamHasDuplicateUserInStepTasks(ProcedureTeamModelValueNode pTeam)
        {
            // The result is a string rather than a flag, passed back exactly as TeamHelper returns
            // it.
            return TeamHelper.ProcedureTeamHasDuplicateUserInStepTasks(pTeam);
        }
        #endregion

        #region ProcedureTeamTaskOwnerHaveAccess

        /// <summary>
        /// Returns wether the procedure team task owners have access. Bu's from task owners have review rights over Buyer's BU 
        /// </summary>
        /// <param name="team">Procedure team</param>
        /// <returns>True if the Team assignment owners have right access</returns>
        public static bool ProcedureTeamTaskOwnerHaveAccess(ProcedureTeamModel team)
        {
            // The answer comes from TeamHelper for the whole team.
            return TeamHelper.ProcedureTeamTaskOwnerHaveAccess(team);
        }

        /// <summary>
        /// This overload checks the access of a whole team's task owners against the given PPI.
        /// </summary>
        public static bool ProcedureTeamTaskOwnerHaveAccessToPPI(string ppi, ProcedureTeamModel team)
        {
            return TeamHelper.ProcedureTeamTaskOwnerHaveAccessToPPI(ppi, team);
        }
        /// <summary>
        /// This overload checks one approval workflow task instead of a whole team.
        /// </summary>
        public static bool ProcedureTeamTaskOwnerHaveAccessToPPI(string ppi, ApprovalWorkflowTaskModel task)
        {
            return TeamHelper.ProcedureTeamTaskOwnerHaveAccessToPPI(ppi, task);
        }

        #endregion


        /// <summary>
        /// Enum of possibles Task Assignee types
        /// </summary>
        public enum TaskOwnerType
        {
            /// <summary>
            /// Each member carries its own integer as text, and StringEnum.GetStringValue reads it
            /// back, so Role yields "4".
            /// </summary>
            [StringValue("0")]
            User = 0,
            [StringValue("1")]
            BusinessUnit = 1,
            [StringValue("2")]
            Company = 2,
            [StringValue("3")]
            UsersGroup = 3,
            [StringValue("4")]
            Role = 4,


        }

        #region StringValue

        /// <summary>
        /// Class of the StringValue
        /// </summary>
        public class StringValue : System.Attribute
        {
            /// <summary>
            /// Only the constructor sets this field, and the property has no setter, so the value
            /// is fixed once the attribute is built.
            /// </summary>
            private string _value;

            public StringValue(string value)
            {
                _value = value;
            }

            public string Value
            {
                get { return _value; }
            }
        }

        #endregion

        #region StringEnum
        /// <summary>
        /// Class of the StringEnum
        /// </summary>
        public static class StringEnum
        {
            /// <summary>
            /// Looks up the field named after the enum member, reads its StringValue attributes
            /// without inheritance, and returns the first one's Value.
            /// </summary>
            public static string GetStringValue(Enum value)
            {
                string output = null;
                // Calling GetType on the boxed enum gives the concrete enum type, so the field
                // lookup runs on the type that declares the member.
                Type type = value.GetType();

                //Look for our 'StringValueAttribute' 
                //in the field's custom attributes
                System.Reflection.FieldInfo fi = type.GetField(value.ToString());
                StringValue[] attrs =
                   fi.GetCustomAttributes(typeof(StringValue),
                                           false) as StringValue[];
                // A member without the attribute leaves the output null.
                if (attrs.Length > 0)
                {
                    output = attrs[0].Value;
                }

                return output;
            }
        }
        #endregion

        /// <summary>
        /// Gets Replay Analysis action depending on context
        /// </summary>
        /// <param name="requestBaseState"></param>
        /// <returns></returns>
        public static string GetReplyAnalysisAction(ProcedureRequestStateDataContract? requestBaseState)
        {

            // "Update" is the default, and only the Evaluated state switches it to "View", so a
            // null state also gives "Update".
            string action = "Update";

            if (requestBaseState != null && requestBaseState == ProcedureRequestStateDataContract.Evaluated)
            {
                action = "View";
            }


            return action;
        }

        /// <summary>
        /// This method checks if the Migration Option needs to be selected by the Buyer when opens a Buyer Dossier
        /// </summary>
        /// <param name="dossier"></param>
        /// <param name="hasMigrationOptions"></param>
        /// <param name="withProposalsPresentationPhase_DefaultValue"></param>
        /// <returns></returns>
        public static bool MustSelectMigrationOption(BuyerDossierModel dossier, bool hasMigrationOptions, bool? withProposalsPresentationPhase_DefaultValue)
        {
            // The first branch needs migration options and a visible code whose value equals
            // "ManifestUrgency" exactly, using case-sensitive string Equals.
            if (hasMigrationOptions && dossier.JustificationTypeOfContractCode.IsVisible && dossier.JustificationTypeOfContractCode.HasValue && dossier.JustificationTypeOfContractCode.Value.Equals("ManifestUrgency"))
            {
                //For event ManifestUrgency we use the JustificationTypeOfContractCode to confirm that we have ensured all checks Migration Options
                //But we don't want to return it in the model so we set it to null 
                dossier.JustificationTypeOfContractCode.Value = null;
                // The dossier passed in is changed before returning, so the caller's model no
                // longer holds the code.
                return true;
            }
            else if (hasMigrationOptions && dossier.WithProposalsPresentationPhase.IsVisible && dossier.WithProposalsPresentationPhase.HasValue && withProposalsPresentationPhase_DefaultValue != null)
            {
                // If the current PPI is Base, the pre-selected option is "Add New Presentation Phase (for Revisions)".
                // If the current PPI is Revision, the pre-selected option is "Keep Current Presentation Phase"
                if (withProposalsPresentationPhase_DefaultValue != dossier.WithProposalsPresentationPhase.Value)
                {
                    // This returns true only when the dossier's current choice differs from the
                    // supplied default; for example, a default of true against a value of false
                    // gives true, while equal values fall through to false.
                    return true;
                }
            }
            // Reached when there are no migration options or neither branch matched.
            return false;
        }

        /// <summary>
        /// Validates if contracting authority has one of them (ContractingEntityCity, ContractLocation and ContractingAuthorityCity) defined.
        /// </summary>
        /// <returns>True if it has at least one city defined</returns>
        public static bool ValidateThatPlaceOfDeliveryHasCity(BuyerDossierModel dossier, IRequestCaller currentUserContext)
        {
            bool hasCity = false;
            // Each call opens its own client, and the using block disposes it after the single
            // request.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // The location comes from the dossier's contract location value, read directly,
                // together with the caller's context.
                var request = new CheckIfLocationHasCityDefinedRequestMessage(currentUserContext)
                {
                    LocationUniqueIdentifier = dossier.ContractLocationUniqueIdentifier.Value
                };

                var response = client.CheckIfLocationHasCityDefined(request);
                // The answer is taken straight from the service response.
                hasCity = response.HasCity;
            }

            return hasCity;
        }

        /// <summary>
        /// Validates if Contracting Authority has one Contact properly defined.
        /// </summary>
        /// <param name="currentUserContext"></param>
        /// <returns></returns>
        public static bool ValidateThatContractingAuthorityHasContactFieldsDefined(IRequestCaller currentUserContext)
        {
            var hasFieldsDefined = false;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // The company code comes from the caller's context, so the check concerns the
                // current user's company and not any dossier.
                var request = new CheckIfContactHasFieldsDefinedRequestMessage(currentUserContext)
                {
                    CompanyCode = currentUserContext.GetCompanyCode()
                };

                var response = client.CheckIfContactHasFieldsDefined(request);
                hasFieldsDefined = response.HasFieldsDefined;
            }

            return hasFieldsDefined;
        }

        /// <summary>
        /// Opens the Migration Support in a Modal View
        /// </summary>
        /// <param name="ctrl"></param>
        public static void OpenMigrationSupportView(MVCControllerBase ctrl)
        {
            // Rendering a trigger needs a sender element bound to the controller, so a button
            // built with null is created only for that purpose.
            MVCViewElement sender = new MVCViewButton(null)
            {
                Controller = ctrl
            };

            // This is a fixed modal 300 high that Esc does not close, showing
            // Tendering/SelectOptionForMigrationSupport/Index under the localized migration
            // options title.
            MVCViewElementOpenNewModalSupportViewTrigger trigger = new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "EditBuyerDossier",
                Title = BusinessLineSentences.TenderingMessages.MigrationOptionsModalTitle.Value,
                DialogHeight = 300,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = "Tendering",
                ControllerName = "SelectOptionForMigrationSupport",
                ActionName = "Index",
            };

            // The trigger's rendered output is wrapped in a script element so the browser runs it
            // when the writer's content reaches the page.
            using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");

                // The third render argument is passed as null here and in both publish methods.
                trigger.Render(sender, writer, null);

                writer.Write("</script>");
            }
        }

        /// <summary>
        /// Opens the BiddersList page in a modal and returns an empty result, because the script
        /// has already been written through the controller's writer.
        /// </summary>
        public static ActionResult PublishBiddersList(string disclaimer, string requestUniqueIdentifier, bool isPublic, string modelKey, MVCControllerBase ctrl, string supplierBusinessCardName = null, long? phaseId = null)
        {
            MVCViewElement sender = new MVCViewButton(null)
            {
                Controller = ctrl
            };


            // The four arguments are always sent, even when supplierBusinessCardName is left null.
            // The callback is an absolute URL to the calling controller's BiddersListPublished
            // action in the Tendering area, keyed by modelKey.
            MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "BiddersRepliesList",
                ActionName = "BiddersList",
                IframeScrollBar = true,
                ModalClose = true,
                ShowTitle = true,
                ModalDialogId = "BiddersRepliesListModal",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument()
                    {
                        Name = "RequestUniqueIdentifier",
                        Value = new StringValueWrapper(requestUniqueIdentifier)
                    },
                    new MVCViewArgument()
                    {
                        Name = "Disclaimer",
                        Value = new StringValueWrapper(disclaimer)
                    },
                    new MVCViewArgument()
                    {
                        Name = "SupplierBusinessCardName",
                        Value = new StringValueWrapper(supplierBusinessCardName)
                    },
                    new MVCViewArgument()
                    {
                        Name = "IsPublic",
                        Value = new BooleanValueWrapper(isPublic)
                    }
                }),
                CallBackUrl = MVCHelper.CreateUrl(
                    modelKey: modelKey,
                    areaName: "Tendering",
                    controllerName: ctrl.ControllerName,
                    actionName: "BiddersListPublished",
                    relativeUrl: false
                )
            };

            // PhaseId is added only when the caller supplies one; for example, phaseId 7 appends
            // PhaseId=7 after the four fixed arguments.
            if (phaseId != null && phaseId.HasValue)
            {
                trigger.Arguments.Add(new MVCViewArgument()
                {
                    Name = "PhaseId",
                    Value = new LongValueWrapper(phaseId.Value)
                });
            }

            using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");

                trigger.Render(sender, writer, null);

                writer.Write("</script>");
            }

            // No view is rendered; the page receives only the script written above.
            return new EmptyResult();

        }
        /// <summary>
        /// This mirrors PublishBiddersList but opens RepliesList and calls back to
        /// RepliesListPublished, reusing the same modal id BiddersRepliesListModal.
        /// </summary>
        public static ActionResult PublishBiddersRepliesList(string disclaimer, string requestUniqueIdentifier, bool isPublic, string modelKey, MVCControllerBase ctrl, string supplierBusinessCardName = null, long ? phaseId = null)
        {
            MVCViewElement sender = new MVCViewButton(null)
            {
                Controller = ctrl
            };


            // The arguments and callback URL are built the same way as for the bidders list, with
            // only the action names changed.
            MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "BiddersRepliesList",
                ActionName = "RepliesList",
                IframeScrollBar = true,
                ModalClose = true,
                ShowTitle = true,
                ModalDialogId = "BiddersRepliesListModal",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument()
                    {
                        Name = "RequestUniqueIdentifier",
                        Value = new StringValueWrapper(requestUniqueIdentifier)
                    },
                    new MVCViewArgument()
                    {
                        Name = "Disclaimer",
                        Value = new StringValueWrapper(disclaimer)
                    },
                    new MVCViewArgument()
                    {
                        Name = "SupplierBusinessCardName",
                        Value = new StringValueWrapper(supplierBusinessCardName)
                    },
                    new MVCViewArgument()
                    {
                        Name = "IsPublic",
                        Value = new BooleanValueWrapper(isPublic)
                    }
                }),
                CallBackUrl = MVCHelper.CreateUrl(
                    modelKey: modelKey,
                    areaName: "Tendering",
                    controllerName: ctrl.ControllerName,
                    actionName: "RepliesListPublished",
                    relativeUrl: false
                )
            };

            // PhaseId is appended only when a value is given.
            if (phaseId != null && phaseId.HasValue)
            {
                trigger.Arguments.Add(new MVCViewArgument()
                {
                    Name = "PhaseId",
                    Value = new LongValueWrapper(phaseId.Value)
                });
            }

            // The script element wraps the trigger output so the browser runs it.
            using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");

                trigger.Render(sender, writer, null);

                writer.Write("</script>");
            }

            // The empty result leaves the written script as the only output.
            return new EmptyResult();

        }
    }
}
