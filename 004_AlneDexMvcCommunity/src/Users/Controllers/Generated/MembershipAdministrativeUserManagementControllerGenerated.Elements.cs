/*
 * Builds part of the view element tree for the membership administrative user management page,
 * creating each element the first time it is requested. This part covers a "Change paging style"
 * link in the query result grid, a separator row in the middle form, and the bottom row of the
 * main table, whose links container holds options, folders and tools boxes. Each Initialize method
 * checks its backing field for null, creates the element with this controller, an id and a parent,
 * and stores it. It then calls its children's initializers and adds their fields to its Cells or
 * ChildElements collection, so calling a parent initializer builds its whole subtree exactly once.
 * Clicking the link posts the current paging, search and filter state to the ChangePagingStyle
 * action through AJAX.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Adapters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.Services.Interfaces;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Common;
using Newtonsoft.Json;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
    {
        #region Elements

        #region Query result elements

        #region Query result grid elements

        #region Query result grid links elements

        /// <summary>
        /// Builds the grid link that asks the server to switch paging style. Its ParentElement is
        /// read from _grdCustomQueryResultGrid at this moment, so the grid should already be
        /// initialized or the link gets a null parent.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // Once the field is set, later calls return without doing anything, so the trigger and
            // its arguments are attached only once.
            if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance supplies the help text, the title and the visible text, so
                // all three show the same string.
                var linkChangePagingStyleClickTextValueWrapper = new StringValueWrapper("Change paging style");

                // gets and initializes the link link change paging style
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle") { Controller = this, Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = this._grdCustomQueryResultGrid, HelpText = linkChangePagingStyleClickTextValueWrapper, Title = linkChangePagingStyleClickTextValueWrapper, Text = linkChangePagingStyleClickTextValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };   
				// This branch runs only when Text is a StringFormatValueWrapper. It then exposes
				// each format value to the page as a resource/value pair.
				if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var customValues = new List<Object>();
					var stringFormatWrapper = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
					foreach (var value in stringFormatWrapper.Values)
					{
						// A value without HasValue is written as an empty string, and resource is
						// always left empty, so two values, one of them missing, produce two
						// entries, the second with an empty value.
						customValues.Add(new { resource = "", value = value.HasValue ? value.Value : string.Empty });
					}
					// The list is serialized by the helper into the data-sentencevalues HTML
					// attribute of the link.
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(customValues);
				}

                //  link link change paging style onClick trigger
                var linkChangePagingStyleTriggerOnClick = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick; 
                // The call is posted through AJAX to ChangePagingStyle on this controller within
                // AREA_NAME, and the form is blocked while the request is pending.
                var linkChangePagingStyleMvcActionModelOnClick = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "MembershipAdministrativeUserManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method =  HttpVerbs.Post };
                // StringValueWrapper arguments capture the Model values through ToString when the
                // link is built, not when it is clicked, so Model and Model.SearchCriteria must be
                // non-null here. Form-element arguments use lambdas, so the text boxes, radio
                // group and date boxes are looked up only when the argument is read and may be
                // initialized after this method. displayAdvancedParams is a literal jQuery
                // expression, evaluated in the browser and sent without encoding.
                linkChangePagingStyleMvcActionModelOnClick.Arguments = new MVCViewArgumentCollection { 
                    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                    new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () =>  this._txtAllWords2SearchAdvanced } },
                    new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
                    new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
                    new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
                    new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                    new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(\':visible\')") { AvoidCommas =  true }, AvoidEncode = true },
                    new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
					new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
					new MVCViewArgument { Name = "companyName", Value = new MVCViewFormElementArgumentValue { Element = () =>  this._txtCompanyName } },
					new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () =>  this._txtName } },
					new MVCViewArgument { Name = "administrativeUser", Value = new MVCViewFormElementArgumentValue { Element = () =>  this._rdbgAdministrativeUser } },
					new MVCViewArgument { Name = "dateFrom", Value = new MVCViewFormElementArgumentValue { Element = () =>  this._dtmbDateFrom } },
					new MVCViewArgument { Name = "dateTo", Value = new MVCViewFormElementArgumentValue { Element = () =>  this._dtmbDateTo } }

                };
                // The trigger is appended to the link's existing OnClick collection, so any
                // triggers already there are kept.
                linkChangePagingStyleTriggerOnClick.Add(linkChangePagingStyleMvcActionModelOnClick);
				// Passes the link and its service action key, in Controller.Action form, to
				// GetServiceActionConfiguration after the trigger is attached.
				this.GetServiceActionConfiguration(new List<string>() { "MembershipAdministrativeUserManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
        }          

        #endregion Query result grid links elements

        #endregion Query result grid elements

        #endregion Query result elements

        #region Main table elements

        #region Main table main table row middle cell 1 form elements

        #region Form separator 2 elements

        /// <summary>
        /// Builds the second separator row of the middle form, a row with a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null check keeps the row and its cell from being created or added twice.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // gets and initializes the form separator 2 elements, row and cells
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm }; 
                // The Cells collection must exist before the child is added. The cell is created
                // after the row field is assigned, so the cell's ParentElement refers to this row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection(); 
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element(); 
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Creates the lone separator cell, styled only by the FormSeparator CSS class and holding
        /// no child elements. If it is called before the row exists, its ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // gets and initializes the form separator 2 cell 1 element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 };
            }
        }

        #endregion Form separator 2 elements

        #endregion Main table main table row middle cell 1 form elements

        #region Main table row bottom elements

        /// <summary>
        /// Builds the bottom row of the main table, parented to _tblMainTable, with one cell
        /// holding the links container.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (this._tblMainTableTrRowBottom == null)
            {
                // gets and initializes main table tr row bottom element, row and cells
                this._tblMainTableTrRowBottom = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = this._tblMainTable }; 
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // Called only after the row field is set, so the cell picks up this row as its
                // parent.
                this.InitializeMainTableRowBottomCell1Element(); 
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the bottom row's only cell and nests the links container table inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element() 
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                // gets and initializes main table tr row bottom cell 1 element
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = this._tblMainTableTrRowBottom };

                // gets and initializes main table tr row bottom cell 1 element with its child elements
                this._tblMainTableTrRowBottomTdCell1.ChildElements= new MVCViewElementCollection();
                // The form table is created after the cell field is assigned, so the table's
                // ParentElement is this cell. It is then added as the cell's only child.
                this.InitializeMainTableRowBottomCell1FormElement(); 
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        #region Main table tr row bottom tdCell1 form elements

        /// <summary>
        /// Creates the links container table (CSS class LinksContainer) whose single child is the
        /// boxes row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // gets and initializes the form element
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm", CssClass = "LinksContainer", ParentElement = this._tblMainTableTrRowBottomTdCell1 };

                // gets and initializes form elements bottom and row
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements= new MVCViewElementCollection();
                // The boxes row is built and added right after the table, giving the chain row,
                // cell, table, row.
                this.InitializeMainTableRowBottomCell1FormBoxesElement(); 
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        #region Form boxes elements

        /// <summary>
        /// Builds the row holding the three boxes. The cells are added in this order: options,
        /// separator, folders, separator, tools. The order of the Add calls is the left-to-right
        /// order of the cells.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // gets and initializes the form main table tr row bottom cell1 form boxes element, row and cells
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm }; 
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection(); 
                // Each initializer is immediately followed by the Add of the field it filled. A
                // cell that was already initialized is still added here, because only the row is
                // guarded by the null check.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        #region Form box options elements

        /// <summary>
        /// Creates the options cell at 32 percent width and nests the options link box inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // gets and initializes the main table tr row bottom tdCell1 form
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", Width = new Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
                // The child collection is created before the box initializer runs, so the box can
                // be added as soon as it exists.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Builds the link box widget for the options area, parented to the options cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // An empty wrapper is first shared by HelpText and Title.
                var titleStringValueWrapper = new StringValueWrapper("");

                // gets and initializes the main table tr row bottom tdCell1 form Boxes cell box options element
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, HelpText = titleStringValueWrapper, Title = titleStringValueWrapper };
				// Title is replaced by a new wrapper reading "Options". HelpText keeps the
				// original empty wrapper, because reassigning Title leaves that shared instance
				// unchanged.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
			}
        }

        #endregion Form box options elements

        #endregion Form boxes elements

        #endregion Main table tr row bottom tdCell1 form elements

        #endregion Main table row bottom elements

        #endregion Main table elements

        #endregion Elements
    }
}
