/*
 * Lazily builds the view elements for the number-of-rounds row and the rounds-grid row of the
 * negotiation round notice view. Each Initialize method creates its element only while its backing
 * field is null, so a repeat call does nothing and keeps the existing instance. Container methods
 * first assign their own field and child collection, then call the child's initializer, then add
 * that child, so the child can read its parent field and is non-null when added. Parent fields
 * such as _trNumberOfRoundsRow and _tblRoundsRowFieldsetTable are read as ParentElement, so they
 * should be set before these methods run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.ExceptionHandling;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Helpers;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    
    using AlneDex.Mvc.Community.Tendering.Helpers;
    using AlneDex.Mvc.Community.Tendering.Models;

    
    
    /// <summary>
    ///     Controller for working with display and editing of NegotiationRoundNotice.
    /// </summary>
    
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
    {
        
		#region Initialization Methods

		/// <summary>
        /// 	Initializes <see cref="_trNumberOfRoundsRowTdNumberOfRoundsLabelCell"/> Table Cell Element.
        /// 	Container for the label
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowNumberOfRoundsLabelCellElement() {
            // The null guard makes this idempotent: a second call neither rebuilds the cell nor
            // adds the label twice.
            if (_trNumberOfRoundsRowTdNumberOfRoundsLabelCell == null) {
            				_trNumberOfRoundsRowTdNumberOfRoundsLabelCell = new MVCViewTableCell(null) {
				Controller = this,
				Id = "trNumberOfRoundsRow_tdNumberOfRoundsLabelCell",
				CssClass = "Label",
								ParentElement = _trNumberOfRoundsRow
			};

			_trNumberOfRoundsRowTdNumberOfRoundsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the cell field is assigned, because the label takes this cell as its
				// ParentElement; adding afterwards puts the just-created label into the
				// collection.
				InitializeNumberOfRoundsLabelElement();
		            
				_trNumberOfRoundsRowTdNumberOfRoundsLabelCell.ChildElements.Add(_lblNumberOfRoundsLabel);
            }
        }
        
		/// <summary>
        /// 	Initializes <see cref="_lblNumberOfRoundsLabel"/> Label Element.
        /// 	<para>
		/// 		Label indicates Number of Rounds value.
        /// </para>
        /// </summary>
        public virtual void InitializeNumberOfRoundsLabelElement() {
            if (_lblNumberOfRoundsLabel == null) {
                        // One wrapper instance is shared by HelpText, Title and Text, so all three
                        // show the same string.
                        var StringValueWrapperValue = new StringValueWrapper(@"Number of rounds:");
				_lblNumberOfRoundsLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblNumberOfRoundsLabel") {
				Controller = this,
				Id = "lblNumberOfRoundsLabel",
								ParentElement = _trNumberOfRoundsRowTdNumberOfRoundsLabelCell,
				HelpText = StringValueWrapperValue,
				Title = StringValueWrapperValue
			};
						_lblNumberOfRoundsLabel.Text = StringValueWrapperValue;
		// Matches the Id given to the span in InitializeNumberOfRoundsFieldElement, which ties
		// this label to the value it describes.
		_lblNumberOfRoundsLabel.AssociatedElementId = "spnNumberOfRoundsField";
                
        // Only a format wrapper gets its values serialized into a data-sentencevalues attribute.
        // Each value becomes an object with an empty val and its own value, or an empty string
        // when it has none. For example, values ("3", missing) give
        // [{val:"",value:"3"},{val:"",value:""}].
        if (_lblNumberOfRoundsLabel.Text is StringFormatValueWrapper)
        {
            var sentenceValues = new List<dynamic>();
            var stringFormatValue = _lblNumberOfRoundsLabel.Text as StringFormatValueWrapper;
            foreach (var item in stringFormatValue.Values)
            {
                sentenceValues.Add(
                    new
                    {
                        val = String.Empty,
                        value = item.HasValue ? item.Value : String.Empty
                    });
            }
        
            _lblNumberOfRoundsLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute<List<dynamic>>();
        }
            }
        }
        /// <summary>
        /// 	Initializes <see cref="_trNumberOfRoundsRowTdNumberOfRoundsFieldCell"/> Table Cell Element.
        /// 	Container for the value
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowNumberOfRoundsFieldCellElement() {
            // Same guard-and-build pattern as the label cell, but with the "Field" CSS class and
            // the value span as its child.
            if (_trNumberOfRoundsRowTdNumberOfRoundsFieldCell == null) {
            				_trNumberOfRoundsRowTdNumberOfRoundsFieldCell = new MVCViewTableCell(null) {
				Controller = this,
				Id = "trNumberOfRoundsRow_tdNumberOfRoundsFieldCell",
				CssClass = "Field",
								ParentElement = _trNumberOfRoundsRow
			};

			_trNumberOfRoundsRowTdNumberOfRoundsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Called before the Add below so _spnNumberOfRoundsField exists, and after the
				// cell assignment so the span's ParentElement is not null.
				InitializeNumberOfRoundsFieldElement();
		            
				_trNumberOfRoundsRowTdNumberOfRoundsFieldCell.ChildElements.Add(_spnNumberOfRoundsField);
            }
        }
        
        /// <summary>
        /// 	Initializes <see cref="_spnNumberOfRoundsField"/> Span Element.
        /// 	<para>
		/// 		Number of rounds
        /// </para>
        /// </summary>
        public virtual void InitializeNumberOfRoundsFieldElement() {
            if (_spnNumberOfRoundsField == null) {
            				// ValueNode is a deferred lambda, so it reads Model.Auction at the
            				// moment it is invoked, not when the span is built.
            				_spnNumberOfRoundsField = new MVCViewSpan(null) {
				Controller = this,
				Id = "spnNumberOfRoundsField",

				ValueNode = () => Model.Auction.Value.NumberOfRounds,

												ParentElement = _trNumberOfRoundsRowTdNumberOfRoundsFieldCell
			};
            // Yields null when there is no auction or NumberOfRounds has no value; otherwise the
            // NumberOfRounds node itself becomes the span text.
            _spnNumberOfRoundsField.Text = Model.Auction.HasValue ? Model.Auction.Value.NumberOfRounds.HasValue ? Model.Auction.Value.NumberOfRounds : null : null;
        
        // Same serialization as for the label: each format value becomes an {val, value} pair,
        // with an empty string for a value that is missing.
        if (_spnNumberOfRoundsField.Text is StringFormatValueWrapper)
        {
            var sentenceValues = new List<dynamic>();
            var stringFormatValue = _spnNumberOfRoundsField.Text as StringFormatValueWrapper;
            foreach (var item in stringFormatValue.Values)
            {
                sentenceValues.Add(
                    new
                    {
                        val = String.Empty,
                        value = item.HasValue ? item.Value : String.Empty
                    });
            }
        
            _spnNumberOfRoundsField.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute<List<dynamic>>();
        }

// Only an existing, enabled NumberOfRounds node is tagged. The identifier is named after the span
// Id, which links the model node back to this element. A disabled or missing node keeps whatever
// NodeId it already had.
if(Model.Auction.HasValue && Model.Auction.Value.NumberOfRounds != null && Model.Auction.Value.NumberOfRounds.IsEnabled)
						
			{
				var identifierToNumberOfRoundsField = new MVCViewElementNodeIdentifier(Model.Auction.Value.NumberOfRounds);
				identifierToNumberOfRoundsField.Name = "spnNumberOfRoundsField";
				Model.Auction.Value.NumberOfRounds.NodeId = identifierToNumberOfRoundsField;
			}

			            }
        }
        /// <summary>
        /// 	Initializes <see cref="_trNumberOfRoundsRowTdNumberOfRoundsValidationCell"/> Table Cell Element.
        /// 	Container for the validation.
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowNumberOfRoundsValidationCellElement() {
            if (_trNumberOfRoundsRowTdNumberOfRoundsValidationCell == null) {
            				// The validation cell gets no child collection here; it is created
            				// only with its Id, the "Validation" class and its parent row.
            				_trNumberOfRoundsRowTdNumberOfRoundsValidationCell = new MVCViewTableCell(null) {
				Controller = this,
				Id = "trNumberOfRoundsRow_tdNumberOfRoundsValidationCell",
				CssClass = "Validation",
								ParentElement = _trNumberOfRoundsRow
			};
		            }
        }
        
        /// <summary>
        /// 	Initializes <see cref="_trRoundsGridRow"/> Table Row Element.
        /// 	Container for rounds grid
        /// </summary>
        public virtual void InitializeRoundsGridRowElement() {
            if (_trRoundsGridRow == null) {
            				// This row hangs off the fieldset table rather than off the
            				// number-of-rounds row, and its Cells collection is created before the
            				// field cell is added.
            				_trRoundsGridRow = new MVCViewTableRow(null) {
				Controller = this,
				Id = "trRoundsGridRow",
								ParentElement = _tblRoundsRowFieldsetTable
			};
			_trRoundsGridRow.Cells = new MVCViewTableCellCollection();
				// Called after _trRoundsGridRow is assigned so the cell's ParentElement points at
				// this row.
				InitializeRoundsGridRowRoundsFieldCellElement();
		            
				_trRoundsGridRow.Cells.Add(_trRoundsGridRowTdRoundsFieldCell);
            }
        }
        
        /// <summary>
        /// 	Initializes <see cref="_trRoundsGridRowTdRoundsFieldCell"/> Table Cell Element.
        /// 	Container for the control.
        /// </summary>
        public virtual void InitializeRoundsGridRowRoundsFieldCellElement() {
            if (_trRoundsGridRowTdRoundsFieldCell == null) {
            				// The single cell spans 3 columns, the same as the three cells (label,
            				// field, validation) built for the number-of-rounds row, so the grid
            				// spans the full table width.
            				_trRoundsGridRowTdRoundsFieldCell = new MVCViewTableCell(null) {
				Controller = this,
				Id = "trRoundsGridRow_tdRoundsFieldCell",
				ColumnSpan = new IntValueWrapper(3),
								ParentElement = _trRoundsGridRow
			};

			_trRoundsGridRowTdRoundsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the grid before the Add below so _grdRoundsGrid is set when it goes into
				// the cell's children.
				InitializeRoundsGridElement();
		            
				_trRoundsGridRowTdRoundsFieldCell.ChildElements.Add(_grdRoundsGrid);
                // A fresh span of 3 is assigned after the grid is added, so the cell ends with a
                // span of 3 even if the grid initializer changed ColumnSpan.
                _trRoundsGridRowTdRoundsFieldCell.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
		#endregion
    }
}
