/*
 * These methods lazily build one branch of a view element tree. They cover the header table's row
 * 1 cells 2 and 3, all of row 2 with its label and bound span, and a row and cell inside the main
 * form table. Each method builds its element only while the backing field is null, so later calls
 * keep the first instance. A parent is assigned to its field and given an empty child collection
 * first; each child initializer then runs, and the resulting child field is added, so every
 * child's ParentElement can read the parent field that was just set. Spans bound to model values
 * copy the value into Text, serialize StringFormatValueWrapper values into a data-sentencevalues
 * attribute, and give enabled model values a node identifier named with the span's Id.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Control = System.Web.UI.Control;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEventsSubscriptionControllerGenerated : BusinessLineControllerBase<ProcedureEventsSubscriptionModel>
    {
        /// <summary>
        /// Initializes the _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell2UniqueIdentifierElement()	
        {
            // The null guard makes this method idempotent: a second call leaves the existing span
            // and its model registration untouched, so a rebuild needs the field cleared first.
            if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier == null)
            {
                var __controller = this;

                // ValueNode is a lambda that reads the model each time it is invoked, while Text
                // below is a one-time copy. ParentElement reads the cell field right now, so the
                // cell must already be assigned, or the span keeps a null parent.
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier", 
                    ValueNode = () => { return Model.CurrentPPI.Value.UniqueIdentifier; },
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2
                };

                // Text is set only when both CurrentPPI and its UniqueIdentifier have values; for
                // example, a CurrentPPI with no value yields null, and the type test below then
                // fails.
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text = (Model.CurrentPPI.HasValue && Model.CurrentPPI.Value.UniqueIdentifier.HasValue) ? Model.CurrentPPI.Value.UniqueIdentifier :  null;

                // The is test is false for null, so this block runs only when Text holds a
                // StringFormatValueWrapper, never for a missing value.
                if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper) {
                    var items = new List<object>();
                    var value = _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper;

                    foreach (var val in value.Values)
                    {
                        // Each format value becomes an entry with an empty Pattern, and a value
                        // without HasValue becomes string.Empty. For example, values "A" and a
                        // missing one give [{Pattern:"",Value:"A"},{Pattern:"",Value:""}], which
                        // keeps the positions aligned.
                        items.Add(new { Pattern = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    // The serialized list is stored as an HTML attribute on the span, which
                    // overwrites any earlier data-sentencevalues entry.
                    _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }

                // ReferenceEquals bypasses any overloaded == on the model value type. Disabled or
                // absent identifiers get no NodeId, so only enabled ones are linked to this span.
                if (Model.CurrentPPI.HasValue && !ReferenceEquals(Model.CurrentPPI.Value.UniqueIdentifier, null) && Model.CurrentPPI.Value.UniqueIdentifier.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPPI.Value.UniqueIdentifier);
                    // The node name repeats the span's Id exactly, so the model node and the
                    // rendered element share one identifier; keep the two strings in step when
                    // renaming.
                    nodeIdentifier.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier";
                    Model.CurrentPPI.Value.UniqueIdentifier.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the _fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell3Element()	
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 == null)
            {
                var __controller = this;

                // This cell gets no child collection and carries only the "Validation" CSS class.
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1
                };
            }
        }


        /// <summary>
        /// Initializes the _fdsDetailsP2GenTblHeaderTableTrRow2 element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Element()	
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow2 == null)
            {
                var __controller = this;

                // The row is assigned to its field before any cell initializer runs, because each
                // cell reads this field as its ParentElement.
                _fdsDetailsP2GenTblHeaderTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTable
                };

        	    // Cells must exist before the Add calls below, or they would dereference null.
        	    _fdsDetailsP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();

                // Each initializer runs before its Add so the field is non-null. If a cell was
                // built earlier, the call does nothing and the existing instance is added. The
                // collection order follows the call order: cell 1, then cell 2, then cell 3.
                InitializeDetailsP2GenHeaderTableRow2Cell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1);
                InitializeDetailsP2GenHeaderTableRow2Cell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2);
                InitializeDetailsP2GenHeaderTableRow2Cell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Initializes the _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell1Element()	
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 == null)
            {
                var __controller = this;

                // This cell is the "Label" column of row 2 and holds only the procedure type
                // label.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2
                };
            
        	    // The collection is created after the cell is assigned so the label initializer
        	    // can read the cell as its parent.
        	    _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeProcedureTypeGenElement();
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblProcedureTypeGen);
            }
        }        

        /// <summary>
        /// Initializes the _lblProcedureTypeGen element.
        /// </summary>
        public virtual void InitializeProcedureTypeGenElement()	
        {
            if (_lblProcedureTypeGen == null)
            {
                // A single wrapper instance serves as HelpText, Title and Text, so the three share
                // the same object. The localization key goes to the MVCViewLabel constructor, and
                // how it is resolved is up to that class.
                var __resource = new StringValueWrapper("Procedure Type");
                var __localizationKey = @"BusinessLine.Tendering.ProcedureEventsSubscription.lblProcedureTypeGen";
                var __controller = this;

                _lblProcedureTypeGen = new MVCViewLabel(__localizationKey)
                {
                    Controller = this,
                    Id = "lblProcedureTypeGen",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1,
                    HelpText = __resource,
                    Title = __resource,
                    Text = __resource

                };

                // Text was just set to the StringValueWrapper created above, so this branch runs
                // only if that instance is also a StringFormatValueWrapper.
                if (_lblProcedureTypeGen.Text is StringFormatValueWrapper) {
                    var items = new List<object>();
                    var value = _lblProcedureTypeGen.Text as StringFormatValueWrapper;

                    foreach (var val in value.Values)
                    {
                        items.Add(new { Pattern = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    // The values are serialized in the same way as for the spans, with an empty
                    // Pattern and missing values as string.Empty.
                    _lblProcedureTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }        

        /// <summary>
        /// Initializes the _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2Element()	
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 == null)
            {
                var __controller = this;

                // This cell is the "Field" column of row 2 and holds the span that shows the
                // current profile label.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2
                };
            
        	    _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDetailsP2GenHeaderTableRow2Cell2NameElement();
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnName);
            }
        }

        /// <summary>
        /// Initializes the _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnName element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2NameElement()	
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnName == null)
            {
                var __controller = this;

                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnName = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnName", 
                    ValueNode = () => { return Model.CurrentProfileLabel; },
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2
                };

                // A CurrentProfileLabel without a value leaves Text null, which also skips the
                // attribute block.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnName.Text = (Model.CurrentProfileLabel.HasValue) ? Model.CurrentProfileLabel :  null;

                if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnName.Text is StringFormatValueWrapper) {
                    var items = new List<object>();
                    var value = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnName.Text as StringFormatValueWrapper;

                    foreach (var val in value.Values)
                    {
                        items.Add(new { Pattern = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }

                // CurrentProfileLabel sits directly on Model, so it needs no outer HasValue check
                // like CurrentPPI. A null or disabled label gets no NodeId.
                if (!ReferenceEquals(Model.CurrentProfileLabel, null) && Model.CurrentProfileLabel.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentProfileLabel);
                    // The node name must match this span's Id so the model value and the element
                    // can be paired.
                    nodeIdentifier.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnName";
                    Model.CurrentProfileLabel.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell3Element()	
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 == null)
            {
                var __controller = this;

                // Like row 1 cell 3, this cell has no children and carries only the "Validation"
                // class.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2
                };
            }
        }
        /// <summary>
        /// Initializes the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Element()	
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 == null)
            {
                var __controller = this;

                // This row sits under the main form's Table1 and holds one cell. Its parent field
                // is read now, so Table1 must be assigned before this method runs.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2", 
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
                };

        	    // The collection is created after the row is assigned, so the cell initializer
        	    // below can use the row as its parent.
        	    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1);
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element()	
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 == null)
            {
                var __controller = this;

                // Unlike the header cells, this cell sets no CssClass.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1", 
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2
                };
            
        	    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The subscription element is built, or reused if it already exists, before it is
                // added, so the cell never receives a null child from this path.
                InitializeSubscriptionP2GenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements.Add(_fdsSubscriptionP2Gen);
            }
        }

    }
}
