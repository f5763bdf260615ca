/*
 * Builds the lower part of a bulk-action view for buyer dossiers as a tree of view elements, plus
 * the entry point that finishes page setup. Each Initialize method creates its element only while
 * its field is still null. It then runs the child initializers first and adds the children they
 * stored, so repeated calls reuse the existing tree. The bottom row holds one cell with a toolbar:
 * a Cancel link on the left, Delete and Close buttons on the right. InitializeElements runs after
 * the tree exists and fixes the visibility of both Delete buttons from the current perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Web.Mvc;
	using System.Collections.Generic;
	using System.ServiceModel.Activation;

	using Fenlalio.CommonLibrary.Pagination;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.BI.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Routing;
	using Fenlalio.Translator.Mvc;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common.Entities;
	using Fenlalio.Translator.Services.Contracts;

	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Mvc.Tendering;

	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Cache;
	using AlneDex.ReferenceData.Mvc.Client;

	/// <summary>Auto generated code. Should not be modified manually.</summary>
	public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionModel>
	{
		/// <summary>
		/// Creates the separator cell of the form table; it has no children and only carries the
		/// FormSeparator CSS class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};

			}
		}

		public virtual void InitializeMainTableRowBottomElement()
		{
			if (_tblMainTableTrRowBottom == null)
			{
				// The parent table field is read here, so it must already be set when this row is
				// built.
				_tblMainTableTrRowBottom = new MVCViewTableRow() {Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = _tblMainTable};
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				// The cell initializer must run before the Add call, because it is what fills the
				// field that is added to the row.
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}

		/// <summary>
		/// Creates the single cell of the bottom row and puts the button toolbar inside it.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = _tblMainTableTrRowBottom};
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{
				// Selected and DefaultSelected are copied from the top-row toolbar, so that
				// toolbar must be initialized before this one or the property read fails. The
				// translation function ignores the folder name and returns the folder label
				// unchanged.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv", CssClass = "ToolBarPlaceHolder", ParentElement = _tblMainTableTrRowBottomTdCell1, DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected, Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected, ReleaseName = "BusinessLine", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				// Right-side order follows the Add calls: Delete first, then Close.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				// The hook runs only after the Left and Right collections are filled, so it sees
				// the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);

			}
		}

		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				// One wrapper object serves as both the tooltip and the caption, so both show the
				// same text.
				var helpTextValueWrapper = new StringValueWrapper("Delete Buyer Dossiers");
				// The visibility delegate reads Model.CurrentPerspective each time it is
				// evaluated. InitializeElements later replaces it with a fixed value.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionPerspectiveEnum.Delete ), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = helpTextValueWrapper, Text = helpTextValueWrapper};
				// This branch runs only when the caption is a StringFormatValueWrapper.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
				{
					var stringValuesData = new List<object>();

					var stringFormatValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
					// Each format value becomes one entry with an empty BindPath, and a value with
					// no content becomes an empty string. For example, the values "3" and an unset
					// value give [{BindPath:"",BindValue:"3"},{BindPath:"",BindValue:""}] in the
					// data-sentencevalues attribute.
					foreach (var value in stringFormatValueWrapper.Values)
					{
						stringValuesData.Add(
							new
							{
								BindPath = string.Empty,
								BindValue = value.HasValue ? value.Value : string.Empty
							});
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValuesData);
				}

				// Clicking posts through AJAX to DeleteBuyerDossiers and blocks the form while the
				// request runs. It sends the grid's multi-row selection plus the perspective and
				// init action. Those two strings are taken from the model now, when the trigger is
				// built, not when the button is clicked.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierManagementBulkAction",
					ActionName = "DeleteBuyerDossiers",
					UseAjax = true,
					BlockForm = true, 
					Method = HttpVerbs.Post, 
					Arguments = new MVCViewArgumentCollection(new [] {
						new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
					})
				});

				// Passes the DeleteBuyerDossiers action key together with this button to the
				// service action configuration.
				GetServiceActionConfiguration(new List<string>() {"BuyerDossierManagementBulkAction.DeleteBuyerDossiers"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete );

			}
		}

		/// <summary>
		/// Creates the Close button, which only acts on the client side.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				var helpTextValueWrapper = new StringValueWrapper("Close");
				// Visibility is computed when the delegate is evaluated: true when the model says
				// the view is shown as a popup, or when IsSupportController is true.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = helpTextValueWrapper, Text = helpTextValueWrapper};
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var stringValuesData = new List<object>();

					var stringFormatValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						stringValuesData.Add(
							new
							{
								BindPath = string.Empty,
								BindValue = value.HasValue ? value.Value : string.Empty
							});
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValuesData);
				}

				// The click calls the JavaScript function CloseModalSupportView; no server action
				// is involved.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});

			}
		}

		/// <summary>
		/// Creates the Cancel link. Its new-window flag is a delegate that always returns false.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagementBulkAction.nullCancel") {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false )};
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					var stringValuesData = new List<object>();

					var stringFormatValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						stringValuesData.Add(
							new
							{
								BindPath = string.Empty,
								BindValue = value.HasValue ? value.Value : string.Empty
							});
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValuesData);
				}

				// The referer is a lambda, so Model.PreviousContextUrl is read when the trigger
				// uses it rather than now. The Index action of BuyerDossierManagement is given as
				// the fallback target.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl, 
					FallBackAction = new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "BuyerDossierManagement",
						ActionName = "Index"
					}
				});

				// Registers the BuyerDossierManagement.Index action key with the link, matching
				// the fallback target above.
				GetServiceActionConfiguration(new List<string>() {"BuyerDossierManagement.Index"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack );

			}
		}

		/// <summary>
		/// The element tree is built first; only then are its fields read and adjusted, so this
		/// order must stay.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			// The search widget's advanced-search flag changes only when the model carries a
			// value; otherwise the widget's own setting stays.
			if (Model.DisplayAdvancedParams.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			SetGridState();
			// Replaces the lazy delegate with a boolean fixed at this moment, applied to both the
			// bottom and the top Delete buttons. Both fields must be set by the initialization
			// above.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionPerspectiveEnum.Delete);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionPerspectiveEnum.Delete);
			// The hook runs last, after the grid state and button visibility are set.
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Returns the title text for a placeholder key under the current perspective, and tags the
		/// element with its sentence code when an element is given. For example, Delete with
		/// "Title" gives "Delete Buyer Dossiers" and the code ending in Delete_Title. Delete with
		/// any other key, or any other perspective, returns null and leaves the element unchanged.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;

			switch(Model.CurrentPerspective)
			{
				case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionPerspectiveEnum.Delete:
					if (key == "Title")
					{
						result = new StringValueWrapper("Delete Buyer Dossiers");
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagementBulkAction.Delete_Title");
						}
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper("Delete Buyer Dossiers");
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagementBulkAction.Delete_GridTitle");
						}
					}
					// Title and GridTitle share the same display text but get distinct sentence
					// codes.
					break;
				default:
					break;
			}

			return result;
		}


	}
}
