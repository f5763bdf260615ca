/*
 * Builds parts of a management page's view element tree on demand: a grid link that posts an ajax
 * request to change the paging style, a separator row with one styled cell, and the bottom row
 * down to its links table. Each method creates its element only while the backing field is null
 * and stores it there, so a second call changes nothing. Each element's ParentElement is read from
 * the parent's field when the element is created. Container methods assign their own field first
 * and then call the child initializer, so the child sees a non-null parent before it is added.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Translations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
    {
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                StringValueWrapper text;
                // One StringValueWrapper instance is assigned to HelpText, Title and Text through
                // the chained assignment, so all three show the same string. The parent grid field
                // is read now, so if the grid has not been initialized yet the link gets a null
                // parent.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Certificatekb.EldeDexManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle") { Controller = this, Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = this._grdCustomQueryResultGrid, HelpText = text = new StringValueWrapper("Change paging style"), Title = text, Text = text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                // The sentence-values attribute is only written when Text is a
                // StringFormatValueWrapper; a plain StringValueWrapper skips this block.
                if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var columnSentenceValues = new List<dynamic>();
                    var columnSentence = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (var formatValue in columnSentence.Values)
                    {
                        // Every format value becomes an object with an empty Entry, and a value
                        // without HasValue becomes an empty string rather than null, so the
                        // serialized list stays the same length as Values.
                        columnSentenceValues.Add(new
                        {
                            Entry = string.Empty,
                            Value = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    }

                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(columnSentenceValues);
                }

                // Model-based arguments such as perspective, pageNumber, startIndex, endIndex and
                // currentPagingStyle are turned into strings here, once, so they keep the values
                // the model had at initialization. The form-element arguments hold lambdas that
                // read the control fields when the trigger is built, so those controls may be
                // initialized after this link. displayAdvancedParams is a jQuery expression that
                // the browser evaluates to tell whether the advanced parameters row is visible.
                // AvoidEncode and AvoidCommas keep that script text intact. Model and
                // Model.SearchCriteria.Value must be non-null here, or the chained reads throw.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "EldeDexManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced } }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "userDisplayName", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtUserDisplayName } }, new MVCViewArgument() { Name = "documentType", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selDocumentType } }, new MVCViewArgument() { Name = "documentReference", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtDocumentReference } }, new MVCViewArgument() { Name = "documentUniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtDocumentUniqueIdentifier } }, new MVCViewArgument() { Name = "logDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbLogDateFrom } }, new MVCViewArgument() { Name = "logDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbLogDateTo } }, new MVCViewArgument() { Name = "actionType", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selActionType } }, new MVCViewArgument() { Name = "actionDescription", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtActionDescription } }) });
                // Passes the action key and the finished link to the base class, after the trigger
                // has been added.
                base.GetServiceActionConfiguration(new[] { "EldeDexManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
				// The row is stored before the cell initializer runs, because that initializer
				// reads this field as the cell's parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // If the cell field was already set, the initializer returns early and the
                // existing cell is added to this new row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
				// The cell has no children. It carries only the FormSeparator CSS class.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 };
			}
        }

        public virtual void InitializeMainTableRowBottomElement()
        {
			if(this._tblMainTableTrRowBottom == null)
            {
				// The bottom row's parent is the main table field, which must already be set, or
				// the parent is null.
				this._tblMainTableTrRowBottom = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = this._tblMainTable };
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before Add, or a null cell would be added on the
                // first build.
                InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
        }

        public virtual void InitializeMainTableRowBottomCell1Element()
        {
			if(this._tblMainTableTrRowBottomTdCell1 == null)
            {
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = this._tblMainTableTrRowBottom };
                // The child collection is created before the form initializer runs, so the Add
                // below has a collection to go into.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
        }

        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
			if(this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
				// The LinksContainer table nests inside the bottom cell and is stored first so its
				// own child row can point back to it.
				this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm", CssClass = "LinksContainer", ParentElement = this._tblMainTableTrRowBottomTdCell1 };
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The boxes row initializer fills _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                // which is added right after. Swapping these two lines would add a null on the
                // first build.
                InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
        }
    }
}
