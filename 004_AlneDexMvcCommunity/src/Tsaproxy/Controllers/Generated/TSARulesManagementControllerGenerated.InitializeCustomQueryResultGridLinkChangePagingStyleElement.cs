/*
 * Builds part of the view-element tree for the TSA rules management page on demand. The first
 * piece is a link on the custom query result grid that posts a paging-style change by Ajax. The
 * rest are a separator row in the form table and the main table's bottom row, which holds a box of
 * option links. Each Initialize method creates its element only while its backing field is null,
 * assigns that field, then runs its children's initializers and adds the children to its own
 * collection. Assigning the field before calling the children lets each child read it as its
 * ParentElement, and a repeat call leaves the existing element untouched.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Enumerators;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Services.Community.Contracts;

using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSARulesManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementModel>
	{

				/// <summary>
				/// Creates the grid's "Change paging style" link with a click trigger that sends
				/// the page's current search and paging state to the ChangePagingStyle action.
				/// </summary>
				public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// The null check makes repeated calls return without rebuilding, so the trigger below
			// is added only once.
			if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// string.
				var helpText = new StringValueWrapper("Change paging style");
				// ParentElement takes whatever _grdCustomQueryResultGrid holds at this moment; the
				// grid is not initialized here.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = this._grdCustomQueryResultGrid,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// When Text is a format wrapper, its values are exposed to the page as a JSON
				// data-sentencevalues attribute.
				if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var sentencevalues = new List<object>();
					var jsonCechedValue = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in jsonCechedValue.Values)
					{
						// Each pair has an empty Key, and a value that has none becomes an empty
						// string. For values "a" and an empty one, this gives
						// [{Key:"",Value:"a"},{Key:"",Value:""}].
						sentencevalues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
				// The trigger posts by Ajax and blocks the form while the call runs. Model-based
				// arguments are turned into strings now, during initialization, so they carry the
				// model state as it was when the link was built. The form-element arguments are
				// resolved through lambdas instead, so they point at the search text boxes
				// (advanced words, name, provider, event unique id). This works even if those
				// boxes are created after this link.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(
				new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "TSARulesManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
								new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
								new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }
						, new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtAllWords2SearchAdvanced } }
						, new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }
						, new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }
						, new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }
						, new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }
						, new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true }
						, new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }
						, new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }
						, new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtName } }
						, new MVCViewArgument { Name = "provider", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtProvider } }
						, new MVCViewArgument { Name = "eventUniqueId", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtEventUniqueId } }
						)
				});
				// The action key passed here matches the trigger's controller and action names.
				// The call runs after the trigger has been attached to the link.
				GetServiceActionConfiguration(new string[] { "TSARulesManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}

																						/// <summary>
																						/// Adds a second separator row to the middle cell's
																						/// form table. The row holds a single cell.
																						/// </summary>
																						public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				// The cell initializer runs after the row field is set, so the cell's
				// ParentElement refers to this row.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}



		
				/// <summary>
				/// The cell has no children; its only purpose is the FormSeparator CSS class.
				/// </summary>
				public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
					CssClass = "FormSeparator",
				};
			}
		}

						/// <summary>
						/// Creates the bottom row of the main table. Its single cell contains the
						/// links container.
						/// </summary>
						public virtual void InitializeMainTableRowBottomElement()
		{
			if (this._tblMainTableTrRowBottom == null)
			{
				this._tblMainTableTrRowBottom = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = this._tblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				// The cell must exist before it is added, which is why the initializer comes
				// first; adding it while still null would put a null entry in Cells.
				InitializeMainTableRowBottomCell1Element();
				this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}



		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (this._tblMainTableTrRowBottomTdCell1 == null)
			{
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeMainTableRowBottomCell1FormElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
			}
		}



		/// <summary>
		/// Builds the inner table with the LinksContainer class. Its one row holds the option,
		/// folder and tool boxes.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
					ParentElement = this._tblMainTableTrRowBottomTdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					CssClass = "LinksContainer"
				};
				InitializeMainTableRowBottomCell1FormBoxesElement();
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}



		/// <summary>
		/// Builds the boxes row. The cells are added in the order options, separator, folders,
		/// separator, tools, and that order is the column order.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				// Each initializer runs immediately before its Add, so every added cell field has
				// already been assigned, and each cell's ParentElement is this row.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}



		/// <summary>
		/// Creates the options cell, fixed at 32% width. Its only child is the options link box.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					Width = new Unit("32%"),
				};
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}



		/// <summary>
		/// Creates the options link box widget and fills it with the page's action links.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// The empty help text wrapper also serves as the initial title, which is replaced
				// once the links are in place.
				var helpText = new StringValueWrapper("");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = helpText,
					Title = helpText
				};
				// The five link initializers run before the Fields.Add calls below, which read the
				// _lnk fields. The order of the Add calls sets the order of the links in the box:
				// create, activate, deactivate, delete, print.
				InitializeCreateTSARuleBoxLinkElement();
				InitializeActivateBoxLinkElement();
				InitializeDeactivateBoxLinkElement();
				InitializeDeleteBoxLinkElement();
				InitializePrintBoxLinkElement();
				// Title is overwritten with "Options" after construction, while HelpText keeps the
				// empty wrapper from creation.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateTSARuleBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkActivateBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeactivateBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkPrintBoxLink);
			}
		}


	}
}
