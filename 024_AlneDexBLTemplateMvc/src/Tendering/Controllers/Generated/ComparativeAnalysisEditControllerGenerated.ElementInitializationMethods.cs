/*
 * Builds, on demand, one branch of the comparative-analysis edit screen's view-element tree: a
 * field set that holds a table whose rows hold label, field and validation cells, with a label and
 * a span showing the budget unique identifier. Each Initialize method builds its element only
 * while its backing field is null and sets Controller and ParentElement. It then calls its
 * children's initializers and adds their fields in a fixed order, and registers itself through
 * AddViewElementInstance under a short key. Calling the top method builds the whole branch
 * depth-first, so children are registered before their parents. The field set's visibility is
 * computed when read, while the span text is copied from the model once, when the span is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Items;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;

using Fenlalio.BI.MvcLib;

using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;




using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;


using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {            
		#region Element initialization methods
        
        /// <summary>
        /// Initializes and defines element instance for '<c>BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen</c>ContainerElement'.
		/// ID of element: "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen"
        /// This element instance is saved to field<see cref="_fdsBudgetDossierInfoP2Gen"/> .        
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenElement()
        {
            // The null guard makes repeat calls no-ops, so each element is built once per
            // controller instance and keeps its first-built children and values.
            if (_fdsBudgetDossierInfoP2Gen == null)
            {
                // One wrapper instance serves as help text, title and legend, so all three show
                // the same string.
                var helpTextWrapper = new StringValueWrapper("Budget Summary Information");
                // IsVisible is a delegate, so it is checked against Model.CurrentAnalysis each
                // time it is read. It yields true only when IsBudgetComparativeAnalysis has a
                // value equal to true; null or false hides the field set. ParentElement copies
                // whatever _trMainTdCell1 holds at this moment and does not initialize it.
                _fdsBudgetDossierInfoP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen")
                {
                     Controller = this,
                     Id = "fdsBudgetDossierInfoP2Gen",                     
                     IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnalysis.Value.IsBudgetComparativeAnalysis.HasValue && Model.CurrentAnalysis.Value.IsBudgetComparativeAnalysis.Value.Equals(true)),
                     ParentElement = _trMainTdCell1,
                     HelpText = helpTextWrapper,
                     Title = helpTextWrapper,
                     Legend = helpTextWrapper,
                     SentenceCode = "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.ScreenElementHelpText"
                   

                };
                // The field set is already stored in its field here, which matters because the
                // table initializer reads that field for its ParentElement. Had the table been
                // built earlier, the guard would skip it and keep the parent it got then.
                _fdsBudgetDossierInfoP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableElement();
                _fdsBudgetDossierInfoP2Gen.ChildElements.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable);
                
                // The field set is registered only after its whole subtree, so its key is added
                // after the keys of all its descendants.
                AddViewElementInstance("BudgetDossierInfoP2Gen", _fdsBudgetDossierInfoP2Gen);
            }
        }
		
        /// <summary>
        /// Initializes and defines element instance for '<c>BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.BudgetDossierInfoTable</c>ControlElement'.
		/// ID of element: "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.tblBudgetDossierInfoTable"
        /// This element instance is saved to field<see cref="_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable"/> .        
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableElement()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable == null)
            {
                // ParentElement reads _fdsBudgetDossierInfoP2Gen, which is set when this runs from
                // the field-set initializer. If this method is called first, that field may still
                // be null.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable = new MVCViewTable()
                {
                     Controller = this,
                     Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable",                     
                     CssClass = "Form",                     
                     ParentElement = _fdsBudgetDossierInfoP2Gen
                     

                };
                // The order of the Add calls sets the child order: rows 6, 7, 2, 3, not numeric
                // order.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow6Element();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable.ChildElements.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6);
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Element();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable.ChildElements.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7);
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Element();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable.ChildElements.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2);
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow3Element();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable.ChildElements.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3);
                
                // The registration key differs from Id, so look-ups must use this exact key
                // string.
                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTable", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable);
            }
        }
		    
		/// <summary>
        /// Initializes and defines element instance for '<c>BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.BudgetDossierInfoTable.trRow6</c>ControlElement'.
		/// ID of element: "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.tblBudgetDossierInfoTable.trRow6"
        /// This element instance is saved to field<see cref="_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6"/> .        
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow6Element()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6 == null)
            {
                // Rows hold their cells in a Cells collection rather than ChildElements, and each
                // cell initializer reads this field for its parent.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6 = new MVCViewTableRow()
                {
                     Controller = this,
                     Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow6",                     
                     ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable
                     

                };
                // The collection must exist before the Add calls that follow; each Add takes
                // whatever the cell field holds after its initializer returns.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6.Cells = new MVCViewTableCellCollection();
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell1Element();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell1);
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell2Element();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2);
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell3Element();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell3);
                
                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow6", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6);
            }
        }

        /// <summary>
        /// Initializes and defines element instance for '<c>BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.BudgetDossierInfoTable.trRow6.tdCell1</c>ControlElement'.
		/// ID of element: "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.tblBudgetDossierInfoTable.trRow6.tdCell1"
        /// This element instance is saved to field<see cref="_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell1"/> .        
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell1Element()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell1 == null)
            {
                // This row follows a three-cell pattern with CSS classes Label, Field and
                // Validation in order; this first cell hosts the caption label.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell1 = new MVCViewTableCell()
                {
                     Controller = this,
                     Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow6_tdCell1",                     
                     CssClass = "Label",                     
                     ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6
                     

                };
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer reads this cell's field for its ParentElement, and the
                // field is already assigned at this point.
                InitializeBudgetUniqueIdentifierGenElement();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell1.ChildElements.Add(_lblBudgetUniqueIdentifierGen);
                
                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell1", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell1);
            }
        }  

        /// <summary>
        /// Initializes and defines element instance for '<c>BusinessLine.Tendering.ComparativeAnalysisEdit.Budget Unique Identifier</c>LabelElement'.
		/// ID of element: "BusinessLine.Tendering.ComparativeAnalysisEdit.lblBudgetUniqueIdentifierGen"
        /// This element instance is saved to field<see cref="_lblBudgetUniqueIdentifierGen"/> .        
        /// </summary>
        public virtual void InitializeBudgetUniqueIdentifierGenElement()
        {
            if (_lblBudgetUniqueIdentifierGen == null)
            {
                var helpTextWrapper = new StringValueWrapper("Budget Unique Identifier");
                // The constructor receives the dotted element name, while Id holds only the short
                // id. HelpText, Title and Text share one wrapper, so they display the same
                // caption.
                _lblBudgetUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisEdit.lblBudgetUniqueIdentifierGen")
                {
                     Controller = this,
                     Id = "lblBudgetUniqueIdentifierGen",                     
                     ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell1,
                     HelpText = helpTextWrapper,
                     Title = helpTextWrapper,
                     Text = helpTextWrapper
                   

                };
                // The block runs only when Text is a StringFormatValueWrapper; for any other
                // wrapper type, or null, no data-sentencevalues attribute is written.
                if (_lblBudgetUniqueIdentifierGen.Text is StringFormatValueWrapper)
                {
                    var jsonDataStructure = new List<object>();
                    var wrapper = _lblBudgetUniqueIdentifierGen.Text as StringFormatValueWrapper;
                    // Each value becomes one entry with an empty Sentence, and a value with no
                    // content becomes an empty string. For example, values "A" and an empty one
                    // give [{Sentence:"",Value:"A"},{Sentence:"",Value:""}].
                    foreach(var w in wrapper.Values)
                    {
                        jsonDataStructure.Add(new
                        {
                           
                            Sentence = string.Empty,
                            
                            Value = w.HasValue ? w.Value : string.Empty

                        });
                    }
                    // The list is stored in the element's attribute bag under data-sentencevalues,
                    // keeping one entry per value and in the same order.
                    _lblBudgetUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonDataStructure);
                }
                
                // The key omits the table path, unlike the keys of the surrounding elements.
                AddViewElementInstance("BudgetUniqueIdentifierGen", _lblBudgetUniqueIdentifierGen);
            }
        }

        /// <summary>
        /// Initializes and defines element instance for '<c>BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.BudgetDossierInfoTable.trRow6.tdCell2</c>ControlElement'.
		/// ID of element: "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.tblBudgetDossierInfoTable.trRow6.tdCell2"
        /// This element instance is saved to field<see cref="_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2"/> .        
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell2Element()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2 == null)
            {
                // This is the middle Field cell of row 6; it holds only the span that shows the
                // identifier value.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2 = new MVCViewTableCell()
                {
                     Controller = this,
                     Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow6_tdCell2",                     
                     CssClass = "Field",                     
                     ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6
                     

                };
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Its ParentElement reads this cell's field, which is assigned just above.
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell2BudgetUniqueIdentifierElement();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2.ChildElements.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2SpnBudgetUniqueIdentifier);
                
                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell2", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2);
            }
        }  

        /// <summary>
        /// Initializes and defines element instance for '<c>BusinessLine.Tendering.ComparativeAnalysisEdit.Budget Unique Identifier</c>LabelElement'.
		/// ID of element: "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.tblBudgetDossierInfoTable.trRow6.tdCell2.BudgetUniqueIdentifier"
        /// This element instance is saved to field<see cref="_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2SpnBudgetUniqueIdentifier"/> .        
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell2BudgetUniqueIdentifierElement()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2SpnBudgetUniqueIdentifier == null)
            {
                // The span's text is assigned after construction because it depends on the model
                // rather than on a fixed string.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2SpnBudgetUniqueIdentifier = new MVCViewSpan()
                {
                     Controller = this,
                     Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow6_tdCell2_spnBudgetUniqueIdentifier",                     
                     ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2
                     

                };
                // Text gets the identifier only when CurrentAnalysis and BudgetUniqueIdentifier
                // both have values; otherwise it is null. The value is read once here, so later
                // model changes do not reach an already built span.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2SpnBudgetUniqueIdentifier.Text = (Model.CurrentAnalysis.HasValue && Model.CurrentAnalysis.Value.BudgetUniqueIdentifier.HasValue ? Model.CurrentAnalysis.Value.BudgetUniqueIdentifier : null);
                // A null Text fails this type test, so no attribute is written when the identifier
                // is absent.
                if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2SpnBudgetUniqueIdentifier.Text is StringFormatValueWrapper)
                {
                    var jsonDataStructure = new List<object>();
                    var wrapper = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2SpnBudgetUniqueIdentifier.Text as StringFormatValueWrapper;
                    // Each value yields one entry with an empty Sentence, and a value without
                    // content is written as an empty string.
                    foreach(var w in wrapper.Values)
                    {
                        jsonDataStructure.Add(new
                        {
                           
                            Sentence = string.Empty,
                            
                            Value = w.HasValue ? w.Value : string.Empty

                        });
                    }
                    // The serialized list goes into data-sentencevalues on the span, mirroring the
                    // label's handling.
                    _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2SpnBudgetUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonDataStructure);
                }
                
                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell2BudgetUniqueIdentifier", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2SpnBudgetUniqueIdentifier);
            }
        }

        /// <summary>
        /// Initializes and defines element instance for '<c>BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.BudgetDossierInfoTable.trRow6.tdCell3</c>ControlElement'.
		/// ID of element: "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetDossierInfoP2Gen.tblBudgetDossierInfoTable.trRow6.tdCell3"
        /// This element instance is saved to field<see cref="_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell3"/> .        
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell3Element()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell3 == null)
            {
                // This last cell of row 6 carries the Validation CSS class and gets no child
                // elements in this method.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell3 = new MVCViewTableCell()
                {
                     Controller = this,
                     Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow6_tdCell3",                     
                     CssClass = "Validation",                     
                     ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6
                     

                };
                
                // The cell is registered even though it has no children, so it can be looked up by
                // this key.
                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow6Cell3", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell3);
            }
        }

		#endregion
    }
}
