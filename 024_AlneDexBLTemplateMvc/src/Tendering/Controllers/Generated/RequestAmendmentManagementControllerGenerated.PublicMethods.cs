/*
 * Builds parts of the request amendment management page as a tree of view elements, each created
 * lazily by an Initialize method that does nothing if its backing field is already set. Each
 * method creates its element, ties it to this controller and to its parent's field, and stores it
 * in its own field. Where the element has children, it then calls each child's initializer and
 * adds the child to its collection. The bottom row is built this way, down to its links table, and
 * so is a separator row in the middle form. The grid's paging-style link also gets a click trigger
 * that posts the current search and paging state back to the controller by Ajax.
 */
using System.Collections.Generic;



using System.Xml.Serialization;


using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bases;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.Data;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Security;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;



using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Common.Patterns;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Wrappers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bases;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Security;



using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;





using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Expressions;


using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;





using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Defines the <see cref="RequestAmendmentManagementControllerGenerated" />
    /// </summary>
    public
    abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
    {
        #region Public Methods
        /// <summary>
        /// The InitializeCustomQueryResultGridLinkChangePagingStyleElement
        /// </summary>
        public
        virtual
        void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check makes repeated calls harmless: the link and its click trigger are
            // built only once, so the trigger is never added twice.
            if(_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper object is shared as help text, title and visible text, so all three
                // show the same string.
                StringValueWrapper tooltipText = new StringValueWrapper("Change paging style");
                
                MVCViewLink lnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.RequestAmendmentManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
                lnkLinkChangePagingStyle.Controller = this;
                lnkLinkChangePagingStyle.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
                lnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(() => true);
                // The parent is read from the grid's field when this line runs, so the grid must
                // be initialized first or the link is left with a null parent.
                lnkLinkChangePagingStyle.ParentElement = _grdCustomQueryResultGrid;
                lnkLinkChangePagingStyle.HelpText = tooltipText;
                lnkLinkChangePagingStyle.Title = tooltipText;
                lnkLinkChangePagingStyle.Text = tooltipText;
                // Both flags are fixed delegates: the link is always visible and never opens in a
                // new window.
                lnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                
                // The field is assigned before the text check and the trigger setup, and both of
                // those read the element through the field.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = lnkLinkChangePagingStyle;
                
                // This runs only when the text is a format wrapper. It gives the client the
                // format's placeholder keys as a JSON attribute.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var params_grdCustomQueryResultGridLnkLinkChangePagingStyle = new List<dynamic>();
                    var Text_grdCustomQueryResultGridLnkLinkChangePagingStyle = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in Text_grdCustomQueryResultGridLnkLinkChangePagingStyle.Values)
                    {
                        // Each format value becomes an entry with an empty Value and its own Key,
                        // or an empty Key when it has none. For example, values "a" and an empty
                        // one give [{Value:"",Key:"a"},{Value:"",Key:""}].
                        params_grdCustomQueryResultGridLnkLinkChangePagingStyle.Add( new { Value = string.Empty, Key = item.HasValue ? item.Value : string.Empty});
                    }
                    // The list is serialised through the HTML-attribute helper and stored under
                    // "data-sentencevalues" in the link's attribute bag.
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(params_grdCustomQueryResultGridLnkLinkChangePagingStyle);
                }
                
                // A click posts to the ChangePagingStyle action of the Tendering area by Ajax and
                // blocks the form. Paging, order, perspective and flag arguments are read from the
                // Model and turned into strings now, for example page 3 becomes "3". Form-element
                // arguments are lambdas over fields, so they can refer to inputs initialized
                // later. The advanced-params flag is a jQuery expression that the browser
                // evaluates, sent without encoding. If SearchCriteria.Value is not the generated
                // indexed-search parameters model, the orderParam cast throws
                // InvalidCastException.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "RequestAmendmentManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]{
                            
                            new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString())},
                            new MVCViewArgument(){Name = "docUniqueIdentifier", Value = base.Model.DocUniqueIdentifier},
                            new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(()=> _txtAllWords2SearchAdvanced)},
                            new MVCViewArgument(){Name = "pageNumber", Value = new StringValueWrapper(((int)base.Model.PageNumber).ToString())},
                            new MVCViewArgument(){Name = "startIndex", Value = new StringValueWrapper(((int)base.Model.StartIndex).ToString())},
                            new MVCViewArgument(){Name = "endIndex", Value = new StringValueWrapper(((int)base.Model.EndIndex).ToString())},
                            new MVCViewArgument(){Name = "currentPagingStyle", Value = new StringValueWrapper(((int)base.Model.CurrentPagingStyle).ToString())},
                            new MVCViewArgument(){Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},
                            new MVCViewArgument(){Name = "orderParam", Value = new StringValueWrapper(((int)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OrderParam).ToString())},
                            new MVCViewArgument(){Name = "searchExecuted", Value = new StringValueWrapper(((bool)base.Model.SearchExecuted).ToString())},
                            new MVCViewArgument(){Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue(()=> _txtUniqueIdentifier)},
                            new MVCViewArgument(){Name = "procedureRequestRef", Value = new MVCViewFormElementArgumentValue(()=> _txtProcedureRequestRef)},
                            new MVCViewArgument(){Name = "requestTitle", Value = new MVCViewFormElementArgumentValue(()=> _txtRequestTitle)},
                            new MVCViewArgument(){Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue(()=> _dtmbCreateDateFrom)},
                            new MVCViewArgument(){Name = "createDateTo", Value = new MVCViewFormElementArgumentValue(()=> _dtmbCreateDateTo)},
                            new MVCViewArgument(){Name = "baseState", Value = new MVCViewFormElementArgumentValue(()=> _selBaseState)}}
                    )
                });
                
                // This is called last, with the finished link and the one action key, which
                // matches the trigger's controller and action names.
                this.GetServiceActionConfiguration(new List<string>(){ "RequestAmendmentManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// The InitializeMainTableRowMiddleCell1FormFormSeparator2Element
        /// </summary>
        public
        virtual
        void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // Without this guard, each call would replace the separator row and its cell.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row is created with a null constructor argument. Its identity comes from the
                // Id below, which encodes the path from the main table down through the form.
                MVCViewTableRow trFormSeparator2 = new MVCViewTableRow(null);
                trFormSeparator2.Controller = this;
                trFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                // The parent is the middle form table's field, so that table must already be
                // stored when this runs.
                trFormSeparator2.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                
                // The row is stored before its cell is built, because the cell's initializer reads
                // this field to set its parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = trFormSeparator2;
                // The collection is created before the child initializer runs, so the Add below
                // has somewhere to put the cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // The cell is added through its field, which the initializer above has just set,
                // or left as it was if it was already set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// The InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element
        /// </summary>
        public
        virtual
        void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // The separator cell has no children. It only carries the FormSeparator CSS class.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                MVCViewTableCell tdCell1 = new MVCViewTableCell(null);
                tdCell1.Controller = this;
                tdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                // Styling through the CSS class is what makes this cell a visual separator between
                // form rows.
                tdCell1.CssClass = "FormSeparator";
                tdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = tdCell1;
            }
        }
        
        /// <summary>
        /// The InitializeMainTableRowBottomElement
        /// </summary>
        public
        virtual
        void InitializeMainTableRowBottomElement()
        {
            // The bottom row hangs off the main table's field, so the main table must already be
            // stored.
            if(_tblMainTableTrRowBottom == null)
            {
                MVCViewTableRow trRowBottom = new MVCViewTableRow(null);
                trRowBottom.Controller = this;
                trRowBottom.Id = "tblMainTable_trRowBottom";
                trRowBottom.ParentElement = _tblMainTable;
                
                // As with the separator row, the field is set first so that the child cell can
                // read it as its parent.
                this._tblMainTableTrRowBottom = trRowBottom;
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The whole chain below is built from this call: cell, then links table, then
                // boxes row, each stored before its own child.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add (_tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// The InitializeMainTableRowBottomCell1Element
        /// </summary>
        public
        virtual
        void InitializeMainTableRowBottomCell1Element()
        {
            // Guarding on the field keeps an existing cell, and any children already attached to
            // it.
            if(_tblMainTableTrRowBottomTdCell1 == null)
            {
                MVCViewTableCell tdCell1 = new MVCViewTableCell(null);
                tdCell1.Controller = this;
                tdCell1.Id = "tblMainTable_trRowBottom_tdCell1";
                tdCell1.ParentElement = _tblMainTableTrRowBottom;
                
                this._tblMainTableTrRowBottomTdCell1 = tdCell1;
                // The cell takes generic child elements rather than cells, because its single
                // child is a nested table.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The links table initializer reads this cell's field for its parent, so the field
                // must already be set, as it is just above.
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add (_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// The InitializeMainTableRowBottomCell1FormElement
        /// </summary>
        public
        virtual
        void InitializeMainTableRowBottomCell1FormElement()
        {
            // The nested table is styled as a links container and is placed inside the bottom
            // cell.
            if(_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                MVCViewTable tblForm = new MVCViewTable(null);
                tblForm.Controller = this;
                tblForm.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
                tblForm.CssClass = "LinksContainer";
                tblForm.ParentElement = _tblMainTableTrRowBottomTdCell1;
                
                // The table is stored before the boxes row initializer runs, so that row can use
                // this field as its parent.
                this._tblMainTableTrRowBottomTdCell1TblForm = tblForm;
                // The table holds its rows in ChildElements rather than a Cells-style collection.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                // The boxes row is added through its field once its initializer has run, which
                // completes the bottom section of the tree.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        #endregion
        
    }}
