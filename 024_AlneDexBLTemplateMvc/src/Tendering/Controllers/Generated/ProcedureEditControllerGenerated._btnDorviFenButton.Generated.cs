/*
 * Builds the toolbar and main-table view elements of the procedure edit page: a step-forward
 * button, a view options menu, a popup close button, a back link and a row that shows when the
 * request is canceled. Each Initialize method creates its element only while its field is null, so
 * repeated calls reuse the first instance. Each method then sets visibility lambdas over Model,
 * attaches click triggers and registers the element by name through AddViewElementInstance.
 * ParentElement copies the toolbar or table field's value at creation time, so the order in which
 * the containers and these elements are initialized decides which parent is recorded.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{

		#region Constants
	

		#endregion

		#region Fields
		/// <summary>
		/// Button that posts the page to StepManagerGoToDorviFen; it stays null until its
		/// initializer runs.
		/// </summary>
		protected MVCViewButton _btnDorviFenButton;
		/// <summary>
		/// Context menu on the top toolbar, shown only for viewed requests in certain states.
		/// </summary>
		protected MVCViewContextMenu _cmViewOptionsContextMenu;
		/// <summary>
		/// Close button on the top toolbar; its click is handled fully in the browser.
		/// </summary>
		protected MVCViewButton _trRowToolbarTopTdCell1TbToolBarBtnClosePopUp;
		/// <summary>
		/// Back link on the top toolbar, which returns to the previous context URL or to the buyer
		/// work area.
		/// </summary>
		protected MVCViewLink _trRowToolbarTopTdCell1TbToolBarLnkBack;
		/// <summary>
		/// Single cell of the canceled row; it is added to that row's Cells collection during row
		/// initialization.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1;
	
		#endregion

		#region Initialization Methods

		/// <summary>
		/// Creates a new instance and sets up the dorviFenButton view element.
		/// </summary>
		public virtual void InitializeDorviFenButtonElement()
		{
			// The null check makes the method idempotent, so a second call keeps the existing
			// button and its triggers.
			if (_btnDorviFenButton == null)
			{
				// One wrapper serves as text, title and help text, so all three show the same
				// label.
				StringValueWrapper declaredTitle = new StringValueWrapper(">");
				ProcedureEditControllerGenerated owner = this;
				// The visibility lambda runs when it is invoked, not here, so it reads the current
				// Model state. The button is hidden in the ViewProcedure perspective, on the last
				// visible step, or when the step manager's steps view mode is Hidden.
				_btnDorviFenButton = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnDorviFenButton")
				{
					Controller = this,
					Id = "btnDorviFenButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure) && !Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep()) && !(_stpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.Hidden)),
					ParentElement = _trRowToolbarTopTdCell1TbToolBar,
					HelpText = declaredTitle,
					Title = declaredTitle,
					Text = declaredTitle,
				};
				// When the text is a format wrapper, each format value becomes an entry with an
				// empty Id. A value that has no content becomes an empty string, so two values "a"
				// and one without content give [{Id:"",Value:"a"},{Id:"",Value:""}].
				if (_btnDorviFenButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _btnDorviFenButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormat.Values)
					{
						sentenceValues.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					// The list is serialized for an HTML attribute and exposed to client script as
					// data-sentencevalues.
					_btnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Posts through Ajax to StepManagerGoToDorviFen and blocks the form until the call
				// returns. The form is submitted too, because BypassFormSubmit is false.
				_btnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToDorviFen",
					UseAjax = true,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection(new[] { 
						new MVCViewArgument { 
							// Each argument sends one view model serialized to JSON. Name is the
							// posted parameter and ViewModelName selects the model, so they
							// differ: PriceListLineValues is sent as
							// viewModelsDataJSONPricelistLineValues.
							Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue { 
								ViewModelName = new StringValueWrapper("BusinessItemValues")
							}
						},
						new MVCViewArgument { 
							Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue { 
								ViewModelName = new StringValueWrapper("PriceListLineValues")
							}
						},
						new MVCViewArgument { 
							Name = "viewModelsDataJSONStringEvaluation", Value = new MVCViewGetViewModelsJSONArgumentValue { 
								ViewModelName = new StringValueWrapper("EvaluationData")
							}
						},
						new MVCViewArgument { 
							Name = "viewModelsDataJSONLotValues", Value = new MVCViewGetViewModelsJSONArgumentValue { 
								ViewModelName = new StringValueWrapper("LotValues")
							}
						},
					}),
				});
				// The key uses the Controller.Action form and names the same action as the
				// postback trigger above.
				GetServiceActionConfiguration(new[] { "ProcedureEdit.StepManagerGoToDorviFen" }, _btnDorviFenButton);
				// The registration name drops the btn prefix, so it differs from the element Id.
				AddViewElementInstance("DorviFenButton", _btnDorviFenButton);
			}
		}


		/// <summary>
		/// Creates a new instance and sets up the viewOptionsContextMenu view element.
		/// </summary>
		public virtual void InitializeViewOptionsContextMenuElement()
		{
			// Same lazy creation as the other elements; the menu has no items or click trigger set
			// here.
			if (_cmViewOptionsContextMenu == null)
			{
				ProcedureEditControllerGenerated owner = this;
				// Visible only in the ViewProcedure perspective when a request exists with a known
				// base state other than Draft, Created, InApproval or Canceled. For example, an
				// InApproval request hides the menu.
				_cmViewOptionsContextMenu = new MVCViewContextMenu(null)
				{
					Controller = this,
					Id = "cmViewOptionsContextMenu",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure) && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.BaseState.HasValue && !Equals(Model.CurrentRequest.Value.BaseState.Value, ProcedureRequestStateDataContract.Draft) && !Equals(Model.CurrentRequest.Value.BaseState.Value, ProcedureRequestStateDataContract.Created) && !Equals(Model.CurrentRequest.Value.BaseState.Value, ProcedureRequestStateDataContract.InApproval) && !Equals(Model.CurrentRequest.Value.BaseState.Value, ProcedureRequestStateDataContract.Canceled)),
					ParentElement = _trRowToolbarTopTdCell1TbToolBar,
				};
				AddViewElementInstance("ViewOptionsContextMenu", _cmViewOptionsContextMenu);
			}
		}


		/// <summary>
		/// Creates a new instance and sets up the rowToolbarTopCell1ToolBarClosePopUp view element.
		/// </summary>
		public virtual void InitializeRowToolbarTopCell1ToolBarClosePopUpElement()
		{
			// Created once; it is shown when the model asks for popup display or this controller
			// is a support controller.
			if (_trRowToolbarTopTdCell1TbToolBarBtnClosePopUp == null)
			{
				StringValueWrapper declaredTitle = new StringValueWrapper("Close");
				ProcedureEditControllerGenerated owner = this;
				_trRowToolbarTopTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.trRowToolbarTop_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "trRowToolbarTop_tdCell1_tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
					ParentElement = _trRowToolbarTopTdCell1TbToolBar,
					HelpText = declaredTitle,
					Title = declaredTitle,
					Text = declaredTitle,
				};
				if (_trRowToolbarTopTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _trRowToolbarTopTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormat.Values)
					{
						sentenceValues.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_trRowToolbarTopTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The click calls the client function CloseModalSupportView and adds no server
				// postback.
				_trRowToolbarTopTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalSupportView",
				});
				AddViewElementInstance("RowToolbarTopCell1ToolBarClosePopUp", _trRowToolbarTopTdCell1TbToolBarBtnClosePopUp);
			}
		}
		

		/// <summary>
		/// Creates a new instance and sets up the rowToolbarTopCell1ToolBarBack view element.
		/// </summary>
		public virtual void InitializeRowToolbarTopCell1ToolBarBackElement()
		{
			// Lazy creation keeps a single back link per controller instance.
			if (_trRowToolbarTopTdCell1TbToolBarLnkBack == null)
			{
				StringValueWrapper declaredTitle = new StringValueWrapper("Back");
				ProcedureEditControllerGenerated owner = this;
				// The resource key differs from the Id; both are kept as they stand because other
				// code may look them up.
				_trRowToolbarTopTdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.nullCancel")
				{
					Controller = this,
					Id = "trRowToolbarTop_tdCell1_tbToolBar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _trRowToolbarTopTdCell1TbToolBar,
					HelpText = declaredTitle,
					Title = declaredTitle,
					Text = declaredTitle,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				if (_trRowToolbarTopTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _trRowToolbarTopTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormat.Values)
					{
						sentenceValues.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_trRowToolbarTopTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Referer is a lambda, so PreviousContextUrl is read when the trigger runs. When
				// the referer trigger falls back, it redirects to the BuyerWorkArea Index action.
				_trRowToolbarTopTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "BuyerWorkArea",
						ActionName = "Index",
						Arguments = new MVCViewArgumentCollection(new[] { 
							new MVCViewArgument { 
								// Unlike Referer, this value is read once during initialization,
								// so the fallback keeps the dossier identifier that was current at
								// that moment.
								Name = "docUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier
							},
						}),
					},
				});
				// The configuration key names the fallback redirect target, not the referer.
				GetServiceActionConfiguration(new[] { "BuyerWorkArea.Index" }, _trRowToolbarTopTdCell1TbToolBarLnkBack);
				AddViewElementInstance("RowToolbarTopCell1ToolBarBack", _trRowToolbarTopTdCell1TbToolBarLnkBack);
			}
		}
		

		/// <summary>
		/// Creates a new instance and sets up the mainFormMainTableRowCanceled view element.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowCanceledElement()
		{
			// The row is visible only when a request exists and its base state is Canceled;
			// without a request the lambda returns false.
			if (_frmMainFormTblMainTableTrRowCanceled == null)
			{
				ProcedureEditControllerGenerated owner = this;
				_frmMainFormTblMainTableTrRowCanceled = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowCanceled",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.HasValue ? Model.CurrentRequest.Value.BaseState.Value == ProcedureRequestStateDataContract.Canceled : false),
					ParentElement = _frmMainFormTblMainTable,
				};
				// The collection must exist before the cell is added two lines below.
				_frmMainFormTblMainTableTrRowCanceled.Cells = new MVCViewTableCellCollection();
				// Add reads the cell field after this call, so the call has to come first for the
				// initialized cell to be added.
				InitializeMainFormMainTableRowCanceledRowCanceledCell1Element();
				_frmMainFormTblMainTableTrRowCanceled.Cells.Add(_frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1);
				// The row is registered only after its cell is attached, so the registered
				// instance is already complete.
				AddViewElementInstance("MainFormMainTableRowCanceled", _frmMainFormTblMainTableTrRowCanceled);
			}
		}
		

		#endregion
	}
}
