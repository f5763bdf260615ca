/*
 * Builds, on demand, the view-element tree for the sub-procedure type row of the procedure edit
 * form. The row holds three cells: a label cell, a field cell and a third cell. The field cell
 * holds four hidden labels bound to values of the current dossier, then a select. Each Initialize
 * method builds its element only while the backing field is still null. It stores the element in
 * that field before building children, so each child can take it as ParentElement, and then adds
 * the children in a fixed order. It finally registers the element under a string key with
 * AddViewElementInstance.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Filters;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated controller for processing requests from MVC views and handling the respective "part" of the Presentation Tier.
	/// Updates on generated classes might be lost on next generation, so encapsulate "base calls" into protected methods on a partial class.
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated
			: ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Each element field stays null until its Initialize method runs; that null check is what
		/// lets the Initialize methods be called repeatedly without rebuilding or registering an
		/// element twice.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSubProcedureTypeRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSubProcedureTypeRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSubProcedureTypeLabelGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSubProcedureTypeRowTdCell2;
		/// <summary>
		/// These four labels are bound to the current dossier's name, reference, description and
		/// operation id and sit in the field cell next to the select.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierReference;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierDescription;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierOperationId;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selSubProcedureTypeSelected;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSubProcedureTypeRowTdCell3;
		
		/// <summary>
		/// Entry point for the row: building the row also builds its three cells and, through them,
		/// every other element held in this class's fields.
		/// </summary>
		public virtual void InitializeSubProcedureTypeRowElement()
		{
			// On a second call the existing row is kept, so its cells are neither rebuilt nor
			// added again.
			if (this._trSubProcedureTypeRow == null)
			{
				// The visibility delegate runs when it is evaluated, not here, so the row follows
				// the IsVisible flag of the dossier's SubProcedureTypeCode at render time; the
				// parent is whatever _tblIdentificationTable holds at this moment.
				var element = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trSubProcedureTypeRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.SubProcedureTypeCode.IsVisible),
					ParentElement = _tblIdentificationTable
				};
				// The field must be set before the cells are built, because each cell reads
				// _trSubProcedureTypeRow as its ParentElement.
				this._trSubProcedureTypeRow = element;
				_trSubProcedureTypeRow.Cells = new MVCViewTableCellCollection();
				// Each cell is built before it is added, since Add reads the field that the
				// Initialize call fills; this call order also fixes the left-to-right order of the
				// cells.
				this.InitializeSubProcedureTypeRowCell1Element();
				_trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell1);
				this.InitializeSubProcedureTypeRowCell2Element();
				_trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell2);
				this.InitializeSubProcedureTypeRowCell3Element();
				_trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell3);
				// Registration comes last, after the row and all of its cells are complete.
				this.AddViewElementInstance("SubProcedureTypeRow", _trSubProcedureTypeRow);
			}
		}
		
		/// <summary>
		/// Builds the left cell, styled "Label", which holds only the caption label.
		/// </summary>
		public virtual void InitializeSubProcedureTypeRowCell1Element()
		{
			if (this._trSubProcedureTypeRowTdCell1 == null)
			{
				var element = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trSubProcedureTypeRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trSubProcedureTypeRow
				};
				// Stored first so the caption label can take this cell as its parent.
				this._trSubProcedureTypeRowTdCell1 = element;
				_trSubProcedureTypeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSubProcedureTypeLabelGenElement();
				_trSubProcedureTypeRowTdCell1.ChildElements.Add(_lblSubProcedureTypeLabelGen);
				this.AddViewElementInstance("SubProcedureTypeRowCell1", _trSubProcedureTypeRowTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the caption label whose help text, title and text all come from one fixed string.
		/// </summary>
		public virtual void InitializeSubProcedureTypeLabelGenElement()
		{
			if (this._lblSubProcedureTypeLabelGen == null)
			{
				// One wrapper object is shared by HelpText, Title and Text, so all three show the
				// same value.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Sub-Procedure Type");
				var element = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblSubProcedureTypeLabelGen")
				{
					Controller = this,
					Id = "lblSubProcedureTypeLabelGen",
					ParentElement = _trSubProcedureTypeRowTdCell1,
					HelpText = value,
					Title = value,
					Text = value,
				};
				this._lblSubProcedureTypeLabelGen = element;
				//ViewElements need the sentence to be translated, so its stored in data-sentencevalues
				if (this._lblSubProcedureTypeLabelGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Each value of the format wrapper becomes one entry. The entry's order is
					// always an empty string, and its value is the wrapped value or an empty
					// string when the value has none. For example, two values where the second is
					// empty yield [{order:"", value:v1}, {order:"", value:""}].
					List<object> dataSentenceValues = new List<object>();
					var formatValueWrapper = this._lblSubProcedureTypeLabelGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var sentenceValue in formatValueWrapper.Values)
					{
						string stringSentenceValue = String.Empty;
						dataSentenceValues.Add(new { order = stringSentenceValue, value = (sentenceValue.HasValue ? sentenceValue.Value : String.Empty)});
					}
					// The list is serialized into the data-sentencevalues HTML attribute on the
					// label.
					this._lblSubProcedureTypeLabelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
				this.AddViewElementInstance("SubProcedureTypeLabelGen", _lblSubProcedureTypeLabelGen);
			}
		}
		
		/// <summary>
		/// Builds the middle cell, styled "Field". It holds four hidden dossier labels followed by
		/// the select, added in that order.
		/// </summary>
		public virtual void InitializeSubProcedureTypeRowCell2Element()
		{
			if (this._trSubProcedureTypeRowTdCell2 == null)
			{
				var element = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trSubProcedureTypeRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trSubProcedureTypeRow
				};
				// Stored before the children are built because each child names this cell as its
				// ParentElement.
				this._trSubProcedureTypeRowTdCell2 = element;
				_trSubProcedureTypeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSubProcedureTypeRowCell2ToRemoveCurrentDossierNameElement();
				_trSubProcedureTypeRowTdCell2.ChildElements.Add(_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierName);
				this.InitializeSubProcedureTypeRowCell2ToRemoveCurrentDossierReferenceElement();
				_trSubProcedureTypeRowTdCell2.ChildElements.Add(_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierReference);
				this.InitializeSubProcedureTypeRowCell2ToRemoveCurrentDossierDescriptionElement();
				_trSubProcedureTypeRowTdCell2.ChildElements.Add(_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierDescription);
				this.InitializeSubProcedureTypeRowCell2ToRemoveCurrentDossierOperationIdElement();
				_trSubProcedureTypeRowTdCell2.ChildElements.Add(_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierOperationId);
				this.InitializeSubProcedureTypeSelectedElement();
				_trSubProcedureTypeRowTdCell2.ChildElements.Add(_selSubProcedureTypeSelected);
				this.AddViewElementInstance("SubProcedureTypeRowCell2", _trSubProcedureTypeRowTdCell2);
			}
		}
		
		/// <summary>
		/// Builds a label bound to the dossier's Name. It is kept in the element tree but is never
		/// displayed.
		/// </summary>
		public virtual void InitializeSubProcedureTypeRowCell2ToRemoveCurrentDossierNameElement()
		{
			if (this._trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierName == null)
			{
				// ValueNode is a delegate read later, while IsVisible always evaluates to false,
				// so the label takes part in the tree without being rendered.
				var element = new MVCViewLabel()
				{
					Controller = this,
					Id = "trSubProcedureTypeRow_tdCell2_lblToRemoveCurrentDossierName",
					ValueNode = () => Model.CurrentDossier.Value.Name,
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => false),
					ParentElement = _trSubProcedureTypeRowTdCell2
				};
				this._trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierName = element;
				// Text is set only when the dossier and its Name both have a value; otherwise it
				// is null. A null Text fails the type test below, so no data-sentencevalues
				// attribute is written.
				_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierName.Text = Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Name.HasValue ? Model.CurrentDossier.Value.Name : null;
				//ViewElements need the sentence to be translated, so its stored in data-sentencevalues
				if (this._trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> dataSentenceValues = new List<object>();
					var formatValueWrapper = this._trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var sentenceValue in formatValueWrapper.Values)
					{
						string stringSentenceValue = String.Empty;
						dataSentenceValues.Add(new { order = stringSentenceValue, value = (sentenceValue.HasValue ? sentenceValue.Value : String.Empty)});
					}
					this._trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
				// The model's Name node is given a NodeId only when it exists and is enabled. The
				// NodeId's Name equals this label's Id, which links the model node to this
				// element.
				if(Model.CurrentDossier.HasValue 
				&& Model.CurrentDossier.Value.Name != null
				&& Model.CurrentDossier.Value.Name.IsEnabled)
				{
					Model.CurrentDossier.Value.Name.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Name)
					{
						Name = "trSubProcedureTypeRow_tdCell2_lblToRemoveCurrentDossierName"
					};
				}
				// Registered last, after the Text, attributes and NodeId are in place.
				this.AddViewElementInstance("SubProcedureTypeRowCell2ToRemoveCurrentDossierName", _trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierName);
			}
		}
		
		/// <summary>
		/// Same pattern as the Name label, but bound to the dossier's Reference.
		/// </summary>
		public virtual void InitializeSubProcedureTypeRowCell2ToRemoveCurrentDossierReferenceElement()
		{
			if (this._trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierReference == null)
			{
				// Hidden through an always-false IsVisible, while ValueNode reads Reference when
				// evaluated.
				var element = new MVCViewLabel()
				{
					Controller = this,
					Id = "trSubProcedureTypeRow_tdCell2_lblToRemoveCurrentDossierReference",
					ValueNode = () => Model.CurrentDossier.Value.Reference,
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => false),
					ParentElement = _trSubProcedureTypeRowTdCell2
				};
				this._trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierReference = element;
				// A null Text results when the dossier or its Reference has no value, and then the
				// attribute block below is skipped.
				_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierReference.Text = Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Reference.HasValue ? Model.CurrentDossier.Value.Reference : null;
				//ViewElements need the sentence to be translated, so its stored in data-sentencevalues
				if (this._trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierReference.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> dataSentenceValues = new List<object>();
					var formatValueWrapper = this._trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierReference.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var sentenceValue in formatValueWrapper.Values)
					{
						string stringSentenceValue = String.Empty;
						dataSentenceValues.Add(new { order = stringSentenceValue, value = (sentenceValue.HasValue ? sentenceValue.Value : String.Empty)});
					}
					this._trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierReference.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
				// The Reference node gets a NodeId named after this label's Id only when it is
				// present and enabled.
				if(Model.CurrentDossier.HasValue 
				&& Model.CurrentDossier.Value.Reference != null
				&& Model.CurrentDossier.Value.Reference.IsEnabled)
				{
					Model.CurrentDossier.Value.Reference.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Reference)
					{
						Name = "trSubProcedureTypeRow_tdCell2_lblToRemoveCurrentDossierReference"
					};
				}
				// Registration key for the reference label, done after the node link is set.
				this.AddViewElementInstance("SubProcedureTypeRowCell2ToRemoveCurrentDossierReference", _trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierReference);
			}
		}
	}
}
