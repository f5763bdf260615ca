/*
 * Builds part of the contract notice view's element tree: two rows of a detail table, whose cells
 * hold labels and, in row 5, a span bound to the model's procedure profile label. Each Initialize
 * method creates its element only while the backing field is null, so repeated calls reuse the
 * same object. Each method wires the element to this controller, gives it a fixed Id and sets its
 * ParentElement. For a composite element, the method then runs the child initializers and adds
 * their results, so calling a row initializer builds its whole subtree. The parent field is
 * assigned before any child initializer runs, because each child reads that field to set its
 * ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Metamodel;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using System.Web;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Logger;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.ReferenceData.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.Expressions;

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {        
		
		/// <summary>
		/// Backing fields for the lazily built elements; each stays null until its Initialize
		/// method runs, and that null is the only signal used to decide whether to build.
		/// </summary>
		protected MVCViewTableRow _fdsRequestSummaryInfoP2GenTblDetailTrRow5;
		
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell1;
		
		protected MVCViewLabel _lblProcedureTypeGen;
		
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2;
		
		protected MVCViewSpan _fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType;
		
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell3;
		
		protected MVCViewTableRow _fdsRequestSummaryInfoP2GenTblDetailTrRow10;
		
		protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell1;
		
		protected MVCViewLabel _lblSubProcedureTypeLabel;
		
        /// <summary>
        /// Builds row 5 and its three cells in Label, Field, Validation order; the order of the Add
        /// calls is the order the cells sit in the collection.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow5Element() {
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow5 == null) {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow5 = new MVCViewTableRow((String) (null));
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5.Controller = this;
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow5";
				// The detail table field is read here, not built, so it must already be
				// initialized for the row to get a non-null parent.
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5.ParentElement = this._fdsRequestSummaryInfoP2GenTblDetail;

				// A fresh collection is created only on first build; a second call skips the whole
				// block and leaves the cells already added untouched, so no cell is added twice.
				_fdsRequestSummaryInfoP2GenTblDetailTrRow5.Cells = new MVCViewTableCellCollection();
				
				// The child initializer runs before Add, so the field passed to Add holds the
				// built cell rather than null.
				InitializeRequestSummaryInfoP2GenDetailRow5Cell1Element();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow5.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell1);
				
				InitializeRequestSummaryInfoP2GenDetailRow5Cell2Element();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow5.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2);
				
				InitializeRequestSummaryInfoP2GenDetailRow5Cell3Element();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow5.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell3);
				
            }
			
        }
		
        /// <summary>
        /// Builds the first cell of row 5, marked with the Label CSS class, and places the
        /// procedure type label inside it.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow5Cell1Element() {
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell1 == null) {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell1 = new MVCViewTableCell((String) (null));
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell1.Controller = this;
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell1.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow5_tdCell1";
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell1.CssClass = "Label";
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell1.ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow5;

				((MVCViewCompositeElement<MVCViewElement>)_fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// If the label was already built by an earlier direct call, it is reused, and its
				// ParentElement still holds whatever this cell field held at that time.
				InitializeProcedureTypeGenElement();
				((MVCViewCompositeElement<MVCViewElement>)_fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell1).ChildElements.Add(_lblProcedureTypeGen);
				
            }
			
        }
		
        /// <summary>
        /// Builds the static procedure type label; its text comes from a literal, not from the
        /// model.
        /// </summary>
        public virtual void InitializeProcedureTypeGenElement() {
            if (this._lblProcedureTypeGen == null) {
                // The constructor argument is a dotted key, separate from the short Id set below.
                this._lblProcedureTypeGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblProcedureTypeGen");
				this._lblProcedureTypeGen.Controller = this;
				this._lblProcedureTypeGen.Id = "lblProcedureTypeGen";
				this._lblProcedureTypeGen.ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell1;
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var textValueWrapper0 = new StringValueWrapper(@"Procedure Type:");
				this._lblProcedureTypeGen.HelpText = textValueWrapper0;
				this._lblProcedureTypeGen.Title = textValueWrapper0;
				this._lblProcedureTypeGen.Text = textValueWrapper0;
				// This block runs only when Text is a StringFormatValueWrapper; otherwise no
				// data-sentencevalues attribute is written.
				if ((this._lblProcedureTypeGen.Text as StringFormatValueWrapper) != null) {
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper textValueWrapper1 = this._lblProcedureTypeGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatValueWrapper in textValueWrapper1.Values)
					{
                        // Each format value becomes a pair with an empty Key, and a missing value
                        // becomes an empty string; for example, values "A" and a missing one give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        sentenceValues.Add(new { Key = string.Empty, Value = formatValueWrapper.HasValue ? formatValueWrapper.Value : string.Empty });   
					}
                    // The pair list, in the order of Values, is serialized into one HTML attribute
                    // for the rendered element.
                    this._lblProcedureTypeGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
			}
			
        }
		
        /// <summary>
        /// Builds the Field cell of row 5, which holds the span showing the notice's procedure
        /// profile.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow5Cell2Element() {
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2 == null) {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2 = new MVCViewTableCell((String) (null));
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2.Controller = this;
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow5_tdCell2";
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2.CssClass = "Field";
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2.ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow5;

				((MVCViewCompositeElement<MVCViewElement>)_fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The span is built here, after this cell's field is set, so the span's
				// ParentElement points at this cell.
				InitializeRequestSummaryInfoP2GenDetailRow5Cell2ProcedureTypeElement();
				((MVCViewCompositeElement<MVCViewElement>)_fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2).ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType);
				
            }
			
        }
		
        /// <summary>
        /// Builds the span that displays the current notice's procedure profile label and links
        /// that model node back to the span.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow5Cell2ProcedureTypeElement() {
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType == null) {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType = new MVCViewSpan((String) (null));
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType.Controller = this;
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow5_tdCell2_spnProcedureType";
				// ValueNode is a deferred delegate, so the node is looked up from Model each time
				// it is invoked, not captured now.
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType.ValueNode = (System.Func<INode>)((System.Func<INode>)(() => Model.CurrentNotice.Value.ProcedureProfileLabel));
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType.ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2;
				// Text is set once, at build time: the label node when a current notice exists and
				// its label has a value, otherwise null; later model changes do not update it.
				_fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ProcedureProfileLabel.HasValue ? Model.CurrentNotice.Value.ProcedureProfileLabel : null;
				// When Text is null, or is not a StringFormatValueWrapper, this cast yields null
				// and no attribute is written.
				if ((this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType.Text as StringFormatValueWrapper) != null) {
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper textValueWrapper0 = this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatValueWrapper in textValueWrapper0.Values)
					{
                        sentenceValues.Add(new { Key = string.Empty, Value = formatValueWrapper.HasValue ? formatValueWrapper.Value : string.Empty });   
					}
                    this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell2SpnProcedureType.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				// This check tests the label for a null reference and for IsEnabled, while the
				// Text assignment above tests HasValue; a label can pass one check and fail the
				// other.
				if(Model.CurrentNotice.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.ProcedureProfileLabel, null) && Model.CurrentNotice.Value.ProcedureProfileLabel.IsEnabled) {
				    // The identifier's Name matches the span's Id, which ties the model node to
				    // this rendered element.
				    var identifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureProfileLabel);
                    identifier.Name = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow5_tdCell2_spnProcedureType";
                    Model.CurrentNotice.Value.ProcedureProfileLabel.NodeId = identifier;					
				}
			}
			
        }
		
        /// <summary>
        /// Builds the empty third cell of row 5 with the Validation CSS class; unlike the other
        /// cells it gets no ChildElements collection.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow5Cell3Element() {
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell3 == null) {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell3 = new MVCViewTableCell((String) (null));
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell3.Controller = this;
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell3.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow5_tdCell3";
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell3.CssClass = "Validation";
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow5TdCell3.ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow5;
            }
			
        }
		
        /// <summary>
        /// Builds row 10, which carries the sub-procedure type and has only two cells, Label and
        /// Field.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow10Element() {
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow10 == null) {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow10 = new MVCViewTableRow((String) (null));
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10.Controller = this;
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow10";
				// Visibility is wrapped in a delegate, so it is re-read from Model whenever the
				// row's visibility is checked; the row shows only while the current notice has a
				// sub-procedure type name.
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10.IsVisible = (new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.SubProcedureTypeName.HasValue));
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10.ParentElement = this._fdsRequestSummaryInfoP2GenTblDetail;

				// As in row 5, the cells are created and added only on the first build of this
				// row.
				_fdsRequestSummaryInfoP2GenTblDetailTrRow10.Cells = new MVCViewTableCellCollection();
				
				InitializeRequestSummaryInfoP2GenDetailRow10Cell1Element();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow10.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell1);
				
				InitializeRequestSummaryInfoP2GenDetailRow10Cell2Element();
				_fdsRequestSummaryInfoP2GenTblDetailTrRow10.Cells.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell2);
				
            }
			
        }
		
        /// <summary>
        /// Builds the Label cell of row 10 and places the sub-procedure type label in it.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow10Cell1Element() {
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell1 == null) {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell1 = new MVCViewTableCell((String) (null));
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell1.Controller = this;
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell1.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow10_tdCell1";
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell1.CssClass = "Label";
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell1.ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow10;

				((MVCViewCompositeElement<MVCViewElement>)_fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeSubProcedureTypeLabelElement();
				((MVCViewCompositeElement<MVCViewElement>)_fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell1).ChildElements.Add(_lblSubProcedureTypeLabel);
				
            }
			
        }
		
        /// <summary>
        /// Builds the static sub-procedure type label in the same way as the procedure type label,
        /// sharing one wrapper across HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeSubProcedureTypeLabelElement() {
            if (this._lblSubProcedureTypeLabel == null) {
                this._lblSubProcedureTypeLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblSubProcedureTypeLabel");
				this._lblSubProcedureTypeLabel.Controller = this;
				this._lblSubProcedureTypeLabel.Id = "lblSubProcedureTypeLabel";
				this._lblSubProcedureTypeLabel.ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell1;
				// Unlike the procedure type text, this literal has no trailing colon.
				var textValueWrapper0 = new StringValueWrapper(@"Sub-procedure Type");
				this._lblSubProcedureTypeLabel.HelpText = textValueWrapper0;
				this._lblSubProcedureTypeLabel.Title = textValueWrapper0;
				this._lblSubProcedureTypeLabel.Text = textValueWrapper0;
				// The data-sentencevalues attribute is written only when Text is a
				// StringFormatValueWrapper, using the same empty-Key pairing as the other labels.
				if ((this._lblSubProcedureTypeLabel.Text as StringFormatValueWrapper) != null) {
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper textValueWrapper1 = this._lblSubProcedureTypeLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatValueWrapper in textValueWrapper1.Values)
					{
                        sentenceValues.Add(new { Key = string.Empty, Value = formatValueWrapper.HasValue ? formatValueWrapper.Value : string.Empty });   
					}
                    this._lblSubProcedureTypeLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
			}
			
        }
		
        /// <summary>
        /// Builds the Field cell of row 10, which holds the sub-procedure type span.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRow10Cell2Element() {
            if (this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell2 == null) {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell2 = new MVCViewTableCell((String) (null));
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell2.Controller = this;
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell2.Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRow10_tdCell2";
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell2.CssClass = "Field";
				this._fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell2.ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRow10;

				((MVCViewCompositeElement<MVCViewElement>)_fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The span initializer runs after this cell's field is assigned, so the span can
				// set this cell as its ParentElement before it is added.
				InitializeSubProcedureTypeElement();
				((MVCViewCompositeElement<MVCViewElement>)_fdsRequestSummaryInfoP2GenTblDetailTrRow10TdCell2).ChildElements.Add(_spnSubProcedureType);
				
            }
			
        }
		
    }
}
