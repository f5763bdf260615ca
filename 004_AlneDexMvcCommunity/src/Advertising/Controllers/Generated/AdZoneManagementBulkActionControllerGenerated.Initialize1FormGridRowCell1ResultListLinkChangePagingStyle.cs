/*
 * Builds part of the view element tree for the ad zone bulk action page: the "Change paging style"
 * link in the result grid, a form separator row, and the bottom row of the main table with its
 * button toolbar. Each initializer creates its element only when the backing field is still null,
 * so a second call leaves the existing element in place. A parent creates its child collection,
 * calls the child initializer, then adds the child field, so the child exists before it is added.
 * Some initializers read fields of other elements, such as the result grid or the top perspective
 * toolbar, so those must be built first.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{

	public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionModel> {
		/// <summary>
		/// Creates the paging style link inside the result grid and wires its click to a POST of
		/// the ChangePagingStyle action over Ajax, blocking the form meanwhile. Model values such
		/// as page number, indexes, paging style and order parameter are turned into strings now,
		/// so they reflect the model at initialization time. The text box arguments are lambdas
		/// that read the fields when evaluated. The advanced search flag is a client-side jQuery
		/// expression sent without encoding. Model and its SearchCriteria are read here, so they
		/// must be set before this runs. The service action configuration for ChangePagingStyle is
		/// applied last.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null guard keeps the link and its single click trigger from being created twice.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper serves as help text, title and text, so all three show the same
				// string.
				var titleText = new StringValueWrapper("Change paging style");

				// The grid field is read as the parent here, so the grid should already be
				// initialized or the link gets a null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => 
						true
					),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = titleText,
					Title = titleText,
					Text = titleText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
						false
					)
				};
				// This branch runs only when the link text is a format wrapper; a plain string
				// wrapper adds no data attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an entry with an empty Id; a value without content
					// becomes an empty Entry, so two values "a" and unset give entries "a" and "".
					var sentenceValues = new List<object>();
					var pattern = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var val in pattern.Values)
					{
						// because this is a html attribute, albeit a data-*, it needs to be urlEncoded
						sentenceValues.Add(new {
							Id = string.Empty,
							Entry = val.HasValue ? val.Value : string.Empty
							});
					}
					// The list is written as the data-sentencevalues attribute through the JSON
					// helper for HTML attributes.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// trigger "OnClick"
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
					new MVCViewElementCallActionTrigger() { 
						AreaName = AREA_NAME,
						ControllerName = "AdZoneManagementBulkAction",
						ActionName = "ChangePagingStyle",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection (
					new MVCViewArgument () {
					Name = "perspective",
					Value = new StringValueWrapper (this.Model.CurrentPerspective.ToString())		
				}
				,
				new MVCViewArgument () {
					Name = "initAction",
					Value = new StringValueWrapper (this.Model.InitAction.ToString())		
				}
				,
				new MVCViewArgument () {
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue(() => 
						this._txtAllWords2SearchAdvanced
						)		
				}
				,
				new MVCViewArgument () {
					Name = "pageNumber",
					Value = new StringValueWrapper (this.Model.PageNumber.ToString())		
				}
				,
				new MVCViewArgument () {
					Name = "startIndex",
					Value = new StringValueWrapper (this.Model.StartIndex.ToString())		
				}
				,
				new MVCViewArgument () {
					Name = "endIndex",
					Value = new StringValueWrapper (this.Model.EndIndex.ToString())		
				}
				,
				new MVCViewArgument () {
					Name = "currentPagingStyle",
					Value = new StringValueWrapper (this.Model.CurrentPagingStyle.ToString())		
				}
				,
				new MVCViewArgument () {
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
						 {
							 AvoidCommas = true
						 },
					AvoidEncode = true		
				}
				,
				new MVCViewArgument () {
					Name = "orderParam",
					Value = new StringValueWrapper (this.Model.SearchCriteria.Value.OrderParam.ToString())		
				}
				,
				new MVCViewArgument () {
					Name = "searchExecuted",
					Value = new StringValueWrapper (this.Model.SearchExecuted.ToString())		
				}
				,
				new MVCViewArgument () {
					Name = "name",
					Value = new MVCViewFormElementArgumentValue(() => 
						this._txtName
						)		
				}
				,
				new MVCViewArgument () {
					Name = "minimumWidth",
					Value = new MVCViewFormElementArgumentValue(() => 
						this._txtMinimumWidth
						)		
				}
				,
				new MVCViewArgument () {
					Name = "maximumWidth",
					Value = new MVCViewFormElementArgumentValue(() => 
						this._txtMaximumWidth
						)		
				}
				,
				new MVCViewArgument () {
					Name = "minimumHeight",
					Value = new MVCViewFormElementArgumentValue(() => 
						this._txtMinimumHeight
						)		
				}
				,
				new MVCViewArgument () {
					Name = "maximumHeight",
					Value = new MVCViewFormElementArgumentValue(() => 
						this._txtMaximumHeight
						)		
				}
				,
				new MVCViewArgument () {
					Name = "allowedTypes",
					Value = new MVCViewFormElementArgumentValue(() => 
						this._txtAllowedTypes
						)		
				}
				)
				});this.GetServiceActionConfiguration(new string[] { "AdZoneManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}

		/// <summary>
		/// Builds the second separator row of the form table with a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};

				// The collection must exist before the cell is added below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				// Adds the field that the cell initializer just filled in.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// The cell carries only the FormSeparator CSS class and no child elements.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = @"FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
			}
		}

		/// <summary>
		/// Builds the bottom row of the main table, holding one cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if (_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable
				};

				// Same order as the other rows: create the collection, build the cell, then add
				// it.
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}

		/// <summary>
		/// Builds the single bottom cell whose only child is the button toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom
				};

				// The child collection is created before the toolbar is built and added.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}

		/// <summary>
		/// Builds the bottom toolbar with the Back link on the left and the action buttons on the
		/// right.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{
				// DefaultSelected and Selected are taken from the top perspective toolbar at this
				// moment, so that toolbar must be initialized first or reading its members throws
				// a NullReferenceException.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
					CssClass = @"ToolBarPlaceHolder",
					ParentElement = _tblMainTableTrRowBottomTdCell1,
					DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
					Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => {
							// The folder name is ignored and the label is wrapped unchanged, with
							// no translation step.
							return new StringValueWrapper(folderLabel);
						}
				};

				// Only the Back link goes into the left collection.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				// Activate, deactivate, delete and close pop-up are added to the right collection
				// in this order.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				// The hook is called after every button has been added, so it sees the full
				// toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
	}
}
