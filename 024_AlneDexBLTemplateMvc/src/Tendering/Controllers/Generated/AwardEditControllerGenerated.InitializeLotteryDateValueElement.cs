/*
 * Lazily builds the view elements for the lottery table's date and publication rows of the award
 * edit view. Each Initialize method creates its element only when its backing field is null, links
 * it to this controller and a parent element, and registers it with AddViewElementInstance under a
 * key. Row and cell initializers assign their own field first, then call each child's initializer
 * and add the field that call filled, so children find their parent already set. The two date
 * boxes are disabled, read their values from Model.CurrentRequest.Value, and receive a "_txt" node
 * identifier only when their model node exists and is enabled.
 */
#pragma warning disable CS0108,CS0472
#region Using declarations

using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.Configuration;
using System.Web.SessionState;
using System.Web.Mvc;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Base;
using Fenlalio.CommonLibrary.EntitiesBase.Enumerations;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.MVC;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Tree;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Predicates;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        #region Methods
		public virtual void InitializeLotteryDateValueElement()
		{
		    // The null guard makes the call idempotent: a second call neither rebuilds the box nor
		    // registers it twice.
		    if(_dtmbLotteryDateValue == null)
		    {
		        // A single empty wrapper instance is shared by HelpText and Title.
		        StringValueWrapper emptyValueWrapper = new StringValueWrapper(string.Empty);
		        // Value reads Model.CurrentRequest.Value at construction time, while the ValueNode
		        // lambda defers the same read until it is invoked, so both require CurrentRequest
		        // to hold a value at those moments.
		        _dtmbLotteryDateValue = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardEdit.dtmbLotteryDateValue")
		        {
		            Controller = this,
		            Id = "dtmbLotteryDateValue",
		            Name = "dtmbLotteryDateValue",
		            ValueNode = () => Model.CurrentRequest.Value.LotteryDate,
		            IsEnabled = false,
		            ParentElement = _tblLotteryTableTrLotteryDateRowTdCell2,
		            HelpText = emptyValueWrapper,
		            Title = emptyValueWrapper,
		            Value = Model.CurrentRequest.Value.LotteryDate
		        };
		        // The working-hours check runs once, here, using the model path with dots replaced
		        // by underscores as its key, and its result is frozen into a BooleanValueWrapper
		        // rather than re-evaluated later.
		        _dtmbLotteryDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbLotteryDateValue, "Model_CurrentRequest_LotteryDate"));
		        // Only an existing, enabled LotteryDate node gets an identifier; ReferenceEquals
		        // bypasses any overloaded equality on the node type.
		        if (Model.CurrentRequest.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.LotteryDate, null) && Model.CurrentRequest.Value.LotteryDate.IsEnabled)
		        {
		            MVCViewElementNodeIdentifier _dtmbLotteryDateValueIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.LotteryDate);
		            // The node identifier carries a "_txt" suffix, so it differs from the
		            // element's Name "dtmbLotteryDateValue".
		            _dtmbLotteryDateValueIdentifier.Name = "dtmbLotteryDateValue_txt";
		            Model.CurrentRequest.Value.LotteryDate.NodeId = _dtmbLotteryDateValueIdentifier;
		        }
		
		        // The registration key "LotteryDateValue" is separate from the element's Id.
		        AddViewElementInstance("LotteryDateValue", _dtmbLotteryDateValue);
		    }
		}
        /// <summary>Represents the exact cell instance in the view.</summary>
        public virtual void InitializeLotteryTableLotteryDateRowCell3Element()
        {
            if(_tblLotteryTableTrLotteryDateRowTdCell3 == null)
            {
                // This cell has no child elements; its "Validation" CSS class marks it as the
                // third column, after the "Label" and "Field" cells.
                _tblLotteryTableTrLotteryDateRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblLotteryTable_trLotteryDateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblLotteryTableTrLotteryDateRow
                };
                AddViewElementInstance("LotteryTableLotteryDateRowCell3", _tblLotteryTableTrLotteryDateRowTdCell3);
            }
        }
        /// <summary>Represents the exact table row element.</summary>
        /// <remarks>It contains 3 child table cell elements.</remarks>
        public virtual void InitializeLotteryTableLotterPublicationRowElement()
        {
            if(_tblLotteryTableTrLotterPublicationRow == null)
            {
                // IsVisible wraps a delegate, so the row's visibility follows
                // LotteryPublication.IsVisible each time it is read rather than being fixed at
                // creation.
                _tblLotteryTableTrLotterPublicationRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblLotteryTable_trLotterPublicationRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.LotteryPublication.IsVisible),
                    ParentElement = _tblLotteryTable
                };
                // The collection must exist before the Add calls, and their order sets the column
                // order: label cell, field cell, validation cell.
                _tblLotteryTableTrLotterPublicationRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer fills the field that the following Add reads; if that
                // field was already set, the initializer returns at once and the existing instance
                // is added.
                InitializeLotteryTableLotterPublicationRowCell1Element();
                _tblLotteryTableTrLotterPublicationRow.Cells.Add(_tblLotteryTableTrLotterPublicationRowTdCell1);
                InitializeLotteryTableLotterPublicationRowCell2Element();
                _tblLotteryTableTrLotterPublicationRow.Cells.Add(_tblLotteryTableTrLotterPublicationRowTdCell2);
                InitializeLotteryTableLotterPublicationRowCell3Element();
                _tblLotteryTableTrLotterPublicationRow.Cells.Add(_tblLotteryTableTrLotterPublicationRowTdCell3);
                AddViewElementInstance("LotteryTableLotterPublicationRow", _tblLotteryTableTrLotterPublicationRow);
            }
        }
        /// <summary>Represents the exact cell instance in the view.</summary>
        /// <remarks>It contains 1 child span element.</remarks>
        public virtual void InitializeLotteryTableLotterPublicationRowCell1Element()
        {
            if(_tblLotteryTableTrLotterPublicationRowTdCell1 == null)
            {
                _tblLotteryTableTrLotterPublicationRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblLotteryTable_trLotterPublicationRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblLotteryTableTrLotterPublicationRow
                };
                // The child collection is created before the label is built and added, because Add
                // is called on it directly.
                _tblLotteryTableTrLotterPublicationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLotterPublicationLabelElement();
                _tblLotteryTableTrLotterPublicationRowTdCell1.ChildElements.Add(_lblLotterPublicationLabel);
                AddViewElementInstance("LotteryTableLotterPublicationRowCell1", _tblLotteryTableTrLotterPublicationRowTdCell1);
            }
        }
        /// <summary>Represents a general span element in the view.</summary>
        public virtual void InitializeLotterPublicationLabelElement()
        {
            if(_lblLotterPublicationLabel == null)
            {
                // Despite its name, this wrapper holds the label text "Lottery Publication: ", and
                // the same instance serves as HelpText, Title and Text.
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("Lottery Publication: ");
                _lblLotterPublicationLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblLotterPublicationLabel")
                {
                    Controller = this,
                    Id = "lblLotterPublicationLabel",
                    ParentElement = _tblLotteryTableTrLotterPublicationRowTdCell1,
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper,
                    Text = emptyValueWrapper
                };
                // This branch runs only when Text's runtime type is StringFormatValueWrapper or
                // derives from it; with the StringValueWrapper assigned above, that depends on the
                // wrapper's class hierarchy.
                if (_lblLotterPublicationLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var formatValue = _lblLotterPublicationLabel.Text as StringFormatValueWrapper;
                    foreach (var value in formatValue.Values)
                    {
                        // Each format value becomes an object with an empty type and its value,
                        // with a missing value replaced by an empty string; for values "5" and
                        // null this yields {type:"",value:"5"} and {type:"",value:""}.
                        sentenceValues.Add(new { type = string.Empty, value = (value.HasValue ? value.Value : string.Empty) });
                    } 
                    // The list is serialized into the data-sentencevalues HTML attribute, so the
                    // values reach the rendered markup alongside the label.
                    _lblLotterPublicationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("LotterPublicationLabel", _lblLotterPublicationLabel);
            }
        }
        /// <summary>Represents the exact cell instance in the view.</summary>
        /// <remarks>It contains 1 child input element.</remarks>
        public virtual void InitializeLotteryTableLotterPublicationRowCell2Element()
        {
            if(_tblLotteryTableTrLotterPublicationRowTdCell2 == null)
            {
                // The "Field" cell hosts the publication date box; its field is assigned before
                // the box is built, so the box's ParentElement refers to this cell.
                _tblLotteryTableTrLotterPublicationRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblLotteryTable_trLotterPublicationRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblLotteryTableTrLotterPublicationRow
                };
                _tblLotteryTableTrLotterPublicationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box initializer sets _dtmbLotterPublicationValue, which the next line adds;
                // an earlier call leaves the existing box in place.
                InitializeLotterPublicationValueElement();
                _tblLotteryTableTrLotterPublicationRowTdCell2.ChildElements.Add(_dtmbLotterPublicationValue);
                AddViewElementInstance("LotteryTableLotterPublicationRowCell2", _tblLotteryTableTrLotterPublicationRowTdCell2);
            }
        }
		public virtual void InitializeLotterPublicationValueElement()
		{
		    if(_dtmbLotterPublicationValue == null)
		    {
		        // As with the lottery date, one empty wrapper is shared by HelpText and Title.
		        StringValueWrapper emptyValueWrapper = new StringValueWrapper(string.Empty);
		        // The box starts disabled; its Value is read from LotteryPublication now, while
		        // ValueNode re-reads that node whenever it is invoked.
		        _dtmbLotterPublicationValue = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardEdit.dtmbLotterPublicationValue")
		        {
		            Controller = this,
		            Id = "dtmbLotterPublicationValue",
		            Name = "dtmbLotterPublicationValue",
		            ValueNode = () => Model.CurrentRequest.Value.LotteryPublication,
		            IsEnabled = false,
		            ParentElement = _tblLotteryTableTrLotterPublicationRowTdCell2,
		            HelpText = emptyValueWrapper,
		            Title = emptyValueWrapper,
		            Value = Model.CurrentRequest.Value.LotteryPublication
		        };
		        // The working-hours flag is computed once with the key
		        // "Model_CurrentRequest_LotteryPublication" and stored as a fixed boolean wrapper.
		        _dtmbLotterPublicationValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbLotterPublicationValue, "Model_CurrentRequest_LotteryPublication"));
		        // A node identifier is attached only when the request exists, LotteryPublication
		        // is not null and that node is enabled; otherwise NodeId is left untouched.
		        if (Model.CurrentRequest.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.LotteryPublication, null) && Model.CurrentRequest.Value.LotteryPublication.IsEnabled)
		        {
		            MVCViewElementNodeIdentifier _dtmbLotterPublicationValueIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.LotteryPublication);
		            // The identifier name appends "_txt" to the element name, matching the pattern
		            // used for the lottery date box.
		            _dtmbLotterPublicationValueIdentifier.Name = "dtmbLotterPublicationValue_txt";
		            Model.CurrentRequest.Value.LotteryPublication.NodeId = _dtmbLotterPublicationValueIdentifier;
		        }
		
		        // The box is registered under "LotterPublicationValue" only after its identifier
		        // step, so any node identifier is in place by the time it is registered.
		        AddViewElementInstance("LotterPublicationValue", _dtmbLotterPublicationValue);
		    }
		}
        /// <summary>Represents the exact cell instance in the view.</summary>
        public virtual void InitializeLotteryTableLotterPublicationRowCell3Element()
        {
            if(_tblLotteryTableTrLotterPublicationRowTdCell3 == null)
            {
                // This validation cell has no children and closes the three-cell publication row.
                _tblLotteryTableTrLotterPublicationRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblLotteryTable_trLotterPublicationRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblLotteryTableTrLotterPublicationRow
                };
                // Registration happens once per controller instance because of the null guard
                // above.
                AddViewElementInstance("LotteryTableLotterPublicationRowCell3", _tblLotteryTableTrLotterPublicationRowTdCell3);
            }
        }
        #endregion
    }
}

#pragma warning restore CS0108,CS0472
