/*
 * Builds, on demand, one table row of an edit page. The row has a label cell, a field cell and an
 * empty validation cell; the field cell holds a div with a yes/no radio button group and an info
 * span. InitializeProcessAssociatedWithSentenceT302TableRowElement is the entry point. It creates
 * the row, then runs the cell initializers in order, and each cell initializer in turn builds its
 * children and adds them to its collection. Every initializer returns at once if its field is
 * already set, so repeated calls reuse the first instance, and each one registers its element
 * through AddViewElementInstance under a fixed key. The radio group is bound to the
 * ProcessAssociatedWithSentenceT302 node of Model.CurrentRequest.Value.
 */
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller associated to the "Edit Procedure Data" EditPage. 
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		
		#region Variables
		
		
		
		#region ViewElementInstaces Variables
		
		
		
		/// <summary>
		/// Parent of the row. It is read when the row is constructed, so it must already be
		/// assigned by then, or the row gets a null ParentElement.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSentenceT302TblSentenceT302Table;
		
		/// <summary>
		/// Each field from here on caches one element of the row. Null means it has not been built
		/// yet, and the matching Initialize method fills it exactly once.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trProcessAssociatedWithSentenceT302TableRow;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trProcessAssociatedWithSentenceT302TableRowTdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblProcessAssociatedWithSentenceT302TableRowLabel;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trProcessAssociatedWithSentenceT302TableRowTdCell2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divProcessAssociatedWithSentenceT302RBDiv;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgProcessAssociatedWithSentenceT302Value;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnProcessAssociatedWithSentenceT302InfoHelpTextSpan;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trProcessAssociatedWithSentenceT302TableRowTdCell3;
		
		#endregion
		
		#endregion
		
		#region Initialize Methods
		

		/// <summary>
		/// Initialize ViewElementInstace 'ProcedureEdit_ProcessAssociatedWithSentenceT302TableRow_ViewElementInstace'.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302TableRowElement()
		{
			// Guard that makes the method idempotent: a second call neither rebuilds the row nor
			// registers it again.
			if (_trProcessAssociatedWithSentenceT302TableRow == null)
			{
				// The row field is assigned before any cell is built, because each cell
				// initializer reads it as its ParentElement when the cell is constructed.
				this._trProcessAssociatedWithSentenceT302TableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trProcessAssociatedWithSentenceT302TableRow",
					ParentElement = _fdsSentenceT302TblSentenceT302Table					};
				
				//Cells
				
				_trProcessAssociatedWithSentenceT302TableRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				// Order matters here: cell 1 builds the label, and the radio group built under
				// cell 2 reads the label field as its AssociatedLabel. Swapping these calls would
				// leave that link null.
				InitializeProcessAssociatedWithSentenceT302TableRowCell1Element();				
				_trProcessAssociatedWithSentenceT302TableRow.Cells.Add(_trProcessAssociatedWithSentenceT302TableRowTdCell1);

				InitializeProcessAssociatedWithSentenceT302TableRowCell2Element();				
				_trProcessAssociatedWithSentenceT302TableRow.Cells.Add(_trProcessAssociatedWithSentenceT302TableRowTdCell2);

				InitializeProcessAssociatedWithSentenceT302TableRowCell3Element();				
				_trProcessAssociatedWithSentenceT302TableRow.Cells.Add(_trProcessAssociatedWithSentenceT302TableRowTdCell3);
				// Registration happens only after all three cells have been added, so a registered
				// row is always complete.
				this.AddViewElementInstance("ProcessAssociatedWithSentenceT302TableRow", _trProcessAssociatedWithSentenceT302TableRow);			} //endif
		} //endmethod
				

		/// <summary>
		/// Initialize Cell (TrCell) 'ProcessAssociatedWithSentenceT302TableRow_tdCell1'.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302TableRowCell1Element()
		{
			if (_trProcessAssociatedWithSentenceT302TableRowTdCell1 == null)
			{
				// ParentElement is taken from the row field at this moment; calling this method on
				// its own before the row initializer leaves the cell without a parent.
				this._trProcessAssociatedWithSentenceT302TableRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trProcessAssociatedWithSentenceT302TableRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trProcessAssociatedWithSentenceT302TableRow				};
				
				
				//Child Elements
				
				_trProcessAssociatedWithSentenceT302TableRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Builds the label (or reuses it) and adds it as the only child of this cell.
				InitializeProcessAssociatedWithSentenceT302TableRowLabelElement();	
				_trProcessAssociatedWithSentenceT302TableRowTdCell1.ChildElements.Add(_lblProcessAssociatedWithSentenceT302TableRowLabel);

				this.AddViewElementInstance("ProcessAssociatedWithSentenceT302TableRowCell1", _trProcessAssociatedWithSentenceT302TableRowTdCell1);			} //endif
		} //endmethod
						

		/// <summary>
		/// Initialize Label 'ProcessAssociatedWithSentenceT302TableRowLabel'.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302TableRowLabelElement()
		{
			if (_lblProcessAssociatedWithSentenceT302TableRowLabel == null)
			{				   						
                // One wrapper object is shared by HelpText, Title and Text, so all three show the
                // same literal.
                var sentenceValue = new StringValueWrapper("Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
                // The constructor argument is the resource key for the label; AssociatedElementId
                // points the label at the radio group's Id.
                _lblProcessAssociatedWithSentenceT302TableRowLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblProcessAssociatedWithSentenceT302TableRowLabel")				{
					Controller = this,
					Id = "lblProcessAssociatedWithSentenceT302TableRowLabel",
					ParentElement = _trProcessAssociatedWithSentenceT302TableRowTdCell1,
                    HelpText = sentenceValue,
                    Title = sentenceValue,
					Text = sentenceValue,
					//Data-* Attributes
					
					AssociatedElementId = @"rdbgProcessAssociatedWithSentenceT302Value",
					
				};
                // Runs only when Text holds a StringFormatValueWrapper; otherwise no
                // data-sentencevalues attribute is written.
                if (_lblProcessAssociatedWithSentenceT302TableRowLabel.Text is StringFormatValueWrapper)
				{
					var _sentenceValues = new List<object>();
					
					var strVal = _lblProcessAssociatedWithSentenceT302TableRowLabel.Text as StringFormatValueWrapper;
					
					foreach (var sentenceItem in strVal.Values)
					{
						// Key is always empty, and an item without a value becomes an empty
						// string. For example, Values [a, (none)] gives
						// [{Key:"",Value:a},{Key:"",Value:""}].
						_sentenceValues.Add(new { Key = string.Empty, Value = sentenceItem.HasValue ? sentenceItem.Value : string.Empty });
					}
					
					// The pair list is serialized with JsonHelper into a form that fits an HTML
					// attribute and stored as data-sentencevalues.
					_lblProcessAssociatedWithSentenceT302TableRowLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues); 
				}

				// Registered only after the optional attribute step, so the registered label
				// already carries any data attribute.
				this.AddViewElementInstance("ProcessAssociatedWithSentenceT302TableRowLabel", _lblProcessAssociatedWithSentenceT302TableRowLabel);			} //endif
		} //endmethod
		

		/// <summary>
		/// Initialize Cell (TdCell) 'ProcessAssociatedWithSentenceT302TableRow_tdCell2'.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302TableRowCell2Element()
		{
			// Same once-only guard. This cell's children take it as their parent, so it is
			// assigned before they are built.
			if (_trProcessAssociatedWithSentenceT302TableRowTdCell2 == null)
			{
				// The "Field" cell holds the input side of the row, next to the "Label" cell.
				this._trProcessAssociatedWithSentenceT302TableRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trProcessAssociatedWithSentenceT302TableRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trProcessAssociatedWithSentenceT302TableRow				};
				
				
				//Child Elements
				
				_trProcessAssociatedWithSentenceT302TableRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Child order sets render order: the 20% div with the radio group comes first,
				// then the 80% info span.
				InitializeProcessAssociatedWithSentenceT302RBDivElement();	
				_trProcessAssociatedWithSentenceT302TableRowTdCell2.ChildElements.Add(_divProcessAssociatedWithSentenceT302RBDiv);

				InitializeProcessAssociatedWithSentenceT302InfoHelpTextSpanElement();	
				_trProcessAssociatedWithSentenceT302TableRowTdCell2.ChildElements.Add(_spnProcessAssociatedWithSentenceT302InfoHelpTextSpan);
				this.AddViewElementInstance("ProcessAssociatedWithSentenceT302TableRowCell2", _trProcessAssociatedWithSentenceT302TableRowTdCell2);			} //endif
		} //endmethod
		

		/// <summary>
		/// Initialize Div 'ProcessAssociatedWithSentenceT302RBDiv'.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302RBDivElement()
		{
			if (_divProcessAssociatedWithSentenceT302RBDiv == null)
			{
				// The 20% width pairs with the span's 80%, so together they fill the cell side by
				// side as inline blocks.
				this._divProcessAssociatedWithSentenceT302RBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this,
					Id = "divProcessAssociatedWithSentenceT302RBDiv",
					CssClass = "DisplayInlineBlock",
					Width = new Unit("20%"),
					ParentElement = _trProcessAssociatedWithSentenceT302TableRowTdCell2				};
				
				
				//Child Elements
				
				_divProcessAssociatedWithSentenceT302RBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Builds the radio group; it needs both this div field and the label field to be
				// set already for its ParentElement and AssociatedLabel.
				InitializeProcessAssociatedWithSentenceT302ValueElement();	
				_divProcessAssociatedWithSentenceT302RBDiv.ChildElements.Add(_rdbgProcessAssociatedWithSentenceT302Value);

				this.AddViewElementInstance("ProcessAssociatedWithSentenceT302RBDiv", _divProcessAssociatedWithSentenceT302RBDiv);			} //endif
		} //endmethod
		

		/// <summary>
		/// Initialize Radio Buttons Group 'ProcessAssociatedWithSentenceT302Value'.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302ValueElement()
		{
			if (_rdbgProcessAssociatedWithSentenceT302Value == null)
			{
                // HelpText and Title of the group share this single wrapper.
                var sentenceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                
                this._rdbgProcessAssociatedWithSentenceT302Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ProcedureEdit.rdbgProcessAssociatedWithSentenceT302ValueFalseText")
				{
					Controller = this,
					Id = "rdbgProcessAssociatedWithSentenceT302Value",
					Name = "rdbgProcessAssociatedWithSentenceT302Value",
					ValueNode = () => this.Model.CurrentRequest.Value.ProcessAssociatedWithSentenceT302,
					ParentElement = _divProcessAssociatedWithSentenceT302RBDiv,
                    HelpText = sentenceValue,
                    Title = sentenceValue,
				};

				// Reads the label field at this point; this is only non-null when the label
				// initializer ran first.
				this._rdbgProcessAssociatedWithSentenceT302Value.AssociatedLabel = _lblProcessAssociatedWithSentenceT302TableRowLabel;
				// The boolean creator gets the group, the current node, display texts "Yes" and
				// "No", and the resource keys for the true and false texts.
				this._rdbgProcessAssociatedWithSentenceT302Value.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgProcessAssociatedWithSentenceT302Value, 
				                                                                                                                                                                this.Model.CurrentRequest.Value.ProcessAssociatedWithSentenceT302,
										                                                                                                                                                        new StringValueWrapper("Yes"),
                                                                                                                                                                                new StringValueWrapper("No"),
																																																@"BusinessLine.Tendering.ProcedureEdit.rdbgProcessAssociatedWithSentenceT302ValueTrueText",
																																																@"BusinessLine.Tendering.ProcedureEdit.rdbgProcessAssociatedWithSentenceT302ValueFalseText");

				// NodeId is set only when the request has a value and the node exists and is
				// enabled; in every other case the node's NodeId is left untouched.
				if (this.Model.CurrentRequest.HasValue && (this.Model.CurrentRequest.Value.ProcessAssociatedWithSentenceT302 != null && this.Model.CurrentRequest.Value.ProcessAssociatedWithSentenceT302.IsEnabled))
				{
					// The identifier wraps the node itself and repeats what the view shows: the
					// same Name as the group, the same label text and the same resource key as the
					// label.
					var elementAttributes = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.ProcessAssociatedWithSentenceT302);
					elementAttributes.Name = "rdbgProcessAssociatedWithSentenceT302Value";
					elementAttributes.Label = new StringValueWrapper("Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
					elementAttributes.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.ProcedureEdit.lblProcessAssociatedWithSentenceT302TableRowLabel");
					this.Model.CurrentRequest.Value.ProcessAssociatedWithSentenceT302.NodeId = elementAttributes;
				}
				
				// Registered after the node identifier step, under a key that differs from the
				// element Id.
				this.AddViewElementInstance("ProcessAssociatedWithSentenceT302Value", _rdbgProcessAssociatedWithSentenceT302Value);			} //endif
		} //endmethod
		

		/// <summary>
		/// Initialize Span 'ProcessAssociatedWithSentenceT302InfoHelpTextSpan'.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302InfoHelpTextSpanElement()
		{
			// Same once-only guard as the other initializers.
			if (_spnProcessAssociatedWithSentenceT302InfoHelpTextSpan == null)
			{				   						
                // As with the label, one wrapper supplies HelpText, Title and Text, and it holds
                // the same literal as the label.
                var sentenceValue = new StringValueWrapper("Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
                _spnProcessAssociatedWithSentenceT302InfoHelpTextSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.ProcedureEdit.spnProcessAssociatedWithSentenceT302InfoHelpTextSpan")				{
					Controller = this,
					Id = "spnProcessAssociatedWithSentenceT302InfoHelpTextSpan",
					CssClass = "DisplayInlineBlock",
					Width = new Unit("80%"),
					ParentElement = _trProcessAssociatedWithSentenceT302TableRowTdCell2,
                    HelpText = sentenceValue,
                    Title = sentenceValue,
					Text = sentenceValue,
				};
                // Same conversion as for the label: only a StringFormatValueWrapper text produces
                // the data-sentencevalues attribute, with empty keys and empty strings for missing
                // values.
                if (_spnProcessAssociatedWithSentenceT302InfoHelpTextSpan.Text is StringFormatValueWrapper)
				{
					var _sentenceValues = new List<object>();
					
					var strVal = _spnProcessAssociatedWithSentenceT302InfoHelpTextSpan.Text as StringFormatValueWrapper;
					
					foreach (var sentenceItem in strVal.Values)
					{
						_sentenceValues.Add(new { Key = string.Empty, Value = sentenceItem.HasValue ? sentenceItem.Value : string.Empty });
					}
					
					// Written before registration, so the registered span already carries the
					// attribute.
					_spnProcessAssociatedWithSentenceT302InfoHelpTextSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues); 
				}

				this.AddViewElementInstance("ProcessAssociatedWithSentenceT302InfoHelpTextSpan", _spnProcessAssociatedWithSentenceT302InfoHelpTextSpan);			} //endif
		} //endmethod
		

		/// <summary>
		/// Initialize Cell (TrCell) 'ProcessAssociatedWithSentenceT302TableRow_tdCell3'.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302TableRowCell3Element()
		{
			// Third and last cell, built after cells 1 and 2 so that it is appended last in the
			// row's cell collection.
			if (_trProcessAssociatedWithSentenceT302TableRowTdCell3 == null)
			{
				// The "Validation" cell is given no child collection here, so it is registered
				// with no children.
				this._trProcessAssociatedWithSentenceT302TableRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trProcessAssociatedWithSentenceT302TableRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trProcessAssociatedWithSentenceT302TableRow				};
				
				
				// Completes the set of registrations for the row: the row itself and each cell and
				// child element have their own key.
				this.AddViewElementInstance("ProcessAssociatedWithSentenceT302TableRowCell3", _trProcessAssociatedWithSentenceT302TableRowTdCell3);			} //endif
		} //endmethod
				
		#endregion
	}
}
