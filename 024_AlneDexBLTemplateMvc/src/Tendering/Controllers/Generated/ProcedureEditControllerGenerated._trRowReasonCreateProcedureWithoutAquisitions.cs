/*
 * Builds, on demand, a hidden table row of the procedure edit view that holds a label cell and a
 * content cell, where the content cell nests a one-row table whose single cell hosts a reasons
 * repeater; it also builds a read-only date-time box for each repeater item. The row-building
 * methods call one another from the top down. Each one creates its element only while its field is
 * still null, sets as parent the element its caller has already stored in a field, calls the child
 * initializer, adds the child field to its cell or child collection and registers the element
 * under a fixed key through AddViewElementInstance. Because the fields live on the controller,
 * repeated calls reuse the same instances and never add a child twice. The date-time box method
 * stands apart: it is keyed by a row index, returns a new box on each call and tags the bound date
 * node with a per-row identifier.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.BI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.ModelBase;
using Fenlalio.CommonLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationRule;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.ViewModels;
using AlneDex.BLTemplate.Mvc.ViewModels.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Summary description for ProcedureEditController class.
    /// </summary>	
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// These element instances are shared by the initializers below. Each stays null until its
        /// own initializer runs, and that null check is the guard that keeps an element from being
        /// built or attached more than once.
        /// </summary>
        protected MVCViewTableRow _trRowReasonCreateProcedureWithoutAquisitions;
        protected MVCViewTableCell _trRowReasonCreateProcedureWithoutAquisitionsTdCell1;
        protected MVCViewSpan _spnReasonCreateProcedureWithoutAquisitionsLabel;
        protected MVCViewTableCell _trRowReasonCreateProcedureWithoutAquisitionsTdCell2;
        protected MVCViewTable _tblCreateProcedureWithoutAquisitionsReasonsTableGrid;
        protected MVCViewTableRow _tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRow;



        /// <summary>
        /// Implement 'InitializeReasonDateTimeBoxElement' method
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeReasonDateTimeBoxElement(MVCViewElement parent, AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxNoAcquisitionsAssociatedRepeater)
        {
            // Id and Name carry the repeater row index so that each row's box is distinct; for
            // example, row 2 gives "dtmbReasonDateTimeBox_2". ValueNode is a lambda that reads
            // item.Value.Date each time it is evaluated, whereas Value holds the node fetched at
            // this moment. The box is disabled, so it only displays the date.
            var dtmbReasonDateTimeBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbReasonDateTimeBox@")
            {
                Controller = this,
                Id = string.Format("dtmbReasonDateTimeBox_{0}", rowIdxNoAcquisitionsAssociatedRepeater),
                Name = string.Format("dtmbReasonDateTimeBox_{0}", rowIdxNoAcquisitionsAssociatedRepeater),
                ValueNode = () => item.Value.Date,
                CssClass = "Grey_4",
                IsEnabled = false,
                ParentElement = parent,
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                Value = item.Value.Date,
                Pattern = MVCViewDateTimeBox.DatePattern.ddmmyyyyhhmm,
            };
            // ValidateWorkingHours receives the finished box and the "item_Date" key, so this call
            // has to come after the initializer. Its result is wrapped once here in a
            // BooleanValueWrapper and is not re-evaluated.
            dtmbReasonDateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbReasonDateTimeBox, "item_Date"));


            // The node identifier is set only when the item has a value, its Date node is not null
            // and that node is enabled. In any other case the node's NodeId is left untouched.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Date, null) && item.Value.Date.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Date);
                // The identifier name inserts "_txt_" before the index, so row 2 gives
                // "dtmbReasonDateTimeBox_txt_2", which differs from the box's own Id and Name.
                identifier.Name = string.Format("dtmbReasonDateTimeBox_txt_{0}", rowIdxNoAcquisitionsAssociatedRepeater);
                item.Value.Date.NodeId = identifier;
            }

            // The box is neither stored in a field nor registered, so the caller chooses where to
            // attach it, and each call yields a separate instance.
            return dtmbReasonDateTimeBox;
        }



        /// <summary>
        /// Implement 'InitializeRowReasonCreateProcedureWithoutAquisitionsElement' method
        /// </summary>
        public virtual void InitializeRowReasonCreateProcedureWithoutAquisitionsElement()
        {
            // On the first call this builds the whole row subtree. Later calls do nothing, so the
            // row and its cells are never rebuilt or added twice.
            if (_trRowReasonCreateProcedureWithoutAquisitions == null)
            {
                // IsVisible is a delegate that returns false every time it is read, so the row
                // exists in the element tree but is rendered hidden. The parent field is read at
                // this moment; if it is still null, the row is created without a parent.
                _trRowReasonCreateProcedureWithoutAquisitions = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowReasonCreateProcedureWithoutAquisitions",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails
                };

                // The cell collection must exist before the Add calls. Each cell initializer runs
                // after the row field is assigned, so the cell can take the row as its parent, and
                // before its Add, so the field is no longer null. Cell 1 is added first, which
                // puts the label column ahead of the content column.
                _trRowReasonCreateProcedureWithoutAquisitions.Cells = new MVCViewTableCellCollection();
                InitializeRowReasonCreateProcedureWithoutAquisitionsCell1Element();
                _trRowReasonCreateProcedureWithoutAquisitions.Cells.Add(_trRowReasonCreateProcedureWithoutAquisitionsTdCell1);
                InitializeRowReasonCreateProcedureWithoutAquisitionsCell2Element();
                _trRowReasonCreateProcedureWithoutAquisitions.Cells.Add(_trRowReasonCreateProcedureWithoutAquisitionsTdCell2);

                // The registration key is the Id without its "tr" prefix; the other initializers
                // here follow the same pattern.
                AddViewElementInstance("RowReasonCreateProcedureWithoutAquisitions", _trRowReasonCreateProcedureWithoutAquisitions);
            }
        }

        /// <summary>
        /// Implement 'InitializeRowReasonCreateProcedureWithoutAquisitionsCell1Element' method
        /// </summary>    		
        public virtual void InitializeRowReasonCreateProcedureWithoutAquisitionsCell1Element()
        {
            if (_trRowReasonCreateProcedureWithoutAquisitionsTdCell1 == null)
            {
                // Cell 1 gets the "Label VerticalAlignTop" classes, and its parent is the row that
                // was assigned just before this method was called.
                _trRowReasonCreateProcedureWithoutAquisitionsTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowReasonCreateProcedureWithoutAquisitions_tdCell1",
                    CssClass = "Label VerticalAlignTop",
                    ParentElement = _trRowReasonCreateProcedureWithoutAquisitions
                };

                _trRowReasonCreateProcedureWithoutAquisitionsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built only after this cell's field is set, because the span takes
                // that field as its parent.
                InitializeReasonCreateProcedureWithoutAquisitionsLabelElement();
                _trRowReasonCreateProcedureWithoutAquisitionsTdCell1.ChildElements.Add(_spnReasonCreateProcedureWithoutAquisitionsLabel);

                AddViewElementInstance("RowReasonCreateProcedureWithoutAquisitionsCell1", _trRowReasonCreateProcedureWithoutAquisitionsTdCell1);
            }
        }
		
        /// <summary>
        /// Implement 'InitializeReasonCreateProcedureWithoutAquisitionsLabelElement' method
        /// </summary>
        public virtual void InitializeReasonCreateProcedureWithoutAquisitionsLabelElement()
        {
            if (_spnReasonCreateProcedureWithoutAquisitionsLabel == null)
            {
                // A single wrapper instance serves as help text, title and display text, so all
                // three always show the same sentence.
                var helpText = new StringValueWrapper("Reason for creating procedure without defined aquisitions:");
                _spnReasonCreateProcedureWithoutAquisitionsLabel = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnReasonCreateProcedureWithoutAquisitionsLabel")
                {
                    Controller = this,
                    Id = "spnReasonCreateProcedureWithoutAquisitionsLabel",
                    ParentElement = _trRowReasonCreateProcedureWithoutAquisitionsTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // This branch runs only when Text is a StringFormatValueWrapper at runtime. In
                // that case the wrapper's format values are handed to the page as JSON.
                if(_spnReasonCreateProcedureWithoutAquisitionsLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _spnReasonCreateProcedureWithoutAquisitionsLabel.Text as StringFormatValueWrapper;
                    foreach(var formatItem in formatWrapper.Values)
                    {
                        // Each format value becomes an object with an empty "a" and the value in
                        // "b", and an absent value becomes an empty string. For example, the
                        // values "X" and none give [{a:"",b:"X"},{a:"",b:""}].
                        sentenceValues.Add(new 
                        {
                            a = String.Empty,
                            b = formatItem.HasValue ? formatItem.Value : String.Empty  
                        });
                    }
                    // The list is serialized in a form fit for an HTML attribute and stored on the
                    // span as data-sentencevalues.
                    _spnReasonCreateProcedureWithoutAquisitionsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                AddViewElementInstance("ReasonCreateProcedureWithoutAquisitionsLabel", _spnReasonCreateProcedureWithoutAquisitionsLabel);
            }
        }
		
        /// <summary>
        /// Implement 'InitializeRowReasonCreateProcedureWithoutAquisitionsCell2Element' method
        /// </summary>    		
        public virtual void InitializeRowReasonCreateProcedureWithoutAquisitionsCell2Element()
        {
            if (_trRowReasonCreateProcedureWithoutAquisitionsTdCell2 == null)
            {
                // Unlike cell 1, cell 2 has no CSS class. Its parent is the row field that the row
                // initializer set before calling this method.
                _trRowReasonCreateProcedureWithoutAquisitionsTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowReasonCreateProcedureWithoutAquisitions_tdCell2",
                    ParentElement = _trRowReasonCreateProcedureWithoutAquisitions
                };

                _trRowReasonCreateProcedureWithoutAquisitionsTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The nested table is built after this cell's field is set, because the table
                // takes that cell as its parent.
                InitializeCreateProcedureWithoutAquisitionsReasonsTableGridElement();
                _trRowReasonCreateProcedureWithoutAquisitionsTdCell2.ChildElements.Add(_tblCreateProcedureWithoutAquisitionsReasonsTableGrid);

                AddViewElementInstance("RowReasonCreateProcedureWithoutAquisitionsCell2", _trRowReasonCreateProcedureWithoutAquisitionsTdCell2);
            }
        }
		
        /// <summary>
        /// Implement 'InitializeCreateProcedureWithoutAquisitionsReasonsTableGridElement' method
        /// </summary>
        public virtual void InitializeCreateProcedureWithoutAquisitionsReasonsTableGridElement()
        {
            if (_tblCreateProcedureWithoutAquisitionsReasonsTableGrid == null)
            {
                // The nested table uses the "Form" class and sits inside cell 2.
                _tblCreateProcedureWithoutAquisitionsReasonsTableGrid = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblCreateProcedureWithoutAquisitionsReasonsTableGrid",
                    CssClass = "Form",
                    ParentElement = _trRowReasonCreateProcedureWithoutAquisitionsTdCell2
                };

                // The table's child collection receives exactly one row, which is built and added
                // here.
                _tblCreateProcedureWithoutAquisitionsReasonsTableGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCreateProcedureWithoutAquisitionsReasonsTableGridCreateProcedureWithoutAquisitionsReasonsGridRowElement();
                _tblCreateProcedureWithoutAquisitionsReasonsTableGrid.ChildElements.Add(_tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRow);

                AddViewElementInstance("CreateProcedureWithoutAquisitionsReasonsTableGrid", _tblCreateProcedureWithoutAquisitionsReasonsTableGrid);
            }
        }
		
        /// <summary>
        /// Implement 'InitializeCreateProcedureWithoutAquisitionsReasonsTableGridCreateProcedureWithoutAquisitionsReasonsGridRowElement' method
        /// </summary>    		
        public virtual void InitializeCreateProcedureWithoutAquisitionsReasonsTableGridCreateProcedureWithoutAquisitionsReasonsGridRowElement()
        {
            if (_tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRow == null)
            {
                // The grid row's parent is the nested table field, which was assigned before this
                // method ran.
                _tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblCreateProcedureWithoutAquisitionsReasonsTableGrid_trCreateProcedureWithoutAquisitionsReasonsGridRow",
                    ParentElement = _tblCreateProcedureWithoutAquisitionsReasonsTableGrid
                };

                // The row gets a single cell. The cell initializer runs first so that the field
                // passed to Add already holds the cell.
                _tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRow.Cells = new MVCViewTableCellCollection();
                InitializeCreateProcedureWithoutAquisitionsReasonsTableGridCreateProcedureWithoutAquisitionsReasonsGridRowCell1Element();
                _tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRow.Cells.Add(_tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRowTdCell1);

                AddViewElementInstance("CreateProcedureWithoutAquisitionsReasonsTableGridCreateProcedureWithoutAquisitionsReasonsGridRow", _tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRow);
            }
        }
		
        /// <summary>
        /// Implement 'InitializeCreateProcedureWithoutAquisitionsReasonsTableGridCreateProcedureWithoutAquisitionsReasonsGridRowCell1Element' method
        /// </summary>    		
        public virtual void InitializeCreateProcedureWithoutAquisitionsReasonsTableGridCreateProcedureWithoutAquisitionsReasonsGridRowCell1Element()
        {
            if (_tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRowTdCell1 == null)
            {
                // This cell, which carries the "Width50" class, is the deepest container built
                // here and holds the reasons repeater.
                _tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblCreateProcedureWithoutAquisitionsReasonsTableGrid_trCreateProcedureWithoutAquisitionsReasonsGridRow_tdCell1",
                    CssClass = "Width50",
                    ParentElement = _tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRow
                };

                _tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The repeater initializer runs before the Add, so the repeater field is filled in
                // when it is attached as this cell's only child.
                InitializeCreateProcedureWithoutAquisitionsReasonsRepeaterElement();
                _tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRowTdCell1.ChildElements.Add(_rptCreateProcedureWithoutAquisitionsReasonsRepeater);

                // This registration completes the chain. Row, cell, nested table, grid row and
                // grid cell are now each registered under their own key.
                AddViewElementInstance("CreateProcedureWithoutAquisitionsReasonsTableGridCreateProcedureWithoutAquisitionsReasonsGridRowCell1", _tblCreateProcedureWithoutAquisitionsReasonsTableGridTrCreateProcedureWithoutAquisitionsReasonsGridRowTdCell1);
            }
        }

    }
}
