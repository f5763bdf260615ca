/*
 * Builds, on first request, part of the view tree for the contract detail page: three table rows
 * (procurement profile, request reference and title) inside the ObjectInfo table. Each row method
 * creates its row, assigns the row to its field, then calls one initializer per cell and adds the
 * resulting cell field to the row's Cells. Each cell method in turn builds its label or span
 * child. Every method works only when its backing field is still null, so repeat calls reuse the
 * existing element. Because children take their ParentElement from the field of the element above,
 * each parent field must be set before its children are initialized.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Wrappers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Services.Community.Contracts.DataTypes;
using Fenlalio.ReferenceData.Mvc.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{	
	///<summary>
	/// Controller <c>ContractDetailViewController</c> for view <c>ContractDetailView</c>.
	///</summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>ProcurementProfileRow Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableProcurementProfileRowElement()
		{
			// Lazy guard: once the row exists, this method does nothing, so the Cells collection
			// is filled once and calling it again adds no duplicate cells.
			if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRow == null)
			{
				// The row is assigned to its field before any cell is built, because each cell
				// initializer reads this field for its ParentElement. ParentElement here takes
				// whatever the table field holds at this moment, which is null if the table has
				// not been initialized first.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRow = 
					 ((MVCViewTableRow)(new MVCViewTableRow(
						 ) 
						{
						Controller=this,
						Id=@"fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trProcurementProfileRow",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTable,
					
					}
					 ));
					
				// Add Child Element(s)            
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRow.Cells  = new MVCViewTableCellCollection();
				// The cell initializer must run before the Add on the next line; otherwise the
				// cell field would still be null and a null entry would be added. The three cells
				// are added in order Cell1, Cell2, Cell3.
				this.InitializeObjectInfoSectionP2GenObjectInfoTableProcurementProfileRowCell1Element();
                // If Cell1 was already built by an earlier direct call, its initializer skipped
                // creation and this adds that existing instance, whose ParentElement was captured
                // when it was made.
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRow.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell1);
				this.InitializeObjectInfoSectionP2GenObjectInfoTableProcurementProfileRowCell2Element();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRow.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell2);
				this.InitializeObjectInfoSectionP2GenObjectInfoTableProcurementProfileRowCell3Element();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRow.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell3);
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>Cell 1 of ProcurementProfileRow Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableProcurementProfileRowCell1Element()
		{
			// Called directly rather than through the row method, this creates the cell with a
			// null ParentElement when the row field is not yet set, and later calls do not repair
			// it.
			if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell1 == null)
			{
				// Cell 1 holds the row's caption and uses the "Label" CSS class; its Id extends
				// the row Id with "_tdCell1", so Ids follow the tree path joined by underscores.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell1 = 
					 ((MVCViewTableCell)(new MVCViewTableCell(
						 ) 
						{
						Controller=this,
						Id=@"fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trProcurementProfileRow_tdCell1",
						CssClass=@"Label",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRow,
					
					}
					 ));
					
				// Add Child Element(s)            
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the caption label first so the Add below receives a non-null element; the
				// label, in turn, reads this cell's field as its parent.
				this.InitializeEProcurementProfileGenElement();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell1.ChildElements.Add(this._lblEProcurementProfileGen);
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>EProcurementProfileGen of Cell 1 of ProcurementProfileRow Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeEProcurementProfileGenElement()
		{
			// The label is created once; its text comes from a fixed literal, not from the model,
			// so it does not change between calls.
			if (this._lblEProcurementProfileGen == null)
			{
				// The single text value built here is given to HelpText, Title and Text alike, so
				// the tooltip, title and visible text show the same caption.
				StringValueWrapper textValue1 = new StringValueWrapper("E-Procurement Profile: ");
				// The first constructor argument is a string passed to MVCViewLabel alongside the
				// literal text; the Id, by contrast, is the short label name, not the full table
				// path.
				this._lblEProcurementProfileGen = new MVCViewLabel(
							"Community.Tendering.ContractDetailView.lblEProcurementProfileGen"
					)
						{
						Controller=this,
						Id=@"lblEProcurementProfileGen",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell1,
						HelpText = textValue1,
						Title = textValue1,
						Text = textValue1,
					
					};
					
				// This branch runs only when the label's Text is a StringFormatValueWrapper; for
				// any other wrapper type, or null, the pattern test is false and no attribute is
				// written.
				if (this._lblEProcurementProfileGen.Text is StringFormatValueWrapper)
				{
					// Collects one anonymous object per format value, in the same order as the
					// wrapper's Values, for serialization into a data attribute.
					var _wrappedValues = new List<object>();
					var stringFormatWrapper1 = this._lblEProcurementProfileGen.Text as StringFormatValueWrapper;
                    foreach (var sentenceWrapper in stringFormatWrapper1.Values)
                    {
                        // Each entry has an empty Label and the entry's Value, or an empty string
                        // when HasValue is false. For example, two values where the first holds
                        // "A" and the second is empty give
                        // [{Label:"",Value:"A"},{Label:"",Value:""}].
                        _wrappedValues.Add(new { Label = string.Empty, Value = (sentenceWrapper.HasValue) ? sentenceWrapper.Value : string.Empty });
                    }
					
					// The list is serialized for use in an HTML attribute and stored under
					// "data-sentencevalues", replacing any earlier value under that key.
					this._lblEProcurementProfileGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_wrappedValues);
				}
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>Cell 2 of ProcurementProfileRow Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableProcurementProfileRowCell2Element()
		{
			// Cell 2 carries the data value and uses the "Field" CSS class; like Cell 1 it is
			// built once and parented to the row field as it is at creation time.
			if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell2 == null)
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell2 = 
					 ((MVCViewTableCell)(new MVCViewTableCell(
						 ) 
						{
						Controller=this,
						Id=@"fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trProcurementProfileRow_tdCell2",
						CssClass=@"Field",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRow,
					
					}
					 ));
					
				// Add Child Element(s)            
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span must be initialized before it is added, for the same reason as the
				// cells above: the Add uses the field, not a returned value.
				this.InitializeProcurementProfileElement();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell2.ChildElements.Add(this._spnProcurementProfile);
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>ProcurementProfile of Cell 2 of ProcurementProfileRow Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeProcurementProfileElement()
		{
			// The span's text is read from the model only here, on first creation; if the model
			// changes afterwards, the text set on this element stays as it was.
			if (this._spnProcurementProfile == null)
			{
				// The span's parent is Cell 2, which is why Cell 2 assigns its own field before
				// calling this initializer.
				this._spnProcurementProfile = 
					 ((MVCViewSpan)(new MVCViewSpan(
						 ) 
						{
						Controller=this,
						Id=@"spnProcurementProfile",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell2,
					
					}
					 ));
					
				// Span Text...
				this._spnProcurementProfile.Text = this.Model.EProcurementProfileName.HasValue ? this.Model.EProcurementProfileName : null

					
					;
					
				// When EProcurementProfileName has no value, Text was set to null above; null
				// never matches the type test, so no data-sentencevalues attribute is produced in
				// that case.
				if (this._spnProcurementProfile.Text is StringFormatValueWrapper)
				{
					var _wrappedValues = new List<object>();
					var stringFormatWrapper1 = this._spnProcurementProfile.Text as StringFormatValueWrapper;
                    foreach (var sentenceWrapper in stringFormatWrapper1.Values)
                    {
                        // Same mapping as for the labels: missing format values become empty
                        // strings, so the serialized list always has one entry per value.
                        _wrappedValues.Add(new { Label = string.Empty, Value = (sentenceWrapper.HasValue) ? sentenceWrapper.Value : string.Empty });
                    }
					
					this._spnProcurementProfile.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_wrappedValues);
				}
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>Cell 3 of ProcurementProfileRow Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableProcurementProfileRowCell3Element()
		{
			// Cell 3 uses the "Validation" CSS class and gets no ChildElements collection here; it
			// is created empty and only added to the row.
			if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell3 == null)
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell3 = 
					 ((MVCViewTableCell)(new MVCViewTableCell(
						 ) 
						{
						Controller=this,
						Id=@"fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trProcurementProfileRow_tdCell3",
						CssClass=@"Validation",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRow,
					
					}
					 ));
					
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>RowRequestReference Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowRequestReferenceElement()
		{
			// Second row, built the same way as the procurement profile row: assign the row field
			// first, then create and add three cells in order.
			if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReference == null)
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReference = 
					 ((MVCViewTableRow)(new MVCViewTableRow(
						 ) 
						{
						Controller=this,
						Id=@"fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowRequestReference",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTable,
					
					}
					 ));
					
				// Add Child Element(s)            
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReference.Cells  = new MVCViewTableCellCollection();
				// Each Init call fills the matching field that the following Add reads; reordering
				// the pair would add a null cell.
				this.InitializeObjectInfoSectionP2GenObjectInfoTableRowRequestReferenceCell1Element();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReference.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell1);
				this.InitializeObjectInfoSectionP2GenObjectInfoTableRowRequestReferenceCell2Element();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReference.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2);
				this.InitializeObjectInfoSectionP2GenObjectInfoTableRowRequestReferenceCell3Element();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReference.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell3);
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>Cell 1 of RowRequestReference Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowRequestReferenceCell1Element()
		{
			// Cell 1 of this row holds the "Request Reference" caption label and follows the same
			// lazy, parent-from-field pattern.
			if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell1 == null)
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell1 = 
					 ((MVCViewTableCell)(new MVCViewTableCell(
						 ) 
						{
						Controller=this,
						Id=@"fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowRequestReference_tdCell1",
						CssClass=@"Label",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReference,
					
					}
					 ));
					
				// Add Child Element(s)            
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the caption label before it is added, so the Add receives an element
				// whose parent is this cell.
				this.InitializeRequestReferenceGenElement();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell1.ChildElements.Add(this._lblRequestReferenceGen);
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>RequestReferenceGen of Cell 1 of RowRequestReference Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeRequestReferenceGenElement()
		{
			// The caption text is the fixed literal "Request Reference" with no trailing colon,
			// unlike the procurement profile caption.
			if (this._lblRequestReferenceGen == null)
			{
				// One text value is shared by HelpText, Title and Text, exactly as for the other
				// caption label.
				StringValueWrapper textValue1 = new StringValueWrapper("Request Reference");
				this._lblRequestReferenceGen = new MVCViewLabel(
							"Community.Tendering.ContractDetailView.lblRequestReferenceGen"
					)
						{
						Controller=this,
						Id=@"lblRequestReferenceGen",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell1,
						HelpText = textValue1,
						Title = textValue1,
						Text = textValue1,
					
					};
					
				// Sentence values are written only when Text is a StringFormatValueWrapper; other
				// wrapper types leave the attribute unset.
				if (this._lblRequestReferenceGen.Text is StringFormatValueWrapper)
				{
					var _wrappedValues = new List<object>();
					var stringFormatWrapper1 = this._lblRequestReferenceGen.Text as StringFormatValueWrapper;
                    foreach (var sentenceWrapper in stringFormatWrapper1.Values)
                    {
                        _wrappedValues.Add(new { Label = string.Empty, Value = (sentenceWrapper.HasValue) ? sentenceWrapper.Value : string.Empty });
                    }
					
					this._lblRequestReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_wrappedValues);
				}
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>Cell 2 of RowRequestReference Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowRequestReferenceCell2Element()
		{
			// Cell 2 holds the request reference value; its child span has a long, path-based
			// field name and Id, unlike the procurement profile span.
			if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2 == null)
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2 = 
					 ((MVCViewTableCell)(new MVCViewTableCell(
						 ) 
						{
						Controller=this,
						Id=@"fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowRequestReference_tdCell2",
						CssClass=@"Field",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReference,
					
					}
					 ));
					
				// Add Child Element(s)            
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span initializer must run first; it reads this cell's field for
				// ParentElement and fills the span field used by the Add below.
				this.InitializeObjectInfoSectionP2GenObjectInfoTableRowRequestReferenceCell2RequestUniqueIdentifierElement();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2.ChildElements.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2SpnRequestUniqueIdentifier);
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>RequestUniqueIdentifier of Cell 2 of RowRequestReference Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowRequestReferenceCell2RequestUniqueIdentifierElement()
		{
			// Built once; the request reference shown is the model's value at the time of this
			// first call.
			if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2SpnRequestUniqueIdentifier == null)
			{
				// The span Id is the full path from the section down through the row and cell,
				// ending in "_spnRequestUniqueIdentifier".
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2SpnRequestUniqueIdentifier = 
					 ((MVCViewSpan)(new MVCViewSpan(
						 ) 
						{
						Controller=this,
						Id=@"fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowRequestReference_tdCell2_spnRequestUniqueIdentifier",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2,
					
					}
					 ));
					
				// Span Text...
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2SpnRequestUniqueIdentifier.Text = this.Model.CurrentRequest.HasValue  && this.Model.CurrentRequest.Value.RequestReference.HasValue ? this.Model.CurrentRequest.Value.RequestReference : null

					
					;
					
				// Text is null when there is no current request or it has no reference. The && on
				// the line above short-circuits, so the request's Value is not read when
				// CurrentRequest is absent, and a null Text skips this block.
				if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2SpnRequestUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					var _wrappedValues = new List<object>();
					var stringFormatWrapper1 = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2SpnRequestUniqueIdentifier.Text as StringFormatValueWrapper;
                    foreach (var sentenceWrapper in stringFormatWrapper1.Values)
                    {
                        // Format values without a value map to empty strings, keeping the
                        // attribute's list aligned with the wrapper's Values.
                        _wrappedValues.Add(new { Label = string.Empty, Value = (sentenceWrapper.HasValue) ? sentenceWrapper.Value : string.Empty });
                    }
					
					this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2SpnRequestUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_wrappedValues);
				}
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>Cell 3 of RowRequestReference Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowRequestReferenceCell3Element()
		{
			// Third cell of the request reference row, with the "Validation" class and no child
			// elements.
			if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell3 == null)
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell3 = 
					 ((MVCViewTableCell)(new MVCViewTableCell(
						 ) 
						{
						Controller=this,
						Id=@"fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowRequestReference_tdCell3",
						CssClass=@"Validation",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReference,
					
					}
					 ));
					
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>RowTitle Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowTitleElement()
		{
			// Third row, for the request title, built with the same steps: the row field is set
			// first, then three cells are initialized and added in order.
			if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitle == null)
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitle = 
					 ((MVCViewTableRow)(new MVCViewTableRow(
						 ) 
						{
						Controller=this,
						Id=@"fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowTitle",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTable,
					
					}
					 ));
					
				// Add Child Element(s)            
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitle.Cells  = new MVCViewTableCellCollection();
				// Cell 1 must exist before it is added; its initializer also makes this row its
				// parent.
				this.InitializeObjectInfoSectionP2GenObjectInfoTableRowTitleCell1Element();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitle.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell1);
				this.InitializeObjectInfoSectionP2GenObjectInfoTableRowTitleCell2Element();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitle.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2);
				this.InitializeObjectInfoSectionP2GenObjectInfoTableRowTitleCell3Element();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitle.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell3);
			}
		}

		/// <summary>
		/// Initializes the MVC view element.
		/// </summary>
		/// <value>Cell 1 of RowTitle Table Row in ObjectInfo Table in ObjectInfoSectionP2Gen.</value>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowTitleCell1Element()
		{
			// Cell 1 of the title row uses the "Label" class and receives the title caption label
			// as its only child.
			if (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell1 == null)
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell1 = 
					 ((MVCViewTableCell)(new MVCViewTableCell(
						 ) 
						{
						Controller=this,
						Id=@"fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowTitle_tdCell1",
						CssClass=@"Label",
						ParentElement=this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitle,
					
					}
					 ));
					
				// Add Child Element(s)            
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeRequestTitleGenElement is expected to leave _lblRequestTitleGen set;
				// the Add below reads that field, so if it is still null a null child is added.
				this.InitializeRequestTitleGenElement();
                this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell1.ChildElements.Add(this._lblRequestTitleGen);
			}
		}
	}
}
