/*
 * Builds, once, a nested tree of view elements for the first cell of the budget table's edit
 * header row: a cell holding a fieldset titled "Estimation Information", which holds a table with
 * an identifier row and a name row, each split into label, field and validation cells. Each
 * Initialize method checks its field for null, creates the element with this controller, a fixed
 * Id and its parent's field as ParentElement, then builds its children and adds their fields to
 * its collection. Parents are assigned before children are built, so each child gets a non-null
 * parent. The identifier field reads Model, which must already be set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.XPath;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.CommonBusiness;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.MVC;
using AlneDex.ProcurementProcedureDocuments;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Options;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated: BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        public virtual void InitializeGeneralInformationBudgetTableEditHeaderRowCell1Element()
        {
            // The null guard makes repeated calls harmless: the cell and its subtree are built and
            // attached only on the first call, so the fieldset is never added twice.
            if (_stpGeneralInformationTblBudgetTableTrEditHeaderRowTdCell1 == null)
            {
                _stpGeneralInformationTblBudgetTableTrEditHeaderRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"stpGeneralInformation_tblBudgetTable_trEditHeaderRow_tdCell1",
                    ParentElement = _stpGeneralInformationTblBudgetTableTrEditHeaderRow
                };                                
                // The child collection is created here, and the fieldset is added after
                // InitializeHeaderElement returns, so the field holds a built element by then.
                _stpGeneralInformationTblBudgetTableTrEditHeaderRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field was assigned just above, so the fieldset built here records it as
                // its ParentElement. If InitializeHeaderElement ran first on its own, that parent
                // would be null and would stay null, because the guard skips rebuilding.
                InitializeHeaderElement();
                _stpGeneralInformationTblBudgetTableTrEditHeaderRowTdCell1.ChildElements.Add(_fdsHeader);
            }            
        }        
        
        public virtual void InitializeHeaderElement()
        {
            if (_fdsHeader == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three point
                // at the same object rather than at separate copies.
                var _fdsHeader_Title_Helptext = new StringValueWrapper("Estimation Information");
                _fdsHeader = new MVCViewFieldSet(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsHeader")
                {
                    Controller = this,
                    Id = @"fdsHeader",
                    ParentElement = _stpGeneralInformationTblBudgetTableTrEditHeaderRowTdCell1,                    
                    HelpText = _fdsHeader_Title_Helptext,
                    Title = _fdsHeader_Title_Helptext,
                    Legend = _fdsHeader_Title_Helptext,SentenceCode=@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsHeader.ScreenElementHelpText",
                };                                
                _fdsHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is built after _fdsHeader is assigned, so the table's ParentElement is
                // the fieldset and not null.
                InitializeHeaderTableElement();
                _fdsHeader.ChildElements.Add(_tblHeaderTable);
            }            
        }        
        
        public virtual void InitializeHeaderTableElement()
        {
            if (_tblHeaderTable == null)
            {
                _tblHeaderTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"tblHeaderTable",
                    CssClass=@"Form",
                    ParentElement = _fdsHeader
                };                                
                _tblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these calls is the order of the rows in the table: the identifier
                // row is added first, then the name row.
                InitializeUniqueIdentifierRowElement();
                _tblHeaderTable.ChildElements.Add(_trUniqueIdentifierRow);
                InitializeNameRowElement();
                _tblHeaderTable.ChildElements.Add(_trNameRow);
            }            
        }        
        
        public virtual void InitializeUniqueIdentifierRowElement()
        {
            if (_trUniqueIdentifierRow == null)
            {
                _trUniqueIdentifierRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"trUniqueIdentifierRow",
                    ParentElement = _tblHeaderTable
                };                                
                // Rows hold their children in Cells rather than ChildElements. Three cells are
                // added in order: label, field, validation.
                _trUniqueIdentifierRow.Cells = new MVCViewTableCellCollection();
                InitializeUniqueIdentifierRowCell1Element();
                _trUniqueIdentifierRow.Cells.Add(_trUniqueIdentifierRowTdCell1);
                InitializeUniqueIdentifierRowCell2Element();
                _trUniqueIdentifierRow.Cells.Add(_trUniqueIdentifierRowTdCell2);
                InitializeUniqueIdentifierRowCell3Element();
                _trUniqueIdentifierRow.Cells.Add(_trUniqueIdentifierRowTdCell3);
            }            
        }        
        
        public virtual void InitializeUniqueIdentifierRowCell1Element()
        {
            if (_trUniqueIdentifierRowTdCell1 == null)
            {
                _trUniqueIdentifierRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trUniqueIdentifierRow_tdCell1",
                    CssClass=@"Label",
                    ParentElement = _trUniqueIdentifierRow
                };                                
                _trUniqueIdentifierRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell is assigned before the label is built, so the label's ParentElement
                // refers to this cell.
                InitializeEstimateUniqueIdentifierGenElement();
                _trUniqueIdentifierRowTdCell1.ChildElements.Add(_lblEstimateUniqueIdentifierGen);
            }            
        }        
        
        public virtual void InitializeEstimateUniqueIdentifierGenElement()
        {
            if (_lblEstimateUniqueIdentifierGen == null)
            {
                // The same wrapper serves as HelpText, Title and Text of the label.
                var _lblEstimateUniqueIdentifierGen_Title_Helptext = new StringValueWrapper("Estimate Unique Identifier");
                _lblEstimateUniqueIdentifierGen = new MVCViewLabel(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.lblEstimateUniqueIdentifierGen")
                {
                    Controller = this,
                    Id = @"lblEstimateUniqueIdentifierGen",
                    ParentElement = _trUniqueIdentifierRowTdCell1,                    
                    HelpText = _lblEstimateUniqueIdentifierGen_Title_Helptext,
                    Title = _lblEstimateUniqueIdentifierGen_Title_Helptext,
                    Text = _lblEstimateUniqueIdentifierGen_Title_Helptext,
                };
                                
                // The branch runs only when Text is a StringFormatValueWrapper. In that case each
                // format value becomes an entry with an empty Token, and a wrapper without a value
                // gives an empty string. For example, values "A" and an unset wrapper give the
                // entries {Token "", Value "A"} and {Token "", Value ""}. The list is serialized
                // into the data-sentencevalues attribute.
                if (_lblEstimateUniqueIdentifierGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formattedVal = _lblEstimateUniqueIdentifierGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<String> wrapper in formattedVal.Values)
                    {
                        sentenceValues.Add(new{ Token = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});
                    }
                    _lblEstimateUniqueIdentifierGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }            
        }        
        
        public virtual void InitializeUniqueIdentifierRowCell2Element()
        {
            if (_trUniqueIdentifierRowTdCell2 == null)
            {
                _trUniqueIdentifierRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trUniqueIdentifierRow_tdCell2",
                    CssClass=@"Field",
                    ParentElement = _trUniqueIdentifierRow
                };                                
                _trUniqueIdentifierRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUniqueIdentifierRowCell2UniqueIdentifierElement();
                _trUniqueIdentifierRowTdCell2.ChildElements.Add(_trUniqueIdentifierRowTdCell2SpnUniqueIdentifier);
            }            
        }        
        
        public virtual void InitializeUniqueIdentifierRowCell2UniqueIdentifierElement()
        {
            if (_trUniqueIdentifierRowTdCell2SpnUniqueIdentifier == null)
            {
                // ValueNode is a lambda, so the cast and the read of
                // Model.CurrentOpportunityBudget.Value happen each time it is invoked, not here.
                // Invoking it when the budget has no value depends on what Value returns in that
                // case.
                _trUniqueIdentifierRowTdCell2SpnUniqueIdentifier = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"trUniqueIdentifierRow_tdCell2_spnUniqueIdentifier",
                    ValueNode = () => (((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetModelGenerated)Model.CurrentOpportunityBudget.Value).UniqueIdentifier),
                    ParentElement = _trUniqueIdentifierRowTdCell2
                };                                
                // Text is the identifier wrapper only when the budget is present and the
                // identifier has a value; otherwise it is null. For example, a budget whose
                // identifier is unset leaves the span with null Text.
                _trUniqueIdentifierRowTdCell2SpnUniqueIdentifier.Text =(Model.CurrentOpportunityBudget.HasValue && ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetModelGenerated)Model.CurrentOpportunityBudget.Value).UniqueIdentifier.HasValue ? ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetModelGenerated)Model.CurrentOpportunityBudget.Value).UniqueIdentifier : null);
                                
                // When Text is null or a plain wrapper, the is test fails and no
                // data-sentencevalues attribute is written.
                if (_trUniqueIdentifierRowTdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formattedVal = _trUniqueIdentifierRowTdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<String> wrapper in formattedVal.Values)
                    {
                        sentenceValues.Add(new{ Token = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});
                    }
                    _trUniqueIdentifierRowTdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // This condition differs from the one above: it needs the identifier node to be
                // non-null and IsEnabled, not HasValue. So an enabled but empty identifier still
                // gets a node id.
                if (Model.CurrentOpportunityBudget.HasValue && ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetModelGenerated)Model.CurrentOpportunityBudget.Value).UniqueIdentifier != null &&((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetModelGenerated)Model.CurrentOpportunityBudget.Value).UniqueIdentifier.IsEnabled)
                {
                    // The node identifier wraps the model node and is named after the span's Id.
                    // It is then stored back on the model node, which links that model value to
                    // this view element.
                    var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetModelGenerated)Model.CurrentOpportunityBudget.Value).UniqueIdentifier);
                    nodeId.Name = "trUniqueIdentifierRow_tdCell2_spnUniqueIdentifier";
                    ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetModelGenerated)Model.CurrentOpportunityBudget.Value).UniqueIdentifier.NodeId = nodeId;
                }
            }                        
        }        
        
        /// <summary>
        /// The validation cell is created with no child collection assigned here, so it starts out
        /// empty.
        /// </summary>
        public virtual void InitializeUniqueIdentifierRowCell3Element()
        {
            if (_trUniqueIdentifierRowTdCell3 == null)
            {
                _trUniqueIdentifierRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trUniqueIdentifierRow_tdCell3",
                    CssClass=@"Validation",
                    ParentElement = _trUniqueIdentifierRow
                };                                
            }            
        }        
        
        public virtual void InitializeNameRowElement()
        {
            if (_trNameRow == null)
            {
                // This row follows the same pattern as the identifier row. It attaches to
                // _tblHeaderTable, which is already assigned when InitializeHeaderTableElement
                // calls this method.
                _trNameRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"trNameRow",
                    ParentElement = _tblHeaderTable
                };                                
                _trNameRow.Cells = new MVCViewTableCellCollection();
                // The cells are built and added one after another, so each cell's initializer sees
                // _trNameRow already set as its parent.
                InitializeNameRowCell1Element();
                _trNameRow.Cells.Add(_trNameRowTdCell1);
                InitializeNameRowCell2Element();
                _trNameRow.Cells.Add(_trNameRowTdCell2);
                InitializeNameRowCell3Element();
                _trNameRow.Cells.Add(_trNameRowTdCell3);
            }            
        }        
        
        public virtual void InitializeNameRowCell1Element()
        {
            if (_trNameRowTdCell1 == null)
            {
                // The Label CSS class marks this as the caption column, matching the first cell of
                // the identifier row.
                _trNameRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trNameRow_tdCell1",
                    CssClass=@"Label",
                    ParentElement = _trNameRow
                };                                
                _trNameRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label built here gets _trNameRowTdCell1 as its parent, because that field is
                // assigned just above. The label is then added to the cell's children.
                InitializeNameGenElement();
                _trNameRowTdCell1.ChildElements.Add(_lblNameGen);
            }            
        }        
    }        
}



#pragma warning restore 1591
