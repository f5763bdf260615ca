/*
 * Builds part of the contract detail view's element tree on first request: the cells of a row that
 * shows whether documents have a type class, and the cells of a second row that shows that class.
 * Each Initialize method checks its backing field and creates the element only while that field is
 * null, so later calls do nothing. A cell method creates its child collection, calls the child's
 * initializer and then adds the resulting field, so a child created this way finds its parent
 * field already set. Visibility of the Yes/No spans and of the second row is a delegate over
 * Model.ContractDetail, so it is worked out when read, not when built.
 */
#region Imports

using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.General;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {

		/// <summary>
		/// Creates the label cell of the has-documents-type-class row and gives it the label as its
		/// only child. It reads _trHasDocumentsTypeClassRow for ParentElement, so the row field
		/// should be assigned before this runs, or the cell keeps a null parent.
		/// </summary>
		public virtual void InitializeHasDocumentsTypeClassRowHasDocumentsTypeClassLabelCellElement()
		{
			// The null guard makes the method idempotent: a second call neither replaces the cell
			// nor adds the label twice.
			if (_trHasDocumentsTypeClassRowTdHasDocumentsTypeClassLabelCell == null)
			{
				#pragma warning disable 0618
		     	// The Id joins the row Id and the cell name with an underscore, unlike the field
		     	// cell's plain Id.
		     	_trHasDocumentsTypeClassRowTdHasDocumentsTypeClassLabelCell = new MVCViewTableCell(){ Controller  = this, Id = "trHasDocumentsTypeClassRow_tdHasDocumentsTypeClassLabelCell", CssClass = "Label", ParentElement = _trHasDocumentsTypeClassRow };
		     	// The collection must exist before the Add below, since a new cell is given no
		     	// children here otherwise.
		     	_trHasDocumentsTypeClassRowTdHasDocumentsTypeClassLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               	// The cell is assigned first so that the label picks up this cell as its
               	// ParentElement; running the label initializer earlier would leave it parented to
               	// null.
               	InitializeHasDocumentsTypeClassLabelElement();		 		
				_trHasDocumentsTypeClassRowTdHasDocumentsTypeClassLabelCell.ChildElements.Add(_lblHasDocumentsTypeClassLabel);		 
				#pragma warning restore 0618
			}
		}
        

		/// <summary>
		/// Builds the caption label for the has-documents-type-class row, using one constant string
		/// as its help text, title and visible text.
		/// </summary>
		public virtual void InitializeHasDocumentsTypeClassLabelElement()
		{
			if (_lblHasDocumentsTypeClassLabel == null)
			{
     			// The string literal reaches the wrapper by assignment, so this depends on
     			// StringValueWrapper accepting a plain string.
     			StringValueWrapper currentStringValue_0 = null;
     			currentStringValue_0 = "Documents Type:";
     			
     			#pragma warning disable 0618
		     	// The first constructor argument is a dotted key built from the view path and the
		     	// element Id, and it matches the Id given in the initializer.
		     	_lblHasDocumentsTypeClassLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblHasDocumentsTypeClassLabel"){ Controller  = this, Id = "lblHasDocumentsTypeClassLabel", ParentElement = _trHasDocumentsTypeClassRowTdHasDocumentsTypeClassLabelCell, HelpText = currentStringValue_0, Title = currentStringValue_0, Text = currentStringValue_0, AssociatedElementId = "lblHasDocumentsTypeClassLabel" };
		         #pragma warning restore 0618
		         // The data-sentencevalues attribute is written only when Text holds a
		         // StringFormatValueWrapper; for any other wrapper the label gets no such
		         // attribute.
		         if (_lblHasDocumentsTypeClassLabel.Text is StringFormatValueWrapper)
                {
                    List<object> currentValuesList = new List<object>();
                    StringFormatValueWrapper currentFormatValueWrapper = _lblHasDocumentsTypeClassLabel.Text as StringFormatValueWrapper;

                    // Walks the format arguments in order, so the JSON array keeps the same
                    // positions as the placeholders they fill.
                    foreach (IValueWrapper<string> currentValue in currentFormatValueWrapper.Values)
                    {
                        // Each entry has an empty Key, and an argument without a value becomes an
                        // empty string. For example, arguments "A" and one with no value give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        currentValuesList.Add(new
                        {
                             Key = string.Empty,
                             Value = currentValue.HasValue ? currentValue.Value : string.Empty
                        });
                    }

                    // JsonHelper.SerializeToHtmlAttribute turns the list into text for the HTML
                    // attribute.
                    _lblHasDocumentsTypeClassLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentValuesList);
                }  
			}
    	}


    	/// <summary>
    	/// Creates the field cell with three children in a fixed order (Yes span, No span, help
    	/// text span); each child is initialized just before it is added, so each one sees this
    	/// cell as its parent.
    	/// </summary>
    	public virtual void InitializeHasDocumentsTypeClassFieldCellElement()
		{
			if (_tdHasDocumentsTypeClassFieldCell == null)
			{
				#pragma warning disable 0618
		     	// Both this cell and the label cell hang from the same row field, and that field
		     	// must already exist.
		     	_tdHasDocumentsTypeClassFieldCell = new MVCViewTableCell(){ Controller  = this, Id = "tdHasDocumentsTypeClassFieldCell", CssClass = "Field", ParentElement = _trHasDocumentsTypeClassRow };
		     	_tdHasDocumentsTypeClassFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               	// At most one of the two 20%-wide Yes/No spans can be visible, so together with
               	// the 80% help span the cell's content adds up to no more than 100%.
               	InitializeHasDocumentsTypeClassFieldTrueElement();		 		
				_tdHasDocumentsTypeClassFieldCell.ChildElements.Add(_spnHasDocumentsTypeClassFieldTrue);		 		InitializeHasDocumentsTypeClassFieldFalseElement();		 		
				_tdHasDocumentsTypeClassFieldCell.ChildElements.Add(_spnHasDocumentsTypeClassFieldFalse);		 		InitializeDocumentTypeClassHelpTextSpanElement();		 		
				_tdHasDocumentsTypeClassFieldCell.ChildElements.Add(_spnDocumentTypeClassHelpTextSpan);		 
				#pragma warning restore 0618
			}
		}
    	
		/// <summary>
		/// Builds the "Yes" span, which shows only when the contract detail's HasDocumentsTypeClass
		/// is set and true.
		/// </summary>
		public virtual void InitializeHasDocumentsTypeClassFieldTrueElement()
		{
			if (_spnHasDocumentsTypeClassFieldTrue == null)
			{
     			StringValueWrapper currentStringValue_0 = null;
     			currentStringValue_0 = "Yes";
     			
     			#pragma warning disable 0618
		     	// The IsVisible delegate reads Model.ContractDetail.Value each time it is
		     	// evaluated, so ContractDetail must hold a value by then. For example, true shows
		     	// this span, while false or null hides it.
		     	_spnHasDocumentsTypeClassFieldTrue = new MVCViewSpan("Community.Tendering.ContractDetailView.spnHasDocumentsTypeClassFieldTrue"){ Controller  = this, Id = "spnHasDocumentsTypeClassFieldTrue", CssClass = "DisplayInlineBlock", Width = new Unit("20%"), IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.ContractDetail.Value.HasDocumentsTypeClass.HasValue && Model.ContractDetail.Value.HasDocumentsTypeClass.Value == true ), ParentElement = _tdHasDocumentsTypeClassFieldCell, HelpText = currentStringValue_0, Title = currentStringValue_0, Text = currentStringValue_0 };
		         #pragma warning restore 0618
		         if (_spnHasDocumentsTypeClassFieldTrue.Text is StringFormatValueWrapper)
                {
                    List<object> currentValuesList = new List<object>();
                    StringFormatValueWrapper currentFormatValueWrapper = _spnHasDocumentsTypeClassFieldTrue.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> currentValue in currentFormatValueWrapper.Values)
                    {
                        currentValuesList.Add(new
                        {
                             Key = string.Empty,
                             Value = currentValue.HasValue ? currentValue.Value : string.Empty
                        });
                    }

                    _spnHasDocumentsTypeClassFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentValuesList);
                }
			}
    	}


    	/// <summary>
    	/// Builds the "No" span, the counterpart of the Yes span, so a null HasDocumentsTypeClass
    	/// shows neither of them.
    	/// </summary>
    	public virtual void InitializeHasDocumentsTypeClassFieldFalseElement()
		{
			if (_spnHasDocumentsTypeClassFieldFalse == null)
			{
     			StringValueWrapper currentStringValue_0 = null;
     			currentStringValue_0 = "No";

     			#pragma warning disable 0618
		     	// The visibility test needs HasValue and a false value, so an unset flag leaves
		     	// this span hidden rather than reading it as "No".
		     	_spnHasDocumentsTypeClassFieldFalse = new MVCViewSpan("Community.Tendering.ContractDetailView.spnHasDocumentsTypeClassFieldFalse"){ Controller  = this, Id = "spnHasDocumentsTypeClassFieldFalse", CssClass = "DisplayInlineBlock", Width = new Unit("20%"), IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.ContractDetail.Value.HasDocumentsTypeClass.HasValue && Model.ContractDetail.Value.HasDocumentsTypeClass.Value == false ), ParentElement = _tdHasDocumentsTypeClassFieldCell, HelpText = currentStringValue_0, Title = currentStringValue_0, Text = currentStringValue_0 };
		         #pragma warning restore 0618
		         if (_spnHasDocumentsTypeClassFieldFalse.Text is StringFormatValueWrapper)
                {
                    List<object> currentValuesList = new List<object>();
                    StringFormatValueWrapper currentFormatValueWrapper = _spnHasDocumentsTypeClassFieldFalse.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> currentValue in currentFormatValueWrapper.Values)
                    {
                        currentValuesList.Add(new
                        {
                             Key = string.Empty,
                             Value = currentValue.HasValue ? currentValue.Value : string.Empty
                        });
                    }

                    _spnHasDocumentsTypeClassFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentValuesList);
                }
			}
    	}


    	/// <summary>
    	/// Builds the help text span beside the Yes/No value; it has no IsVisible wrapper and is
    	/// not bound to the model.
    	/// </summary>
    	public virtual void InitializeDocumentTypeClassHelpTextSpanElement()
		{
			if (_spnDocumentTypeClassHelpTextSpan == null)
			{
     			StringValueWrapper currentStringValue_0 = null;
     			currentStringValue_0 = "Documents type adopted by the Northwind-PA under Law 2022 of 2020";
     			
     			#pragma warning disable 0618
		     	// The span is 80% wide, which leaves room for one 20% Yes/No span in the same
		     	// cell.
		     	_spnDocumentTypeClassHelpTextSpan = new MVCViewSpan("Community.Tendering.ContractDetailView.spnDocumentTypeClassHelpTextSpan"){ Controller  = this, Id = "spnDocumentTypeClassHelpTextSpan", CssClass = "DisplayInlineBlock", Width = new Unit("80%"), ParentElement = _tdHasDocumentsTypeClassFieldCell, HelpText = currentStringValue_0, Title = currentStringValue_0, Text = currentStringValue_0 };
		         #pragma warning restore 0618
		         if (_spnDocumentTypeClassHelpTextSpan.Text is StringFormatValueWrapper)
                {
                    List<object> currentValuesList = new List<object>();
                    StringFormatValueWrapper currentFormatValueWrapper = _spnDocumentTypeClassHelpTextSpan.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> currentValue in currentFormatValueWrapper.Values)
                    {
                        currentValuesList.Add(new
                        {
                             Key = string.Empty,
                             Value = currentValue.HasValue ? currentValue.Value : string.Empty
                        });
                    }

                    _spnDocumentTypeClassHelpTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentValuesList);
                }
			} 
    	}


    	/// <summary>
    	/// Creates the third, validation-styled cell of the has-documents-type-class row.
    	/// </summary>
    	public virtual void InitializeHasDocumentsTypeClassRowCell3Element()
		{
			if (_trHasDocumentsTypeClassRowTdCell3 == null)
			{
				#pragma warning disable 0618
		     	// No ChildElements collection is assigned here, unlike the label and field cells,
		     	// so code that adds children to this cell must create one first.
		     	_trHasDocumentsTypeClassRowTdCell3 = new MVCViewTableCell(){ Controller  = this, Id = "trHasDocumentsTypeClassRow_tdCell3", CssClass = "Validation", ParentElement = _trHasDocumentsTypeClassRow };
		         #pragma warning restore 0618
			}
		}
        

        /// <summary>
        /// Creates the row for the documents type class value inside
        /// _fdsDocumentsTypeClassTblDocumentsTypeClassTable and fills it with its label, field and
        /// validation cells.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassRowElement()
        {
            if (_trDocumentsTypeClassRow == null)
            {
                #pragma warning disable 0618
                 // The row shows only when HasDocumentsTypeClass is set and true and
                 // DocumentsTypeClass also has a value. For example, true with a null
                 // DocumentsTypeClass hides the row, and so does false with any class.
                 _trDocumentsTypeClassRow = new MVCViewTableRow() { Controller = this, Id = "trDocumentsTypeClassRow", IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.ContractDetail.Value.HasDocumentsTypeClass.HasValue && Model.ContractDetail.Value.HasDocumentsTypeClass.Value == true && Model.ContractDetail.Value.DocumentsTypeClass.HasValue ), ParentElement = _fdsDocumentsTypeClassTblDocumentsTypeClassTable };
                // The row is assigned and given its cell collection before the cell initializers
                // run, because each cell reads _trDocumentsTypeClassRow as its parent.
                _trDocumentsTypeClassRow.Cells = new MVCViewTableCellCollection();
                 #pragma warning restore 0618

                // The order of these Add calls sets the column order: label, then field, then
                // validation.
                InitializeDocumentsTypeClassLabelCellElement();
                _trDocumentsTypeClassRow.Cells.Add(_tdDocumentsTypeClassLabelCell);
                InitializeDocumentsTypeClassFieldCellElement();
                _trDocumentsTypeClassRow.Cells.Add(_tdDocumentsTypeClassFieldCell);
                InitializeDocumentsTypeClassRowCell3Element();
                _trDocumentsTypeClassRow.Cells.Add(_trDocumentsTypeClassRowTdCell3);
            }

        }
    	
    	

    	/// <summary>
    	/// Creates the label cell of the documents type class row and adds its caption label, under
    	/// the same once-only guard as the other cells.
    	/// </summary>
    	public virtual void InitializeDocumentsTypeClassLabelCellElement()
		{
			if (_tdDocumentsTypeClassLabelCell == null)
			{
				#pragma warning disable 0618
		     	_tdDocumentsTypeClassLabelCell = new MVCViewTableCell(){ Controller  = this, Id = "tdDocumentsTypeClassLabelCell", CssClass = "Label", ParentElement = _trDocumentsTypeClassRow };
		     	_tdDocumentsTypeClassLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               	// The cell field is already set at this point, so the label records it as its
               	// ParentElement.
               	InitializeDocumentsTypeClassLabelElement();		 		
				_tdDocumentsTypeClassLabelCell.ChildElements.Add(_lblDocumentsTypeClassLabel);		 
				#pragma warning restore 0618
			}
		}
        

		/// <summary>
		/// Builds the "Documents Type Class:" caption; the same constant fills help text, title and
		/// text, and the attribute block below runs only for a format wrapper.
		/// </summary>
		public virtual void InitializeDocumentsTypeClassLabelElement()
		{
			if (_lblDocumentsTypeClassLabel == null)
			{
     			StringValueWrapper currentStringValue_0 = null;
     			currentStringValue_0 = "Documents Type Class:";
     			
     			#pragma warning disable 0618
		     	// AssociatedElementId points to spnDocumentsTypeClassField, the span that
		     	// InitializeDocumentsTypeClassFieldCellElement places in the neighbouring field
		     	// cell.
		     	_lblDocumentsTypeClassLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblDocumentsTypeClassLabel"){ Controller  = this, Id = "lblDocumentsTypeClassLabel", ParentElement = _tdDocumentsTypeClassLabelCell, HelpText = currentStringValue_0, Title = currentStringValue_0, Text = currentStringValue_0, AssociatedElementId = "spnDocumentsTypeClassField" };
		         #pragma warning restore 0618
		         if (_lblDocumentsTypeClassLabel.Text is StringFormatValueWrapper)
                {
                    List<object> currentValuesList = new List<object>();
                    StringFormatValueWrapper currentFormatValueWrapper = _lblDocumentsTypeClassLabel.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> currentValue in currentFormatValueWrapper.Values)
                    {
                        currentValuesList.Add(new
                        {
                             Key = string.Empty,
                             Value = currentValue.HasValue ? currentValue.Value : string.Empty
                        });
                    }

                    _lblDocumentsTypeClassLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentValuesList);
                }  
			}
    	}


    	/// <summary>
    	/// Creates the field cell of the documents type class row and adds the
    	/// spnDocumentsTypeClassField span as its single child.
    	/// </summary>
    	public virtual void InitializeDocumentsTypeClassFieldCellElement()
		{
			if (_tdDocumentsTypeClassFieldCell == null)
			{
				#pragma warning disable 0618
		     	_tdDocumentsTypeClassFieldCell = new MVCViewTableCell(){ Controller  = this, Id = "tdDocumentsTypeClassFieldCell", CssClass = "Field", ParentElement = _trDocumentsTypeClassRow };
		     	_tdDocumentsTypeClassFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               	// The child initializer runs after the cell is assigned, so the span can take this
               	// cell as its parent; the Add then relies on that initializer having set
               	// _spnDocumentsTypeClassField.
               	InitializeDocumentsTypeClassFieldElement();		 		
				_tdDocumentsTypeClassFieldCell.ChildElements.Add(_spnDocumentsTypeClassField);		 
				#pragma warning restore 0618
			}
		}
    }
}
