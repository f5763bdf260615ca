/*
 * Lazily builds part of the view-element tree for the comparative analysis edit page: a table cell
 * that holds a budget-options grid, plus the grid's header, its rows and the check box and reply
 * span placed in each row. The cell initializer creates the cell first, then calls the grid
 * initializer and adds the resulting grid as the cell's only child. The grid's row creator is
 * handed a row index and an item, and calls the per-column element initializers with them; the
 * index is what makes the element ids in each row distinct. The backing fields are null-checked,
 * so each shared element is built and registered once per controller instance. Each row's check
 * box posts back to the SelectBudgetSupplierChanged action.
 */
#region Controllers

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Files;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.Mvc.Marketplace.Tendering.Enums;



using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        public virtual void InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1BudgetOptionsRow1Cell1Element()
        {
            // The null check makes the method idempotent: a second call neither rebuilds the cell
            // nor registers it again under the same key.
            if (_fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1TdCell1 == null)
            {
                // The parent is read from the row field, which this method does not create, so
                // that row has to be initialized before this runs or the cell gets a null parent.
                _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                      Controller = this
                    , Id = "fdsBudgetRepliesUnderAnalysisP2Gen_tblBudgetRepliesUnderAnalysisTable_trRow5_tdCell1_tblBudgetOptions_trRow1_tdCell1"
                    , ParentElement = _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1
                };
                // The child collection has to exist before the grid is added to it two steps
                // below.
                _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order matters here: the cell field is already assigned, so the grid picks it
                // up as its ParentElement, and this call sets _grdBudgetOptionsP2Gen before the
                // Add that follows reads it.
                InitializeBudgetOptionsP2GenElement();
                _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1TdCell1.ChildElements.Add(_grdBudgetOptionsP2Gen);
                // Registers the finished cell under this key, after its child grid is in place.
                AddViewElementInstance("BudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1BudgetOptionsRow1Cell1", _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1TdCell1);
            }
        }
        public virtual void InitializeBudgetOptionsP2GenElement()
        {
            // The same lazy guard as the cell: the grid, its header columns and its row creator
            // are set up once only.
            if (_grdBudgetOptionsP2Gen == null)
            {
                // A single empty wrapper instance serves as both the help text and the title of
                // the grid.
                StringValueWrapper strHelpText_grdBudgetOptionsP2Gen = new StringValueWrapper("");
                // ValueNode is a delegate, so BudgetOptionsToShow is read from the model each time
                // the grid asks for its value, not captured at this point.
                _grdBudgetOptionsP2Gen = new MVCViewGrid("BusinessLine.Tendering.ComparativeAnalysisEdit.grdBudgetOptionsP2Gen")
                {
                      Controller = this
                    , Id = "grdBudgetOptionsP2Gen"
                    , ValueNode = delegate() { return this.Model.BudgetOptionsToShow; }
                    , ParentElement = _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1TdCell1
                    , HelpText = strHelpText_grdBudgetOptionsP2Gen
                    , Title = strHelpText_grdBudgetOptionsP2Gen
                    , TableCssClass = "FenlalioGrid"
                    , IsSelectable = false
                };
                
                // The four header column widths add up to the full table (5% + 10% + 20% + 65% =
                // 100%), and each header Id matches the HeaderId of the row column with the same
                // width.
                MVCViewGridHeaderColumn thColCheck = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdBudgetOptionsP2Gen_thColCheck",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new Unit("5%"),
                };
                _grdBudgetOptionsP2Gen.HeaderColumns.Add(thColCheck);
                
                MVCViewGridHeaderColumn thColType = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColTypeP2Gen@")
                {
                    Id = "grdBudgetOptionsP2Gen_thColType",
                    Text = new StringValueWrapper("Type"),
                    DisplayOrderBy = false,
                    Width = new Unit("10%"),
                };
                _grdBudgetOptionsP2Gen.HeaderColumns.Add(thColType);
                
                MVCViewGridHeaderColumn thColIdentifier = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColIdentifierP2Gen@")
                {
                    Id = "grdBudgetOptionsP2Gen_thColIdentifier",
                    Text = new StringValueWrapper("Identifier"),
                    DisplayOrderBy = false,
                    Width = new Unit("20%"),
                };
                _grdBudgetOptionsP2Gen.HeaderColumns.Add(thColIdentifier);
                
                MVCViewGridHeaderColumn thColSupplier = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColSupplierP2Gen@")
                {
                    Id = "grdBudgetOptionsP2Gen_thColSupplier",
                    Text = new StringValueWrapper("Supplier"),
                    DisplayOrderBy = false,
                    Width = new Unit("65%"),
                };
                _grdBudgetOptionsP2Gen.HeaderColumns.Add(thColSupplier);
                
                // Builds one grid row for a single budget option, using rowIdxBudgetOptions as the
                // row index and for the ids of the elements inside the row.
                MVCViewGridRowCreator<GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode>(delegate(int rowIdxBudgetOptions, GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode item)
                {
                    MVCViewGridRow MVCViewGridRowGenerated_grdBudgetOptionsP2Gen = new MVCViewGridRow(_grdBudgetOptionsP2Gen, rowIdxBudgetOptions, null)
                    {
                        Controller = this
                    };
                    
                    // Each new row takes the grid's IsVisible at the time the row is created.
                    MVCViewGridRowGenerated_grdBudgetOptionsP2Gen.IsVisible = _grdBudgetOptionsP2Gen.IsVisible;
                    
                    // Column Ids are the same in every row; only the elements placed inside the
                    // columns carry the row index in their ids.
                    MVCViewGridColumn colColCheckP2Gen = new MVCViewGridColumn(MVCViewGridRowGenerated_grdBudgetOptionsP2Gen, null)
                    {
                        Id = "grdBudgetOptionsP2Gentd_thColCheck",
                        HeaderId = "grdBudgetOptionsP2Gen_thColCheck",
                        Width = new Unit("5%")
                    };
                    MVCViewGridRowGenerated_grdBudgetOptionsP2Gen.Columns.Add(colColCheckP2Gen);
                    
                    // The column is passed in as the check box's parent, together with the item
                    // and the row index that the check box's id and value depend on.
                    MVCViewCheckBox chkCheckP3Gen = InitializeCheckP3GenElement(colColCheckP2Gen, item, rowIdxBudgetOptions);
                    colColCheckP2Gen.Elements.Add(chkCheckP3Gen);
                    
                    MVCViewGridColumn colColTypeP2Gen = new MVCViewGridColumn(MVCViewGridRowGenerated_grdBudgetOptionsP2Gen, null)
                    {
                        Id = "grdBudgetOptionsP2Gentd_thColType",
                        HeaderId = "grdBudgetOptionsP2Gen_thColType",
                        Width = new Unit("10%")
                    };
                    MVCViewGridRowGenerated_grdBudgetOptionsP2Gen.Columns.Add(colColTypeP2Gen);
                    
                    // The Type column holds two spans, the reply span and the modified-reply span,
                    // added in that order; the reply span shows only when the item's
                    // IsReplyAnalysis is true.
                    MVCViewSpan spnReplyGen = InitializeReplyGenElement(colColTypeP2Gen, item, rowIdxBudgetOptions);
                    colColTypeP2Gen.Elements.Add(spnReplyGen);
                    
                    MVCViewSpan spnModifiedReplyGen = InitializeModifiedReplyGenElement(colColTypeP2Gen, item, rowIdxBudgetOptions);
                    colColTypeP2Gen.Elements.Add(spnModifiedReplyGen);
                    
                    MVCViewGridColumn colColIdentifierP2Gen = new MVCViewGridColumn(MVCViewGridRowGenerated_grdBudgetOptionsP2Gen, null)
                    {
                        Id = "grdBudgetOptionsP2Gentd_thColIdentifier",
                        HeaderId = "grdBudgetOptionsP2Gen_thColIdentifier",
                        Width = new Unit("20%")
                    };
                    MVCViewGridRowGenerated_grdBudgetOptionsP2Gen.Columns.Add(colColIdentifierP2Gen);
                    
                    // The Identifier column holds a single span, built from the same item and row
                    // index.
                    MVCViewSpan colIdentifierP2GenIdentifier = InitializeColIdentifierP2GenIdentifierElement(colColIdentifierP2Gen, item, rowIdxBudgetOptions);
                    colColIdentifierP2Gen.Elements.Add(colIdentifierP2GenIdentifier);
                    
                    MVCViewGridColumn colColSupplierP2Gen = new MVCViewGridColumn(MVCViewGridRowGenerated_grdBudgetOptionsP2Gen, null)
                    {
                        Id = "grdBudgetOptionsP2Gentd_thColSupplier",
                        HeaderId = "grdBudgetOptionsP2Gen_thColSupplier",
                        Width = new Unit("65%")
                    };
                    MVCViewGridRowGenerated_grdBudgetOptionsP2Gen.Columns.Add(colColSupplierP2Gen);
                    
                    // The Supplier column holds a content zone rather than a span.
                    MVCViewContentZone colSupplierP2GenSupplierBusinessCard = InitializeColSupplierP2GenSupplierBusinessCardElement(colColSupplierP2Gen, item, rowIdxBudgetOptions);
                    colColSupplierP2Gen.Elements.Add(colSupplierP2GenSupplierBusinessCard);
                    
                
                    
                    return MVCViewGridRowGenerated_grdBudgetOptionsP2Gen;
                });
                // Unlike the ValueNode delegate, the rows creator receives the BudgetOptionsToShow
                // reference as it stands when the grid is initialized.
                _grdBudgetOptionsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode, GetBudgetOptions4ComparativeAnalysisQueryResultSetModel>(this.Model.BudgetOptionsToShow, rowCreator);
                
                // A node identifier is attached only when the collection exists and is enabled;
                // its name equals the grid's Id, which ties the model node to this grid.
                if (!ReferenceEquals(Model.BudgetOptionsToShow, null) && Model.BudgetOptionsToShow.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdGridNodeBudgetOptions = new MVCViewElementNodeIdentifier(Model.BudgetOptionsToShow);
                    nodeIdGridNodeBudgetOptions.Name = "grdBudgetOptionsP2Gen";
                    Model.BudgetOptionsToShow.NodeId = nodeIdGridNodeBudgetOptions;
                }
                
                // Registered under a key that differs from the grid's Id.
                AddViewElementInstance("BudgetOptionsP2Gen", _grdBudgetOptionsP2Gen);
            }
        }
        /// <summary>
        /// Builds the selection check box for a single row. Its ValueNode reads the item's
        /// IsSelected, and clicking it triggers a postback to SelectBudgetSupplierChanged.
        /// </summary>
        public virtual MVCViewCheckBox InitializeCheckP3GenElement(MVCViewElement colCheckColumn, GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxBudgetOptions)
        {
            StringValueWrapper checkHelpText = new StringValueWrapper("");
            // Id and Name carry the row index, so row 3 produces "chkCheckP3Gen_3" for both.
            MVCViewCheckBox chkCheckP3Gen = new MVCViewCheckBox("BusinessLine.Tendering.ComparativeAnalysisEdit.chkCheckP3Gen@")
            {
                  Controller = this
                , Id = string.Format("chkCheckP3Gen_{0}", rowIdxBudgetOptions)
                , Name = string.Format("chkCheckP3Gen_{0}", rowIdxBudgetOptions)
                , ValueNode = delegate() { return item.Value.IsSelected; }
                , ParentElement = colCheckColumn
                , HelpText = checkHelpText
                , Title = checkHelpText
            };
            // Because && binds tighter than ?:, UseAjax reads as (Replies button has a value &&
            // item selected && source optimization selected && tendering contract selected) ?
            // HasUserActionActiveForAnyComparativeAnalysisReplies() : TabSelected is Replies. For
            // example, an unchecked item falls to the second branch, so UseAjax is true only while
            // the Replies tab is selected. The value is worked out once, when the check box is
            // built.
            chkCheckP3Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = "SelectBudgetSupplierChanged",
                UseAjax = TabButtonItem<ComparativeAnalysisEditModel.ComparativeAnalysisTabs>.GetButton(ComparativeAnalysisEditModel.ComparativeAnalysisTabs.Replies, this.Model).HasValue && ((item.HasValue) && (item.Value.IsSelected.Value == true) && ((this.Model.Tendering.BudgetOptimization.SourceOptimization.HasValue) && ((this.Model.Tendering.BudgetOptimization.SourceOptimization.Value.IsSelected.Value == true) && (this.Model.Tendering.BudgetOptimization.TenderingContract.HasValue) && (this.Model.Tendering.BudgetOptimization.TenderingContract.Value.IsSelected.Value == true))) ? TabButtonItem<ComparativeAnalysisEditModel.ComparativeAnalysisTabs>.GetButton(ComparativeAnalysisEditModel.ComparativeAnalysisTabs.Replies, this.Model).Value.HasUserActionActiveForAnyComparativeAnalysisReplies() : this.Model.TabSelected.Value == ComparativeAnalysisEditModel.ComparativeAnalysisTabs.Replies),
                BlockForm = true
            });
            // The item's IsSelected node gets a node identifier only when the item has a value and
            // the node exists and is enabled.
            if (item.HasValue && !ReferenceEquals(item.Value.IsSelected, null) && item.Value.IsSelected.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdChkCheckP3Gen = new MVCViewElementNodeIdentifier(item.Value.IsSelected);
                // The node name is the same string as the check box's Id and Name, e.g.
                // "chkCheckP3Gen_0" for the first row.
                nodeIdChkCheckP3Gen.Name = string.Format("chkCheckP3Gen_{0}", rowIdxBudgetOptions);
                item.Value.IsSelected.NodeId = nodeIdChkCheckP3Gen;
            }
            
            // The service action key uses the same action name as the OnClick trigger, and the
            // configuration is applied to this check box.
            GetServiceActionConfiguration(new string[]{"ComparativeAnalysisEdit.SelectBudgetSupplierChanged"}, chkCheckP3Gen);
            return chkCheckP3Gen;
        }
        /// <summary>
        /// Builds the "Reply" label for a single row's Type column; its visibility is worked out
        /// through a delegate over the item's IsReplyAnalysis each time it is read.
        /// </summary>
        public virtual MVCViewSpan InitializeReplyGenElement(MVCViewElement colTypeColumn, GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxBudgetOptions)
        {
            // A single wrapper supplies the help text, the title and the displayed text of the
            // span.
            StringValueWrapper replyHelpText = new StringValueWrapper("Reply");
            MVCViewSpan spnReplyGen = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnReplyGen@")
            {
                  Controller = this
                , Id = string.Format("spnReplyGen_{0}", rowIdxBudgetOptions)
                , IsVisible = new DelegateValueWrapper<bool?>(delegate() { return item.Value.IsReplyAnalysis.Value; })
                , ParentElement = colTypeColumn
                , HelpText = replyHelpText
                , Title = replyHelpText
                , Text = replyHelpText
            };
            // This branch runs only when Text is a StringFormatValueWrapper, in which case its
            // format values are exposed to the page as a data attribute.
            if (spnReplyGen.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sfvw = spnReplyGen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in sfvw.Values)
                {
                    // Each value becomes an object with an empty Name; a value that is missing is
                    // written as an empty string, so the values "A" and a missing one become
                    // [{Name:"",Value:"A"},{Name:"",Value:""}].
                    sentenceValues.Add(new
                    {
                        Name = string.Empty,
                        Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }
                // The list is serialized by the library's JSON helper into a form suited to an
                // HTML attribute.
                spnReplyGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned to the row creator, which adds it to the Type column.
            return spnReplyGen;
        }
    }
}
#endregion Controllers
