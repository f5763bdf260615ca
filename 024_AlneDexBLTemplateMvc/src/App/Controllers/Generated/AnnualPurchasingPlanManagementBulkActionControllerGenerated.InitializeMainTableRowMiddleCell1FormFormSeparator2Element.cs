/*
 * Lazily builds part of the view element tree for the annual purchasing plan bulk-action page: an
 * empty separator row inside the form table, and the bottom row of the main table, whose single
 * cell holds a toolbar with a Cancel link on the left and Delete and Close buttons on the right.
 * Each Initialize method creates its element only while its backing field is null, sets
 * Controller, Id and ParentElement, then calls its children's initializers and adds the resulting
 * fields to its own collection. A parent assigns its field before calling its children, because
 * each child reads that field as its ParentElement. The bottom toolbar also copies selection state
 * from the top perspective-folder toolbar, so that toolbar has to be initialized first.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BusinessItemLibrary.MVC.Client.Models;
using Comunita = AlneDex.Mvc.Community.Client;
using AlneDex.CommonBusiness.Mvc.Client.Models;
using AlneDex.DataSheetManager.Mvc.Client.Models;
using AlneDex.Mvc.Marketplace.Client.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Client.Models;
using Fenlalio.BI.MvcLib.Client.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Shared;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.GridWidgetModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TabControl;
using Fenlalio.ReferenceData.Mvc.Client.Models;
#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
	{
	
		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 of type MVCViewTableRow
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// The null check makes repeated calls no-ops, so the row and its cell are built once
			// per controller instance and later calls keep the existing objects.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// ParentElement is read from the form table field at this moment. If the form
				// table has not been initialized yet, this row gets a null parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The collection is created before the child initializer runs. The Add below then
				// takes whatever the cell field holds, which is either the new cell or an existing
				// one if the cell was already created.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				   this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);;
			}
		}	
		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 of type MVCViewTableCell
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// The cell gets no children, only the FormSeparator CSS class, so the row renders
				// as an empty styled separator.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
				};
			}
		}	
		/// <summary>
		/// Initializes _tblMainTableTrRowBottom of type MVCViewTableRow
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if (this._tblMainTableTrRowBottom == null)
			{
				// This row is parented to the main table field and, like the middle row, is
				// expected to be built after that table exists.
				this._tblMainTableTrRowBottom = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = this._tblMainTable,
				};
				this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowBottomCell1Element();
				   this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);;
			}
		}	
		/// <summary>
		/// Initializes _tblMainTableTrRowBottomTdCell1 of type MVCViewTableCell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (this._tblMainTableTrRowBottomTdCell1 == null)
			{
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom,
				};
				// Unlike a row, which holds a cell collection, this cell holds a generic element
				// collection, here filled with the toolbar widget.
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				   this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);;
			}
		}	
		/// <summary>
		/// Initializes _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv of type MVCViewToolBarWidget<PerpectiveFoldersEnum>
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{
				// DefaultSelected and Selected are read from the top perspective-folder toolbar
				// when this object is created, so that field must be non-null.
				// TranslatedTextFunction ignores folderName and returns the label unchanged.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = this._tblMainTableTrRowBottomTdCell1,
					DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
					Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
					ReleaseName = this.ReleaseName,
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				// The add order sets the order inside each side of the toolbar: the Cancel link
				// goes on the left, then Delete followed by Close on the right.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				   this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);;
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				   this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);;
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				   this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);;
				// The hook runs only after all three children have been added, so code handling it
				// sees the complete toolbar.
				this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}	
		/// <summary>
		/// Initializes _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete of type MVCViewButton
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				// The same wrapper instance serves as both the tooltip and the visible text.
				StringValueWrapper label = new StringValueWrapper("Delete");
				// IsVisible wraps a delegate, so the button shows only while
				// Model.CurrentPerspective equals Delete at the time the value is read, not at
				// construction.
				MVCViewButton btn = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.CurrentPerspective == AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = label,
					Text = label
				};
				// This branch runs only when the text's runtime type is a
				// StringFormatValueWrapper. Each format argument becomes an object with an empty
				// SentenceName and its value, or an empty string when HasValue is false. For
				// example, arguments "A" and an unset one serialize to two entries with
				// SentenceValue "A" and "". The result is stored in the data-sentencevalues HTML
				// attribute.
				if (btn.Text is StringFormatValueWrapper)
				{
					var resArgs = new List<object>();
					var fsvw = (btn.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> par in fsvw.Values)
					{
						resArgs.Add(new {SentenceName = string.Empty, SentenceValue = ((IValueWrapper)par).HasValue ? par.Value : string.Empty});
					}
					btn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resArgs);
				} 
				// Clicking sends an Ajax POST to DeleteAnnualPurchasingPlans and blocks the form
				// while the request is pending. The perspective and initAction arguments are
				// converted to strings here, during initialization, so they carry the model values
				// from that moment rather than from the moment of the click.
				btn.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
											AreaName = AREA_NAME,
						ControllerName = "AnnualPurchasingPlanManagementBulkAction",
						ActionName = "DeleteAnnualPurchasingPlans",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument
							{
								// The argument value is the selection of the result grid, whose
								// client id comes from GetId. MultiSelection lets every selected
								// row be sent in one request.
								Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
								Value = new MVCViewSelectionArgumentValue
								{
									GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
									MultiSelection = true,
								},
							},
							new MVCViewArgument
							{
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
							},
							new MVCViewArgument
							{
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString()),
							},
						}
					});
				// The button is stored only after its click trigger is attached, and the finished
				// button is then passed to GetServiceActionConfiguration with the delete action
				// key.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = btn;
				GetServiceActionConfiguration(new List<string>
				{
					"AnnualPurchasingPlanManagementBulkAction.DeleteAnnualPurchasingPlans",
				}, btn);
			}
		}
			
		/// <summary>
		/// Initializes _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp of type MVCViewButton
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				StringValueWrapper label = new StringValueWrapper("Close");
				// Visibility is evaluated lazily. The button shows when the model's
				// DisplayViewAsPopup value is true or when this controller is a support
				// controller.
				MVCViewButton btn = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = label,
					Text = label
				};
				if (btn.Text is StringFormatValueWrapper)
				{
					var resArgs = new List<object>();
					var fsvw = (btn.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> par in fsvw.Values)
					{
						resArgs.Add(new {SentenceName = string.Empty, SentenceValue = ((IValueWrapper)par).HasValue ? par.Value : string.Empty});
					}
					btn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resArgs);
				} 
				// Closing is handled entirely on the client by calling the JavaScript function
				// CloseModalSupportView. No server action is called.
				btn.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalSupportView"
				});
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = btn;
			}
		}
			
		/// <summary>
		/// Initializes _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack of type MVCViewLink
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				// OpenInNewWindow is a delegate that always returns false, so the link opens in
				// the same window.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
					CssClass = "LinkBack",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					var resArgs = new List<object>();
					var fsvw = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> par in fsvw.Values)
					{
						resArgs.Add(new {SentenceName = string.Empty, SentenceValue = ((IValueWrapper)par).HasValue ? par.Value : string.Empty});
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resArgs);
				} 
				   // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger
				   // uses it. The fallback trigger targets the Index action of the
				   // AnnualPurchasingPlanManagement controller in the APP area.
				   this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "APP", ControllerName = "AnnualPurchasingPlanManagement", ActionName = "Index" },
				});;
				// The key passed with the link names the same Index action that the fallback
				// redirect targets.
				GetServiceActionConfiguration(new List<string>
				{
					"AnnualPurchasingPlanManagement.Index",
				}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}
		}
}
