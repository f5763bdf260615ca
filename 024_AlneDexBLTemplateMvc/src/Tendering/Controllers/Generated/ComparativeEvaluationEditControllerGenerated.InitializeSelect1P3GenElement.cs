/*
 * Builds the per-row view elements of the comparative evaluation grid: a selection checkbox, a
 * supplier business card zone, a reply name span and a yes/no radio group for reusing a previous
 * evaluation. Each method takes the parent column element, the row's item node and the row index,
 * and appends that index to every Id and Name so elements in different rows stay distinct. The
 * checkbox and radio group bind to nodes on the item and attach Ajax click triggers. When the
 * bound node is enabled, they also give it a node identifier. Three of the methods pass their
 * action name to GetServiceActionConfiguration before returning the element.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.Security;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is the base class of the Comparative Evaluation Edit Controller.
    /// </summary>
    public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
    {
        public virtual MVCViewCheckBox InitializeSelect1P3GenElement(MVCViewElement selectColumn, ComparativeEvaluationItemHelperModelValueNode item, int rowIdxGridEvaluations)
        {
            // One empty wrapper instance serves as both HelpText and Title.
            var emptyStringValue = new StringValueWrapper("");

            // ValueNode is a lambda, so the IsSelected node is read when the element needs it
            // rather than at construction.
            var chkSelect1P3Gen = new MVCViewCheckBox("BusinessLine.Tendering.ComparativeEvaluationEdit.chkSelect1P3Gen@") {Controller = this, Id = ($"chkSelect1P3Gen_{rowIdxGridEvaluations}"), Name = ($"chkSelect1P3Gen_{rowIdxGridEvaluations}"),
					ValueNode = () => item.Value.IsSelected, ParentElement = selectColumn, HelpText = emptyStringValue, Title = emptyStringValue};

            
                // Clicking sends an Ajax GET to SelectReply and blocks the form while it runs.
                chkSelect1P3Gen.OnClick.Add(new MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName = "ComparativeEvaluationEdit", ActionName = "SelectReply",
                    UseAjax=true,BlockForm=true,Method = HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument {
                                    // The reply identifier comes from the row item, while
                                    // isChecked is read from the checkbox's own form value at
                                    // click time and URI-encoded. The lambda can refer to
                                    // chkSelect1P3Gen because it only runs after the variable is
                                    // assigned.
                                    Name = "selectedUniqueIdentifier", Value = item.Value.ReplyUniqueIdentifier},
							  new MVCViewArgument {Name = "isChecked", Value = new MVCViewFormElementArgumentValue {Element = () => chkSelect1P3Gen, AddEncodeUri = true}}})});

			// Only a present, enabled IsSelected node gets a NodeId. Its name matches the element
			// name, so row 3 links the node to "chkSelect1P3Gen_3", and disabled or missing nodes
			// get no identifier.
			if (item.HasValue && item.Value.IsSelected != null && item.Value.IsSelected.IsEnabled)
			{
				item.Value.IsSelected.NodeId = new MVCViewElementNodeIdentifier(item.Value.IsSelected) { Name = ($"chkSelect1P3Gen_{rowIdxGridEvaluations}") };
			}

			// Applies the service action configuration for SelectReply to the checkbox.
			GetServiceActionConfiguration(new [] {"ComparativeEvaluationEdit.SelectReply"}, chkSelect1P3Gen);
            return chkSelect1P3Gen;
        }

        public virtual MVCViewContentZone InitializeSupplierP2GenSupplierBusinessCardElement(MVCViewElement supplierColumn, ComparativeEvaluationItemHelperModelValueNode item, int rowIdxGridEvaluations)
        {
            // Only the Id carries the row index; this zone has no Name.
            var ctzSupplierBusinessCard = new MVCViewContentZone() {Controller = this, Id = ($"tdSupplierP2Gen_ctzSupplierBusinessCard_{rowIdxGridEvaluations}"), ParentElement = supplierColumn};
            
				// In controller mode the zone's content comes from the action named by MVCInstance
				// and ActionName.
				ctzSupplierBusinessCard.Mode = ContentZoneModeEnum.Controller;
				ctzSupplierBusinessCard.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
				ctzSupplierBusinessCard.ActionName = "BusinessCard";
				// The card receives the supplier's company code from the row, the card type from
				// the model, and the current user's language and culture codes.
				ctzSupplierBusinessCard.Arguments =new MVCViewArgumentCollection(new []{new MVCViewArgument {Name = "code", Value = item.Value.CompanyCode},
                                                                               new MVCViewArgument {Name = "type", Value = Model.SupplierBusinessCardName},
                                                                               new MVCViewArgument {Name = "currentLanguage", Value =
                                                                                   new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
                                                                                   new MVCViewArgument {Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}});


			GetServiceActionConfiguration(new [] {"CompanyBusinessCard.BusinessCard"}, ctzSupplierBusinessCard);
            return ctzSupplierBusinessCard;
        }

        public virtual MVCViewSpan InitializeReplyNameTextElement(MVCViewElement replyNameColumn, ComparativeEvaluationItemHelperModelValueNode item, int rowIdxGridEvaluations)
        {
            var spnReplyNameText = new MVCViewSpan() {Controller = this, Id = ($"spnReplyNameText_{rowIdxGridEvaluations}"), ParentElement = replyNameColumn};

			// Combines the reply name and unique identifier with the "{0} ({1})" format, so a
			// reply named A with identifier B would read "A (B)".
			spnReplyNameText.Text = new StringFormatValueWrapper {FormatString = new StringValueWrapper("{0} ({1})"), Values = new CustomList<IValueWrapper<string>>(new[] { item.Value.ProcedureReplyName, item.Value.ReplyUniqueIdentifier })};
			if (spnReplyNameText.Text is StringFormatValueWrapper)
			{
				// The same two values are stored again as Code/Description pairs with empty codes.
				// A missing value becomes an empty string instead of failing on Value.
				var replyDataJson = new List<object>
				{
					new {Code = string.Empty, Description = item.Value.ProcedureReplyName.HasValue ? item.Value.ProcedureReplyName.Value.ToString() : string.Empty},
					new {Code = string.Empty, Description = item.Value.ReplyUniqueIdentifier.HasValue ? item.Value.ReplyUniqueIdentifier.Value.ToString() : string.Empty}
				};
				// The pairs are serialized for use as an HTML attribute value and stored in
				// data-sentencevalues.
				spnReplyNameText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(replyDataJson);
			}

            return spnReplyNameText;
        }

        public virtual MVCViewRadioButtonGroup InitializeUsePreviousEvaluation1P2GenElement(MVCViewElement usePreviousEvaluationColumn, ComparativeEvaluationItemHelperModelValueNode item, int rowIdxGridEvaluations)
        {
            var emptyStringValue = new StringValueWrapper("");

            // The group is enabled only when all three conditions hold: the screen is not in the
            // view perspective, the row has at least one previous evaluation, and the current
            // evaluation's base state is not Completed.
            var rdbgUsePreviousEvaluation1P2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ComparativeEvaluationEdit.rdbgUsePreviousEvaluation1P2Gen@FalseText") {Controller = this, Id = ($"rdbgUsePreviousEvaluation1P2Gen_{rowIdxGridEvaluations}"), Name = ($"rdbgUsePreviousEvaluation1P2Gen_{rowIdxGridEvaluations}"),
					ValueNode = () => item.Value.UsePreviousEvaluation, 
					IsEnabled = !Equals(Model.CurrentPerspective, ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation) && item.Value.PreviousEvaluations.HasValue && item.Value.PreviousEvaluations.Value.ChildNodesCount > 0 && !Equals(Model.CurrentEvaluation.Value.BaseState.Value, ComparativeEvaluationBaseStateDataContract.Completed),
					ParentElement = usePreviousEvaluationColumn, HelpText = emptyStringValue, Title = emptyStringValue};

            
                // Unlike the checkbox, this trigger posts the form back (BypassFormSubmit is
                // false) to UsePreviousEvaluationChanged. It uses the controller's AreaName and
                // ControllerName properties rather than fixed names.
                rdbgUsePreviousEvaluation1P2Gen.OnClick.Add(new MVCViewElementPostBackTrigger {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit=false, ActionName = "UsePreviousEvaluationChanged",
                    UseAjax=true,BlockForm=true});

            // The creator builds the two boolean options from the UsePreviousEvaluation node. It
            // passes "Yes" and "No" as default texts together with the resource keys for the true
            // and false labels.
            rdbgUsePreviousEvaluation1P2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(rdbgUsePreviousEvaluation1P2Gen, item.Value.UsePreviousEvaluation, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ComparativeEvaluationEdit.rdbgUsePreviousEvaluation1P2Gen@TrueText", "BusinessLine.Tendering.ComparativeEvaluationEdit.rdbgUsePreviousEvaluation1P2Gen@FalseText");

			// Applies the same rule as the checkbox: only an enabled node is given an identifier
			// tied to the row-specific element name.
			if (item.HasValue && item.Value.UsePreviousEvaluation != null && item.Value.UsePreviousEvaluation.IsEnabled)
			{
				item.Value.UsePreviousEvaluation.NodeId = new MVCViewElementNodeIdentifier(item.Value.UsePreviousEvaluation) { Name = ($"rdbgUsePreviousEvaluation1P2Gen_{rowIdxGridEvaluations}") };
			}

			// Applies the configuration for UsePreviousEvaluationChanged, the action the postback
			// trigger calls.
			GetServiceActionConfiguration(new [] {"ComparativeEvaluationEdit.UsePreviousEvaluationChanged"}, rdbgUsePreviousEvaluation1P2Gen);
            return rdbgUsePreviousEvaluation1P2Gen;
        }
    }
}
