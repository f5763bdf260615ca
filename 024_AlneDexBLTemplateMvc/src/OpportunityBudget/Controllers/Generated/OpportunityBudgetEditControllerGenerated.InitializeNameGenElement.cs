/*
 * Builds one slice of the edit screen's view element tree: the name label and text box, the name
 * row's field and validation cells, a budget table row that hosts an included data sheet, and a
 * row holding the discounts and margins field set with its table. Every Initialize method creates
 * its element only while its backing field is null, so repeated calls reuse the existing instance.
 * Container initializers create a fresh child collection, call the child's initializer, then add
 * the child field, so one call builds that subtree from the top down. Each element's ParentElement
 * is read from another field at creation time, so the order of calls decides which parent links
 * are set. The fields and the shared Model are the only state these methods touch.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    /// <summary>
    /// Represents the generated version of the edit controller for OpportunityBudget 
    /// </summary>
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        
            /// <summary>
            /// Instantiates the lblNameGen element and assigns it to the _lblNameGen field of this class
            /// </summary>
            public virtual void InitializeNameGenElement()
            {
                // The null check makes the method idempotent; a second call leaves the existing
                // label, its parent link and its attributes untouched.
                if (_lblNameGen == null)
                {
                    // One wrapper instance is assigned to HelpText, Title and Text, so all three
                    // carry the same object rather than separate copies of the string.
                    var titleWrapper = new StringValueWrapper("Name");
                    // ParentElement copies whatever _trNameRowTdCell1 holds right now; if that
                    // cell is created later, this label keeps the value the field had at this
                    // moment.
                    _lblNameGen = new MVCViewLabel("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.lblNameGen")
                    {
                        Controller = this, 
                        Id = "lblNameGen", 
                        ParentElement = _trNameRowTdCell1, 
                        HelpText = titleWrapper, 
                        Title = titleWrapper, 
                        Text = titleWrapper
                    };
                    
                    // The block runs only when the Text object is a StringFormatValueWrapper at
                    // runtime; the pattern match also binds it as multipleValueWrapper for the
                    // loop below.
                    if(_lblNameGen.Text is StringFormatValueWrapper multipleValueWrapper)
                    {
                        // Each entry is an anonymous object with an empty Code and a Context, one
                        // entry per wrapped value in the same order as Values.
                        List<object> sentenceContexts = new List<object>();
                        // A wrapper without a value contributes an empty string as its Context, so
                        // the list length always matches the number of wrapped values. For
                        // example, two values where the second has none give a first Context
                        // holding the value and a second Context of empty string.
                        foreach (var valueWrapper in multipleValueWrapper.Values)
                            sentenceContexts.Add(new { Code = string.Empty, Context = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });

                        // The list is serialized through the library's HTML attribute helper and
                        // stored under data-sentencevalues, replacing any earlier value under that
                        // key.
                        _lblNameGen.Attributes["data-sentencevalues"] =
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceContexts);
                    
                    }
         
                }
            }

            /// <summary>
            /// Instantiates the trNameRowTdCell2 element and assigns it to the _trNameRowTdCell2 field of this class
            /// </summary>
            public virtual void InitializeNameRowCell2Element()
            {
                // The field cell is built once; its single child is the name text box.
                if (_trNameRowTdCell2 == null)
                {
                    // CssClass Field marks this as the input cell of the name row, next to the
                    // validation cell created further down.
                    _trNameRowTdCell2 = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = "trNameRow_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = _trNameRow
                    };
                    
                    // A new collection is assigned before the child is added, so the cell starts
                    // with exactly one child when it is first created.
                    _trNameRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // The child's initializer must run before the Add, because the Add reads
                    // _txtName1Gen; if the text box already exists, the existing instance is the
                    // one added.
                    InitializeName1GenElement();
                    _trNameRowTdCell2.ChildElements.Add(_txtName1Gen);
                }
            }

            /// <summary>
            /// Instantiates the txtName1Gen element and assigns it to the _txtName1Gen field of this class
            /// </summary>
            public virtual void InitializeName1GenElement()
            {
                // Guarded like the other initializers, so the text box and the node id below are
                // set up only on the first call.
                if (_txtName1Gen == null)
                {
                    var titleWrapper = new StringValueWrapper("");
                    // ValueNode is a lambda evaluated whenever it is invoked, while Value is read
                    // once here, so later changes to Name are visible through ValueNode but not
                    // through Value.
                    _txtName1Gen = new MVCViewTextBox("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.txtName1Gen")
                    {
                        Controller = this, 
                        Id = "txtName1Gen", 
                        Name = "txtName1Gen",
                        ValueNode = () => Model.CurrentOpportunityBudget.Value.Name, 
                        ParentElement = _trNameRowTdCell2, 
                        HelpText = titleWrapper, 
                        Title = titleWrapper, 
                        Value = Model.CurrentOpportunityBudget.Value.Name,
                        MaxLength = 50
                    };
                    
                    // The node id is attached only when the current budget has a value, its Name
                    // node is not null and that node is enabled. ReferenceEquals is used so any
                    // overloaded equality operator on the node type is bypassed.
                    if (Model.CurrentOpportunityBudget.HasValue && !ReferenceEquals(Model.CurrentOpportunityBudget.Value.Name, null) && 
                        Model.CurrentOpportunityBudget.Value.Name.IsEnabled)
                    {
                        // The identifier wraps the Name node and carries the same name string as
                        // the text box, txtName1Gen.
                        var txtName1GenId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentOpportunityBudget.Value.Name)
                        {
                            Name = "txtName1Gen",
                        };
                        // Storing the identifier on the model node links that node back to this
                        // element name.
                        Model.CurrentOpportunityBudget.Value.Name.NodeId = txtName1GenId;
                    }
         
                }
            }
        
            /// <summary>
            /// Instantiates the trNameRowTdCell3 element and assigns it to the _trNameRowTdCell3 field of this class
            /// </summary>
            public virtual void InitializeNameRowCell3Element()
            {
                // Builds the third cell of the name row; it has no children here.
                if (_trNameRowTdCell3 == null)
                {
                    // CssClass Validation sets this cell apart from the Field cell, and both take
                    // _trNameRow as their parent.
                    _trNameRowTdCell3 = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = "trNameRow_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = _trNameRow
                    };
                }
            }

            /// <summary>
            /// Instantiates the stpGeneralInformation_tblBudgetTable_trDataSheetRow element and assigns it to the _stpGeneralInformationTblBudgetTableTrDataSheetRow field of this class
            /// </summary>
            public virtual void InitializeGeneralInformationBudgetTableDataSheetRowElement()
            {
                // Creates the budget table row that holds the data sheet, once only.
                if (_stpGeneralInformationTblBudgetTableTrDataSheetRow == null)
                {
                    _stpGeneralInformationTblBudgetTableTrDataSheetRow = new MVCViewTableRow()
                    {
                        Controller = this, 
                        Id = "stpGeneralInformation_tblBudgetTable_trDataSheetRow", 
                        ParentElement = _stpGeneralInformationTblBudgetTable
                    };
                    
                    // Rows keep their cells in a Cells collection of type
                    // MVCViewTableCellCollection rather than in ChildElements, which the cells and
                    // tables in this class use.
                    _stpGeneralInformationTblBudgetTableTrDataSheetRow.Cells = 
                new MVCViewTableCellCollection();
                    
                    // Building the cell also builds the field set and the include beneath it, so
                    // this one call creates the row's whole subtree.
                    InitializeGeneralInformationBudgetTableDataSheetRowCell1Element();
                    _stpGeneralInformationTblBudgetTableTrDataSheetRow.Cells.Add(_stpGeneralInformationTblBudgetTableTrDataSheetRowTdCell1);

                }
            }

            /// <summary>
            /// Instantiates the stpGeneralInformation_tblBudgetTable_trDataSheetRow_tdCell1 element and assigns it to the _stpGeneralInformationTblBudgetTableTrDataSheetRowTdCell1 field of this class
            /// </summary>
            public virtual void InitializeGeneralInformationBudgetTableDataSheetRowCell1Element()
            {
                // The cell's only child is the data sheet field set.
                if (_stpGeneralInformationTblBudgetTableTrDataSheetRowTdCell1 == null)
                {
                    _stpGeneralInformationTblBudgetTableTrDataSheetRowTdCell1 = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = "stpGeneralInformation_tblBudgetTable_trDataSheetRow_tdCell1", 
                        ParentElement = _stpGeneralInformationTblBudgetTableTrDataSheetRow
                    };
                    
                    _stpGeneralInformationTblBudgetTableTrDataSheetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // Creating the field set here sets its ParentElement to this cell, because the
                    // cell field was assigned just above.
                    InitializeDataSheetElement();
                    _stpGeneralInformationTblBudgetTableTrDataSheetRowTdCell1.ChildElements.Add(_fdsDataSheet);
                }
            }

            /// <summary>
            /// Instantiates the fdsDataSheet element and assigns it to the _fdsDataSheet field of this class
            /// </summary>
            public virtual void InitializeDataSheetElement()
            {
                // Creates the field set that frames the included data sheet.
                if (_fdsDataSheet == null)
                {
                    // The same wrapper serves HelpText, Title and Legend. SentenceCode carries its
                    // own separate key for the help text.
                    var titleWrapper = new StringValueWrapper("Estimation Questionaire");
                    _fdsDataSheet = new MVCViewFieldSet("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsDataSheet")
                    {
                        Controller = this, 
                        Id = "fdsDataSheet", 
                        ParentElement = _stpGeneralInformationTblBudgetTableTrDataSheetRowTdCell1, 
                        HelpText = titleWrapper, 
                        Title = titleWrapper, 
                        Legend = titleWrapper,
                    SentenceCode = @"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsDataSheet.ScreenElementHelpText"
                    };
                    
                    _fdsDataSheet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // The include is created with this field set as its parent and becomes its
                    // only child.
                    InitializeBudgetItemsElement();
                    _fdsDataSheet.ChildElements.Add(_incBudgetItems);
                }
            }

            /// <summary>
            /// Instantiates the incBudgetItems element and assigns it to the _incBudgetItems field of this class
            /// </summary>
            public virtual void InitializeBudgetItemsElement()
            {
                // Creates the include that embeds the data sheet view within this edit screen.
                if (_incBudgetItems == null)
                {
                    // The generic arguments pair DataSheetManagerController and
                    // DataSheetManagerModel with this screen's OpportunityBudgetEditModel.
                    // RenderElementId names MainFormDataSheet as the target element for the
                    // rendered output.
                    _incBudgetItems = new MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, OpportunityBudgetEditModel>("")
                    {
                        Controller = this, 
                        Id = "incBudgetItems", 
                        Name = "incBudgetItems", 
                        ParentElement = _fdsDataSheet, 
                        RenderElementId = "MainFormDataSheet"
                    };
                    
                    // The model creator receives the Model reference held at this moment. A Model
                    // replaced later is not seen by an include that already exists.
                    _incBudgetItems.ModelCreator = new OpportunityBudgetEditBudgetItemsModelCreator(Model);
                }
            }

            /// <summary>
            /// Instantiates the stpGeneralInformation_tblBudgetTable_trDiscountsMarginsRow element and assigns it to the _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRow field of this class
            /// </summary>
            public virtual void InitializeGeneralInformationBudgetTableDiscountsMarginsRowElement()
            {
                // Second budget table row, built like the data sheet row but holding the discounts
                // and margins field set.
                if (_stpGeneralInformationTblBudgetTableTrDiscountsMarginsRow == null)
                {
                    _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRow = new MVCViewTableRow()
                    {
                        Controller = this, 
                        Id = "stpGeneralInformation_tblBudgetTable_trDiscountsMarginsRow", 
                        ParentElement = _stpGeneralInformationTblBudgetTable
                    };
                    
                    _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRow.Cells = 
                new MVCViewTableCellCollection();
                    
                    // This cell's initializer builds the field set and its table before the cell
                    // is added to the row.
                    InitializeGeneralInformationBudgetTableDiscountsMarginsRowCell1Element();
                    _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRow.Cells.Add(_stpGeneralInformationTblBudgetTableTrDiscountsMarginsRowTdCell1);

                }
            }

            /// <summary>
            /// Instantiates the stpGeneralInformation_tblBudgetTable_trDiscountsMarginsRow_tdCell1 element and assigns it to the _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRowTdCell1 field of this class
            /// </summary>
            public virtual void InitializeGeneralInformationBudgetTableDiscountsMarginsRowCell1Element()
            {
                // The cell holds only the discounts and margins field set.
                if (_stpGeneralInformationTblBudgetTableTrDiscountsMarginsRowTdCell1 == null)
                {
                    _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRowTdCell1 = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = "stpGeneralInformation_tblBudgetTable_trDiscountsMarginsRow_tdCell1", 
                        ParentElement = _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRow
                    };
                    
                    _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializeDiscountsMarginsElement();
                    _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRowTdCell1.ChildElements.Add(_fdsDiscountsMargins);
                }
            }

            /// <summary>
            /// Instantiates the fdsDiscountsMargins element and assigns it to the _fdsDiscountsMargins field of this class
            /// </summary>
            public virtual void InitializeDiscountsMarginsElement()
            {
                // Creates the field set for discounts and margins, once only.
                if (_fdsDiscountsMargins == null)
                {
                    var titleWrapper = new StringValueWrapper("Discounts & Margins");
                    _fdsDiscountsMargins = new MVCViewFieldSet("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsDiscountsMargins")
                    {
                        Controller = this, 
                        Id = "fdsDiscountsMargins", 
                        ParentElement = _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRowTdCell1, 
                        HelpText = titleWrapper, 
                        Title = titleWrapper, 
                        Legend = titleWrapper,
                    SentenceCode = @"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsDiscountsMargins.ScreenElementHelpText"
                    };
                    
                    _fdsDiscountsMargins.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // The field set's only child is the discounts and margins table.
                    InitializeDiscountsMarginsTableElement();
                    _fdsDiscountsMargins.ChildElements.Add(_tblDiscountsMarginsTable);
                }
            }

            /// <summary>
            /// Instantiates the tblDiscountsMarginsTable element and assigns it to the _tblDiscountsMarginsTable field of this class
            /// </summary>
            public virtual void InitializeDiscountsMarginsTableElement()
            {
                // The table uses CssClass Form and holds three rows directly in ChildElements.
                if (_tblDiscountsMarginsTable == null)
                {
                    _tblDiscountsMarginsTable = new MVCViewTable()
                    {
                        Controller = this, 
                        Id = "tblDiscountsMarginsTable", 
                        CssClass = "Form", 
                        ParentElement = _fdsDiscountsMargins
                    };
                    
                    // A fresh collection is assigned first, so only the three rows added below are
                    // present after creation.
                    _tblDiscountsMarginsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // Each row is built right before it is added, and the rows go in this
                    // sequence: profit margin, then global discount, then comercial discount.
                    InitializeProfitMarginRowElement();
                    _tblDiscountsMarginsTable.ChildElements.Add(_trProfitMarginRow);
                    InitializeGlobalDiscountRowElement();
                    _tblDiscountsMarginsTable.ChildElements.Add(_trGlobalDiscountRow);
                    InitializeComercialDiscountRowElement();
                    _tblDiscountsMarginsTable.ChildElements.Add(_trComercialDiscountRow);
                }
            }
        }
}
