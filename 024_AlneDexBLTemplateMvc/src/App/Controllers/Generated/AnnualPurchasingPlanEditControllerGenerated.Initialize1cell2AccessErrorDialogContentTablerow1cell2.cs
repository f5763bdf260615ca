/*
 * Lazily builds part of an access-error dialog's view tree: the bold second cell of the first row,
 * holding a "Sorry," span; a second row whose styled cell holds an "Access Denied!" span; a spacer
 * row whose cell holds an empty span; and a third row whose cell holds a message-content span.
 * Each Initialize method returns at once when its backing field is already set. Otherwise it
 * creates the element, points it at this controller and at its parent field, calls its child's
 * initializer, adds that child to its ChildElements or Cells, and registers itself through
 * AddViewElementInstance under a fixed key. A parent is stored in its field before its child's
 * initializer runs, so calling a row's initializer builds that whole subtree with each
 * ParentElement set. The rows take the content table field as parent, but these methods never add
 * them to that table.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using System.Web.UI;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Newtonsoft.Json;
using Fenlalio.Translator.Services.Contracts.Types;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Types;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Models;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Model;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
	///		Represents the generated parts from ASP.NET MVC Controller class, part of ASP.NET MVC application.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		
		#region ELEMENTS

		/// <summary>
		///		This method initializes an element on the MVC controller.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1cell2Element()
		{
			// The null guard makes a second call do nothing, so the cell is not rebuilt, the
			// header span is not added to ChildElements twice and the key is not registered again.
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2 == null)
			{
				#region Object instantiation

				// Object instantiation
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow1_tdcell2", 
					ParentElement = _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1,
					AddAttributes = { { new StringValueWrapper("style"), new StringValueWrapper("font-weight:bold;") } },
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				}

				
				;
				#endregion Object instantiation

				#region Child Elements

					// Initialize child element Html.mdboxAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1cell2AccessErrorDialogContentSorryHeader
					InitializeSorryHeaderElement(); 
					// Add child element Html.mdboxAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1cell2AccessErrorDialogContentSorryHeader to the main element
					_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2.ChildElements.Add(_spnSorryHeader);
				#endregion Child Elements
				
				// Registration comes after the child span is attached. The key leaves out the
				// mdbox, tbl, tr and td prefixes and the underscores of the Id, so a lookup by key
				// needs this exact string rather than the Id.
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1cell2", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2);
			}
		}

		/// <summary>
		///		This method initializes an element on the MVC controller.
		/// </summary>
		public virtual void InitializeSorryHeaderElement()
		{
			// When the cell's initializer calls this, the cell field is already set and becomes
			// the parent. If this method runs on its own first, that field is still null and the
			// span keeps a null ParentElement, because the guard skips any later construction.
			if (_spnSorryHeader == null)
			{
				#region Object instantiation

				// Object instantiation
				StringValueWrapper sorryText = new StringValueWrapper("Sorry,");
				// The single sorryText wrapper is assigned to the help text, the title and the
				// visible text, so all three show "Sorry,".
				_spnSorryHeader = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnSorryHeader")
				{
					Controller = this, 
					Id = "spnSorryHeader", 
					ParentElement = _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2,
					HelpText = sorryText,
					Title = sorryText,
					Text = sorryText
				}

				;
				{
					// This block writes data-sentencevalues only when Text holds a
					// StringFormatValueWrapper. Otherwise the span gets no such attribute.
					if (_spnSorryHeader.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						StringFormatValueWrapper stringFormat = _spnSorryHeader.Text as StringFormatValueWrapper;
						// Each format value becomes a closure with an empty first argument, and a
						// value without HasValue becomes an empty string. For example, values "5"
						// and one unset value give two closures, ("", "5") and ("", "").
						foreach (IValueWrapper<string> sentenceValue in stringFormat.Values)
						{ sentenceValues.Add(new JSClosure<string, string>(string.Empty, (sentenceValue.HasValue ? sentenceValue.Value : string.Empty))); }
						// The closure list is written into the data-sentencevalues attribute
						// through JsonHelper.SerializeToHtmlAttribute, in the same order as
						// stringFormat.Values.
						_spnSorryHeader.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
					
				}
				#endregion Object instantiation
				
				// The spans register under short keys such as "SorryHeader", while the table rows
				// and cells use the long dialog-path keys.
				AddViewElementInstance("SorryHeader", _spnSorryHeader);
			}
		}

		/// <summary>
		///		This method initializes an element on the MVC controller.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2Element()
		{
			// A row holds its children in Cells, an MVCViewTableCellCollection, rather than in
			// ChildElements. Its parent is the content table field, not a cell.
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2 == null)
			{
				#region Object instantiation

				// Object instantiation
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2 = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow2", 
					ParentElement = _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable,
					Cells = new MVCViewTableCellCollection()
				}

				;
				#endregion Object instantiation

				#region Child Elements

					// Initialize child element Html.mdboxAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2cell3AccessErrorDialogContent
					InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2cell3Element();  
					// The cell initializer runs before Add, so the cell field is set when added.
					// This row was stored in its field beforehand, so the new cell's ParentElement
					// refers to this row.
					_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2.Cells.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3);
				#endregion Child Elements
				
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2);
			}
		}

		/// <summary>
		///		This method initializes an element on the MVC controller.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2cell3Element()
		{
			// This cell adds the CSS classes "SectionPageColumn SectionTitle" on top of the same
			// inline bold style that the first-row cell uses.
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3 == null)
			{
				#region Object instantiation

				// Object instantiation
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow2_tdcell3", 
					ParentElement = _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2,
					CssClass = "SectionPageColumn SectionTitle",
					AddAttributes = { { new StringValueWrapper("style"), new StringValueWrapper("font-weight:bold;") } },
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				}

				;
				#endregion Object instantiation

				#region Child Elements

					// Initialize child element Html.mdboxAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2cell3AccessErrorDialogContentAccessDeniedHeader
					InitializeAccessDeniedHeaderElement(); 
					// Add child element Html.mdboxAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2cell3AccessErrorDialogContentAccessDeniedHeader to the main element
					_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3.ChildElements.Add(_spnAccessDeniedHeader);
				#endregion Child Elements
				
				// Registered only after the access-denied span has been added to ChildElements, so
				// the registered cell already holds its child.
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2cell3", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3);
			}
		}

		/// <summary>
		///		This method initializes an element on the MVC controller.
		/// </summary>
		public virtual void InitializeAccessDeniedHeaderElement()
		{
			// Same guard and parent-order rule as the sorry header: the span gets this cell as
			// parent only when the cell already exists.
			if (_spnAccessDeniedHeader == null)
			{
				#region Object instantiation

				// Object instantiation
				StringValueWrapper accessDeniedText = new StringValueWrapper("Access Denied!");
				// accessDeniedText is assigned to the help text, the title and the text, so all
				// three show "Access Denied!".
				_spnAccessDeniedHeader = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnAccessDeniedHeader")
				{
					Controller = this, 
					Id = "spnAccessDeniedHeader", 
					ParentElement = _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3,
					HelpText = accessDeniedText,
					Title = accessDeniedText,
					Text = accessDeniedText
				}

				;
				{
					// Same conversion as for the sorry header: format values become closures, with
					// unset values turned into empty strings, serialized into data-sentencevalues.
					if (_spnAccessDeniedHeader.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						StringFormatValueWrapper stringFormat = _spnAccessDeniedHeader.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> sentenceValue in stringFormat.Values)
						{ sentenceValues.Add(new JSClosure<string, string>(string.Empty, (sentenceValue.HasValue ? sentenceValue.Value : string.Empty))); }
						_spnAccessDeniedHeader.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
					
				}
				#endregion Object instantiation
				
				// The key "AccessDeniedHeader" is the short span key. It is paired with the cell's
				// long key registered above it in the tree.
				AddViewElementInstance("AccessDeniedHeader", _spnAccessDeniedHeader);
			}
		}

		/// <summary>
		///		This method initializes an element on the MVC controller.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpaceElement()
		{
			// The spacer row is built like the second row: the content table field is its parent,
			// and its single cell is created and added to Cells.
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace == null)
			{
				#region Object instantiation

				// Object instantiation
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrowSpace", 
					ParentElement = _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable,
					Cells = new MVCViewTableCellCollection()
				}

				;
				#endregion Object instantiation

				#region Child Elements

					// Initialize child element Html.mdboxAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpacecell2AccessErrorDialogContent
					InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpacecell2Element();  
					// The cell initializer runs first so its field is non-null. That cell reads
					// this row's field as its parent.
					_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace.Cells.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2);
				#endregion Child Elements
				
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpace", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace);
			}
		}

		/// <summary>
		///		This method initializes an element on the MVC controller.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpacecell2Element()
		{
			// Unlike the two header cells, this cell sets no CssClass and no style attribute.
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2 == null)
			{
				#region Object instantiation

				// Object instantiation
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2 = new MVCViewTableCell (null)
				{
					Controller = this, 
					Id = "mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrowSpace_tdcell2", 
					ParentElement = _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				}

				;
				#endregion Object instantiation

				#region Child Elements

					// Initialize child element Html.mdboxAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpacecell2AccessErrorDialogContentspaceRow
					InitializespaceRowElement(); 
					// Add child element Html.mdboxAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpacecell2AccessErrorDialogContentspaceRow to the main element
					_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2.ChildElements.Add(_spnspaceRow);
				#endregion Child Elements
				
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpacecell2", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2);
			}
		}

		/// <summary>
		///		This method initializes an element on the MVC controller.
		/// </summary>
		public virtual void InitializespaceRowElement()
		{
			// This span passes null to the MVCViewSpan constructor, where the header spans pass a
			// dotted name. It sets no HelpText or Title.
			if (_spnspaceRow == null)
			{
				#region Object instantiation

				// Object instantiation
				_spnspaceRow = new MVCViewSpan(null)
				{
					Controller = this, 
					Id = "spnspaceRow", 
					ParentElement = _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2
				}

				;
				// Text is assigned in its own statement after construction, and the
				// StringFormatValueWrapper check below reads this value.
				_spnspaceRow.Text = new StringValueWrapper("");
				{
					// The same data-sentencevalues conversion as the header spans. It runs only if
					// this Text is a StringFormatValueWrapper.
					if (_spnspaceRow.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						StringFormatValueWrapper stringFormat = _spnspaceRow.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> sentenceValue in stringFormat.Values)
						{ sentenceValues.Add(new JSClosure<string, string>(string.Empty, (sentenceValue.HasValue ? sentenceValue.Value : string.Empty))); }
						_spnspaceRow.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
					
				}
				#endregion Object instantiation
				
				// Registered as "spaceRow", which keeps the lower-case name of the method and
				// field.
				AddViewElementInstance("spaceRow", _spnspaceRow);
			}
		}

		/// <summary>
		///		This method initializes an element on the MVC controller.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3Element()
		{
			// Third row, again parented on the content table field, with one cell added to Cells
			// by its child step.
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3 == null)
			{
				#region Object instantiation

				// Object instantiation
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3 = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow3", 
					ParentElement = _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable,
					Cells = new MVCViewTableCellCollection()
				}

				;
				#endregion Object instantiation

				#region Child Elements

					// Initialize child element Html.mdboxAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3cell2AccessErrorDialogContent
					InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3cell2Element();  
					// The cell is created by its own initializer before being added. That
					// initializer stores the cell in the field used here.
					_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3.Cells.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2);
				#endregion Child Elements
				
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3);
			}
		}

		/// <summary>
		///		This method initializes an element on the MVC controller.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3cell2Element()
		{
			// A plain cell with no class or style. Its only child is the message-content span.
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2 == null)
			{
				#region Object instantiation

				// Object instantiation
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow3_tdcell2", 
					ParentElement = _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				}

				;
				#endregion Object instantiation

				#region Child Elements

					// Initialize child element Html.mdboxAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3cell2AccessErrorDialogContentMessageContent
					InitializeMessageContentElement(); 
					// Add child element Html.mdboxAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3cell2AccessErrorDialogContentMessageContent to the main element
					_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2.ChildElements.Add(_spnMessageContent);
				#endregion Child Elements
				
				// By this point InitializeMessageContentElement has run and _spnMessageContent has
				// been added, so the registered cell already holds it.
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3cell2", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2);
			}
		}

		#endregion ELEMENTS
	}
}
