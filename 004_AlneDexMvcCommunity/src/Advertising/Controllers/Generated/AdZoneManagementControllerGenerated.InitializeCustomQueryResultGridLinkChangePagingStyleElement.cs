/*
 * Builds part of the ad zone management view on first use: a link in the custom query result grid
 * that posts a change of paging style, plus a chain of table rows and cells under the main table.
 * Each Initialize method creates its element only while the backing field is still null. Container
 * methods set their own field first, create an empty child collection, call the child's Initialize
 * method and then add the field that call filled. This order matters because each child copies its
 * parent's field into ParentElement when it is constructed.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.MvcBase.Model;
    using Fenlalio.CommonLibrary.Helpers;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Templates;

    using AlneDex.Mvc.Community.Advertising.Models;
    using Controllers = Fenlalio.CommonLibrary.MvcLib.Controllers;



    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        /// <summary>
        /// Builds the grid link whose click posts the page's paging and search state back to the
        /// ChangePagingStyle action; the grid field must already be set, or ParentElement stays
        /// null.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // Once the field is set, later calls do nothing, so the trigger and the service
            // registration below are attached only once.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // label.
                StringValueWrapper lnkLinkChangePagingStyleTextWrapper = new StringValueWrapper("Change paging style");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.AdZoneManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = lnkLinkChangePagingStyleTextWrapper,
                    Title = lnkLinkChangePagingStyleTextWrapper,
                    Text = lnkLinkChangePagingStyleTextWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Only a formatted sentence wrapper gets the data-sentencevalues attribute: one
                // object per value, with an empty Literal and the value, or an empty string when
                // the value is missing. For example, values "a" and a missing one give two objects
                // with Values "a" and "".
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var sentence = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    foreach (var val in sentence.Values)
                    {
                        list.Add(new
                        {
                            Literal = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The trigger sends an AJAX POST to the AdZoneManagement controller in this area
                // and blocks the form while the request runs. Most arguments turn Model values
                // into strings here, so they hold the model's state from the moment this link was
                // first built. The form-field arguments use lambdas, so each text box field is
                // read when the argument is evaluated, not now.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdZoneManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        
						new MVCViewArgument() 
						{ 
							// Model.SearchCriteria must hold a value when this method runs,
							// because orderParam below reads its Value. displayAdvancedParams
							// sends a literal script expression rather than a string, and
							// AvoidCommas and AvoidEncode leave it unchanged, so the request
							// reports whether the advanced search row is visible at click time.
							Name =  "perspective" , 
							Value =  new StringValueWrapper( Model.CurrentPerspective.ToString() ) 
						},
						
						new MVCViewArgument() 
						{ 
							Name =  "initAction" , 
							Value =  new StringValueWrapper( Model.InitAction.ToString() ) 
						},
						
						new MVCViewArgument() 
						{ 
							Name =  "allWords2Search" , 
							Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced} 
						},

						new MVCViewArgument() 
						{ 
							Name =  "pageNumber" , 
							Value =  new StringValueWrapper( Model.PageNumber.ToString() ) 
						},
						
						new MVCViewArgument() 
						{ 
							Name =  "startIndex" , 
							Value =  new StringValueWrapper( Model.StartIndex.ToString() ) 
						},
						
						new MVCViewArgument() 
						{ 
							Name =  "endIndex" , 
							Value =  new StringValueWrapper( Model.EndIndex.ToString() ) 
						},
						
						new MVCViewArgument() 
						{ 
							Name =  "currentPagingStyle" , 
							Value =  new StringValueWrapper( Model.CurrentPagingStyle.ToString() ) 
						},
						
						new MVCViewArgument() 
						{ 
							Name =  "displayAdvancedParams" , 
							Value =  new MVCViewLiteralArgumentValue( $"$('#trAdvancedSearchParams').is(':visible')" ){ AvoidCommas = true },
							AvoidEncode=  true
						},

						new MVCViewArgument() 
						{ 
							Name =  "orderParam" , 
							Value =  new StringValueWrapper( Model.SearchCriteria.Value.OrderParam.ToString() ) 
						},

						new MVCViewArgument() 
						{ 
							Name =  "searchExecuted" , 
							Value =  new StringValueWrapper( Model.SearchExecuted.ToString() ) 
						},
						
						new MVCViewArgument() 
						{ 
							Name =  "name" , 
							Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtName} 
						},

						new MVCViewArgument() 
						{ 
							Name =  "minimumWidth" , 
							Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtMinimumWidth} 
						},

						new MVCViewArgument() 
						{ 
							Name =  "maximumWidth" , 
							Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtMaximumWidth} 
						},

						new MVCViewArgument() 
						{ 
							Name =  "minimumHeight" , 
							Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtMinimumHeight} 
						},

						new MVCViewArgument() 
						{ 
							Name =  "maximumHeight" , 
							Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtMaximumHeight} 
						},

						new MVCViewArgument() 
						{ 
							Name =  "allowedTypes" , 
							Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllowedTypes} 
						}

                    }
                });
                // Passes the link and its single service action dependency, named for the action
                // the trigger calls, to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<string>()
                {
                    //Service action dependencies.
                    "AdZoneManagement.ChangePagingStyle"
                },
                 _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the second separator row of the form table, which holds one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
               // The row field is assigned before the cell is initialized, so the cell's
               // ParentElement points at this row and not at null.
               _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(){
                   Controller = this , 
                   Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2" , 
                   ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm 
               };
               
               // The Cells collection must exist before the add below. It is created only here,
               // when the row itself is first built.
               _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
               InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // If the cell was already built by an earlier direct call, that same instance is
                // added here rather than a new one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// A leaf cell: it has no children and carries only the FormSeparator CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
               _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(){
                   Controller = this , 
                   Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1" , 
                   CssClass = "FormSeparator" , 
                   ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 
               };
               
            }
        }

        /// <summary>
        /// Builds the bottom row of the main table. Its nesting runs row, cell, inner
        /// LinksContainer table, boxes row, and then the boxes row's cells.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
               // The field must be set before the cell below is built, because that cell takes
               // this row as its ParentElement.
               _tblMainTableTrRowBottom = new MVCViewTableRow(){
                   Controller = this , 
                   Id = "tblMainTable_trRowBottom" , 
                   ParentElement = _tblMainTable 
               };
               
               // Table rows keep their children in Cells, while cells and tables below use
               // ChildElements.
               _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
               InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the bottom row, which wraps the inner links table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
               _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(){
                   Controller = this , 
                   Id = "tblMainTable_trRowBottom_tdCell1" , 
                   ParentElement = _tblMainTableTrRowBottom 
               };
               
               // The child collection is created before the inner table is built and added, so the
               // add below always has a target.
               _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the inner table with the LinksContainer CSS class. Its only child is the boxes
        /// row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
               // The Id string names each ancestor in turn, matching the nesting of the fields.
               _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(){
                   Controller = this , 
                   Id = "tblMainTable_trRowBottom_tdCell1_tblForm" , 
                   CssClass = "LinksContainer" , 
                   ParentElement = _tblMainTableTrRowBottomTdCell1 
               };
               
               _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Builds the boxes row with five cells, added in this order: options, first separator,
        /// folders, second separator, tools.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
               // The row is assigned first, so all five cells built below can take it as their
               // ParentElement.
               _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(){
                   Controller = this , 
                   Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes" , 
                   ParentElement = _tblMainTableTrRowBottomTdCell1TblForm 
               };
               
               _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
               // Each cell is initialized and then added right away, so the collection order
               // follows the order of these calls.
               InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
               
               // Separator cells sit between the three box cells. Moving or removing a pair of
               // lines here changes the collection order.
               InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
               
               InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
               
               InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
               
               // The tools cell is added last, so it is the final entry in Cells.
               InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Builds the options box cell and then nests its box element inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
               // The cell's width is set as a percentage through a Unit parsed from "32%".
               _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(){
                   Controller = this , 
                   Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell" , 
                   Width = new Unit("32%") , 
                   ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes 
               };
               
               // The child collection is created here before the nested box is initialized.
               _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               // The nested box is built by its own Initialize method, after this cell's field is
               // set so the box can take the cell as its parent.
               InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                // The box field filled by the call above is the cell's only child.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
    }
}
