/*
 * Builds part of the element tree for the buyer dossier first edit step: the three cells of the
 * e-procurement profile row, and the sub-procedure type row with its cells. Each initializer
 * builds its element only while its backing field is null, then registers it with
 * AddViewElementInstance under its method name minus "Initialize" and "Element"
 * (InitializeEProcurementProfileRowCell1Element registers "EProcurementProfileRowCell1").
 * Container methods store themselves in their field before calling child initializers, then add
 * the child's field to their collection. Children read ParentElement from the parent's field at
 * creation time, so a parent should be built before its children.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Paging;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.ServiceContracts;
using AlneDex.DataSheetManager;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Community.Contracts;
using System.Linq.Expressions;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts;

#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
	{
		#region Inits
		public virtual void InitializeEProcurementProfileRowCell1Element()
		{
			// The null check makes repeated calls do nothing, so the cell is built and registered
			// once while the field stays set.
			if (_trEProcurementProfileRowTdCell1 == null)
			{
				// This local shadows the field of the same name; the field is not set until the
				// assignment below.
				var _trEProcurementProfileRowTdCell1 = new MVCViewTableCell();
				_trEProcurementProfileRowTdCell1.Controller = this;
				_trEProcurementProfileRowTdCell1.Id = "trEProcurementProfileRow_tdCell1";
				_trEProcurementProfileRowTdCell1.CssClass = "Label";
				_trEProcurementProfileRowTdCell1.ParentElement = _trEProcurementProfileRow;
				// The field is set before the child initializer runs, so the label's
				// ParentElement, which is read from this field, points at this cell rather than
				// null.
				this._trEProcurementProfileRowTdCell1 = _trEProcurementProfileRowTdCell1;
				_trEProcurementProfileRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEProcurementProfileGenElement();
				// This adds whatever the field holds after the call, so a label that was built
				// earlier is reused rather than rebuilt.
				_trEProcurementProfileRowTdCell1.ChildElements.Add(_lblEProcurementProfileGen);
				AddViewElementInstance("EProcurementProfileRowCell1", _trEProcurementProfileRowTdCell1);
			}
		}

		public virtual void InitializeEProcurementProfileGenElement()
		{
			if (_lblEProcurementProfileGen == null)
			{
				// One wrapper instance serves as help text, title and display text, so all three
				// show the same caption.
				var text = new StringValueWrapper("E-Procurement Profile");
				var _lblEProcurementProfileGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblEProcurementProfileGen");
				_lblEProcurementProfileGen.Controller = this;
				_lblEProcurementProfileGen.Id = "lblEProcurementProfileGen";
				_lblEProcurementProfileGen.ParentElement = _trEProcurementProfileRowTdCell1;
				_lblEProcurementProfileGen.HelpText = text;
				_lblEProcurementProfileGen.Title = text;
				_lblEProcurementProfileGen.Text = text;
				this._lblEProcurementProfileGen = _lblEProcurementProfileGen;
				// This block runs only when Text holds a StringFormatValueWrapper at runtime,
				// which depends on the assignment just above.
				if (_lblEProcurementProfileGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var stringFormatSource = _lblEProcurementProfileGen.Text as StringFormatValueWrapper;
					foreach (var renderData in stringFormatSource.Values)
					{
						// Each format value becomes an entry with an empty placeholder name; a
						// value with HasValue false is written as an empty string. For example,
						// values ("a", missing) serialize as two entries with values "a" and "".
						sentenceValues.Add(new { PlaceHolderName = string.Empty, PlaceHolderValue = renderData.HasValue ? renderData.Value : string.Empty });
					}
					// The list is serialized into the data-sentencevalues HTML attribute on the
					// label.
					_lblEProcurementProfileGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("EProcurementProfileGen", _lblEProcurementProfileGen);
			}
		}

		public virtual void InitializeEProcurementProfileRowCell2Element()
		{
			if (_trEProcurementProfileRowTdCell2 == null)
			{
				var _trEProcurementProfileRowTdCell2 = new MVCViewTableCell();
				_trEProcurementProfileRowTdCell2.Controller = this;
				_trEProcurementProfileRowTdCell2.Id = "trEProcurementProfileRow_tdCell2";
				// The cells of each row use the CSS classes "Label", "Field" and "Validation" in
				// order; this is the middle one, holding the input.
				_trEProcurementProfileRowTdCell2.CssClass = "Field";
				_trEProcurementProfileRowTdCell2.ParentElement = _trEProcurementProfileRow;
				this._trEProcurementProfileRowTdCell2 = _trEProcurementProfileRowTdCell2;
				_trEProcurementProfileRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEProcurementProfile1GenElement();
				_trEProcurementProfileRowTdCell2.ChildElements.Add(_txtEProcurementProfile1Gen);
				AddViewElementInstance("EProcurementProfileRowCell2", _trEProcurementProfileRowTdCell2);
			}
		}

		public virtual void InitializeEProcurementProfile1GenElement()
		{
			if (_txtEProcurementProfile1Gen == null)
			{
				// The text box gets an empty help text and title, unlike the labels, which repeat
				// their caption.
				var text = new StringValueWrapper("");
				var _txtEProcurementProfile1Gen = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.txtEProcurementProfile1Gen");
				_txtEProcurementProfile1Gen.Controller = this;
				_txtEProcurementProfile1Gen.Id = "txtEProcurementProfile1Gen";
				_txtEProcurementProfile1Gen.Name = "txtEProcurementProfile1Gen";
				// ValueNode is a lambda, so it reads Model.EProcurementProfile each time it is
				// invoked. Value, set further down, takes the reference held at construction.
				_txtEProcurementProfile1Gen.ValueNode = () => Model.EProcurementProfile;
				// The text box is disabled, so the profile is shown for display only in this step.
				_txtEProcurementProfile1Gen.IsEnabled = false;
				_txtEProcurementProfile1Gen.ParentElement = _trEProcurementProfileRowTdCell2;
				_txtEProcurementProfile1Gen.HelpText = text;
				_txtEProcurementProfile1Gen.Title = text;
				_txtEProcurementProfile1Gen.Value = Model.EProcurementProfile;
				this._txtEProcurementProfile1Gen = _txtEProcurementProfile1Gen;
				// NodeId is attached only when the model node exists and its own IsEnabled is
				// true; the text box's IsEnabled, set to false above, plays no part here.
				if (!object.ReferenceEquals(Model.EProcurementProfile, null) && Model.EProcurementProfile.IsEnabled)
				{
					// The identifier is built from the model node and named after the text box,
					// linking the node back to the element that renders it.
					var nodeId = new MVCViewElementNodeIdentifier(Model.EProcurementProfile);
					nodeId.Name = "txtEProcurementProfile1Gen";
					Model.EProcurementProfile.NodeId = nodeId;
				}
				AddViewElementInstance("EProcurementProfile1Gen", _txtEProcurementProfile1Gen);
			}
		}

		/// <summary>
		/// The validation cell gets no ChildElements collection and no children; it is only
		/// created, linked to the row and registered.
		/// </summary>
		public virtual void InitializeEProcurementProfileRowCell3Element()
		{
			if (_trEProcurementProfileRowTdCell3 == null)
			{
				var _trEProcurementProfileRowTdCell3 = new MVCViewTableCell();
				_trEProcurementProfileRowTdCell3.Controller = this;
				_trEProcurementProfileRowTdCell3.Id = "trEProcurementProfileRow_tdCell3";
				_trEProcurementProfileRowTdCell3.CssClass = "Validation";
				_trEProcurementProfileRowTdCell3.ParentElement = _trEProcurementProfileRow;
				this._trEProcurementProfileRowTdCell3 = _trEProcurementProfileRowTdCell3;
				AddViewElementInstance("EProcurementProfileRowCell3", _trEProcurementProfileRowTdCell3);
			}
		}

		public virtual void InitializeSubProcedureTypeRowElement()
		{
			if (_trSubProcedureTypeRow == null)
			{
				var _trSubProcedureTypeRow = new MVCViewTableRow();
				_trSubProcedureTypeRow.Controller = this;
				_trSubProcedureTypeRow.Id = "trSubProcedureTypeRow";
				// Visibility is wrapped in a delegate, so it is read from the current dossier's
				// SubProcedureTypeCode each time IsVisible is evaluated, not fixed when the row is
				// built.
				_trSubProcedureTypeRow.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.SubProcedureTypeCode.IsVisible);
				// The row's parent is the header table, read from its field at this point.
				_trSubProcedureTypeRow.ParentElement = _tblHeaderTable;
				// The row field is set before the cell initializers run, so each cell's
				// ParentElement resolves to this row.
				this._trSubProcedureTypeRow = _trSubProcedureTypeRow;
				// The cells are added in label, field, validation order, which sets their order
				// within the row.
				_trSubProcedureTypeRow.Cells = new MVCViewTableCellCollection();
				InitializeSubProcedureTypeRowCell1Element();
				_trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell1);
				InitializeSubProcedureTypeRowCell2Element();
				_trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell2);
				InitializeSubProcedureTypeRowCell3Element();
				_trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell3);
				AddViewElementInstance("SubProcedureTypeRow", _trSubProcedureTypeRow);
			}
		}

		public virtual void InitializeSubProcedureTypeRowCell1Element()
		{
			if (_trSubProcedureTypeRowTdCell1 == null)
			{
				var _trSubProcedureTypeRowTdCell1 = new MVCViewTableCell();
				_trSubProcedureTypeRowTdCell1.Controller = this;
				_trSubProcedureTypeRowTdCell1.Id = "trSubProcedureTypeRow_tdCell1";
				_trSubProcedureTypeRowTdCell1.CssClass = "Label";
				_trSubProcedureTypeRowTdCell1.ParentElement = _trSubProcedureTypeRow;
				this._trSubProcedureTypeRowTdCell1 = _trSubProcedureTypeRowTdCell1;
				_trSubProcedureTypeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// As with the profile row, the cell is stored before its label is built, so the
				// label's ParentElement refers to this cell.
				InitializeSubProcedureTypeLabelGenElement();
				_trSubProcedureTypeRowTdCell1.ChildElements.Add(_lblSubProcedureTypeLabelGen);
				AddViewElementInstance("SubProcedureTypeRowCell1", _trSubProcedureTypeRowTdCell1);
			}
		}

		public virtual void InitializeSubProcedureTypeLabelGenElement()
		{
			if (_lblSubProcedureTypeLabelGen == null)
			{
				// The caption wrapper is shared by help text, title and text, as in the
				// e-procurement profile label.
				var text = new StringValueWrapper("Sub-Procedure Type");
				var _lblSubProcedureTypeLabelGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblSubProcedureTypeLabelGen");
				_lblSubProcedureTypeLabelGen.Controller = this;
				_lblSubProcedureTypeLabelGen.Id = "lblSubProcedureTypeLabelGen";
				_lblSubProcedureTypeLabelGen.ParentElement = _trSubProcedureTypeRowTdCell1;
				_lblSubProcedureTypeLabelGen.HelpText = text;
				_lblSubProcedureTypeLabelGen.Title = text;
				_lblSubProcedureTypeLabelGen.Text = text;
				this._lblSubProcedureTypeLabelGen = _lblSubProcedureTypeLabelGen;
				if (_lblSubProcedureTypeLabelGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var stringFormatSource = _lblSubProcedureTypeLabelGen.Text as StringFormatValueWrapper;
					foreach (var renderData in stringFormatSource.Values)
					{
						sentenceValues.Add(new { PlaceHolderName = string.Empty, PlaceHolderValue = renderData.HasValue ? renderData.Value : string.Empty });
					}
					// The same sentence-values serialization as the profile label; it only runs
					// when Text is a StringFormatValueWrapper.
					_lblSubProcedureTypeLabelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("SubProcedureTypeLabelGen", _lblSubProcedureTypeLabelGen);
			}
		}

		public virtual void InitializeSubProcedureTypeRowCell2Element()
		{
			if (_trSubProcedureTypeRowTdCell2 == null)
			{
				var _trSubProcedureTypeRowTdCell2 = new MVCViewTableCell();
				_trSubProcedureTypeRowTdCell2.Controller = this;
				_trSubProcedureTypeRowTdCell2.Id = "trSubProcedureTypeRow_tdCell2";
				_trSubProcedureTypeRowTdCell2.CssClass = "Field";
				_trSubProcedureTypeRowTdCell2.ParentElement = _trSubProcedureTypeRow;
				// The field is set before the selection element is built, so that element can find
				// this cell as its parent.
				this._trSubProcedureTypeRowTdCell2 = _trSubProcedureTypeRowTdCell2;
				_trSubProcedureTypeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell's only child is taken from the field filled by
				// InitializeSubProcedureTypeSelectedElement, so that call must come before the
				// Add.
				InitializeSubProcedureTypeSelectedElement();
				_trSubProcedureTypeRowTdCell2.ChildElements.Add(_selSubProcedureTypeSelected);
				AddViewElementInstance("SubProcedureTypeRowCell2", _trSubProcedureTypeRowTdCell2);
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
