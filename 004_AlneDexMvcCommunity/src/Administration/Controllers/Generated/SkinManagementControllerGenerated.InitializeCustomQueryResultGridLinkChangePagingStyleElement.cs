/*
 * Builds, on first use, parts of the skin management view's element tree: a result-grid link that
 * posts a paging-style change back to this controller over Ajax, and the rows, cells and nested
 * tables of the main layout table. Each Initialize method checks its backing field for null,
 * creates the element once, and sets its parent from another field. It then calls the child's
 * initializer before adding that child to its collection. Calling a parent initializer therefore
 * builds the subtree below it, and later calls leave existing elements as they are. ParentElement
 * is read from the parent's field at that moment, so it stays null if the parent has not been
 * created yet.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	
	using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MetaModels.Enums;
	using AlneDex.Mvc.Community;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
	using Fenlalio.CommonLibrary.Translator;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tree;
	using Fenlalio.CommonLibrary.MvcBase.Attributes;
	using Fenlalio.CommonLibrary.Validation;
	using AlneDex.Mvc.Community.Administration.Controllers;
	
	using AlneDex.Mvc.Community.Administration.Models;
	using AlneDex.Mvc.Community.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.DataContracts;
	
	
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
    {
		
		/// <summary>
		/// Creates the "Change paging style" link inside the custom query result grid once,
		/// attaches a click trigger that sends the current search and paging state, and registers
		/// the link under the ChangePagingStyle action key.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance serves as help text, title and text, so all three always
				// show the same sentence.
				var sentence4Translation = new StringValueWrapper("Change paging style");
		        _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Administration.SkinManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }) ,
					ParentElement = _grdCustomQueryResultGrid,
					HelpText = sentence4Translation,
					Title = sentence4Translation,
					Text = sentence4Translation,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) 
				};
				// This runs only when Text is a StringFormatValueWrapper. Each of its values is
				// then exposed to the client as JSON in the data-sentencevalues attribute.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var val = new List<object>();
					var text = (StringFormatValueWrapper)_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text;
					foreach(var vw in text.Values)
					{
						// Values without content become empty text; for values "a" and an unset
						// one, the list becomes [{format:"",text:"a"},{format:"",text:""}].
						val.Add(new {format = "", text = vw.HasValue ? vw.Value : "" });
					}
					((MVCViewElement)_grdCustomQueryResultGridLnkLinkChangePagingStyle).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(val);
				}
		        // Clicking posts to SkinManagement/ChangePagingStyle in this area through Ajax,
		        // with the form blocked while the request runs.
		        MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger()
		        {
			        AreaName = AREA_NAME,
			        ControllerName = "SkinManagement",
			        ActionName = "ChangePagingStyle",
			        UseAjax = true,
			        BlockForm = true,
			        Method = HttpVerbs.Post
		        };
		        // Model values such as perspective, page number, start and end index, and paging
		        // style are turned into strings here, so they capture the model as it is at
		        // initialization. The form-element arguments instead hold lambdas that return the
		        // fields, so those elements are looked up when the argument is evaluated, even if
		        // the fields are assigned after this method runs.
		        var arguments149 = new List<MVCViewArgument>();
		        arguments149.Add(new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) });
		        arguments149.Add(new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) });
				arguments149.Add(new MVCViewArgument { Name = "allWords2Search",  Value = new  MVCViewFormElementArgumentValue { Element = () => { return _txtAllWords2SearchAdvanced; } }});
				arguments149.Add(new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) });
				arguments149.Add(new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) });
				arguments149.Add(new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) });
				arguments149.Add(new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) });
				// A raw script expression, passed without encoding or comma handling, so the
				// browser sends whether the advanced search parameters row is visible at click
				// time.
				arguments149.Add(new MVCViewArgument { Name = "displayAdvancedParams", Value = new  MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true }); ;
				arguments149.Add(new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) });
				arguments149.Add(new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) });
				arguments149.Add(new MVCViewArgument { Name = "code",  Value = new  MVCViewFormElementArgumentValue { Element = () => { return _txtCode; } }});
				arguments149.Add(new MVCViewArgument { Name = "name",  Value = new  MVCViewFormElementArgumentValue { Element = () => { return _txtName; } }});
				arguments149.Add(new MVCViewArgument { Name = "description",  Value = new  MVCViewFormElementArgumentValue { Element = () => { return _txtDescription; } }});
				arguments149.Add(new MVCViewArgument { Name = "state",  Value = new  MVCViewFormElementArgumentValue { Element = () => { return _selState; } }});
				arguments149.Add(new MVCViewArgument { Name = "companyId",  Value = new  MVCViewFormElementArgumentValue { Element = () => { return _hdnCompanyIdHidden; } }});
				arguments149.Add(new MVCViewArgument { Name = "companyIdText",  Value = new  MVCViewFormElementArgumentValue { Element = () => { return _txtCompanyIdText; } }});
				arguments149.Add(new MVCViewArgument { Name = "marketId",  Value = new  MVCViewFormElementArgumentValue { Element = () => { return _hdnMarketIdHidden; } }});
				arguments149.Add(new MVCViewArgument { Name = "marketIdText",  Value = new  MVCViewFormElementArgumentValue { Element = () => { return _txtMarketIdText; } }});
				arguments149.Add(new MVCViewArgument { Name = "portalName",  Value = new  MVCViewFormElementArgumentValue { Element = () => { return _selPortalName; } }});
		        // Argument order follows the list built above; the trigger is added only after its
		        // arguments are complete.
		        onClickTrigger.Arguments = new MVCViewArgumentCollection(arguments149);
		        _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(onClickTrigger);
				// The link is handed over with the "SkinManagement.ChangePagingStyle" key after
				// its click trigger is already attached.
				GetServiceActionConfiguration(new List<string>() { "SkinManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// Separator row of the middle cell's form table, holding a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection must exist before Add, and the child initializer must run first
				// because it fills the field that gets added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();

				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the separator row's only cell; its parent is whatever the row field holds at
		/// this point.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// The cell carries only the FormSeparator CSS class and no child elements.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
			}
		}
		
		/// <summary>
		/// Bottom row of the main table, with one cell that in turn holds the links table.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if (_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow(null)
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
		/// Cell of the bottom row, which contains a nested table rather than text.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom
				};
				// Child elements are created empty, filled by the form initializer, and then
				// receive that table.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();

				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		
		/// <summary>
		/// Nested table styled as LinksContainer whose only child added here is the boxes row.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
					CssClass = "LinksContainer",
					ParentElement = _tblMainTableTrRowBottomTdCell1
				};
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This call fills the boxes row field, which the next line adds; if it left the
				// field null, a null entry would be added.
				InitializeMainTableRowBottomCell1FormBoxesElement();

				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
		
    }
}

#pragma warning restore 1591
