/*
 * Builds, once per controller instance, some view elements of the contract notice management page:
 * two links that switch between the quick and the advanced search rows, a separator row in the
 * form table, and a row whose cell holds a div wrapping the procedure-type select. Each Initialize
 * method first checks its backing field for null, so a repeat call leaves the existing element
 * untouched. A parent method creates its child collection, calls the child's Initialize method and
 * only then adds the child's field, so by the time it is added the child has been built and linked
 * back through ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.ServiceLocator;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;

    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Common.EnumDeclarations;
    using Fenlalio.CommonLibrary.MetaModels.DynamicColumns;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.ResolvingExpressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DynamicColumnComponents;
    using Fenlalio.CommonLibrary.MvcLib.Interface;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Scripts;
    using Fenlalio.CommonLibrary.MvcLib.Threading;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interface;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.DynamicColumns.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.BLTemplate.Common.EnumDeclarations;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Shared.Tendering.EnumDeclarations;
    using AlneDex.BLTemplate.Shared.Tendering.MetaModels;
    using AlneDex.BLTemplate.Shared.Tendering.SearchParams;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Components;
    using AlneDex.Mvc.Community.Components.DynamicColumnComponents;
    using AlneDex.Mvc.Community.Models.ChartModels;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.Interface;
    using AlneDex.Mvc.Marketplace.Menu;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Mvc;
    using AlneDex.Mvc.Marketplace.Navigation;
    using AlneDex.Mvc.Marketplace.Scripts;
    using AlneDex.Mvc.Marketplace.Threading;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.ProcurementProcedureDocumentsModule.Mvc;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.CommunityModule.Mvc;
    using AlneDex.DataSheetManager;
    using AlneDex.CommonBusinessModule.Mvc;
    using AlneDex.CommonBusinessStructs.Mvc;
    using AlneDex.MarketplaceModule.Mvc;
    using AlneDex.NotifieriModule.Mvc;
    using AlneDex.OCDSForum.ESPD;
    using AlneDex.ProcurementProcedureDocuments.Entity.EnumDeclarations;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
    using AlneDex.ProcurementProcedureModule.Mvc;
    using AlneDex.ProcurementProcedureProfileEngine.Mvc;
    using AlneDex.SystemRepository.Mvc;
    using AlneDex.UserManagementModule.Mvc;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.BI.MvcLib.Models;
    using Fenlalio.ReferenceData.Mvc.Client;
    using AlneDex.Archive.Client;
    using AlneDex.Archive.Azure.Storage;
    using AlneDex.ProcurementProcedure.MetaModel.StructData;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Mvc.Marketplace.Models.Navigation;
    using Fenlalio.CommonLibrary.Extensions;

    public abstract partial class ContractNoticeManagementControllerGenerated : 
            BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
    {
        /// <summary>
        /// Builds the link that leads from the advanced search back to the simple one, wires its
        /// click to the two row toggles, applies the "toggleadvancedsearch" action configuration
        /// and publishes the link through ViewData.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null check makes the method idempotent: once the link exists, its triggers are
            // not registered a second time and the ViewData entry is not overwritten.
            if(_lnkCollapseFields == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same caption.
                var _hintText1 = new StringValueWrapper("(Back to simple search)");
                // The dotted string passed to the constructor is distinct from the short Id set
                // below; both are needed, and the short Id is also the ViewData key used at the
                // end.
                _lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = _hintText1,
                    Title = _hintText1,
                    Text = _hintText1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        
                        // The delegate returns false on every call, so the link never opens in a
                        // new window.
                        return false;
                    })
                };
            
                // This branch runs only when Text is a format wrapper; it then exposes the format
                // values to the page as a JSON data attribute.
                if(_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var _sentenceValues = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach(var _sentenceValue in _sentenceValues.Values)
                    {
                        // Each value becomes a pair with an empty name, and a value without
                        // HasValue becomes an empty string; for example, values "A" and an unset
                        // one give [{name:"",value:"A"},{name:"",value:""}].
                        sentenceValues.Add(new {name=string.Empty,value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty});
                    }
                    // The list is serialized with the helper meant for HTML attributes, so the
                    // JSON can sit inside the attribute value.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }    
            
                // A click fires two script calls in registration order: toggleVisibility on the
                // quick search row, then toggleVisibility on the advanced search row.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                        {
                            MethodName = "toggleVisibility",
                            Arguments = new MVCViewArgumentCollection {
                                new MVCViewArgument() {
                                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                                }
                            }
                        });
    
                    // This second trigger passes the advanced search row selector; the advanced
                    // search link registers the same pair, so both links act on the same two rows.
                    _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                        {
                            MethodName = "toggleVisibility",
                            Arguments = new MVCViewArgumentCollection {
                                new MVCViewArgument() {
                                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                                }
                            }
                        });
    
                // The link is passed with the single action key "toggleadvancedsearch", the same
                // key the advanced search link uses.
                GetServiceActionConfiguration(new []{"toggleadvancedsearch"}, _lnkCollapseFields);
                #region  Making available the object in yml field override
                // The ViewData key equals the link's Id, so code that reads the element by that
                // name receives this same instance.
                this.ViewData["lnkCollapseFields"] = _lnkCollapseFields;
                #endregion
            }
        }

        /// <summary>
        /// Mirrors the collapse link step by step; the differences are the caption and the
        /// AdvancedSearchText CSS class.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // The guard keeps the two click triggers from being added again when the method is
            // called more than once.
            if(_lnkAdvancedSearch == null)
            {
                // As in the collapse link, one wrapper supplies help text, title and text.
                var _hintText1 = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = _hintText1,
                    Title = _hintText1,
                    Text = _hintText1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        
                        // Always false, so this link also opens in the current window.
                        return false;
                    })
                };
            
                // Runs only for a format wrapper and writes the same data-sentencevalues attribute
                // as the collapse link.
                if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var _sentenceValues = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach(var _sentenceValue in _sentenceValues.Values)
                    {
                        // Unset values turn into empty strings and every name is empty, so the
                        // array keeps one entry per format value in order.
                        sentenceValues.Add(new {name=string.Empty,value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty});
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }    
            
                // The toggles are registered in the same order as on the collapse link: quick
                // search row first, advanced search row second.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                        {
                            MethodName = "toggleVisibility",
                            Arguments = new MVCViewArgumentCollection {
                                new MVCViewArgument() {
                                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                                }
                            }
                        });
    
                    _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                        {
                            MethodName = "toggleVisibility",
                            Arguments = new MVCViewArgumentCollection {
                                new MVCViewArgument() {
                                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                                }
                            }
                        });
    
                // Both search links are configured with the same action key, so any configuration
                // tied to that key applies to both.
                GetServiceActionConfiguration(new []{"toggleadvancedsearch"}, _lnkAdvancedSearch);
                #region  Making available the object in yml field override
                // Published under the key "lnkAdvancedSearch", matching its Id, in the same way as
                // the collapse link.
                this.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
                #endregion
            }
        }

        /// <summary>
        /// Builds the separator row of the form table and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row's parent is the form table field; this method reads that field and does
                // not build it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // The collection is created before the cell is built because the add below needs
                // it to exist.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();

                // Building the cell first sets its field, and the cell takes this row, already
                // assigned above, as its ParentElement.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();

                // The row ends up with exactly one cell, the separator cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Builds the separator cell, which has no children and only carries the FormSeparator CSS
        /// class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // When the row method calls this, the row field is already assigned, so
                // ParentElement points to that row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }

        /// <summary>
        /// Builds the row that sits between the search widget and the results grid; its single cell
        /// holds the procedure-type div.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // As with the separator row, the cells collection must exist before the cell is
                // added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow.Cells = new MVCViewTableCellCollection();

                // The cell method in turn builds the div, and through it the select, so the whole
                // chain exists after this call.
                InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell);
            }
        }

        /// <summary>
        /// Creates the cell and gives it a child collection that holds only the procedure-type div.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow
                };

                // Set before the div is built, so the add below has a collection to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The div reads this cell's field as its ParentElement, so the cell must be
                // assigned first, as it is above.
                InitializeProcedureTypeDivElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Add(_divProcedureTypeDiv);
            }
        }

        /// <summary>
        /// Builds the div that wraps the procedure-type select and adds the select as its only
        /// child.
        /// </summary>
        public virtual void InitializeProcedureTypeDivElement()
        {
            if(_divProcedureTypeDiv == null)
            {
                _divProcedureTypeDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divProcedureTypeDiv",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell
                };

                // The collection is created before the select so the add below can use it.
                _divProcedureTypeDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // After this call _selProcedureType holds the select built by
                // InitializeProcedureTypeElement, which is then added below.
                InitializeProcedureTypeElement();

                // The div's child list contains exactly one entry, the procedure-type select.
                _divProcedureTypeDiv.ChildElements.Add(_selProcedureType);
            }
        }
    }
}
