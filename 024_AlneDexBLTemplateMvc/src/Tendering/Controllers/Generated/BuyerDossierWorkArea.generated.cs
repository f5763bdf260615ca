/*
 * Builds the view-element tree for one "Documents" summary widget on the buyer dossier work area:
 * a table row holds one cell, the cell holds the summary widget, and the widget's body is a padded
 * div with a "No documents sent" span followed by a table that repeats a block of rows for each
 * node under Model.SuppliersSent. Each Initialize method creates one element, makes the caller's
 * element its parent, calls the next level's Initialize method and adds the result to its own
 * child collection, so the tree is built top-down starting from
 * InitializeWidgetSupplierDocumentsElement. Element ids are composed from the widget row index,
 * and inside the repeater also from the repeater row index, so several instances on one page get
 * distinct ids. The methods read shared controller state through Model (CurrentDossier and
 * SuppliersSent), and every builder is virtual so a derived controller can replace any single
 * level of the tree.
 */
using System;
using System.Collections.Generic;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
#region InitializeWidgets

        #region InitializeWidgetSupplierDocuments
/// <summary>
/// Creates the outer table row with the id "trWidgetSupplierDocuments_{rowIdxWidgets}", so
/// rowIdxWidgets 2 gives "trWidgetSupplierDocuments_2". Its Cells collection is created before the
/// single cell builder runs, and the new row is passed down as that cell's parent.
/// </summary>
public virtual MVCViewTableRow InitializeWidgetSupplierDocumentsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
    MVCViewTableRow trWidgetSupplierDocumentsRow;
    MVCViewTableCell trWidgetSupplierDocumentsCell1;
    
    trWidgetSupplierDocumentsRow = new MVCViewTableRow(null)
    {
        Controller = this
        , Id = String.Format("trWidgetSupplierDocuments_{0}", rowIdxWidgets)
        , ParentElement = parent
        };
    trWidgetSupplierDocumentsRow.Cells = new MVCViewTableCellCollection();
    
    // The cell builder receives the same item and index, so every element under this row derives
    // its id from the same rowIdxWidgets.
    trWidgetSupplierDocumentsCell1 = InitializeWidgetSupplierDocumentsCell1Element(trWidgetSupplierDocumentsRow, item, rowIdxWidgets);
    trWidgetSupplierDocumentsRow.Cells.Add(trWidgetSupplierDocumentsCell1);
    return trWidgetSupplierDocumentsRow;
}
/// <summary>
/// The cell id extends the row id with "_tdCell1" (index 2 gives
/// "trWidgetSupplierDocuments_2_tdCell1"). The cell's only child is the summary widget, added after
/// ChildElements has been created.
/// </summary>
public virtual MVCViewTableCell InitializeWidgetSupplierDocumentsCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
    MVCViewTableCell cellWidgetSupplierDocuments;
    MVCViewSummaryWidget sumSupplierDocumentsBuy;
    
    cellWidgetSupplierDocuments = new MVCViewTableCell(null)
    {
        Controller = this
        , Id = String.Format("trWidgetSupplierDocuments_{0}_tdCell1", rowIdxWidgets)
        , ParentElement = parent
        };
    cellWidgetSupplierDocuments.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
    sumSupplierDocumentsBuy = InitializeWidgetSupplierDocumentsCell1SupplierDocumentsBuyElement(cellWidgetSupplierDocuments, item, rowIdxWidgets);
    cellWidgetSupplierDocuments.ChildElements.Add(sumSupplierDocumentsBuy);
    return cellWidgetSupplierDocuments;
}
/// <summary>
/// Configures the 300px summary widget, using one "Documents" label wrapper as both its Title and
/// HelpText. The header holds two buttons and the body holds the padding div. The header and body
/// collections are created before their builders run, because those builders add children to them.
/// </summary>
public virtual MVCViewSummaryWidget InitializeWidgetSupplierDocumentsCell1SupplierDocumentsBuyElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
    StringValueWrapper sumSupplierDocumentsBuyDefaultLabel = new StringValueWrapper("Documents");
    MVCViewSummaryWidget sumSupplierDocumentsBuy;
    MVCViewButton buttonOpenInterestedSuppliers;
    MVCViewButton buttonOpenSuppliers;
    MVCViewDiv sumSupplierDocumentsBuyPadding;
    
    sumSupplierDocumentsBuy = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetSupplierDocuments@_tdCell1_sumSupplierDocumentsBuy")
    {
        Controller = this
        , Id = String.Format("trWidgetSupplierDocuments_{0}_tdCell1_sumSupplierDocumentsBuy", rowIdxWidgets)
        , Width = new System.Web.UI.WebControls.Unit("300px")
        , ParentElement = parent
        , HelpText = sumSupplierDocumentsBuyDefaultLabel
        , Title = sumSupplierDocumentsBuyDefaultLabel
        };
    sumSupplierDocumentsBuy.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
    sumSupplierDocumentsBuy.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    sumSupplierDocumentsBuy.WidgetTitle = new StringValueWrapper("Documents");
    sumSupplierDocumentsBuy.UseElevator = BooleanValueWrapper.FALSE;
    sumSupplierDocumentsBuy.ShowTitle = BooleanValueWrapper.TRUE;
    sumSupplierDocumentsBuy.OpenContentPosition = SummaryWidgetOpenContentPosition.Default;
    // The "see more" trigger redirects to the Index action of MessageBoxManagement in the Messages
    // area, passing the dossier's suppliers-documents box id and unique identifier. Both values
    // are read while this initializer runs, not when the user clicks. Model.CurrentDossier.Value
    // is cast to BuyerDossierModelGenerated, so a value of any other type throws
    // InvalidCastException here.
    sumSupplierDocumentsBuy.SeeMore.OnClick.Add(
             new MVCViewElementRedirectToActionTrigger()
             {
                    Controller = this
                    , AreaName = "Messages"
                    , ControllerName = "MessageBoxManagement"
                    , ActionName = "Index"
                    , ReleaseName = "Marketplace"
                    , Arguments = new MVCViewArgumentCollection(
                          new MVCViewArgument()
                             {
                                 Name = "messageBoxId"
                                                , Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)Model.CurrentDossier.Value).SuppliersDocumentsBoxId
                             }
                          , new MVCViewArgument()
                             {
                                 Name = "buyerDossierUniqueIdentifier"
                                                , Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier
                             }
                    )
             });
    // Passes the same "MessageBoxManagement.Index" controller and action pair that the trigger
    // above targets, together with the SeeMore element the trigger was attached to.
    GetServiceActionConfiguration(new [] { "MessageBoxManagement.Index" }, sumSupplierDocumentsBuy.SeeMore);
    
    
    // The header buttons are added in call order, interested suppliers first and then suppliers,
    // and the collection keeps that order.
    buttonOpenInterestedSuppliers = InitializebuttonOpenInterestedSuppliersElement(sumSupplierDocumentsBuy, item, rowIdxWidgets);
    sumSupplierDocumentsBuy.HeaderChildElements.Add(buttonOpenInterestedSuppliers);
    
    buttonOpenSuppliers = InitializebuttonOpenSuppliersElement(sumSupplierDocumentsBuy, item, rowIdxWidgets);
    sumSupplierDocumentsBuy.HeaderChildElements.Add(buttonOpenSuppliers);
    
    // The padding div is the widget body's only child, and the rest of the content tree hangs
    // below it.
    sumSupplierDocumentsBuyPadding = InitializeWidgetSupplierDocumentsCell1SupplierDocumentsBuyPaddingElement(sumSupplierDocumentsBuy, item, rowIdxWidgets);
    sumSupplierDocumentsBuy.ChildElements.Add(sumSupplierDocumentsBuyPadding);
    return sumSupplierDocumentsBuy;
}
/// <summary>
/// Wraps the body content in a div with the "PaddingTable" CSS class. The "no documents" span is
/// added before the document table, so it comes first in the div's children.
/// </summary>
public virtual MVCViewDiv InitializeWidgetSupplierDocumentsCell1SupplierDocumentsBuyPaddingElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
    MVCViewDiv divPadding;
    MVCViewSpan spnNoDocumentsSentGen;
    MVCViewTable tblSupplierDocumentTableTable;
    
    divPadding = new MVCViewDiv(null)
    {
        Controller = this
        , Id = String.Format("trWidgetSupplierDocuments_{0}_tdCell1_sumSupplierDocumentsBuy_divPadding", rowIdxWidgets)
        , CssClass = "PaddingTable"
        , ParentElement = parent
        };
    divPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
    spnNoDocumentsSentGen = InitializeNoDocumentsSentGenElement(divPadding, item, rowIdxWidgets);
    divPadding.ChildElements.Add(spnNoDocumentsSentGen);
    
    tblSupplierDocumentTableTable = InitializeSupplierDocumentTableTableElement(divPadding, item, rowIdxWidgets);
    divPadding.ChildElements.Add(tblSupplierDocumentTableTable);
    return divPadding;
}
/// <summary>
/// Builds the "No documents sent" span and uses one label wrapper for its text, title and help
/// text.
/// </summary>
public virtual MVCViewSpan InitializeNoDocumentsSentGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
    StringValueWrapper spnNoDocumentsSentGenDefaultLabel = new StringValueWrapper("No documents sent");
    MVCViewSpan spnNoDocumentsSentGen;
    
    spnNoDocumentsSentGen = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoDocumentsSentGen@")
    {
        Controller = this
        , Id = String.Format("spnNoDocumentsSentGen_{0}", rowIdxWidgets)
        , IsVisible = new DelegateValueWrapper<bool?>( () => !Model.SuppliersSent.HasValue || object.Equals(Model.SuppliersSent.Value.ChildNodesCount, 0))
        , ParentElement = parent
        , HelpText = spnNoDocumentsSentGenDefaultLabel
        , Title = spnNoDocumentsSentGenDefaultLabel
        , Text = spnNoDocumentsSentGenDefaultLabel
        };
    // This block runs only when Text is a StringFormatValueWrapper. In that case each format value
    // is serialized as an object with an empty key, and a value without content becomes an empty
    // string. For example, values "A" and one empty wrapper give two entries whose values are "A"
    // and "".
    if (spnNoDocumentsSentGen.Text is StringFormatValueWrapper)
    {
        List<object> sentenceValues = new List<object>();
        StringFormatValueWrapper spnNoDocumentsSentGenAsStringFormatValueWrapper = spnNoDocumentsSentGen.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> v in spnNoDocumentsSentGenAsStringFormatValueWrapper.Values)
        {
            sentenceValues.Add(new 
                {
                    key = string.Empty
                    , value = v.HasValue ? v.Value : string.Empty
                });
        }
        // The list is written as JSON into the data-sentencevalues HTML attribute through the
        // library's attribute serializer.
        spnNoDocumentsSentGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
    }
    
    return spnNoDocumentsSentGen;
}
/// <summary>
/// Builds a full-width table whose single child is the message repeater, so every repeated row ends
/// up inside this one table.
/// </summary>
public virtual MVCViewTable InitializeSupplierDocumentTableTableElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
    MVCViewTable tblSupplierDocumentTableTable;
    MVCViewRepeater tblSupplierDocumentTableTableMessageRepeater;
    
    tblSupplierDocumentTableTable = new MVCViewTable(null)
    {
        Controller = this
        , Id = String.Format("tblSupplierDocumentTableTable_{0}", rowIdxWidgets)
        , Width = new System.Web.UI.WebControls.Unit("100%")
        , ParentElement = parent
        };
    tblSupplierDocumentTableTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
    tblSupplierDocumentTableTableMessageRepeater = InitializeSupplierDocumentTableTableMessageRepeaterElement(tblSupplierDocumentTableTable, item, rowIdxWidgets);
    tblSupplierDocumentTableTable.ChildElements.Add(tblSupplierDocumentTableTableMessageRepeater);
    return tblSupplierDocumentTableTable;
}
/// <summary>
/// Builds the repeater over Model.SuppliersSent. ValueNode is a lambda, so the node is read each
/// time the repeater asks for it.
/// </summary>
public virtual MVCViewRepeater InitializeSupplierDocumentTableTableMessageRepeaterElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
    MVCViewRepeater tblSupplierDocumentTableTableMessageRepeater;
    
    tblSupplierDocumentTableTableMessageRepeater = new MVCViewRepeater(null)
    {
        Controller = this
        , Id = String.Format("tblSupplierDocumentTableTable_{0}_rptMessageRepeater", rowIdxWidgets)
        , ValueNode = () => Model.SuppliersSent
        , ParentElement = parent
        };
    
    // Row template factory, called with the repeater row index and that row's node. Each call
    // makes one repeater element holding one item. The item holds four rows in this order: sender,
    // document, date and separator. The order of the Add calls is the order of the rows.
    MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode> rptMessageRepeaterCreator = 
    (rowIdxMessageRepeater, messageRepeaterItem) =>
    {
        MVCViewRepeaterElement tblSupplierDocumentTableTableMessageRepeaterTemplate;
        MVCViewRepeaterElementItem tblSupplierDocumentTableTableMessageRepeaterItem;
        MVCViewTableRow trSupplierDocumentFrom;
        MVCViewTableRow trRow;
        MVCViewTableRow trDateRow;
        MVCViewTableRow trPendingActivitiesRowSeparator;
        
        // The template is tied to the repeater and the row index, and the item is attached to the
        // template's Items before any rows are added to the item.
        tblSupplierDocumentTableTableMessageRepeaterTemplate = new MVCViewRepeaterElement(tblSupplierDocumentTableTableMessageRepeater, rowIdxMessageRepeater, null)
        {
            Controller = this
        };
        tblSupplierDocumentTableTableMessageRepeaterItem = new MVCViewRepeaterElementItem(tblSupplierDocumentTableTableMessageRepeaterTemplate, null)
        {
            ParentElement = tblSupplierDocumentTableTableMessageRepeaterTemplate
        };
        tblSupplierDocumentTableTableMessageRepeaterTemplate.Items.Add(tblSupplierDocumentTableTableMessageRepeaterItem);
        
        // Each row builder receives both the repeater's row node and the outer widget item,
        // together with both indices, so row ids can combine rowIdxWidgets and
        // rowIdxMessageRepeater.
        trSupplierDocumentFrom = InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromElement(tblSupplierDocumentTableTableMessageRepeaterItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
        tblSupplierDocumentTableTableMessageRepeaterItem.Elements.Add(trSupplierDocumentFrom);
        
        trRow = InitializeSupplierDocumentRowElement(tblSupplierDocumentTableTableMessageRepeaterItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
        tblSupplierDocumentTableTableMessageRepeaterItem.Elements.Add(trRow);
        
        trDateRow = InitializeSupplierDocumentTableTableConElementsDateRowElement(tblSupplierDocumentTableTableMessageRepeaterItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
        tblSupplierDocumentTableTableMessageRepeaterItem.Elements.Add(trDateRow);
        
        trPendingActivitiesRowSeparator = InitializeSupplierDocumentTableTableConElementsPendingActivitiesRowSeparatorElement(tblSupplierDocumentTableTableMessageRepeaterItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
        tblSupplierDocumentTableTableMessageRepeaterItem.Elements.Add(trPendingActivitiesRowSeparator);
        
        return tblSupplierDocumentTableTableMessageRepeaterTemplate;
    };
    // Unlike ValueNode above, this passes the current Model.SuppliersSent object as it is when the
    // builder runs.
    tblSupplierDocumentTableTableMessageRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModel>(Model.SuppliersSent, rptMessageRepeaterCreator);
    
    // The node identifier is assigned only when SuppliersSent is non-null and enabled. Its Name
    // matches the repeater's Id, so rowIdxWidgets 0 gives
    // "tblSupplierDocumentTableTable_0_rptMessageRepeater" for both.
    if (!object.ReferenceEquals(Model.SuppliersSent, null) && Model.SuppliersSent.IsEnabled)
    {
    MVCViewElementNodeIdentifier nodeIdentifierForRptMessageRepeater = new MVCViewElementNodeIdentifier(Model.SuppliersSent );
                
        nodeIdentifierForRptMessageRepeater.Name = string.Format("tblSupplierDocumentTableTable_{0}_rptMessageRepeater",rowIdxWidgets);
        Model.SuppliersSent.NodeId = nodeIdentifierForRptMessageRepeater;
    }
    return tblSupplierDocumentTableTableMessageRepeater;
}
/// <summary>
/// Builds the sender row of one repeated block. Its id combines both indices, so widget 1 and
/// repeater row 3 give "rpteSupplierDocumentTableTableConElements_1_trSupplierDocumentFrom_3".
/// </summary>
public virtual MVCViewTableRow InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
    MVCViewTableRow trSupplierDocumentFrom;
    MVCViewTableCell cell1;
    MVCViewTableCell cellFrom;
    
    trSupplierDocumentFrom = new MVCViewTableRow(null)
    {
        Controller = this
        , Id = String.Format("rpteSupplierDocumentTableTableConElements_{0}_trSupplierDocumentFrom_{1}", rowIdxWidgets, rowIdxMessageRepeater)
        , ParentElement = parent
        };
    ((MVCViewElement)trSupplierDocumentFrom).AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("line-height:10px; vertical-align:top");
    // An inline style sets a 10px line height and top vertical alignment, then the row gets two
    // cells, cell1 followed by cellFrom, each built with the same node, item and indices.
    trSupplierDocumentFrom.Cells = new MVCViewTableCellCollection();
    
    cell1 = InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromCell1Element(trSupplierDocumentFrom, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
    trSupplierDocumentFrom.Cells.Add(cell1);
    
    cellFrom = InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromcellFromElement(trSupplierDocumentFrom, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
    trSupplierDocumentFrom.Cells.Add(cellFrom);
    return trSupplierDocumentFrom;
}
#endregion
#endregion

    }
}
