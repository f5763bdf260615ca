/*
 * Lazily builds the view elements of the buyer dossier management page: two links that swap the
 * quick and advanced search parameter rows, a separator row and a spacer row inside the main form
 * table, and a multi-select grid listing the entries of the model's SelectedCreatedUserCode
 * collection. Each Initialize method creates its element only while its backing field is still
 * null, so repeated calls reuse the same instance. Container methods call their children's
 * Initialize methods before adding the child fields to Cells or ChildElements. ParentElement is
 * read from the parent's field when the child is built, so the parent must already be set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Parser;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Security.Services;
    using Fenlalio.CommonLibrary.Security.Services.Contracts;
    using Fenlalio.CommonLibrary.Client;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.References.Models.Generated;
    using System.Xml.Serialization;
    using AlneDex.Mvc.Marketplace.References.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Community;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Client;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Configuration;
    using AlneDex.ProcurementProcedureProfile;
    using AlneDex.ProcurementProcedureProfile.Mvc;
    using AlneDex.ProcurementProcedureProfile.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.Metamodels;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Models.Generated;
    using AlneDex.Services.Community.Client;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Enums;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Mvc.Models.Generated;
    using AlneDex.CommonBusiness.Services.Client;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;

    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
    
        /// <summary>
        /// Builds the "(Back to simple search)" link once. A second call finds the field set and
        /// does nothing, so it neither rebuilds the triggers nor writes to ViewData again.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (this._lnkCollapseFields == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper titleText = new StringValueWrapper("(Back to simple search)");
                this._lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = titleText,
                    Title = titleText,
                    Text = titleText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                // Runs only when Text is a StringFormatValueWrapper. Each of its values becomes a
                // {Value, Key} entry, with a missing value written as an empty string and Key
                // always empty. The entries are serialized into the data-sentencevalues HTML
                // attribute.
                if(this._lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceDefinitionValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._lnkCollapseFields.Text as StringFormatValueWrapper;
    
                    foreach (IValueWrapper<string> item in valueWrapper.Values)
                    {
                        sentenceDefinitionValues.Add(new
                        {
                            Value = (item.HasValue ? item.Value : string.Empty),
                            Key = string.Empty
                        });
                    }
    
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDefinitionValues);
                }
    
                // The two triggers flip the quick and the advanced parameter rows on one click. If
                // quick is shown and advanced hidden, a click hides quick and shows advanced, and
                // the next click reverses that. Both rows must start in opposite states for the
                // swap to hold.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    )
                });
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    )
                });
                
                // Called after both triggers are attached and before the link is published. It
                // uses the same action key as the advanced search link.
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkCollapseFields);
    
                // The link is published under the same key as its Id, so the view can look it up
                // by that name.
                ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }
    
        /// <summary>
        /// Builds the "(Advanced search)" link. It mirrors the collapse link, with the same lazy
        /// check, sentence-value attribute, pair of toggle triggers and action key, and adds the
        /// AdvancedSearchText CSS class. Either link therefore swaps the same two rows.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (this._lnkAdvancedSearch == null)
            {
                StringValueWrapper titleText = new StringValueWrapper("(Advanced search)");
                this._lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = titleText,
                    Title = titleText,
                    Text = titleText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                // Same conversion as for the collapse link: each format value maps to an entry
                // with an empty Key, and a missing value is written as an empty string.
                if(this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceDefinitionValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
    
                    foreach (IValueWrapper<string> item in valueWrapper.Values)
                    {
                        sentenceDefinitionValues.Add(new
                        {
                            Value = (item.HasValue ? item.Value : string.Empty),
                            Key = string.Empty
                        });
                    }
    
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDefinitionValues);
                }
    
                // Same two triggers as the collapse link, so clicking either link has the same
                // effect on the page.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    )
                });
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    )
                });
                
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkAdvancedSearch);
    
                ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }
    
    
    
    
    
        /// <summary>
        /// Creates the first separator row of the form table. ParentElement takes the current value
        /// of the form table field, so that table must be initialized before this method runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cell is created first so that the Add below receives an instance rather than
                // null.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
    
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
    
        /// <summary>
        /// Creates the separator row's only cell. It is styled by the FormSeparator class and has
        /// no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }
    
        /// <summary>
        /// Creates the row between the search widget and the results grid, holding a single cell
        /// that contains the grids.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                // Builds the cell before it is added to this row's Cells.
                this.InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement();
    
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell);
            }
        }
    
        /// <summary>
        /// Creates the cell that holds the two grids and their button tables. Children are added in
        /// this order: created-user grid, its buttons, published-user grid, its buttons. Each
        /// Initialize call comes before the matching Add, so the field is set when it is added.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow,
                    ChildElements  = new MVCViewElementCollection<MVCViewElement>()
                };
                // The grid's ParentElement reads this cell's field, which was assigned just above,
                // so the grid links back to this cell.
                this.InitializeSelectedCreatedUserCodeElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Add(this._grdSelectedCreatedUserCode);
                this.InitializeSelectedCreatedUserCodeButtonsElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Add(this._tblSelectedCreatedUserCodeButtons);
                this.InitializeSelectedPublishedUserCodeElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Add(this._grdSelectedPublishedUserCode);
                this.InitializeSelectedPublishedUserCodeButtonsElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Add(this._tblSelectedPublishedUserCodeButtons);
            }
        }
    
        /// <summary>
        /// Builds the selectable grid of users bound to SelectedCreatedUserCode and attaches a
        /// label and a node identifier to the collection.
        /// </summary>
        public virtual void InitializeSelectedCreatedUserCodeElement()
        {
            if (this._grdSelectedCreatedUserCode == null)
            {
                // The empty help text serves as both tooltip and title.
                StringValueWrapper helpText = new StringValueWrapper("");
                this._grdSelectedCreatedUserCode = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierManagement.grdSelectedCreatedUserCode")
                {
                    Controller = this,
                    Id = "grdSelectedCreatedUserCode",
                    ValueNode = () => ((BuyerDossierManagementModel)this.Model).SelectedCreatedUserCode,
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell,
                    HelpText = helpText,
                    Title = helpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };
    
                /* Select header column */
                MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdSelectedCreatedUserCode_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = System.Web.UI.WebControls.Unit.Parse("5%")
                };
                // The checkbox column comes first, at 5% width. The name column added below takes
                // 90%, so the two columns declare 95% of the width.
                this._grdSelectedCreatedUserCode.HeaderColumns.Add(checkHeaderColumn);
    
    
                /* Create header column for CreatedUserCodeName */
                
                MVCViewGridHeaderColumn tdCreatedUserCodeName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierManagement.tdCreatedUserCodeName@")
                {
                    Id = "grdSelectedCreatedUserCode_thCreatedUserCodeName",
                    Text = new StringValueWrapper("User Name"),
                    DisplayOrderBy = false,
                    Width = System.Web.UI.WebControls.Unit.Parse("90%")
                };
                this._grdSelectedCreatedUserCode.HeaderColumns.Add(tdCreatedUserCodeName);
    
                
                
                // Called once per collection item to produce a row. Cells are added left to right,
                // checkbox then name, matching the header column order.
                MVCViewGridRowCreator<UserRefModelValueNode> selectedCreatedUserCodeCreator = new MVCViewGridRowCreator<UserRefModelValueNode>(ixr =>
                {
                    MVCViewGridRow row = new MVCViewGridRow();
                    MVCViewGridCell cell;
                    // Each call overwrites the shared cell variable, appends the new cell to row
                    // and returns it, so the caller can adjust that cell afterwards.
                    Func<string, MVCViewGridCell> addCellAndGetIt = (content) =>
                    {
                        cell = new MVCViewGridCell();
                        cell.Content = content;
                        row.Cells.Add(cell);
                        return cell;
                    };
                    // Rebuilt for every row: it projects the CreatedUserCode of every item
                    // currently in the collection.
                    var ds = ((BuyerDossierManagementModel)this.Model).SelectedCreatedUserCode.Select(sx => sx.CreatedUserCode).ToList();
                    // The checkbox is enabled unless ViewData["IsReadOnly"] is true; the unboxing
                    // cast throws if that key is missing or does not hold a bool. The checkbox is
                    // checked when this row's Code appears in ds. For example, if the items'
                    // CreatedUserCode values are "A" and "B", a row whose Code is "B" renders
                    // checked. The attribute carries the Code, or an empty string when Code is
                    // null.
                    addCellAndGetIt(ViewHelper.CheckBoxFor(null, (bool)ViewData["IsReadOnly"] ? false : true, ds != null ? ds.Contains(((UserRefModelValueNode)ixr).ValueNode.Value.Code) : false, new MVCViewHtmlAttributeCollection()
                            {
                                new MVCViewHtmlAttribute("attributename_SelectedCreatedUserCode_CreatedUserCode", ((UserRefModelValueNode)ixr).ValueNode.Value.Code ?? string.Empty)
                            }));
                    // The plain-text formatted name is put into the cell first, then set again to
                    // the plain-text formatted UserName. The cell therefore ends up holding the formatted name.
                    addCellAndGetIt(FormatHelper.FormatPlainText(((UserRefModelValueNode)ixr).ValueNode.Value.UserName)).Content =
                                FormatHelper.FormatPlainText(((UserRefModelValueNode)ixr).ValueNode.Value.UserName);
                    // The returned row holds exactly two cells.
                    return row;
                });
                // Unlike ValueNode, the rows creator receives the collection instance as it is
                // now. If Model.SelectedCreatedUserCode is later replaced, the rows still come
                // from the old instance.
                this._grdSelectedCreatedUserCode.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<UserRefModelValueNode, UserRefModel>(((BuyerDossierManagementModel)this.Model).SelectedCreatedUserCode, selectedCreatedUserCodeCreator);
    
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                // The identifier wraps the same collection the grid displays and takes the grid's
                // Id as its name.
                nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SelectedCreatedUserCode);
                nodeIdentifier.Name = "grdSelectedCreatedUserCode";
                // Storing the identifier on the collection ties the model node to the grid element
                // by the name grdSelectedCreatedUserCode.
                this.Model.SelectedCreatedUserCode.NodeId = nodeIdentifier;
                // The label's text comes from the identifier's Label rather than a literal, so it
                // follows whatever label the node identifier supplies.
                MVCViewLabel grdSelectedCreatedUserCodeLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagement.grdSelectedCreatedUserCode")
                {
                    Id = "SelectedCreatedUserCodeLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
    
                // The label is attached to the grid only after the node identifier has been set on
                // the collection.
                this._grdSelectedCreatedUserCode.AssociatedLabel = grdSelectedCreatedUserCodeLabel;
    
            }
        }
    }
}
