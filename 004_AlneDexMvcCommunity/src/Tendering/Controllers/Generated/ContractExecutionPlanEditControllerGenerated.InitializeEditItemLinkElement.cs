/*
 * Builds the view-element tree for a contract execution plan edit screen and serves its View and
 * Cancel GET actions. Each Initialize…Element method caches its element in a field, builds it only
 * while that field is null, then builds and adds its children, so a parent's field is already set
 * when a child takes it as ParentElement. CleanElements nulls those fields so the next
 * InitializeElements builds a new tree. View stores its query arguments, rebuilds the model from
 * them when model storage is enabled, then passes a credit check and a before-action hook before
 * rendering. The page id, package id and the View link all depend on the model's current
 * perspective.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.Helpers;
using Helpers = Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractExecutionPlanEditControllerGenerated: CommunityControllerBase<ContractExecutionPlanEditModel>
	{
		/// <summary>
		/// Unlike the cached elements below, this makes a new link on every call, one per grid row;
		/// the row index goes into the Id so each row's link is unique, e.g. row 2 gives
		/// "lnkEditItemLink_2". Visibility is a delegate, so it reads the perspective at render
		/// time and hides the link in the View perspective.
		/// </summary>
		public virtual MVCViewLink InitializeEditItemLinkElement(MVCViewElement actionsColColumn, GetItemLinesByContractDetailIdQueryResultSetModelValueNode item, int rowIdxPlannedItemReception)
		{
			// One wrapper serves as help text, title and text, so all three show "Edit".
			StringValueWrapper hlpEditItemLink = new StringValueWrapper("Edit");
			MVCViewLink result = new MVCViewLink("Community.Tendering.ContractExecutionPlanEdit.lnkEditItemLink@")
			{
				Controller = this,
				Id = string.Format("lnkEditItemLink_{0}", rowIdxPlannedItemReception),
				IsVisible = new DelegateValueWrapper<bool?>(() => !Object.Equals(Model.CurrentPerspective, ContractExecutionPlanEditPerspectiveEnum.View)),
				ParentElement = actionsColColumn,
				HelpText = hlpEditItemLink,
				Title = hlpEditItemLink,
				Text = hlpEditItemLink,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			};
		
			/*TextValueArguments*/
			if (result.Text is StringFormatValueWrapper)
			{
				// Each format argument becomes an entry with an empty Key and the argument's value
				// as ItemKey, or an empty string when it has no value; the list is serialized into
				// the data-sentencevalues attribute.
				List<object> textValueArguments = new List<object>();
				StringFormatValueWrapper fvw = result.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> vw in fvw.Values)
				{
					var textValueArgumentItemKey = (vw.HasValue) ? vw.Value : string.Empty;
					textValueArguments.Add(new { Key = string.Empty, ItemKey = textValueArgumentItemKey});
				}
	                    result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValueArguments);
				}
			
			// Clicking opens ContractExecutionItemEdit.Edit in a 500 by 300 modal dialog for this
			// row, passing the contract model key, the row's business item line id and its
			// quantity to receive; the callback URL points back to OnItemAdded on this controller
			// for the current model key.
			result.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
			{
				 ModalDialogId = "AddExecutionPlanItem",
				 DialogHeight = 300,
				 DialogWidth = 500,
				 ScrollBar = false,
				 EscClose = false,
				 ModalClose = true,
				 ShowTitle = true,
				 IframeScrollBar = true,
				 AreaName = AREA_NAME,
				 ControllerName = "ContractExecutionItemEdit",
				 ActionName = "Edit",
				 Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument
					{
						 Name = "contractModelKey",
						 Value = Model.ContractModelKey
					},new MVCViewArgument
					{
						 Name = "bilId",
						 Value = item.Value.BusinessItemLineId
					},new MVCViewArgument
					{
						 Name = "quantity",
						 Value = item.Value.QuantityToReceive
					}}),
				 CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractExecutionPlanEdit", "OnItemAdded")
				}
			);
			// Called after the trigger is added, with the name of the action the link opens.
			GetServiceActionConfiguration(new string[]{"ContractExecutionItemEdit.Edit"}, result);
			return result;
		}
		/// <summary>
		/// Row 4 of the create-plan section table; the null check means repeated calls return early
		/// until CleanElements resets the field.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRow4Element()
		{
			if (_fdsCreatePlanFieldsetTblSectionTableTrRow4 == null) 
			{
				_fdsCreatePlanFieldsetTblSectionTableTrRow4 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRow4",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTable,
				};
				// The Cells collection must exist before the cell is added to it.
				_fdsCreatePlanFieldsetTblSectionTableTrRow4.Cells = new MVCViewTableCellCollection();
				// The cell must be built before Add, or the still-null field would be added as the
				// cell.
				InitializeCreatePlanFieldsetSectionTableRow4Cell1Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRow4.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1);
			
			}
		}
		public virtual void InitializeCreatePlanFieldsetSectionTableRow4Cell1Element()
		{
			if (_fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1 == null) 
			{
				// Its parent is the row field, which the row initializer assigns before calling
				// this method, so on that path ParentElement is not null.
				_fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRow4_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow4,
					ColumnSpan = new IntValueWrapper(3),
				};
				// Same order as the row: create the collection, build the button, then add it.
				_fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCancelButtonElement();
				_fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1.ChildElements.Add(_btnCancelButton);
				_fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		/// <summary>
		/// Cancel button, placed right-aligned in the single cell of row 4; built only while its
		/// field is null.
		/// </summary>
		public virtual void InitializeCancelButtonElement()
		{
			if (_btnCancelButton == null) 
			{
				StringValueWrapper hlpBtnCancelButton = new StringValueWrapper("Cancel");
				_btnCancelButton = new MVCViewButton("Community.Tendering.ContractExecutionPlanEdit.btnCancelButton")
				{
					Controller = this,
					Id = "btnCancelButton",
					CssClass = "pull-right btn btn-small btn-secondary",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1,
					HelpText = hlpBtnCancelButton,
					Title = hlpBtnCancelButton,
					Text = hlpBtnCancelButton,
				};
			
				/*TextValueArguments*/
				if (_btnCancelButton.Text is StringFormatValueWrapper)
				{
					List<object> textValueArguments = new List<object>();
					StringFormatValueWrapper fvw = _btnCancelButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> vw in fvw.Values)
					{
						var textValueArgumentItemKey = (vw.HasValue) ? vw.Value : string.Empty;
						textValueArguments.Add(new { Key = string.Empty, ItemKey = textValueArgumentItemKey});
					}
	                    _btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValueArguments);
					}
			
				// Clicking calls this controller's Cancel action as an AJAX GET and blocks the
				// form while the call runs.
				_btnCancelButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					 AreaName = AREA_NAME,
					 ControllerName = "ContractExecutionPlanEdit",
					 ActionName = "Cancel",
					 UseAjax = true,
					 BlockForm = true,
					 Method = HttpVerbs.Get
					}
				);
				// Passes the name of the action the button calls, as the edit link does.
				GetServiceActionConfiguration(new string[]{"ContractExecutionPlanEdit.Cancel"}, _btnCancelButton);
			
			}
		}
		/// <summary>
		/// Order matters: base elements first, then the main form tree, whose initializers fill the
		/// cached fields, then the after-initialize hook, which can work on the finished tree.
		/// </summary>
		public override void InitializeElements()
		{
		    base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
	
		/// <summary>
		/// Returns a value only in the View perspective for the "Title" key: "View Plan", and it
		/// also sets the sentence code on the element when one is given; every other perspective or
		/// key returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case ContractExecutionPlanEditPerspectiveEnum.View:
				{
					switch (key) 
					{
						case "Title":
							result = new StringValueWrapper("View Plan");
							if (element != null)
							{
								element.SetSentenceCode("Community.Tendering.ContractExecutionPlanEdit.View_Title");
							}
							break;
					}
					break;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Same pattern as the placeholder value: an empty help text for "Title" in the View
		/// perspective, null otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case ContractExecutionPlanEditPerspectiveEnum.View:
				{
					switch (key) 
					{
						case "Title":
							result = new StringValueWrapper("");
							break;
					}
					break;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Same pattern again, for the tooltip.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case ContractExecutionPlanEditPerspectiveEnum.View:
				{
					switch (key) 
					{
						case "Title":
							result = new StringValueWrapper("");
							break;
					}
					break;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Nulls every cached element field so each lazy initializer builds its element again; a
		/// field left set would keep its old element, which would then be reused.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
			_fdsCreatePlanFieldset = null;
			_fdsCreatePlanFieldsetTblSectionTable = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow1 = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1 = null;
			_lblPlanTypeLabel = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2 = null;
			_lblPlanTypeValue = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell3 = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowState = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1 = null;
			_lblPlanStateLabel = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2 = null;
			_lblPlanStateValue = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell3 = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow2 = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell1 = null;
			_lblExpectedDeliveryDateLabel = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell2 = null;
			_dtmbExpectedDeliveryDateValue = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell3 = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowDeliveryDate = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowDeliveryDateTdCell1 = null;
			_lblRealDeliveryDateLabel = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowDeliveryDateTdCell2 = null;
			_dtmbRealDeliveryDateValue = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowDeliveryDateTdCell3 = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell1 = null;
			_lblPlanDescriptionLabel = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell2 = null;
			_txaPlanDescriptionValue = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell3 = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow3 = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow3TdCell1 = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow4 = null;
			_fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1 = null;
			_btnCancelButton = null;
					
		}
		
		/// <summary>
		/// No default values for this screen; View still calls this after the bound arguments are
		/// copied in.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			
		}
		
		protected override void InitializeModelAttributes()
		{

		}
		
		/// <summary>
		/// Fills the model with main form form data.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		/// <summary>
		/// The model is created with the View init action and the stored perspective as it is.
		/// </summary>
		protected override ContractExecutionPlanEditModel CreateModel()
		{
			return new ContractExecutionPlanEditModel(ContractExecutionPlanEditInitActionEnum.View, _currentPerspective);
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(long? planId, string planIdentifier, long? dataContainerId, long? dataSheetId, string dataSheetIdentifier, string contractModelKey)
		{
			// Arguments are kept in fields so ProcessViewBoundArguments can copy them into the
			// model after it is created.
			_viewPlanId = planId;
			_viewPlanIdentifier = planIdentifier;
			_viewDataContainerId = dataContainerId;
			_viewDataSheetId = dataSheetId;
			_viewDataSheetIdentifier = dataSheetIdentifier;
			_viewContractModelKey = contractModelKey;

			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// Falls back to the View perspective when no perspective is stored.
				Model = new ContractExecutionPlanEditModel(ContractExecutionPlanEditInitActionEnum.View, (_currentPerspective != null) ? (ContractExecutionPlanEditPerspectiveEnum)_currentPerspective : ContractExecutionPlanEditPerspectiveEnum.View);
				AfterModelInstanciation();
				// The steps run in a fixed order: model attributes, then bound arguments, then
				// defaults, then the context URL, so defaults see the copied arguments.
				InitializeModelAttributes();
				ProcessViewBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();

			// If the credit check or the before-action hook fails, a message is added; non-AJAX
			// requests still get the page with its elements, while AJAX requests get an empty
			// result.
			if (HasCreditsToPerformAction("ContractExecutionPlanEdit.View"))
			{
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
				
					if (IsActionSuccesful())
					{
						// The view action is credited only when the action succeeded.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractExecutionPlanEdit.View", "ContractExecutionPlanEdit", "Community");
					} 
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}
		
		protected virtual ActionResult ViewInternal()
		{
			// When InitModel starts a redirect, nothing is built and an empty result is returned.
			InitModel();	if (IsRequestBeingRedirected) return new EmptyResult();

			// Subclasses can set AvoidInitializingElements to skip building the elements and view
			// actions.
			if (!AvoidInitializingElements)
			{
				
				InitializeElements();
				this.InitializeViewActions();
			}

			return View(this.ViewName, Model);
		}
	
		protected virtual void ProcessViewBoundArguments()
		{
			// Only these four arguments are copied into the model here.
			Model.DataContainerId.Value = _viewDataContainerId;
			Model.DataSheetId.Value = _viewDataSheetId;
			Model.DataSheetIdentifier.Value = _viewDataSheetIdentifier;
			Model.ContractModelKey.Value = _viewContractModelKey;
		}
		
		/// <summary>
		/// Builds a relative View URL. Perspective is always written first after '?', and since
		/// ignoreFirst stays false, each later argument that has a value is joined with '&amp;'.
		/// With the View perspective and no other arguments the result is
		/// "Tendering/ContractExecutionPlanEdit/View?Perspective=View".
		/// </summary>
		protected virtual string GetViewHyperLink()
		{
			System.Text.StringBuilder hlpStrBld = new System.Text.StringBuilder();
			hlpStrBld.Append("Tendering/ContractExecutionPlanEdit/View");
			hlpStrBld.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			bool ignoreFirst = false;
			if (Model.DataContainerId.HasValue)
			{
				hlpStrBld.Append(ignoreFirst ? '?' : '&');
				hlpStrBld.AppendFormat("DataContainerId={0}", Model.DataContainerId);
				ignoreFirst = false;
			}

			if (Model.DataSheetId.HasValue)
			{
				hlpStrBld.Append(ignoreFirst ? '?' : '&');
				hlpStrBld.AppendFormat("DataSheetId={0}", Model.DataSheetId);
				ignoreFirst = false;
			}

			if (Model.DataSheetIdentifier.HasValue)
			{
				hlpStrBld.Append(ignoreFirst ? '?' : '&');
				hlpStrBld.AppendFormat("DataSheetIdentifier={0}", Model.DataSheetIdentifier);
				ignoreFirst = false;
			}

			if (Model.ContractModelKey.HasValue)
			{
				hlpStrBld.Append(ignoreFirst ? '?' : '&');
				hlpStrBld.AppendFormat("ContractModelKey={0}", Model.ContractModelKey);
				ignoreFirst = false;
			}

			return hlpStrBld.ToString();
		}
		
		/// <summary>
		/// A link is produced only when the model exists and was initialized with the View action;
		/// otherwise the result is null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			if (Model != null && Model.InitAction == ContractExecutionPlanEditInitActionEnum.View)
		    {
				result = GetViewHyperLink();
			}
			return result;
		}

		/// <summary>
		/// The Default perspective and a missing model share one page id and the View perspective
		/// has another; any other perspective gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == ContractExecutionPlanEditPerspectiveEnum.Default)
				{
					result = "12004036";
				}
				else if (Model.CurrentPerspective == ContractExecutionPlanEditPerspectiveEnum.View)
				{
					result = "12004045";
				}
			}
			else
			{
				result = "12004036";
			}

			return result;
		}

		/// <summary>
		/// Uses the same ids with a "tendering." prefix, but unlike the page id a missing model
		/// gives null.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == ContractExecutionPlanEditPerspectiveEnum.Default)
				{
					result = "tendering.12004036";
				}
				else if (Model.CurrentPerspective == ContractExecutionPlanEditPerspectiveEnum.View)
				{
					result = "tendering.12004045";
				}
			}

			return result;
		}
		
		/// <summary>
		/// Uses the same credit check, hook and message handling as View, without building a model
		/// first.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ContractExecutionPlanEdit.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
				
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractExecutionPlanEdit.Cancel", "ContractExecutionPlanEdit", "Community");
					} 
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}
		
		/// <summary>
		/// Cancelling only closes the modal.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			return CloseModal();
		}
	}
}
