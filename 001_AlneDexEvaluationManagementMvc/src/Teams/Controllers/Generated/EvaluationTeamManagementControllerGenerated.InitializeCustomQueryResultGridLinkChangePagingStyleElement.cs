/*
 * Builds, on first call only, the view elements for part of the team management page: a "Change
 * paging style" link inside the custom query result grid, a separator row in the main table's
 * middle form, and the main table's bottom row down to an "Options" link box. Each Initialize
 * method checks its backing field for null and creates the element with its controller, Id and
 * parent. It then calls the initializers of its children and adds the results to its Cells,
 * ChildElements or Fields. Calling a parent's initializer therefore builds its whole subtree
 * top-down, and repeat calls change nothing. Each child reads its parent's field when it is
 * constructed, so parents are always assigned before their children's initializers run.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using AlneDex.EvaluationManagement.Api;
using AlneDex.EvaluationManagement.Details.Api;
using AlneDex.EvaluationManagement.CfCql.Api;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.DataContracts;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Script;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
    {
        #region InitializeCustomQueryResultGridLinkChangePagingStyleElement

        /// <summary>
        /// Creates the grid's paging-style link once and wires its click to an AJAX POST.
        /// ParentElement takes whatever _grdCustomQueryResultGrid holds at this moment, so the grid
        /// should be initialized before this method is called.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null guard makes later calls no-ops, so the link, its attributes and its click
            // trigger are built once per controller instance. Calling this method again does not
            // add a second OnClick trigger.
            if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible text all show the same string.
                StringValueWrapper resourceText0 = new StringValueWrapper(/*MessageStart*/"Change paging style"/*MessageEnd*/);
                // IsVisible and OpenInNewWindow are delegates returning constants, so the link is
                // always visible and always opens in the current window. To make either depend on
                // state, change the returned expression inside the delegate.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("EvaluationManagement.Teams.EvaluationTeamManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = /*MarkerIdStart*/"grdCustomQueryResultGrid_lnkLinkChangePagingStyle"/*MarkerIdEnd*/, 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        //Define the initial value of the property IsVisible by entering your code right after this line
                        return /*CodeMarkerStart*/true/*CodeMarkerEnd*/;
                    }), 
                    ParentElement = this._grdCustomQueryResultGrid, 
                    HelpText = /*HelpTextMarkerStart*/resourceText0/*HelpTextMarkerEnd*/, 
                    Title = /*TitleMarkerStart*/resourceText0/*TitleMarkerEnd*/, 
                    Text = /*TextMarkerStart*/resourceText0/*TextMarkerEnd*/, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        //Define the initial value of the property OpenInNewWindow by entering your code right after this line
                        return /*CodeMarkerStart*/false/*CodeMarkerEnd*/;
                    })/*OpenInNewWindowMarkerEnd*/
                };

                // The test uses the runtime type of Text. The block runs only when Text is a
                // StringFormatValueWrapper, whose format values are then exposed to the client.
                // For the plain StringValueWrapper assigned above, it runs only if that instance
                // also has that type.
                if(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Collects one anonymous object per format value, in the order Values yields
                    // them.
                    var valuesCts = new List<object>();
                    
                    foreach(var val in ((_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper).Values))
                    {
                        // A value without HasValue becomes an empty string, and Description is
                        // always empty. For example, the values "3" and an unset value produce
                        // [{Value:"3",Description:""},{Value:"",Description:""}].
                        valuesCts.Add(new { Value = (val.HasValue ? val.Value : string.Empty), Description = string.Empty });
                    }
                    
                    // The list is serialized by the library's JSON helper for use inside an HTML
                    // attribute and stored under data-sentencevalues. This overwrites any earlier
                    // value under that key.
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesCts);
                }

                // On click, the link POSTs through AJAX to ChangePagingStyle on
                // EvaluationTeamManagement in AREA_NAME, with BlockForm set while the request
                // runs. Arguments built with StringValueWrapper from Model properties hold the
                // ToString text taken now, at initialization. If the model changes later, these
                // values stay stale until the element is rebuilt. Model.SearchCriteria.Value is
                // dereferenced here, so SearchCriteria must already be set when this runs.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(/*OnClickMarkerStart*/new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, /*Area*/
                    ControllerName = "EvaluationTeamManagement", /*Controller*/
                    ActionName = "ChangePagingStyle", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // The Name strings are the keys under which the values are sent.
                                // Three arguments are not snapshots of the model. allWords2Search
                                // and name come from form elements through lambdas, so the fields
                                // _txtAllWords2SearchAdvanced and _txtName are resolved only when
                                // the lambdas are invoked. displayAdvancedParams is a literal
                                // jQuery expression, which is evaluated in the browser and not
                                // HTML-encoded, and it reports whether #trAdvancedSearchParams is
                                // visible.
                                Name = "perspective", 
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            }/*perspective*/, 
                            new MVCViewArgument()
                            {
                                Name = "initAction", 
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            }/*initAction*/, 
                            new MVCViewArgument()
                            {
                                Name = "allWords2Search", 
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtAllWords2SearchAdvanced
                                }/*allWords2SearchArgumentValue*/
                            }/*allWords2Search*/, 
                            new MVCViewArgument()
                            {
                                Name = "pageNumber", 
                                Value = new StringValueWrapper(Model.PageNumber.ToString())
                            }/*pageNumber*/, 
                            new MVCViewArgument()
                            {
                                Name = "startIndex", 
                                Value = new StringValueWrapper(Model.StartIndex.ToString())
                            }/*startIndex*/, 
                            new MVCViewArgument()
                            {
                                Name = "endIndex", 
                                Value = new StringValueWrapper(Model.EndIndex.ToString())
                            }/*endIndex*/, 
                            new MVCViewArgument()
                            {
                                Name = "currentPagingStyle", 
                                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                            }/*currentPagingStyle*/, 
                            new MVCViewArgument()
                            {
                                Name = "displayAdvancedParams", 
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") 
                                {
                                    AvoidCommas = true
                                }, 
                                AvoidEncode = true
                            }/*displayAdvancedParams*/, 
                            new MVCViewArgument()
                            {
                                Name = "orderParam", 
                                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                            }/*orderParam*/, 
                            new MVCViewArgument()
                            {
                                Name = "searchExecuted", 
                                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                            }/*searchExecuted*/, 
                            new MVCViewArgument()
                            {
                                Name = "name", 
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtName
                                }/*nameArgumentValue*/
                            }/*name*/
                        }) /*Arguments*/
                }/*MarkerOnClickEnd*/);
                
                // Passes the finished link, trigger included, to GetServiceActionConfiguration
                // together with the service action identifier
                // EvaluationTeamManagement.ChangePagingStyle. This call runs last so that it
                // receives the fully configured element.
                GetServiceActionConfiguration(new string[] { "EvaluationTeamManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
                
            }
        }/*MarkerEnd_InitializeCustomQueryResultGridLinkChangePagingStyleElement*/
        #endregion

        #region InitializeMainTableRowMiddleCell1FormFormSeparator2Element

        /// <summary>
        /// Creates the second separator row of the middle cell's form table and its single cell.
        /// ParentElement is read from _tblMainTableTrRowMiddleTdCell1TblForm now, so that table
        /// should exist first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = /*MarkerIdStart*/"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2"/*MarkerIdEnd*/, 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection must exist before the Add below, because the row is
                // constructed without one.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell initializer can
                // read it as the cell's ParentElement.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }/*MarkerEnd_InitializeMainTableRowMiddleCell1FormFormSeparator2Element*/
        #endregion

        #region InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element

        /// <summary>
        /// Creates the separator row's only cell. It has no child elements, and its look comes from
        /// the FormSeparator CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = /*MarkerIdStart*/"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1"/*MarkerIdEnd*/, 
                    CssClass = /*MarkerClassStart*/"FormSeparator"/*MarkerClassEnd*/, 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2/*ParentElementMarkerEnd*/
                };
            }
        }/*MarkerEnd_InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element*/
        #endregion

        #region InitializeMainTableRowBottomElement

        /// <summary>
        /// Creates the bottom row of the main table and, through its cell, the whole links area
        /// beneath it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (this._tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = /*MarkerIdStart*/"tblMainTable_trRowBottom"/*MarkerIdEnd*/, 
                    ParentElement = this._tblMainTable
                };
                // Gives the new row an empty Cells collection, which is then filled by the cell
                // initializer and the Add that follows.
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }/*MarkerEnd_InitializeMainTableRowBottomElement*/
        #endregion

        #region InitializeMainTableRowBottomCell1Element

        /// <summary>
        /// Creates the bottom row's single cell with an empty ChildElements collection, then nests
        /// the links table inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = /*MarkerIdStart*/"tblMainTable_trRowBottom_tdCell1"/*MarkerIdEnd*/, 
                    ParentElement = this._tblMainTableTrRowBottom/*ParentElementMarkerEnd*/, 
                    ChildElements = new MVCViewElementCollection/*ChildElementsMarkerStart*/<MVCViewElement>()/*ChildElementsMarkerEnd*/
                };
                // The table initializer runs after the cell field is set, so the table's
                // ParentElement points at this cell and not at null.
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }/*MarkerEnd_InitializeMainTableRowBottomCell1Element*/
        #endregion

        #region InitializeMainTableRowBottomCell1FormElement

        /// <summary>
        /// Creates the inner table with the LinksContainer class that holds the boxes row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = /*MarkerIdStart*/"tblMainTable_trRowBottom_tdCell1_tblForm"/*MarkerIdEnd*/, 
                    CssClass = /*MarkerClassStart*/"LinksContainer"/*MarkerClassEnd*/, 
                    ParentElement = this._tblMainTableTrRowBottomTdCell1, 
                    ChildElements = new MVCViewElementCollection/*ChildElementsMarkerStart*/<MVCViewElement>()/*ChildElementsMarkerEnd*/
                };
                // Builds the boxes row before it is added, so ChildElements receives the
                // constructed row.
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }/*MarkerEnd_InitializeMainTableRowBottomCell1FormElement*/
        #endregion

        #region InitializeMainTableRowBottomCell1FormBoxesElement

        /// <summary>
        /// Creates the boxes row with five cells: options, separator, folders, separator, tools.
        /// The order of the Add calls sets the order of the cells.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = /*MarkerIdStart*/"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes"/*MarkerIdEnd*/, 
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm
                };
                // Each initializer call is paired with the Add of the field it fills. Moving an
                // Add before its initializer would add whatever the field held at that moment,
                // possibly null, instead of the cell.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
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
        }/*MarkerEnd_InitializeMainTableRowBottomCell1FormBoxesElement*/
        #endregion

        #region InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement

        /// <summary>
        /// Creates the options cell at 32% width and places the Options link box in it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = /*MarkerIdStart*/"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell"/*MarkerIdEnd*/, 
                    Width = /*MarkerWidthStart*/new System.Web.UI.WebControls.Unit("32%")/*MarkerWidthEnd*/, 
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes, 
                    ChildElements = new MVCViewElementCollection/*ChildElementsMarkerStart*/<MVCViewElement>()/*ChildElementsMarkerEnd*/
                };
                // Builds the link box before it is added to ChildElements, so the collection
                // receives the constructed widget.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }/*MarkerEnd_InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement*/
        #endregion

        #region InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement

        /// <summary>
        /// Creates the Options link box. Title and HelpText start with an empty shared wrapper, and
        /// the create-box link becomes its field.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // This empty wrapper stays in HelpText, while Title is replaced with "Options"
                // after construction.
                StringValueWrapper resourceText0 = new StringValueWrapper(/*MessageStart*/""/*MessageEnd*/);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = /*MarkerIdStart*/"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions"/*MarkerIdEnd*/, 
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, 
                    HelpText = /*HelpTextMarkerStart*/resourceText0/*HelpTextMarkerEnd*/, 
                    Title = /*TitleMarkerStart*/resourceText0/*TitleMarkerEnd*/
                };
                // Runs the create-box link's initializer before the Fields.Add call, so
                // _lnkCreateBoxLink holds the link when it is added.
                this.InitializeCreateBoxLinkElement();
                // Replaces only Title. HelpText keeps the empty wrapper, so the two no longer
                // share one instance.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper(/*MessageStart*/"Options"/*MessageEnd*/);
                // Adds the create-box link to the box's Fields, which is where this widget keeps
                // its links rather than in ChildElements.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink/*FieldMarkerEnd*/);
            }
        }/*MarkerEnd_InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement*/
        #endregion

    }/*MarkerEnd_EvaluationTeamManagementControllerGenerated*/
}
