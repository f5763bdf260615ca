/*
 * Builds the checkbox shown in the contract-phase column for one row of the administrative
 * document template grid, bound to that row's DeliveredOnAward value. The row's state decides what
 * a click does. A selected or non-periodic template posts an Ajax call to
 * DocumentTemplateCheckChanged. An unselected periodic template instead gets an Ajax call to
 * UpdateAdministrativeDocumentsGrid plus a modal period picker that calls back to
 * HandlePeriodChange. Before the element is returned, the row's value node is tagged with the
 * checkbox name and service action configuration for all three actions is applied.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;

using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ActionResults;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.Enums;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;

using AlneDex.Mvc.Community.Administrativedocuments.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib.Common;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
	{
		/// <summary>
		/// Called once per grid row; the row index keeps Id and Name unique, so row 3 yields
		/// chkContractPhaseCB_3.
		/// </summary>
		public virtual MVCViewCheckBox InitializeContractPhaseCBElement(MVCViewElement contractPhaseColumn, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
		{
			// One empty wrapper serves as both HelpText and Title, so the checkbox carries no help
			// or title text.
			StringValueWrapper emptyText = new StringValueWrapper("");

			MVCViewCheckBox element = new MVCViewCheckBox("BusinessLine.Tendering.RequestAttestationDocuments.chkContractPhaseCB@");
			element.Controller = this;
			element.Id = string.Format("chkContractPhaseCB_{0}", rowIdxAdministrativeDocumentTemplate);
			element.Name = string.Format("chkContractPhaseCB_{0}", rowIdxAdministrativeDocumentTemplate);
			// The lambda is evaluated when the value is needed, so the element reads the row's
			// current DeliveredOnAward node, not a copy taken here.
			element.ValueNode = () => item.Value.DeliveredOnAward;
			element.CssClass = " MarginLeft5";
			// The checkbox is editable only when both hold: the perspective is not ViewProcedure
			// and the template list itself is enabled.
			element.IsEnabled = !object.Equals(base.Model.CurrentPerspective, RequestAttestationDocumentsPerspectiveEnum.ViewProcedure) && base.Model.AdministrativeDocumentTemplateListAux.IsEnabled;
			element.ParentElement = contractPhaseColumn;
			element.HelpText = emptyText;
			element.Title = emptyText;

			// A missing selection value counts as not selected, so a row without selection state
			// follows the unselected path below.
			bool documentSelected = item.Value.DocumentTemplateSelected.HasValue && item.Value.DocumentTemplateSelected.Value.Value;

			// This condition is the exact negation of the one used by the next two blocks. So each
			// row gets either this single trigger or the grid-update and modal pair, never both.
			// For example, unselected and periodic skips this block.
			if (documentSelected || !item.Value.Periodicity.Value.Value)
			{
				MVCViewElementCallActionTrigger checkChangedTrigger = new MVCViewElementCallActionTrigger();
				checkChangedTrigger.AreaName = AREA_NAME;
				checkChangedTrigger.ControllerName = "RequestAttestationDocuments";
				checkChangedTrigger.ActionName = "DocumentTemplateCheckChanged";
				checkChangedTrigger.UseAjax = true;
				checkChangedTrigger.BlockForm = true;
				checkChangedTrigger.Method = HttpVerbs.Get;
				checkChangedTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() { Name = "templateId", Value = item.Value.DocumentTemplateId },
					new MVCViewArgument() { Name = "requestAttestationId", Value = item.Value.RequestAttestationId },
					new MVCViewArgument() { Name = "deliverOnAward", Value = new BooleanValueWrapper(true) },
					new MVCViewArgument() { Name = "selectDoc", Value = item.Value.DeliveredOnAward }
				});
				element.OnClick.Add(checkChangedTrigger);
			}

			if (!documentSelected && item.Value.Periodicity.Value.Value)
			{
				// Refreshes the grid for this template via Ajax while the form is blocked; no
				// attestation id is passed on this path.
				MVCViewElementCallActionTrigger updateGridTrigger = new MVCViewElementCallActionTrigger();
				updateGridTrigger.AreaName = AREA_NAME;
				updateGridTrigger.ControllerName = "RequestAttestationDocuments";
				updateGridTrigger.ActionName = "UpdateAdministrativeDocumentsGrid";
				updateGridTrigger.UseAjax = true;
				updateGridTrigger.BlockForm = true;
				updateGridTrigger.Method = HttpVerbs.Get;
				updateGridTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() { Name = "templateId", Value = item.Value.DocumentTemplateId },
					new MVCViewArgument() { Name = "deliverOnAward", Value = new BooleanValueWrapper(true) }
				});
				element.OnClick.Add(updateGridTrigger);
			}

			// Same condition as the block above, so the modal trigger is added to OnClick right
			// after the grid-update trigger.
			if (!documentSelected && item.Value.Periodicity.Value.Value)
			{
				MVCViewElementOpenPageInModalDialogBoxTrigger periodModalTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
				periodModalTrigger.ModalDialogId = "ContractPhaseHandlePeriodChange";
				periodModalTrigger.Title = (string)base.Model.SelectPeriodForAttestationModalTitle;
				periodModalTrigger.ScrollBar = false;
				periodModalTrigger.EscClose = false;
				periodModalTrigger.ModalClose = true;
				periodModalTrigger.ShowTitle = true;
				periodModalTrigger.IframeScrollBar = true;
				periodModalTrigger.AreaName = AREA_NAME;
				periodModalTrigger.ControllerName = "SelectPeriodForAttestation";
				periodModalTrigger.ActionName = "Create";
				periodModalTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() { Name = "timeMeasurement", Value = item.Value.TimeMeasurement },
					new MVCViewArgument() { Name = "administrativeDocumentTemplateCode", Value = item.Value.DocumentTemplateCode },
					new MVCViewArgument() { Name = "documentTemplateName", Value = item.Value.DocumentTemplateName },
					new MVCViewArgument() { Name = "documentControl", Value = new BooleanValueWrapper(true) }
				});
				// The callback URL includes the model key, so the dialog's result returns to
				// HandlePeriodChange for this same model instance.
				periodModalTrigger.CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "RequestAttestationDocuments", "HandlePeriodChange", false);
				element.OnClick.Add(periodModalTrigger);
			}

			// Only an enabled, non-null DeliveredOnAward node receives an identifier named like
			// the checkbox, tying the node to this row's element. Other nodes keep their existing
			// NodeId.
			if (item.HasValue && item.Value.DeliveredOnAward != null && item.Value.DeliveredOnAward.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.DeliveredOnAward);
				nodeIdentifier.Name = string.Format("chkContractPhaseCB_{0}", rowIdxAdministrativeDocumentTemplate);
				item.Value.DeliveredOnAward.NodeId = nodeIdentifier;
			}

			// All three action names are passed whichever branch ran, so the element gets
			// configuration for every action it might trigger.
			base.GetServiceActionConfiguration(new string[] { "RequestAttestationDocuments.DocumentTemplateCheckChanged", "RequestAttestationDocuments.UpdateAdministrativeDocumentsGrid", "SelectPeriodForAttestation.Create" }, element);
			return element;
		}
	}
}
