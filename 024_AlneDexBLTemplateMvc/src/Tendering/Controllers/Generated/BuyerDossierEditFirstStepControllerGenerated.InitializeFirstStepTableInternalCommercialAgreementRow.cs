/*
 * Builds on demand the commercial agreement part of the first-step buyer dossier form. An outer
 * table row has one cell holding a fieldset; the fieldset holds a table with a question row
 * (label, radio group and validation cells) followed by a grid row. Each Initialize method creates
 * its element only while its backing field is null, points ParentElement at the element its caller
 * has just built, runs its children's initializers, adds the children and then registers itself by
 * name. Calling the top method builds the whole subtree depth-first, and clicking the radio group
 * posts back through Ajax to CommercialAgreementChanged.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using v1 = Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
	{
		#region _tblBuyerDossierFirstStepTableInternalCommercialAgreementRow element initialization
		/// <summary>
		/// Entry point for the subtree. Children register before their parents, so a full build
		/// registers in this order: CommercialAgreementLabel, CommercialAgreementRowCell1,
		/// CommercialAgreementRadio, CommercialAgreementRowCell2, CommercialAgreementRowCell3,
		/// CommercialAgreementRow, then the grid row's names, CommercialAgreementTable,
		/// CommercialAgreementArea, BuyerDossierFirstStepTableInternalCommercialAgreementRowCell1
		/// and this row last.
		/// </summary>
		public virtual void InitializeBuyerDossierFirstStepTableInternalCommercialAgreementRowElement()
		{
			// The null guard makes repeated calls do nothing, so the row is neither rebuilt nor
			// registered twice.
			if (_tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRow == null)
			{
				BuyerDossierEditFirstStepControllerGenerated currentController = this;
				// IsVisible wraps a delegate, so the row's visibility is read from the current
				// model's CommercialAgreement node whenever it is asked for, not fixed now.
				// ParentElement takes the outer table field as it is at this moment, so it stays
				// null if that table has not been built yet.
				this._tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRow = new MVCViewTableRow(null)
				{
					Controller = (MVCControllerBase)this, 
					Id = "tblBuyerDossierFirstStepTableInternal_trCommercialAgreementRow", 
					IsVisible = new DelegateValueWrapper<Boolean?>(delegate() { return base.Model.CurrentDossier.Value.CommercialAgreement.IsVisible; }), 
					ParentElement = this._tblBuyerDossierFirstStepTableInternal
				};
				// The cell collection must exist before the Add below, or that Add would fail on a
				// null collection.
				this._tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRow.Cells = new MVCViewTableCellCollection();
				// The cell's initializer has to run first because the Add on the next line reads
				// its backing field.
				InitializeBuyerDossierFirstStepTableInternalCommercialAgreementRowCell1Element();
				this._tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRow.Cells.Add(_tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRowTdCell1);
				AddViewElementInstance("BuyerDossierFirstStepTableInternalCommercialAgreementRow", _tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRow);
			}
		}
		#endregion
		#region _tblBuyerDossierFirstStepTableInternalCommercialAgreementRowCell1 element initialization
		public virtual void InitializeBuyerDossierFirstStepTableInternalCommercialAgreementRowCell1Element()
		{
			if (_tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRowTdCell1 == null)
			{
				BuyerDossierEditFirstStepControllerGenerated currentController = this;
				// This cell is the row's only cell and exists just to host the fieldset.
				this._tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this, 
					Id = "tblBuyerDossierFirstStepTableInternal_trCommercialAgreementRow_tdCell1", 
					ParentElement = this._tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRow
				};
				_tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset is built here so that its ParentElement can pick up the cell
				// assigned just above.
				InitializeCommercialAgreementAreaElement();
				_tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRowTdCell1.ChildElements.Add(_fdsCommercialAgreementArea);
				AddViewElementInstance("BuyerDossierFirstStepTableInternalCommercialAgreementRowCell1", _tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRowTdCell1);
			}
		}
		#endregion
		#region _fdsCommercialAgreementArea element initialization
		public virtual void InitializeCommercialAgreementAreaElement()
		{
			if (_fdsCommercialAgreementArea == null)
			{
				// One wrapper instance serves as the fieldset's help text, title and legend, so
				// all three show the same text.
				StringValueWrapper screenelementhelptext_commentarytext = new StringValueWrapper(@"Commercial Agreements");
				BuyerDossierEditFirstStepControllerGenerated currentController = this;
				// The constructor key and SentenceCode are sentence keys, distinct from the
				// literal default text in the wrapper.
				this._fdsCommercialAgreementArea = new MVCViewFieldSet("BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsCommercialAgreementArea")
				{
					Controller = (MVCControllerBase)this, 
					Id = "fdsCommercialAgreementArea", 
					ParentElement = this._tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRowTdCell1, 
					HelpText =  screenelementhelptext_commentarytext,
					Title =  screenelementhelptext_commentarytext,
					Legend = screenelementhelptext_commentarytext,
					SentenceCode = "BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsCommercialAgreementArea.ScreenElementHelpText"
				};
				_fdsCommercialAgreementArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCommercialAgreementTableElement();
				_fdsCommercialAgreementArea.ChildElements.Add(_tblCommercialAgreementTable);
				AddViewElementInstance("CommercialAgreementArea", _fdsCommercialAgreementArea);
			}
		}
		#endregion
		#region _tblCommercialAgreementTable element initialization
		public virtual void InitializeCommercialAgreementTableElement()
		{
			if (_tblCommercialAgreementTable == null)
			{
				BuyerDossierEditFirstStepControllerGenerated currentController = this;
				// This table carries the "Form" CSS class and is the fieldset's only child.
				this._tblCommercialAgreementTable = new MVCViewTable(null)
				{
					Controller = (MVCControllerBase)this, 
					Id = "tblCommercialAgreementTable", 
					CssClass = "Form", 
					ParentElement = this._fdsCommercialAgreementArea
				};
				_tblCommercialAgreementTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in this order, so the question row comes before the grid row
				// in the table.
				InitializeCommercialAgreementRowElement();
				_tblCommercialAgreementTable.ChildElements.Add(_trCommercialAgreementRow);
				InitializeCommercialAgreementGridRowElement();
				_tblCommercialAgreementTable.ChildElements.Add(_trCommercialAgreementGridRow);
				AddViewElementInstance("CommercialAgreementTable", _tblCommercialAgreementTable);
			}
		}
		#endregion
		#region _trCommercialAgreementRow element initialization
		public virtual void InitializeCommercialAgreementRowElement()
		{
			if (_trCommercialAgreementRow == null)
			{
				BuyerDossierEditFirstStepControllerGenerated currentController = this;
				this._trCommercialAgreementRow = new MVCViewTableRow(null)
				{
					Controller = (MVCControllerBase)this, 
					Id = "trCommercialAgreementRow", 
					ParentElement = this._tblCommercialAgreementTable
				};
				// Cells are added as label, field and validation, matching the CssClass values
				// "Label", "Field" and "Validation" set on them.
				this._trCommercialAgreementRow.Cells = new MVCViewTableCellCollection();
				InitializeCommercialAgreementRowCell1Element();
				this._trCommercialAgreementRow.Cells.Add(_trCommercialAgreementRowTdCell1);
				InitializeCommercialAgreementRowCell2Element();
				this._trCommercialAgreementRow.Cells.Add(_trCommercialAgreementRowTdCell2);
				InitializeCommercialAgreementRowCell3Element();
				this._trCommercialAgreementRow.Cells.Add(_trCommercialAgreementRowTdCell3);
				AddViewElementInstance("CommercialAgreementRow", _trCommercialAgreementRow);
			}
		}
		#endregion
		#region _trCommercialAgreementRowCell1 element initialization
		public virtual void InitializeCommercialAgreementRowCell1Element()
		{
			if (_trCommercialAgreementRowTdCell1 == null)
			{
				BuyerDossierEditFirstStepControllerGenerated currentController = this;
				this._trCommercialAgreementRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this, 
					Id = "trCommercialAgreementRow_tdCell1", 
					CssClass = "Label", 
					ParentElement = this._trCommercialAgreementRow
				};
				_trCommercialAgreementRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCommercialAgreementLabelElement();
				_trCommercialAgreementRowTdCell1.ChildElements.Add(_lblCommercialAgreementLabel);
				AddViewElementInstance("CommercialAgreementRowCell1", _trCommercialAgreementRowTdCell1);
			}
		}
		#endregion
		#region _lblCommercialAgreementLabel element initialization
		public virtual void InitializeCommercialAgreementLabelElement()
		{
			if (_lblCommercialAgreementLabel == null)
			{
				StringValueWrapper tooltiptext_commercialagreementlabel = new StringValueWrapper(@"Commercial Agreements");
				BuyerDossierEditFirstStepControllerGenerated currentController = this;
				// The same tooltip wrapper supplies HelpText, Title and Text, so the label's
				// tooltip repeats its visible text.
				this._lblCommercialAgreementLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblCommercialAgreementLabel")
				{
					Controller = (MVCControllerBase)this, 
					Id = "lblCommercialAgreementLabel", 
					ParentElement = this._trCommercialAgreementRowTdCell1, 
					HelpText =  tooltiptext_commercialagreementlabel,
					Title =  tooltiptext_commercialagreementlabel,
					Text = tooltiptext_commercialagreementlabel
				};
				// This branch runs only when the label's Text is a StringFormatValueWrapper. Each
				// of its format values becomes a pair with an empty key, serialized into the
				// data-sentencevalues attribute. A value without HasValue becomes an empty string,
				// so values "A" and unset give the pairs ("", "A") and ("", "").
				if (((MVCViewSpan)_lblCommercialAgreementLabel).Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper valW = (((MVCViewSpan)_lblCommercialAgreementLabel).Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> val in valW.Values)
					{
						values.Add( new KeyValuePair<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_lblCommercialAgreementLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				AddViewElementInstance("CommercialAgreementLabel", _lblCommercialAgreementLabel);
			}
		}
		#endregion
		#region _trCommercialAgreementRowCell2 element initialization
		public virtual void InitializeCommercialAgreementRowCell2Element()
		{
			if (_trCommercialAgreementRowTdCell2 == null)
			{
				BuyerDossierEditFirstStepControllerGenerated currentController = this;
				this._trCommercialAgreementRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this, 
					Id = "trCommercialAgreementRow_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._trCommercialAgreementRow
				};
				_trCommercialAgreementRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCommercialAgreementRadioElement();
				_trCommercialAgreementRowTdCell2.ChildElements.Add(_rdbgCommercialAgreementRadio);
				AddViewElementInstance("CommercialAgreementRowCell2", _trCommercialAgreementRowTdCell2);
			}
		}
		#endregion
		#region _rdbgCommercialAgreementRadio element initialization
		public virtual void InitializeCommercialAgreementRadioElement()
		{
			if (_rdbgCommercialAgreementRadio == null)
			{
				// The empty description makes the radio group's help text and title empty strings.
				StringValueWrapper editorcontroldescription_commercialagreementradio = new StringValueWrapper(@"");
				BuyerDossierEditFirstStepControllerGenerated currentController = this;
				// ValueNode is a delegate, so the group resolves the dossier's CommercialAgreement
				// node each time it needs the value rather than holding the node from now.
				this._rdbgCommercialAgreementRadio = new MVCViewRadioButtonGroup("BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgCommercialAgreementRadioFalseText")
				{
					Controller = (MVCControllerBase)this, 
					Id = "rdbgCommercialAgreementRadio", 
					ValueNode = delegate() { return base.Model.CurrentDossier.Value.CommercialAgreement; }, 
					ParentElement = this._trCommercialAgreementRowTdCell2, 
					HelpText =  editorcontroldescription_commercialagreementradio,
					Title =  editorcontroldescription_commercialagreementradio,
					Name = @"rdbgCommercialAgreementRadio"
				};
				// Clicking posts the form by Ajax to the CommercialAgreementChanged action of this
				// controller and area. BypassFormSubmit false sends the form values, and BlockForm
				// is set so the form is blocked while the request runs.
				_rdbgCommercialAgreementRadio.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = AreaName,ControllerName = ControllerName,BypassFormSubmit = false,ActionName = "CommercialAgreementChanged",UseAjax = true,BlockForm = true});
				// The boolean creator takes the CommercialAgreement node as read now, not through
				// the delegate, and pairs "Yes" and "No" with the true-text and false-text
				// sentence keys for the two options.
				_rdbgCommercialAgreementRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgCommercialAgreementRadio, base.Model.CurrentDossier.Value.CommercialAgreement, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgCommercialAgreementRadioTrueText", "BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgCommercialAgreementRadioFalseText");
				// A node identifier is attached only when a dossier is present, its
				// CommercialAgreement node is not null and the node is enabled. A disabled node
				// keeps whatever NodeId it already had.
				if (base.Model.CurrentDossier.HasValue && base.Model.CurrentDossier.Value.CommercialAgreement != null && base.Model.CurrentDossier.Value.CommercialAgreement.IsEnabled)
				{
					// The identifier takes the same name as the radio group's Name, linking the
					// posted field name to this model node.
					var nItemIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentDossier.Value.CommercialAgreement);
					nItemIdentifier.Name = @"rdbgCommercialAgreementRadio";
					base.Model.CurrentDossier.Value.CommercialAgreement.NodeId = nItemIdentifier;
				}
				// The action key passed here matches the click trigger's ActionName, qualified by
				// the step name, together with the radio group it concerns.
				GetServiceActionConfiguration(new string[] { "BuyerDossierEditFirstStep.CommercialAgreementChanged" }, _rdbgCommercialAgreementRadio);
				AddViewElementInstance("CommercialAgreementRadio", _rdbgCommercialAgreementRadio);
			}
		}
		#endregion
		#region _trCommercialAgreementRowCell3 element initialization
		public virtual void InitializeCommercialAgreementRowCell3Element()
		{
			if (_trCommercialAgreementRowTdCell3 == null)
			{
				BuyerDossierEditFirstStepControllerGenerated currentController = this;
				// The validation cell gets no child collection here; it is only placed in the row
				// and registered.
				this._trCommercialAgreementRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this, 
					Id = "trCommercialAgreementRow_tdCell3", 
					CssClass = "Validation", 
					ParentElement = this._trCommercialAgreementRow
				};
				AddViewElementInstance("CommercialAgreementRowCell3", _trCommercialAgreementRowTdCell3);
			}
		}
		#endregion
	}
}
