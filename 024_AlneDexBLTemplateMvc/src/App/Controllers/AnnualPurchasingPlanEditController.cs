/*
 * Controller for editing an annual purchasing plan, built on its base controller and filling in
 * behaviour the base leaves open. Rendering puts the steps form ahead of the main form. Attribute
 * lookup falls back to four SME-related paths the base cannot resolve. The acquisitions grid runs
 * its search only when the model asks for one, restores paging from the model, and adds a
 * select-all header checkbox for in-progress plans outside administrator mode. The remaining
 * overrides point the base's step, document, approval-area and init-action hooks at model values
 * and view elements.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.XPath;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Archive;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.App;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Middleware;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Utils;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
	public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
	{
		protected bool hasImportErrors = false;

		/// <summary>
		/// Re-runs base element initialization before rendering, so both forms reflect current
		/// model state; the steps form is written before the main form into the same writer, which
		/// fixes their order in the output.
		/// </summary>
		public override void RefresPageElements()
		{
			base.InitializeElements();
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_frmStepsForm.Render(writer);

				_frmMainForm.Render(writer);
			}
		}

		#region Custom

		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();
			// AddIfNew keeps repeated initialization from registering the validation-message
			// screen code twice.
			IncludedScreenCodes.AddIfNew("Marketplace.App.AnnualPurchasingPlan.ValidationMessages");
		}

		public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			// The base lookup always wins; the switch below is consulted only when it returns
			// null.
			var foundNode = base.GetModelAttributeByPath(modelAttributePath, searchInsideIncludes);

			if (foundNode == null)
			{
				// Each case reads one SME node from plan A or plan N and leaves the result null
				// when that plan has no value, so unknown paths also yield null.
				switch (modelAttributePath)
				{
					case "Model_CurrentAnnualPurchasingPlanA_TenderAssociatedToSMEs":
						if (Model.CurrentAnnualPurchasingPlanA.HasValue)
						{
							foundNode = Model.CurrentAnnualPurchasingPlanA.Value.TenderAssociatedToSMEs;
						}
						break;
					case "Model_CurrentAnnualPurchasingPlanA_LotsAssociatedToSMEs":
						if (Model.CurrentAnnualPurchasingPlanA.HasValue)
						{
							foundNode = Model.CurrentAnnualPurchasingPlanA.Value.LotsAssociatedToSMEs;
						}
						break;
					case "Model_CurrentAnnualPurchasingPlanN_TenderAssociatedToSMEs":
						if (Model.CurrentAnnualPurchasingPlanN.HasValue)
						{
							foundNode = Model.CurrentAnnualPurchasingPlanN.Value.TenderAssociatedToSMEs;
						}
						break;
					case "Model_CurrentAnnualPurchasingPlanN_LotsAssociatedToSMEs":
						if (Model.CurrentAnnualPurchasingPlanN.HasValue)
						{
							foundNode = Model.CurrentAnnualPurchasingPlanN.Value.LotsAssociatedToSMEs;
						}
						break;
				}
			}
			if (foundNode != null)
			{
				return foundNode;
			}
			return foundNode;
		}

		public override void InitializeTempAcqGridElement()
		{
			// A null flag counts as a request to search, e.g. on first load: flags are cleared and
			// the page is reset to 0 before searching, so later requests with the flag false skip
			// the search and keep their page.
			if (Model.ExecuteAcquisitionsSearch.Value == null || Model.ExecuteAcquisitionsSearch.Value.GetValueOrDefault())
			{
				Model.AcquisitionsMaintainPreviousValues.Value = false;
				Model.ExecuteAcquisitionsSearch.Value = false;
				Model.AcquisitionsPageNumber.Value = 0;
				PerformAcquisitionsSearch();
			}
			// Base grid setup runs after the optional search, followed by column resizing and the
			// default paging style.
			base.InitializeTempAcqGridElement();
			resizeAcqColumns();
			_grdTempAcqGrid.SetCurrentPagingStyle(PaginatorStyleType.Default);
			// Restores the page saved in the model and forces the page size to maximumGridSize;
			// skipped when the grid has no active paginator.
			if (Model.AcquisitionsPageNumber.HasValue && _grdTempAcqGrid.ActivePaginator != null)
			{
				_grdTempAcqGrid.ActivePaginator.CurrentPage = Model.AcquisitionsPageNumber.Value.Value;
				_grdTempAcqGrid.ActivePaginator.PageSize = maximumGridSize;
			}
			// Each link of the chain is checked before the cast to the base model type that
			// exposes BaseState.
			if (Model.CurrentAnnualPurchasingPlan != null && Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value != null && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanModelGenerated)Model.CurrentAnnualPurchasingPlan.Value).BaseState != null && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanModelGenerated)Model.CurrentAnnualPurchasingPlan.Value).BaseState.HasValue)
			{
				var appState = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanModelGenerated)Model.CurrentAnnualPurchasingPlan.Value).BaseState.Value;
				if (appState.HasValue)
				{
					var appStateValue = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanModelGenerated)Model.CurrentAnnualPurchasingPlan.Value).BaseState.Value;
					// The header checkbox is added only for plans in the InProgress state and only
					// when the user is not in administrator mode.
					if (appStateValue.HasValue && appStateValue.Value == AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract.InProgress && !CurrentUserContext.InAnAdministratorMode)
					{
						var thAcqCheckColumn = _grdTempAcqGrid.HeaderColumns.Find(itemHeaderCol => itemHeaderCol.Id == "grdTempAcqGrid_thGridAcqCheckColumn");
						var chkAcqHeader = new MVCViewCheckBox(null)
						{
							Controller = this,
							Name = "grdTempAcqGrid_thGridAcqCheckColumn_chkCheckHeader",
							Id = "grdTempAcqGrid_thGridAcqCheckColumn_chkCheckHeader",
							IsChecked = Model.SelectAllAcq.HasValue && Model.SelectAllAcq.Value.GetValueOrDefault()
						};
						var chkAcq = chkAcqHeader;

						// Clicking sends the checkbox value, URI-encoded, by Ajax GET to
						// SelectedAllAcquisitions and blocks the form meanwhile; the lambda reads
						// the element when the trigger fires.
						chkAcq.OnClick.Add(new MVCViewElementCallActionTrigger()
						{
							AreaName = "App",
							ControllerName = "AnnualPurchasingPlanEdit",
							ActionName = "SelectedAllAcquisitions",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							Arguments = new MVCViewArgumentCollection
							{
								new MVCViewArgument()
								{
									Name = "Value",
									Value = new MVCViewFormElementArgumentValue()
									{
										Element = () => chkAcq,
										AddEncodeUri = true
									}
								}
							}
						});
						// Applies the service action configuration for SelectedAllAcquisitions to
						// the checkbox before it replaces the column's checkbox.
						GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEdit.SelectedAllAcquisitions" }, chkAcq);
						thAcqCheckColumn.CheckBox = chkAcq;
					}
				}
			}
		}

		#region Overriding Methods and Virtual
		/// <summary>
		/// The step is held in the model, so it travels with model state rather than the
		/// controller.
		/// </summary>
		public override StepMetaDataModel CurrentStep
		{
			get { return Model.CurrentStep.Value; }
			set { Model.CurrentStep.Value = value; }
		}

		public override IProcedureDocumentModel CurrentDocument
		{
			get { return Model.CurrentAnnualPurchasingPlan.Value; }
		}

		protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
		{
			get
			{
				return _divApprovalArea;
			}
		}

		public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
		{
			get { return Model.TaskApprovalModelKey; }
			// The setter copies only the value into the existing model node instead of replacing
			// the node.
			set { Model.TaskApprovalModelKey.Value = value.Value; }
		}

		public override string GetInitActionName()
		{
			return Model.InitAction.ToString();
		}
		#endregion
		#endregion
	}
}
