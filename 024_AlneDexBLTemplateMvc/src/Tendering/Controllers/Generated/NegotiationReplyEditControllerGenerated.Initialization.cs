/*
 * Lazily builds part of a view-element tree for the negotiation reply edit form: rows 3 and 4 of
 * the opportunity dossier table, plus the validation cell of row 2, with the labels and spans
 * inside their cells. Each Initialize method creates its element only while its backing field is
 * null, sets Controller to this and ParentElement from a field that must already be set, then
 * registers the element under a string key with AddViewElementInstance. A row assigns its own
 * field first, then calls its cell initializers in order 1, 2, 3 and adds each resulting field, so
 * cells take the row as parent and appear in that order. Label and span text that is a
 * StringFormatValueWrapper has its values serialized into a data-sentencevalues attribute. Warning
 * 0169 (private field never used) is suppressed for the whole file.
 */
#pragma warning disable 0169
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helper;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::System.Linq.Expressions;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Reflection;
    using global::System.Web;
    using global::System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.BI.Model;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Controllers;
    using Fenlalio.CommonLibrary.MetaModel;
    using Fenlalio.CommonLibrary.Data;
    using AlneDex.DataSheetManager.Entities;
    #region [ Class: NegotiationReplyEditControllerGenerated ]

    /// <summary>
    /// MVC Controller for <see cref=&quot;NegotiationReply&quot;/> entity. 
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<NegotiationReplyEditModel>
    {
        #region [ Initialization ]

		/// <summary>
		/// Builds the empty "Validation" cell of row 2; it reads the row 2 field as its parent, so
		/// the row initializer must have assigned that field before calling this, or ParentElement
		/// stays null.
		/// </summary>
		public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow2Cell3Element()
		{
			// The null check makes repeated calls no-ops, so each element is created and
			// registered once per controller instance and later calls return without touching it.
			if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell3 == null)
			{
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow2_tdCell3", CssClass = "Validation", ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2 };
				AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow2Cell3", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell3);
			}
		}

		/// <summary>
		/// Builds row 3 and its three cells; once the field is set, a second call does not rebuild
		/// or re-add any cell.
		/// </summary>
		public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow3Element()
		{
			if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3 == null)
			{
				// The row is stored in its field before any cell is created, because each cell
				// initializer reads this field as its ParentElement.
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3 = new MVCViewTableRow(null) { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow3", ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossier };
				// The collection must exist before the Add calls below, which would otherwise fail
				// on a null Cells.
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3.Cells = new MVCViewTableCellCollection();
				// Each initializer runs before its Add so the cell field is non-null when added;
				// if a cell was built earlier, that same instance is added here.
				InitializeOpportunityDossierSectionP2GenOpportunityDossierRow3Cell1Element();
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell1);
				InitializeOpportunityDossierSectionP2GenOpportunityDossierRow3Cell2Element();
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2);
				InitializeOpportunityDossierSectionP2GenOpportunityDossierRow3Cell3Element();
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell3);
				// Registration happens only after all three cells are attached, so the registered
				// row is already complete.
				AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow3", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3);
			}
		}

		/// <summary>
		/// Builds the "Label" cell of row 3, whose only child is the opportunity title label.
		/// </summary>
		public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow3Cell1Element()
		{
			if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell1 == null)
			{
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow3_tdCell1", CssClass = "Label", ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3 };
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Creating the label here while the cell field is already set gives the label this
				// cell as its parent.
				InitializeOpportunityTitleGenElement();
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell1.ChildElements.Add(_lblOpportunityTitleGen);
				AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow3Cell1", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell1);
			}
		}

		/// <summary>
		/// Builds the static "Opportunity Title: " label inside row 3's label cell.
		/// </summary>
		public virtual void InitializeOpportunityTitleGenElement()
		{
			if (_lblOpportunityTitleGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same string.
				var textSw = new StringValueWrapper("Opportunity Title: ");
				// The verbatim string passed to the constructor is kept as given; the Id set below
				// is the shorter "lblOpportunityTitleGen".
				_lblOpportunityTitleGen = new MVCViewLabel(@"BusinessLine.Tendering.NegotiationReplyEdit.lblOpportunityTitleGen")
										{
											Controller = this,
											Id = "lblOpportunityTitleGen",
											ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell1,
											HelpText = textSw,
											Title = textSw,
											Text = textSw
										};
			
				// The attribute is added only when the text wrapper is a StringFormatValueWrapper;
				// any other wrapper type, or null text, skips this block.
				if(_lblOpportunityTitleGen.Text is StringFormatValueWrapper)
				{
					var sv = new List<object>();
					var fsw = _lblOpportunityTitleGen.Text as StringFormatValueWrapper;
			
					// Each format value becomes an object with an empty function and its string; a
					// value without HasValue becomes an empty string, so values "A" and (none)
					// give [{function:"",value:"A"},{function:"",value:""}].
					foreach (var value in fsw.Values)
					{
						sv.Add(new { function = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					// JsonHelper.SerializeToHtmlAttribute turns the list into the attribute value,
					// and the key overwrites any earlier entry of the same name.
					_lblOpportunityTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sv);

				}
		
				// The registry key "OpportunityTitleGen" differs from the element Id, so lookups
				// must use this key, not the Id.
				AddViewElementInstance("OpportunityTitleGen", _lblOpportunityTitleGen);
			}
		
		}

		/// <summary>
		/// Builds the "Field" cell of row 3, holding the span that shows the opportunity dossier
		/// name.
		/// </summary>
		public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow3Cell2Element()
		{
			if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2 == null)
			{
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow3_tdCell2", CssClass = "Field", ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3 };
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeOpportunityDossierSectionP2GenOpportunityDossierRow3Cell2OpportunityNameElement();
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2.ChildElements.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2SpnOpportunityName);
				AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow3Cell2", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2);
			}
		}

		/// <summary>
		/// Builds the span that displays the model's opportunity dossier name inside row 3's field
		/// cell.
		/// </summary>
		public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow3Cell2OpportunityNameElement()
		{
			if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2SpnOpportunityName == null)
			{
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2SpnOpportunityName = new MVCViewSpan(null) { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow3_tdCell2_spnOpportunityName", ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2 };
				// Model is read only when the span is first built; if the name has no value, Text
				// is set to null rather than to an empty wrapper.
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2SpnOpportunityName.Text = Model.OpportunityDossierName.HasValue ? (IValueWrapper<string>)Model.OpportunityDossierName : null;
		
				// With null Text the is test is false, so an empty name yields no
				// data-sentencevalues attribute.
				if(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2SpnOpportunityName.Text is StringFormatValueWrapper)
				{
					var sv = new List<object>();
					var fsw = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2SpnOpportunityName.Text as StringFormatValueWrapper;
			
					foreach (var value in fsw.Values)
					{
						sv.Add(new { function = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2SpnOpportunityName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sv);

				}
		
				AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow3Cell2OpportunityName", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2SpnOpportunityName);
			}
		}

		/// <summary>
		/// Builds the empty "Validation" cell of row 3, which has no child elements.
		/// </summary>
		public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow3Cell3Element()
		{
			if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell3 == null)
			{
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow3_tdCell3", CssClass = "Validation", ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3 };
				AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow3Cell3", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell3);
			}
		}

		/// <summary>
		/// Builds row 4 in the same order as row 3: label cell, field cell, validation cell, then
		/// registration.
		/// </summary>
		public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow4Element()
		{
			if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4 == null)
			{
				// As in row 3, the field is set first so the row 4 cell initializers find their
				// parent.
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4 = new MVCViewTableRow(null) { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow4", ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossier };
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeOpportunityDossierSectionP2GenOpportunityDossierRow4Cell1Element();
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell1);
				InitializeOpportunityDossierSectionP2GenOpportunityDossierRow4Cell2Element();
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2);
				InitializeOpportunityDossierSectionP2GenOpportunityDossierRow4Cell3Element();
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell3);
				AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow4", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4);
			}
		}

		/// <summary>
		/// Builds the "Label" cell of row 4, whose only child is the supplier business operation
		/// label.
		/// </summary>
		public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow4Cell1Element()
		{
			if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell1 == null)
			{
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow4_tdCell1", CssClass = "Label", ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4 };
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs before the Add below so the label field is non-null and has this cell as
				// its parent.
				InitializeSupplierBusinessOperationGenElement();
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell1.ChildElements.Add(_lblSupplierBusinessOperationGen);
				AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow4Cell1", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell1);
			}
		}

		/// <summary>
		/// Builds the static "Supplier Business Operation: " label; HelpText, Title and Text share
		/// one wrapper.
		/// </summary>
		public virtual void InitializeSupplierBusinessOperationGenElement()
		{
			if (_lblSupplierBusinessOperationGen == null)
			{
				var textSw = new StringValueWrapper("Supplier Business Operation: ");
				_lblSupplierBusinessOperationGen = new MVCViewLabel(@"BusinessLine.Tendering.NegotiationReplyEdit.lblSupplierBusinessOperationGen")
										{
											Controller = this,
											Id = "lblSupplierBusinessOperationGen",
											ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell1,
											HelpText = textSw,
											Title = textSw,
											Text = textSw
										};
			
				// Same format-wrapper handling as the opportunity title label; other wrapper types
				// add no attribute.
				if(_lblSupplierBusinessOperationGen.Text is StringFormatValueWrapper)
				{
					var sv = new List<object>();
					var fsw = _lblSupplierBusinessOperationGen.Text as StringFormatValueWrapper;
			
					foreach (var value in fsw.Values)
					{
						sv.Add(new { function = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_lblSupplierBusinessOperationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sv);

				}
		
				// The element is registered under "SupplierBusinessOperationGen", not under its
				// Id.
				AddViewElementInstance("SupplierBusinessOperationGen", _lblSupplierBusinessOperationGen);
			}
		
		}

		/// <summary>
		/// Builds the "Field" cell of row 4, holding the supplier business operation span.
		/// </summary>
		public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow4Cell2Element()
		{
			if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2 == null)
			{
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow4_tdCell2", CssClass = "Field", ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4 };
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span's field must be non-null after this call, because the next line adds it
				// to the cell's children.
				InitializeOpportunityDossierSectionP2GenOpportunityDossierRow4Cell2SupplierBusinessOperationElement();
				_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2.ChildElements.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2SpnSupplierBusinessOperation);
				AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow4Cell2", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2);
			}
		}

		#endregion
    }
    #endregion
}
#pragma warning restore 0169
