/*
 * Partial controller class that builds, on first request, the view-element tree for the
 * legal-framework table cell, the specific-legal-framework row and the e-procurement-profile row
 * of the buyer dossier's first edit step. Each Initialize method creates its element only while
 * its backing field is null, sets the parent from the current value of the parent's field, calls
 * the initializers of its children and adds them in order, then registers the element under a key
 * with AddViewElementInstance. Row initializers therefore assign their own field before building
 * cells, so each cell picks up the already-created row as its ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
	{
		// Generated Factory Methods

		#region Factory Methods

		/// <summary>
		/// Initializes the view element trLegalFrameworkRow_tdCell3.
		/// </summary>
		public virtual void InitializeLegalFrameworkRowCell3Element()
		{
			// The null guard makes repeat calls do nothing, so the cell is built and registered
			// under "LegalFrameworkRowCell3" only once per controller instance.
			if (_trLegalFrameworkRowTdCell3 == null)
			{
			_trLegalFrameworkRowTdCell3 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trLegalFrameworkRow_tdCell3",
				CssClass = "Validation",
				ParentElement = _trLegalFrameworkRow // trLegalFrameworkRow 
			};this.AddViewElementInstance("LegalFrameworkRowCell3", _trLegalFrameworkRowTdCell3);
			}
		}

		/// <summary>
		/// Initializes the view element trSpecificLegalFrameworkRow.
		/// </summary>
		public virtual void InitializeSpecificLegalFrameworkRowElement()
		{
			if (_trSpecificLegalFrameworkRow == null)
			{
			// The visibility delegate is evaluated when it is read, not here. The row shows only
			// if the dossier's specific-framework code node is visible and the framework list has
			// a value with at least one child node; an empty list of zero nodes hides it.
			_trSpecificLegalFrameworkRow = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "trSpecificLegalFrameworkRow",
			IsVisible = new DelegateValueWrapper<bool?>(()=> Model.CurrentDossier.Value.SpecificLegalFrameworkCode.IsVisible && Model.SpecificLegalFrameworks.HasValue && Model.SpecificLegalFrameworks.Value.ChildNodesCount > 0)
				,
				ParentElement = _tblHeaderTable // tblHeaderTable 
			};
			{
				// The row field is already assigned at this point, so each cell initializer below
				// captures this row as its ParentElement. Calling a cell initializer before this
				// method would leave that cell's parent as null, because the guard keeps it from
				// being rebuilt.
				_trSpecificLegalFrameworkRow.Cells = new MVCViewTableCellCollection();
				
				// Cells are added in label, field, validation order, which is the column order of
				// the row.
				InitializeSpecificLegalFrameworkRowCell1Element();
				_trSpecificLegalFrameworkRow.Cells.Add(_trSpecificLegalFrameworkRowTdCell1);
				
				InitializeSpecificLegalFrameworkRowCell2Element();
				_trSpecificLegalFrameworkRow.Cells.Add(_trSpecificLegalFrameworkRowTdCell2);
				
				InitializeSpecificLegalFrameworkRowCell3Element();
				_trSpecificLegalFrameworkRow.Cells.Add(_trSpecificLegalFrameworkRowTdCell3);
			}this.AddViewElementInstance("SpecificLegalFrameworkRow", _trSpecificLegalFrameworkRow);
			}
		}

		/// <summary>
		/// Initializes the view element trSpecificLegalFrameworkRow_tdCell1.
		/// </summary>
		public virtual void InitializeSpecificLegalFrameworkRowCell1Element()
		{
			if (_trSpecificLegalFrameworkRowTdCell1 == null)
			{
			// The label cell gets a fresh child collection that holds only the framework label.
			_trSpecificLegalFrameworkRowTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trSpecificLegalFrameworkRow_tdCell1",
				CssClass = "Label",
				ParentElement = _trSpecificLegalFrameworkRow // trSpecificLegalFrameworkRow 
			};
			
			_trSpecificLegalFrameworkRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			InitializeSpecificLegalFrameworkGenElement();
			_trSpecificLegalFrameworkRowTdCell1.ChildElements.Add(_lblSpecificLegalFrameworkGen);
			this.AddViewElementInstance("SpecificLegalFrameworkRowCell1", _trSpecificLegalFrameworkRowTdCell1);
			}
		}

		/// <summary>
		/// Initializes the view element spnSpecificLegalFrameworkGen.
		/// </summary>
		public virtual void InitializeSpecificLegalFrameworkGenElement()
		{
			if (_lblSpecificLegalFrameworkGen == null)
			{
			// The string passed to the constructor is a resource-style key; the text set below is
			// the fixed English caption.
			_lblSpecificLegalFrameworkGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblSpecificLegalFrameworkGen")
			{
				Controller = this,
				Id = "lblSpecificLegalFrameworkGen",
				ParentElement = _trSpecificLegalFrameworkRowTdCell1 // trSpecificLegalFrameworkRow_tdCell1 
			};

			// HelpText, Title and Text all receive the same wrapper instance, so the label's
			// tooltip, title and visible text are identical.
			var t_SpecificLegalFrameworkGen_HelpText = new StringValueWrapper("Specific Legal Framework");var t_SpecificLegalFrameworkGen_Title = t_SpecificLegalFrameworkGen_HelpText;var t_SpecificLegalFrameworkGen_text = t_SpecificLegalFrameworkGen_HelpText;_lblSpecificLegalFrameworkGen.HelpText = t_SpecificLegalFrameworkGen_HelpText;_lblSpecificLegalFrameworkGen.Title = t_SpecificLegalFrameworkGen_Title;_lblSpecificLegalFrameworkGen.Text = t_SpecificLegalFrameworkGen_text;
			// The branch runs only when Text is a format wrapper. Each format value becomes an
			// entry with an empty ValueName, and a missing value becomes an empty string. For
			// example, values of "A" and a missing one give two entries with the values "A" and
			// "". The list is then serialized into the data-sentencevalues attribute.
			if (_lblSpecificLegalFrameworkGen.Text is StringFormatValueWrapper)
			{
				var formatSentenceValues = new List<object>();
				var format = (_lblSpecificLegalFrameworkGen.Text as StringFormatValueWrapper);
				foreach (var item in format.Values)
				{
					formatSentenceValues.Add(new { ValueName = string.Empty, Value = item.HasValue ? item.Value : string.Empty } );
				}
				_lblSpecificLegalFrameworkGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
			}
			this.AddViewElementInstance("SpecificLegalFrameworkGen", _lblSpecificLegalFrameworkGen);
			}
		}

		/// <summary>
		/// Initializes the view element trSpecificLegalFrameworkRow_tdCell2.
		/// </summary>
		public virtual void InitializeSpecificLegalFrameworkRowCell2Element()
		{
			if (_trSpecificLegalFrameworkRowTdCell2 == null)
			{
			_trSpecificLegalFrameworkRowTdCell2 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trSpecificLegalFrameworkRow_tdCell2",
				CssClass = "Field",
				ParentElement = _trSpecificLegalFrameworkRow // trSpecificLegalFrameworkRow 
			};
			
			_trSpecificLegalFrameworkRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			InitializeSpecificLegalFrameworkP2GenElement();
			_trSpecificLegalFrameworkRowTdCell2.ChildElements.Add(_selSpecificLegalFrameworkP2Gen);
			this.AddViewElementInstance("SpecificLegalFrameworkRowCell2", _trSpecificLegalFrameworkRowTdCell2);
			}
		}

		/// <summary>
		/// Initializes the view element selSpecificLegalFrameworkP2Gen.
		/// </summary>
		public virtual void InitializeSpecificLegalFrameworkP2GenElement()
		{
			if (_selSpecificLegalFrameworkP2Gen == null)
			{
			// ValueNode is a lambda, so the select reads the dossier's current code node each time
			// it is needed rather than once at construction.
			_selSpecificLegalFrameworkP2Gen = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selSpecificLegalFrameworkP2Gen")
			{
				Controller = this,
				Id = "selSpecificLegalFrameworkP2Gen",
				Name = "selSpecificLegalFrameworkP2Gen",
				ValueNode = ()=> Model.CurrentDossier.Value.SpecificLegalFrameworkCode,
				ParentElement = _trSpecificLegalFrameworkRowTdCell2 // trSpecificLegalFrameworkRow_tdCell2 
			};

			// Options come from the framework list. Each option uses the item's Name as text and
			// its UniqueIdentifier as value. An option is marked selected only when the dossier
			// code has a value equal to that identifier's value. The list itself is passed here
			// directly, not through a lambda, so the creator receives the list as it stands now.
			// Help text and title are empty, the dropdown script is not loaded and the list opens
			// upward.
			var t__HelpText = new StringValueWrapper("");var t__Title = t__HelpText;_selSpecificLegalFrameworkP2Gen.HelpText = t__HelpText;_selSpecificLegalFrameworkP2Gen.Title = t__Title;_selSpecificLegalFrameworkP2Gen.LoadMSDropdownScript = false;_selSpecificLegalFrameworkP2Gen.DropDownOrientation = MVCViewEnumDropDownOrientation.Top;_selSpecificLegalFrameworkP2Gen.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SpecificLegalFrameworkItemModelValueNode,SpecificLegalFrameworkItemModel>(Model.SpecificLegalFrameworks, new MVCViewOptionValueNodeCreator<SpecificLegalFrameworkItemModelValueNode,SpecificLegalFrameworkItemModel>((item) => new MVCViewOption(null) { Text = item.Value.Name, Value = item.Value.UniqueIdentifier, Selected = Model.CurrentDossier.Value.SpecificLegalFrameworkCode.HasValue && Model.CurrentDossier.Value.SpecificLegalFrameworkCode.Value.Equals(item.Value.UniqueIdentifier.Value) }));
			// The model node gets an identifier named like the select only when the dossier
			// exists, its code node is not null and that node is enabled. A disabled node keeps
			// whatever NodeId it already had.
			if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.SpecificLegalFrameworkCode != null && Model.CurrentDossier.Value.SpecificLegalFrameworkCode.IsEnabled)
			{
				var selSpecificLegalFrameworkP2GenID = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.SpecificLegalFrameworkCode);
				selSpecificLegalFrameworkP2GenID.Name = "selSpecificLegalFrameworkP2Gen";
				Model.CurrentDossier.Value.SpecificLegalFrameworkCode.NodeId = selSpecificLegalFrameworkP2GenID;
			}
			this.AddViewElementInstance("SpecificLegalFrameworkP2Gen", _selSpecificLegalFrameworkP2Gen);
			}
		}

		/// <summary>
		/// Initializes the view element trSpecificLegalFrameworkRow_tdCell3.
		/// </summary>
		public virtual void InitializeSpecificLegalFrameworkRowCell3Element()
		{
			if (_trSpecificLegalFrameworkRowTdCell3 == null)
			{
			// The validation cell has no children; it is only registered so that it holds the
			// third column.
			_trSpecificLegalFrameworkRowTdCell3 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trSpecificLegalFrameworkRow_tdCell3",
				CssClass = "Validation",
				ParentElement = _trSpecificLegalFrameworkRow // trSpecificLegalFrameworkRow 
			};this.AddViewElementInstance("SpecificLegalFrameworkRowCell3", _trSpecificLegalFrameworkRowTdCell3);
			}
		}

		/// <summary>
		/// Initializes the view element trEProcurementProfileRow.
		/// </summary>
		public virtual void InitializeEProcurementProfileRowElement()
		{
			if (_trEProcurementProfileRow == null)
			{
			// Unlike the specific-framework row, visibility here depends only on the profile
			// node's IsVisible flag and does not check its contents.
			_trEProcurementProfileRow = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "trEProcurementProfileRow",
			IsVisible = new DelegateValueWrapper<bool?>(()=> Model.EProcurementProfile.IsVisible)
				,
				ParentElement = _tblHeaderTable // tblHeaderTable 
			};
			{
				// The cell collection is created after the row field is set, and its cells follow
				// the same label, field, validation order.
				_trEProcurementProfileRow.Cells = new MVCViewTableCellCollection();
				
				InitializeEProcurementProfileRowCell1Element();
				_trEProcurementProfileRow.Cells.Add(_trEProcurementProfileRowTdCell1);
				
				InitializeEProcurementProfileRowCell2Element();
				_trEProcurementProfileRow.Cells.Add(_trEProcurementProfileRowTdCell2);
				
				InitializeEProcurementProfileRowCell3Element();
				_trEProcurementProfileRow.Cells.Add(_trEProcurementProfileRowTdCell3);
			}this.AddViewElementInstance("EProcurementProfileRow", _trEProcurementProfileRow);
			}
		}

		#endregion
	}
}
