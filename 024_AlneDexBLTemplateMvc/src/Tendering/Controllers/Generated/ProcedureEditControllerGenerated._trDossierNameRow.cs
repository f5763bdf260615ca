/*
 * Builds, on demand, the view-element tree for two rows of an identification table: a
 * dossier-title row whose label cell and field cell hold a label and a text box bound to the
 * current dossier's Name node, and a description row with a label cell and a field cell for the
 * description. Each Initialize method builds its element once, sets Controller, Id and
 * ParentElement, builds its children through their own Initialize methods, adds them to its
 * collection and then registers itself by key with AddViewElementInstance. The row methods drive
 * the chain (row, then label cell and label, then field cell and input). Call order matters
 * because each child copies its parent's field into ParentElement at construction, and the text
 * box links to a label that must already exist.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.EventHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated controller base for controller: ProcedureEdit
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Cached element instances shared by the Initialize methods; null means the element has
		/// not been built yet, and a built one is reused by later calls.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trDossierNameRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDossierNameRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDossierTitleGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDossierNameRowTdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDossierName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trDescriptionRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDescriptionRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDescriptionGen;
		
		/// <summary>
		/// Initializes the (instance of the) DossierNameRow view element of the controller.
		/// </summary>
		public virtual void InitializeDossierNameRowElement()
		{
			// The null guard makes repeated calls no-ops, so each element is built and registered
			// only once per controller instance.
			if (_trDossierNameRow == null)
			{
				
				// IsVisible wraps a delegate, so row visibility is read from the Name node's
				// IsVisible each time it is evaluated rather than fixed now; ParentElement copies
				// _tblIdentificationTable as it is at this moment, so a table still null here
				// leaves the row without a parent.
				_trDossierNameRow = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "trDossierNameRow", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.Name.IsVisible), 
					ParentElement = _tblIdentificationTable
				};
			
				// The Cells collection must exist before the Add calls below.
				_trDossierNameRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// The label cell is built before the field cell because the text box built under
				// the field cell sets AssociatedLabel from _lblDossierTitleGen, which this step
				// creates.
				InitializeDossierNameRowCell1Element();
				_trDossierNameRow.Cells.Add(_trDossierNameRowTdCell1);
				InitializeDossierNameRowCell2Element();
				_trDossierNameRow.Cells.Add(_trDossierNameRowTdCell2);
				// Registration comes last, so the stored row already holds both cells.
				AddViewElementInstance("DossierNameRow", _trDossierNameRow);
			}
		}
			
		/// <summary>
		/// Initializes the (instance of the) DossierNameRowCell1 view element of the controller.
		/// </summary>
		public virtual void InitializeDossierNameRowCell1Element()
		{
			if (_trDossierNameRowTdCell1 == null)
			{
				
				// ParentElement is read from _trDossierNameRow now; calling this method directly
				// before the row is built gives the cell a null parent.
				_trDossierNameRowTdCell1 = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trDossierNameRow_tdCell1", 
					CssClass = "Label", 
					ParentElement = _trDossierNameRow
				};
			
				_trDossierNameRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// Builds the label first so the non-null instance is what gets added to
				// ChildElements.
				InitializeDossierTitleGenElement();
				_trDossierNameRowTdCell1.ChildElements.Add(_lblDossierTitleGen);
				AddViewElementInstance("DossierNameRowCell1", _trDossierNameRowTdCell1);
			}
		}
			
		/// <summary>
		/// Initializes the (instance of the) DossierTitleGen view element of the controller.
		/// </summary>
		public virtual void InitializeDossierTitleGenElement()
		{
			if (_lblDossierTitleGen == null)
			{
				// One wrapper instance feeds HelpText, Title and Text, so all three show the same
				// sentence.
				StringValueWrapper getStringSent_lblDossierTitleGen = 
					new StringValueWrapper("Dossier Title");
					
				// The constructor argument is the sentence code, the same code later stored as
				// SentenceCode on the Name node's identifier.
				_lblDossierTitleGen = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDossierTitleGen")
				{
					Controller = this, 
					Id = "lblDossierTitleGen", 
					ParentElement = _trDossierNameRowTdCell1, 
					HelpText = getStringSent_lblDossierTitleGen, 
					Title = getStringSent_lblDossierTitleGen, 
					Text = getStringSent_lblDossierTitleGen
				};
				// This id equals the text box Id "txtDossierName", which is how the label is
				// paired with its input.
				_lblDossierTitleGen.AssociatedElementId = "txtDossierName";
					
				// Only a format wrapper gets this attribute: each of its values becomes an entry
				// with an empty Key, and a value without HasValue becomes an empty string, so two
				// values where the second is absent serialize as two entries, the second with
				// Value "".
				if (_lblDossierTitleGen.Text is StringFormatValueWrapper)
				{
					var sentenceElementValues = new List<object>();
					var stringSentencef__lblDossierTitleGen = _lblDossierTitleGen.Text as StringFormatValueWrapper;
					foreach(var value in stringSentencef__lblDossierTitleGen.Values)
					{
						sentenceElementValues.Add(new {Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
					}
					// The list is serialized into the data-sentencevalues HTML attribute of the
					// label.
					_lblDossierTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceElementValues);
				}
			
				AddViewElementInstance("DossierTitleGen", _lblDossierTitleGen);
			}
		}
			
		/// <summary>
		/// Initializes the (instance of the) DossierNameRowCell2 view element of the controller.
		/// </summary>
		public virtual void InitializeDossierNameRowCell2Element()
		{
			if (_trDossierNameRowTdCell2 == null)
			{
				
				_trDossierNameRowTdCell2 = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trDossierNameRow_tdCell2", 
					CssClass = "Field", 
					ParentElement = _trDossierNameRow
				};
			
				_trDossierNameRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				InitializeDossierNameElement();
				_trDossierNameRowTdCell2.ChildElements.Add(_txtDossierName);
				AddViewElementInstance("DossierNameRowCell2", _trDossierNameRowTdCell2);
			}
		}
			
		/// <summary>
		/// Initializes the (instance of the) DossierName view element of the controller.
		/// </summary>
		public virtual void InitializeDossierNameElement()
		{
			if (_txtDossierName == null)
			{
				StringValueWrapper getStringSent_txtDossierName = 
					new StringValueWrapper("");
					
				// ValueNode is a delegate that re-reads the Name node later, while Value copies
				// the node now, which expects Model.CurrentDossier to hold a value when this runs;
				// input is capped at 200 characters and rendered in NewValue mode.
				_txtDossierName = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtDossierName")
				{
					Controller = this, 
					Id = "txtDossierName", 
					Name = "txtDossierName", 
					ValueNode = () => Model.CurrentDossier.Value.Name, 
					ParentElement = _trDossierNameRowTdCell2, 
					HelpText = getStringSent_txtDossierName, 
					Title = getStringSent_txtDossierName, 
					Value = Model.CurrentDossier.Value.Name, 
					MaxLength = 200, 
					ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.NewValue
				};
				// This link is null if the label has not been initialized before this method,
				// which the row's call order prevents.
				_txtDossierName.AssociatedLabel = _lblDossierTitleGen;
				// Only an existing, enabled Name node receives an identifier; disabled or absent
				// nodes keep whatever NodeId they had.
				if (Model.CurrentDossier.HasValue && !ReferenceEquals(Model.CurrentDossier.Value.Name, null) && Model.CurrentDossier.Value.Name.IsEnabled)
				{
					// The identifier carries the input name plus the same label text and sentence
					// code used by the label.
					var sourceMVCNodeId_txtDossierName = 
						new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Name);
					sourceMVCNodeId_txtDossierName.Name = "txtDossierName";
					sourceMVCNodeId_txtDossierName.Label = new StringValueWrapper("Dossier Title");
					sourceMVCNodeId_txtDossierName.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblDossierTitleGen");
					Model.CurrentDossier.Value.Name.NodeId = sourceMVCNodeId_txtDossierName;
				}

				// Registered under "DossierName", the key other code uses to look up this text
				// box.
				AddViewElementInstance("DossierName", _txtDossierName);
			}
		}
			
		/// <summary>
		/// Initializes the (instance of the) DescriptionRow view element of the controller.
		/// </summary>
		public virtual void InitializeDescriptionRowElement()
		{
			// Mirrors the dossier-title row, with visibility driven by the Description node's
			// IsVisible and the same table as parent.
			if (_trDescriptionRow == null)
			{
				
				_trDescriptionRow = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "trDescriptionRow", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.Description.IsVisible), 
					ParentElement = _tblIdentificationTable
				};
			
				_trDescriptionRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// Label cell first, then field cell, matching the order used for the dossier-title
				// row.
				InitializeDescriptionRowCell1Element();
				_trDescriptionRow.Cells.Add(_trDescriptionRowTdCell1);
				InitializeDescriptionRowCell2Element();
				_trDescriptionRow.Cells.Add(_trDescriptionRowTdCell2);
				AddViewElementInstance("DescriptionRow", _trDescriptionRow);
			}
		}
			
		/// <summary>
		/// Initializes the (instance of the) DescriptionRowCell1 view element of the controller.
		/// </summary>
		public virtual void InitializeDescriptionRowCell1Element()
		{
			if (_trDescriptionRowTdCell1 == null)
			{
				
				// Takes _trDescriptionRow as parent at construction, so the row must be assigned
				// before this runs.
				_trDescriptionRowTdCell1 = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trDescriptionRow_tdCell1", 
					CssClass = "Label", 
					ParentElement = _trDescriptionRow
				};
			
				_trDescriptionRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				InitializeDescriptionGenElement();
				_trDescriptionRowTdCell1.ChildElements.Add(_lblDescriptionGen);
				AddViewElementInstance("DescriptionRowCell1", _trDescriptionRowTdCell1);
			}
		}
			
		/// <summary>
		/// Initializes the (instance of the) DescriptionGen view element of the controller.
		/// </summary>
		public virtual void InitializeDescriptionGenElement()
		{
			if (_lblDescriptionGen == null)
			{
				// One wrapper is shared by help text, title and text, as in the dossier-title
				// label.
				StringValueWrapper getStringSent_lblDescriptionGen = 
					new StringValueWrapper("Description");
					
				_lblDescriptionGen = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDescriptionGen")
				{
					Controller = this, 
					Id = "lblDescriptionGen", 
					ParentElement = _trDescriptionRowTdCell1, 
					HelpText = getStringSent_lblDescriptionGen, 
					Title = getStringSent_lblDescriptionGen, 
					Text = getStringSent_lblDescriptionGen
				};

					
				// Same serialization as the dossier-title label: one entry per format value, empty
				// Key, absent values as empty strings.
				if (_lblDescriptionGen.Text is StringFormatValueWrapper)
				{
					var sentenceElementValues = new List<object>();
					var stringSentencef__lblDescriptionGen = _lblDescriptionGen.Text as StringFormatValueWrapper;
					foreach(var value in stringSentencef__lblDescriptionGen.Values)
					{
						sentenceElementValues.Add(new {Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
					}
					_lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceElementValues);
				}
			
				// Registered after the optional attribute is set, so the stored label already
				// carries it.
				AddViewElementInstance("DescriptionGen", _lblDescriptionGen);
			}
		}
			
		/// <summary>
		/// Initializes the (instance of the) DescriptionRowCell2 view element of the controller.
		/// </summary>
		public virtual void InitializeDescriptionRowCell2Element()
		{
			if (_trDescriptionRowTdCell2 == null)
			{
				
				// Field-side cell styled with the "Field" CSS class, parented to the description
				// row built just before.
				_trDescriptionRowTdCell2 = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trDescriptionRow_tdCell2", 
					CssClass = "Field", 
					ParentElement = _trDescriptionRow
				};
			
				_trDescriptionRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// Builds the description input through its own initializer, then adds the
				// resulting _txaDossierDescription instance to this cell.
				InitializeDossierDescriptionElement();
				_trDescriptionRowTdCell2.ChildElements.Add(_txaDossierDescription);
				AddViewElementInstance("DescriptionRowCell2", _trDescriptionRowTdCell2);
			}
		}
	}
}
