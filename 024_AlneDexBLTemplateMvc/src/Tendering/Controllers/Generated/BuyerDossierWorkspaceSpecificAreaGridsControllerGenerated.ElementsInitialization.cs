/*
 * Lazily builds the view elements for the evaluations area of a buyer dossier workspace: a
 * no-results panel with its message span, and a grid whose rows are built from evaluation items.
 * Each Initialize method creates its element only when the backing field is still null, so
 * repeated calls reuse the same element. Parent links are read from other fields at creation time,
 * so the order of calls matters: the evaluations content div should exist before the panel or
 * grid, and the panel field is assigned before its span is built. Visibility is computed through
 * delegates over Model.Evaluations when it is read, so the panel shows when Evaluations has no
 * value and the grid when it has one. Each grid row gets link, date and state cells, and the
 * reference link becomes an ajax GET to RedirectToEvaluation carrying the item's unique
 * identifier.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Annotations;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Translation;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class is responsible for defining all the 
    /// main elements related with the View and associating the all
    /// the events of the elements to the correspondent actions in the controller.
    /// 
    /// Represents the BuyerDossierWorkspaceSpecificAreaGridsController
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        #region Elements initialization
        /// <summary>
        /// Creates the no-results div once and fills it with the message span, so calling this
        /// again leaves the existing div and its children untouched.
        /// </summary>
        public virtual void InitializeEvaluationsNoResultsDivElement()
        {
            // The null check is the only guard against rebuilding; clearing the field is what
            // forces a new div and span on the next call.
            if (this._divEvaluationsNoResultsDiv == null)
            {
                BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated _this = this;
                
                // ParentElement takes whatever _divEvaluationsContent holds now, so initializing
                // the content div later would leave this panel with a null parent. IsVisible is a
                // delegate, so it reflects Model.Evaluations when it is read, not its state at
                // this moment.
                this._divEvaluationsNoResultsDiv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "divEvaluationsNoResultsDiv",
                    CssClass = "WorkspaceDetailGridNoResults",
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<global::System.Boolean>>(() => !this.Model.Evaluations.HasValue),
                    ParentElement = this._divEvaluationsContent
                };
                
                // A new child collection is created before the span is added, so the div ends up
                // with exactly this one child.
                this._divEvaluationsNoResultsDiv.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This call must come after the div field is assigned above, because the span
                // reads _divEvaluationsNoResultsDiv as its ParentElement; called earlier, the span
                // would get a null parent.
                InitializeEvaluationsNoResultsElement();
                this._divEvaluationsNoResultsDiv.ChildElements.Add(this._spnEvaluationsNoResults);
            }
        }
        
        /// <summary>
        /// Builds the message span shown inside the no-results div. Like the div, it is created
        /// only while its field is null.
        /// </summary>
        public virtual void InitializeEvaluationsNoResultsElement()
        {
            if (this._spnEvaluationsNoResults == null)
            {
                
                // One wrapper instance is shared as help text, title and visible text, so all
                // three show the same message.
                var spanText = new StringValueWrapper("No Evaluations");
                BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated _this = this;
                
                this._spnEvaluationsNoResults = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnEvaluationsNoResults")
                {
                    Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "spnEvaluationsNoResults",
                    ParentElement = this._divEvaluationsNoResultsDiv,
                    HelpText = spanText,
                    Title = spanText,
                    Text = spanText,
                };
                
                
                // When the text is a format wrapper, its values are also sent to the page as a
                // JSON HTML attribute. A plain StringValueWrapper skips this branch unless it is
                // that type.
                if (_spnEvaluationsNoResults.Text is StringFormatValueWrapper)
                {
                    
                 var jsonList = new List<object>();
                    
                    var stringFormat = _spnEvaluationsNoResults.Text as StringFormatValueWrapper;
                                        
                    // Each format value becomes an object with an empty label, and a value without
                    // HasValue becomes an empty string. For example, the values "A" and a missing
                    // value give [{label:"",value:"A"},{label:"",value:""}].
                    foreach (var value in stringFormat.Values)
                        jsonList.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    
                    _spnEvaluationsNoResults.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonList);
                }
            }
        }
        
        /// <summary>
        /// Builds the evaluations grid once: four header columns, a row factory that fills each
        /// row's cells, and the rows creator bound to Model.Evaluations.
        /// </summary>
        public virtual void InitializeEvaluationsElement()
        {
            if (this._grdEvaluations == null)
            {
                // An empty wrapper serves as both help text and title, so the grid carries no
                // tooltip text.
                var elementNullMessage = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                
                BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated _this = this;
                
                // ValueNode is a delegate and reads Model.Evaluations each time it is called.
                // IsVisible requires Evaluations to have a value; the count test only adds a
                // ChildNodesCount of at least zero, so an empty collection still shows the grid.
                this._grdEvaluations = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.grdEvaluations")
                {
                    Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "grdEvaluations",
                    ValueNode = () => this.Model.Evaluations,
                    CssClass = "GridContainer_2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.Evaluations.HasValue && this.Model.Evaluations.Value.ChildNodesCount >= 0),
                    ParentElement = this._divEvaluationsContent,
                    HelpText = elementNullMessage,
                    Title = elementNullMessage,
                    TableCssClass = "FenlalioGrid_2",
                    IsSelectable = false
                };
                
                // Header ids follow the pattern grdEvaluations_thX. Each row column below repeats
                // that id in its HeaderId, which ties the cell to its header, so renaming one side
                // means renaming the other. Sorting is turned off on every header.
                var evaluationReferenceColumnHeaderCol = 
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEvaluationReferenceCol@")
                    {
                        Id = "grdEvaluations_thEvaluationReference",
                        Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reference"),
                        DisplayOrderBy = false
                    };
                
                // Headers are added in the same order in which each row adds its columns:
                // reference, creation date, approval date, state.
                this._grdEvaluations.HeaderColumns.Add(evaluationReferenceColumnHeaderCol);
                
                var evaluationCreateDateColumnHeaderCol = 
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEvaluationCreateDateCol@")
                    {
                        Id = "grdEvaluations_thEvaluationCreateDate",
                        Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Creation date"),
                        DisplayOrderBy = false
                    };
                
                this._grdEvaluations.HeaderColumns.Add(evaluationCreateDateColumnHeaderCol);
                
                var evaluationApprovalDateColumnHeaderCol = 
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEvaluationApprovalDateCol@")
                    {
                        Id = "grdEvaluations_thEvaluationApprovalDate",
                        Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Approval date"),
                        DisplayOrderBy = false
                    };
                
                this._grdEvaluations.HeaderColumns.Add(evaluationApprovalDateColumnHeaderCol);
                
                var evaluationStateColumnHeaderCol = 
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEvaluationStateCol@")
                    {
                        Id = "grdEvaluations_thEvaluationState",
                        Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State"),
                        DisplayOrderBy = false
                    };
                
                this._grdEvaluations.HeaderColumns.Add(evaluationStateColumnHeaderCol);
                
                // The row factory takes a row index and one evaluation item and returns a complete
                // row. The index is passed on to the cell initializers, which can use it to make
                // element ids unique per row.
                var rowCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<global::AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>((rowIdxEvaluations, item) =>
                {
                    // The row reuses the grid's own IsVisible wrapper, so rows are hidden whenever
                    // the grid is.
                    var rowgrdEvaluations = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdEvaluations, rowIdxEvaluations)
                    {
                        Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                        IsVisible = _grdEvaluations.IsVisible
                    };
                    
                    // Column ids are fixed strings and are the same in every row. Only the
                    // elements inside a column carry the row index.
                    var rowgrdEvaluationstd_thEvaluationReferenceCol = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowgrdEvaluations)
                    {
                        Id = "grdEvaluationstd_thEvaluationReference",
                        HeaderId = "grdEvaluations_thEvaluationReference"
                    };
                    
                    rowgrdEvaluations.Columns.Add(rowgrdEvaluationstd_thEvaluationReferenceCol);
                    
                    // The reference cell holds two elements, added in this order: the link built
                    // by InitializeEvaluationViewLinkElement, then the element from
                    // InitializeEvaluationViewLinkNewTabElement.
                    var rowgrdEvaluationstd_EvaluationReferenceLnkEvaluationViewLinkElement = this.InitializeEvaluationViewLinkElement(rowgrdEvaluationstd_thEvaluationReferenceCol, item, rowIdxEvaluations);
                    rowgrdEvaluationstd_thEvaluationReferenceCol.Elements.Add(rowgrdEvaluationstd_EvaluationReferenceLnkEvaluationViewLinkElement);
                    
                    var rowgrdEvaluationstd_EvaluationReferenceLnkEvaluationViewLinkNewTabElement = this.InitializeEvaluationViewLinkNewTabElement(rowgrdEvaluationstd_thEvaluationReferenceCol, item, rowIdxEvaluations);
                    rowgrdEvaluationstd_thEvaluationReferenceCol.Elements.Add(rowgrdEvaluationstd_EvaluationReferenceLnkEvaluationViewLinkNewTabElement);
                    
                    var rowgrdEvaluationstd_thEvaluationCreateDateCol = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowgrdEvaluations)
                    {
                        Id = "grdEvaluationstd_thEvaluationCreateDate",
                        HeaderId = "grdEvaluations_thEvaluationCreateDate"
                    };
                    
                    rowgrdEvaluations.Columns.Add(rowgrdEvaluationstd_thEvaluationCreateDateCol);
                    
                    // The creation date cell holds the single element returned for this item and
                    // row index.
                    var rowgrdEvaluationstd_EvaluationCreateDateDteEvaluationCreateDateElement = this.InitializeEvaluationCreateDateElement(rowgrdEvaluationstd_thEvaluationCreateDateCol, item, rowIdxEvaluations);
                    rowgrdEvaluationstd_thEvaluationCreateDateCol.Elements.Add(rowgrdEvaluationstd_EvaluationCreateDateDteEvaluationCreateDateElement);
                    
                    
                    var rowgrdEvaluationstd_thEvaluationApprovalDateCol = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowgrdEvaluations)
                    {
                        Id = "grdEvaluationstd_thEvaluationApprovalDate",
                        HeaderId = "grdEvaluations_thEvaluationApprovalDate"
                    };
                    
                    rowgrdEvaluations.Columns.Add(rowgrdEvaluationstd_thEvaluationApprovalDateCol);
                    
                    // The approval date cell receives two elements, from
                    // InitializeEvaluationApprovalDateElement and then
                    // InitializeEvaluationApprovalDateNullableElement. Both get the same column,
                    // item and row index.
                    var rowgrdEvaluationstd_EvaluationApprovalDateDteEvaluationApprovalDateElement = this.InitializeEvaluationApprovalDateElement(rowgrdEvaluationstd_thEvaluationApprovalDateCol, item, rowIdxEvaluations);
                    rowgrdEvaluationstd_thEvaluationApprovalDateCol.Elements.Add(rowgrdEvaluationstd_EvaluationApprovalDateDteEvaluationApprovalDateElement);
                    
                    var rowgrdEvaluationstd_EvaluationApprovalDateLblEvaluationApprovalDateNullableElement = this.InitializeEvaluationApprovalDateNullableElement(rowgrdEvaluationstd_thEvaluationApprovalDateCol, item, rowIdxEvaluations);
                    rowgrdEvaluationstd_thEvaluationApprovalDateCol.Elements.Add(rowgrdEvaluationstd_EvaluationApprovalDateLblEvaluationApprovalDateNullableElement);
                    
                    
                    var rowgrdEvaluationstd_thEvaluationStateCol = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowgrdEvaluations)
                    {
                        Id = "grdEvaluationstd_thEvaluationState",
                        HeaderId = "grdEvaluations_thEvaluationState"
                    };
                    
                    rowgrdEvaluations.Columns.Add(rowgrdEvaluationstd_thEvaluationStateCol);
                    
                    // The state cell holds the element returned by
                    // InitializeEvaluationStateElement for this item.
                    var rowgrdEvaluationstd_EvaluationStateLblEvaluationStateElement = this.InitializeEvaluationStateElement(rowgrdEvaluationstd_thEvaluationStateCol, item, rowIdxEvaluations);
                    rowgrdEvaluationstd_thEvaluationStateCol.Elements.Add(rowgrdEvaluationstd_EvaluationStateLblEvaluationStateElement);
                    
                    return rowgrdEvaluations;
                });
                
                // Unlike ValueNode, this reads Model.Evaluations once, here, and hands that
                // instance to the rows creator together with the row factory. Replacing
                // Model.Evaluations after initialization therefore does not rebind the rows
                // creator.
                this._grdEvaluations.RowCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<global::AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode, global::AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>(this.Model.Evaluations, rowCreator);
                
                // A node identifier named grdEvaluations is attached only when Evaluations is not
                // null and is enabled. Otherwise NodeId stays as it was.
                if (!object.ReferenceEquals(Model.Evaluations, null) && Model.Evaluations.IsEnabled)
                {
                    var grdEvaluationsNodeIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Evaluations)
                    {
                        Name = "grdEvaluations"
                    };
                    
                    this.Model.Evaluations.NodeId = grdEvaluationsNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the reference link for one grid row. It sets the column as parent, adds the
        /// redirect click trigger and passes the link to the base class's action configuration. The
        /// caller adds the returned link to the column's Elements.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink 
            InitializeEvaluationViewLinkElement(
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluationReferenceColumn
                , global::AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item
                , int rowIdxEvaluations
                )
        {
            // The id embeds the row index, so row 3 gives "lnkEvaluationViewLink_3". The text is
            // the item's Reference, and OpenInNewWindow is a delegate that always yields false.
            var lnkEvaluationViewLinkElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink()
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = String.Format("lnkEvaluationViewLink_{0}", rowIdxEvaluations),
                CssClass = "FenlalioBlueButton FontSize12",
                ParentElement = evaluationReferenceColumn,
                Text = item.Value.Reference,
                OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
            };
            
            // Same format-value handling as the no-results span: each value becomes an object with
            // an empty label, and a missing value becomes an empty string.
            if (lnkEvaluationViewLinkElement.Text is StringFormatValueWrapper)
            {
                
                var jsonList = new List<object>();
                
                var stringFormat = lnkEvaluationViewLinkElement.Text as StringFormatValueWrapper;
                                    
                foreach (var value in stringFormat.Values)
                    jsonList.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                
                lnkEvaluationViewLinkElement.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonList);
            }
            
            // The link's existing OnClick collection is taken and appended to, so any triggers
            // already on it are kept.
            var coll_lnkEvaluationViewLink_BusinessLine_Tendering_BuyerDossierWorkspaceSpecificAreaGrids_tdEvaluationReference_onclick = lnkEvaluationViewLinkElement.OnClick;
            // On click, an ajax GET is issued to RedirectToEvaluation on this controller in
            // AREA_NAME, with the form blocked during the call. The only argument is
            // docUniqueIdentifier, taken from the item's UniqueIdentifier when the link is built.
            var triggerlnkEvaluationViewLink_BusinessLine_Tendering_BuyerDossierWorkspaceSpecificAreaGrids_tdEvaluationReference_onclick =
                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierWorkspaceSpecificAreaGrids",
                    ActionName = "RedirectToEvaluation",
                    UseAjax = true,
                    BlockForm = true,
                    Method = global::System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection { 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        { 
                            Name = "docUniqueIdentifier", 
                            Value = item.Value.UniqueIdentifier
                        }
                    }
                };
            
            coll_lnkEvaluationViewLink_BusinessLine_Tendering_BuyerDossierWorkspaceSpecificAreaGrids_tdEvaluationReference_onclick.Add(triggerlnkEvaluationViewLink_BusinessLine_Tendering_BuyerDossierWorkspaceSpecificAreaGrids_tdEvaluationReference_onclick);
            
            // The key passed here pairs the same controller and action names as the trigger above,
            // joined by a dot. The link itself is handed to the base class along with that key.
            base.GetServiceActionConfiguration((System.Collections.Generic.IList<System.String>)new global::System.String[] {
                "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToEvaluation"
            }, (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)lnkEvaluationViewLinkElement);
            
            // The link already has its ParentElement set to the column, so the caller only needs
            // to add it to the column's Elements.
            return lnkEvaluationViewLinkElement;
        }
        #endregion
    }
}
