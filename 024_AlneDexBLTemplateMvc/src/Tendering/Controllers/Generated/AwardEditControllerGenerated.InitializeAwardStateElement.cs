/*
 * Builds, on first request, the view elements for the state and type rows of the award edit page's
 * header table: the award state span, the state row's third cell, the type row, its cells and the
 * label in the first cell. Each Initialize method creates its element only while its backing field
 * is null, sets controller, id, CSS class and parent, and registers it with AddViewElementInstance
 * under a key. Row and cell methods call their children's initializers and then add the filled
 * fields to Cells or ChildElements. ParentElement copies the parent field at that moment, so a
 * parent must be created before its child to be linked.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
	   public virtual void InitializeAwardStateElement()
		{
			// The null check makes repeated calls do nothing, so each element is created and
			// registered once.
			if (_spnAwardState == null)
			{
				this._spnAwardState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
				_spnAwardState.Controller = this;
				_spnAwardState.Id = "spnAwardState";
				// The delegate is evaluated later and reads CurrentAward.Value with no HasValue
				// check, so it expects an award to be present when it runs.
				_spnAwardState.ValueNode = () => { return base.Model.CurrentAward.Value.StateLabel; };
				_spnAwardState.ParentElement = _tblHeaderTableTrStateRowTdCell2;
				// Text is set to null when there is no current award or its state label has no
				// value.
				_spnAwardState.Text = base.Model.CurrentAward.HasValue && base.Model.CurrentAward.Value.StateLabel.HasValue ? base.Model.CurrentAward.Value.StateLabel : null;
				// For a format wrapper, each format argument goes into the data-sentencevalues
				// attribute as an object with an empty Label. An argument without a value becomes
				// an empty string, so two arguments where the second is missing give
				// [{Label:"",Value:x},{Label:"",Value:""}].
				if (_spnAwardState.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var values = new List<object>();
					var stringFormatWrapper = _spnAwardState.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var wrapper in stringFormatWrapper.Values)
					{
						values.Add(new { Label = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}

					_spnAwardState.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Only an enabled state label gets a node identifier, named after the span id,
				// which ties the model node to this span.
				if(base.Model.CurrentAward.HasValue && base.Model.CurrentAward.Value.StateLabel != null && base.Model.CurrentAward.Value.StateLabel.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier idStateLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentAward.Value.StateLabel);
					idStateLabel.Name = "spnAwardState";
					base.Model.CurrentAward.Value.StateLabel.NodeId = idStateLabel;
				}
				// The registration key "AwardState" differs from the element Id "spnAwardState".
				base.AddViewElementInstance("AwardState", this._spnAwardState); 
			}
		}
	   
	   public virtual void InitializeHeaderTableStateRowCell3Element()
		{
			if (_tblHeaderTableTrStateRowTdCell3 == null)
			{
				this._tblHeaderTableTrStateRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tblHeaderTableTrStateRowTdCell3.Controller = this;
				_tblHeaderTableTrStateRowTdCell3.Id = "tblHeaderTable_trStateRow_tdCell3";
				_tblHeaderTableTrStateRowTdCell3.CssClass = "Validation";
				_tblHeaderTableTrStateRowTdCell3.ParentElement = _tblHeaderTableTrStateRow;
				
				base.AddViewElementInstance("HeaderTableStateRowCell3", this._tblHeaderTableTrStateRowTdCell3); 
			}
		}
	   
	   public virtual void InitializeHeaderTableTypeRowElement()
		{
			if (_tblHeaderTableTrTypeRow == null)
			{
				this._tblHeaderTableTrTypeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_tblHeaderTableTrTypeRow.Controller = this;
				_tblHeaderTableTrTypeRow.Id = "tblHeaderTable_trTypeRow";
				// Visibility is wrapped in a delegate, so AwardType.IsVisible is read when the
				// wrapper is evaluated rather than fixed here.
				_tblHeaderTableTrTypeRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return base.Model.CurrentAward.Value.AwardType.IsVisible; });
				_tblHeaderTableTrTypeRow.ParentElement = _tblHeaderTable;
				
					// Each cell initializer runs before its Add so the field is no longer null,
					// and the order of the Adds sets the column order 1, 2, 3.
					_tblHeaderTableTrTypeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();					

					// The row field is already assigned above, so the cell created here gets this
					// row as its ParentElement.
					InitializeHeaderTableTypeRowCell1Element();					
					
					_tblHeaderTableTrTypeRow.Cells.Add(_tblHeaderTableTrTypeRowTdCell1); 
					
					InitializeHeaderTableTypeRowCell2Element();					
					
					_tblHeaderTableTrTypeRow.Cells.Add(_tblHeaderTableTrTypeRowTdCell2); 
					
					InitializeHeaderTableTypeRowCell3Element();					
					
					_tblHeaderTableTrTypeRow.Cells.Add(_tblHeaderTableTrTypeRowTdCell3); 
				// The row registers after its cells, because the cell initializers call
				// AddViewElementInstance first.
				base.AddViewElementInstance("HeaderTableTypeRow", this._tblHeaderTableTrTypeRow); 
			}
		}
	   
	   public virtual void InitializeHeaderTableTypeRowCell1Element()
		{
			if (_tblHeaderTableTrTypeRowTdCell1 == null)
			{
				this._tblHeaderTableTrTypeRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tblHeaderTableTrTypeRowTdCell1.Controller = this;
				_tblHeaderTableTrTypeRowTdCell1.Id = "tblHeaderTable_trTypeRow_tdCell1";
				_tblHeaderTableTrTypeRowTdCell1.CssClass = "Label";
				_tblHeaderTableTrTypeRowTdCell1.ParentElement = _tblHeaderTableTrTypeRow;
				
					// The child collection is created before the label initializer runs, so the
					// label can be added straight after.
					_tblHeaderTableTrTypeRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();					

					InitializeAwardTypeGenElement();					
					
					_tblHeaderTableTrTypeRowTdCell1.ChildElements.Add(_lblAwardTypeGen); 
				base.AddViewElementInstance("HeaderTableTypeRowCell1", this._tblHeaderTableTrTypeRowTdCell1); 
			}
		}
	   
	   public virtual void InitializeAwardTypeGenElement()
		{
			if (_lblAwardTypeGen == null)
			{
				// One wrapper instance is shared as help text, title and text, so all three show
				// the same string.
				var lblAwardTypeGenHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Award Type: "); 
				this._lblAwardTypeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblAwardTypeGen");
				_lblAwardTypeGen.Controller = this;
				_lblAwardTypeGen.Id = "lblAwardTypeGen";
				_lblAwardTypeGen.ParentElement = _tblHeaderTableTrTypeRowTdCell1;													
				_lblAwardTypeGen.HelpText = lblAwardTypeGenHelpText;
				_lblAwardTypeGen.Title = lblAwardTypeGenHelpText;
				
				_lblAwardTypeGen.Text = lblAwardTypeGenHelpText; 
				
				// The attribute is written only if the shared text wrapper is a
				// StringFormatValueWrapper; otherwise the label gets no data-sentencevalues
				// attribute.
				if (_lblAwardTypeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var values = new List<object>();
					var stringFormatWrapper = _lblAwardTypeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var wrapper in stringFormatWrapper.Values)
					{
						values.Add(new { Label = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}

					_lblAwardTypeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// The label registers before its cell, which registers once this call returns.
				base.AddViewElementInstance("AwardTypeGen", this._lblAwardTypeGen); 
			}
		}
	   
	   public virtual void InitializeHeaderTableTypeRowCell2Element()
		{
			if (_tblHeaderTableTrTypeRowTdCell2 == null)
			{
				this._tblHeaderTableTrTypeRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tblHeaderTableTrTypeRowTdCell2.Controller = this;
				_tblHeaderTableTrTypeRowTdCell2.Id = "tblHeaderTable_trTypeRow_tdCell2";
				// "Field" marks the value column, next to the "Label" cell in column 1.
				_tblHeaderTableTrTypeRowTdCell2.CssClass = "Field";
				_tblHeaderTableTrTypeRowTdCell2.ParentElement = _tblHeaderTableTrTypeRow;
				
					_tblHeaderTableTrTypeRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();					

					// This call must fill _selAwardType before it is added, or a null would go
					// into ChildElements.
					InitializeAwardTypeElement();					
					
					_tblHeaderTableTrTypeRowTdCell2.ChildElements.Add(_selAwardType); 
				base.AddViewElementInstance("HeaderTableTypeRowCell2", this._tblHeaderTableTrTypeRowTdCell2); 
			}
		}
	}
}
