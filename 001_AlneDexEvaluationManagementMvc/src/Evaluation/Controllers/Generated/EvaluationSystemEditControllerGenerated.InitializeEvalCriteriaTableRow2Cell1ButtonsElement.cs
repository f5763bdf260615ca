/*
 * Builds part of the view-element tree for the evaluation-system edit screen: a button bar in the
 * criteria table and a "Weighting Models" wizard step holding a fieldset, a table and an
 * introductory text span. Each Initialize method builds its element once, because it checks the
 * backing field for null first. It sets the element's Id, Controller and ParentElement, then calls
 * its children's initializers and appends the results, so calling one parent initializer builds
 * the whole subtree below it. Parents that sit outside this subtree, such as
 * _tblEvalCriteriaTableTrRow2TdCell1, _stphStepPlace and _stpmStepManager, are read from fields,
 * so they must be set before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Policies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Services.Contracts;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>
	{
		
		/// <summary>
		/// Builds the div that holds the criteria table's action buttons; a second call finds the
		/// field set and leaves the existing div and its children untouched.
		/// </summary>
		public virtual void InitializeEvalCriteriaTableRow2Cell1ButtonsElement()
        {		
			if(_tblEvalCriteriaTableTrRow2TdCell1DivButtons == null)
			{
				var _this = this;
				_this._tblEvalCriteriaTableTrRow2TdCell1DivButtons = 
				new MVCViewDiv()
				{
					Controller = this,
					Id = "tblEvalCriteriaTable_trRow2_tdCell1_divButtons",
					CssClass = "FenlalioButtonLine",
					ParentElement = _tblEvalCriteriaTableTrRow2TdCell1
				};
				
				// The collection is assigned before any child is added; Remove Selected is
				// appended before Add Criteria, so that is their order in the bar.
				_tblEvalCriteriaTableTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The div field is assigned above before this call, so the button's ParentElement
				// picks up the div instead of null.
				InitializeRemoveSelected2GenElement();
				
				_tblEvalCriteriaTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnRemoveSelected2Gen);
				
				InitializeAddCriteriaGenElement();
				
				_tblEvalCriteriaTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnAddCriteriaGen);
				
			}
		}
		
		/// <summary>
		/// Builds the Remove Selected button; one wrapper instance serves as its help text, title
		/// and caption.
		/// </summary>
		public virtual void InitializeRemoveSelected2GenElement()
        {
			if(_btnRemoveSelected2Gen == null)
			{
				var __helpText = new StringValueWrapper(@"Remove Selected");
				var _this = this;
				// IsVisible wraps a delegate, so Model.IsEnabled is read each time visibility is
				// asked for, not once here; object.Equals on the nullable flag is true only for
				// exactly true, so null or false hides the button.
				_this._btnRemoveSelected2Gen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnRemoveSelected2Gen")
				{
					Controller = this,
					Id = "btnRemoveSelected2Gen",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.IsEnabled, true)
					),
					ParentElement = _tblEvalCriteriaTableTrRow2TdCell1DivButtons, HelpText = __helpText, Title = __helpText, Text = __helpText
				};
				
				// When the caption is a format wrapper, each format argument becomes a pair with
				// an empty key, and a missing value becomes an empty string. For example, values
				// "3" and none serialize to [{key:"",value:"3"},{key:"",value:""}] in
				// data-sentencevalues.
				if(_btnRemoveSelected2Gen.Text is StringFormatValueWrapper)
				{
					List<object> argumentValues = new List<object>();
					StringFormatValueWrapper wrapper = _btnRemoveSelected2Gen.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						argumentValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_btnRemoveSelected2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentValues);
				}
				
				// A click posts back over Ajax to RemoveSelectedCriteria with the form submitted
				// (BypassFormSubmit false) and BlockForm set, in this controller's area.
				_btnRemoveSelected2Gen.OnClick.Add(
					new MVCViewElementPostBackTrigger 
					{	
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = @"RemoveSelectedCriteria",
						UseAjax = true,
						BlockForm = true
					}
				);
				// The button is handed to GetServiceActionConfiguration under its action key only
				// after its trigger is attached.
				GetServiceActionConfiguration(new string[] {"EvaluationSystemEdit.RemoveSelectedCriteria"}, _btnRemoveSelected2Gen);
			}
		}
		
		/// <summary>
		/// Same construction as Remove Selected, including the IsEnabled visibility rule, but the
		/// trigger targets AddTopCriteria under its own action key.
		/// </summary>
		public virtual void InitializeAddCriteriaGenElement()
        {
			if(_btnAddCriteriaGen == null)
			{
				var __helpText = new StringValueWrapper(@"Add Criteria");
				var _this = this;
				_this._btnAddCriteriaGen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnAddCriteriaGen")
				{
					Controller = this,
					Id = "btnAddCriteriaGen",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.IsEnabled, true)
					),
					ParentElement = _tblEvalCriteriaTableTrRow2TdCell1DivButtons, HelpText = __helpText, Title = __helpText, Text = __helpText
				};
				
				if(_btnAddCriteriaGen.Text is StringFormatValueWrapper)
				{
					List<object> argumentValues = new List<object>();
					StringFormatValueWrapper wrapper = _btnAddCriteriaGen.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						argumentValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_btnAddCriteriaGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentValues);
				}
				
				_btnAddCriteriaGen.OnClick.Add(
					new MVCViewElementPostBackTrigger 
					{	
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = @"AddTopCriteria",
						UseAjax = true,
						BlockForm = true
					}
				);
				GetServiceActionConfiguration(new string[] {"EvaluationSystemEdit.AddTopCriteria"}, _btnAddCriteriaGen);
			}
		}
		
		/// <summary>
		/// Builds the Weighting Models wizard step under the step place and registers it with the
		/// step manager; the title wrapper is an empty string because the visible name comes from
		/// the associated label.
		/// </summary>
		public virtual void InitializeWeightingModelsElement()
        {
			if(_stpWeightingModels == null)
			{
				var __helpText = new StringValueWrapper(@"");
				var _this = this;
				_this._stpWeightingModels = new MVCViewStep("EvaluationManagement.Evaluation.EvaluationSystemEdit.stpWeightingModels")
				{
					Controller = this,
					Id = "stpWeightingModels",
					ParentElement = _stphStepPlace, HelpText = __helpText, Title = __helpText
					,IsLocked = false
					,Printable = true
				};
				
				// Clicking the step posts back over Ajax to StepManagerGoToStep with the step Id
				// as command argument; BlockForm is false here, unlike the buttons.
				_stpWeightingModels.OnClick.Add(
					new MVCViewElementPostBackTrigger 
					{	
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = @"StepManagerGoToStep",
						UseAjax = true,
						BlockForm = false
						,CommandArguments = new StringValueWrapper("stpWeightingModels")
					}
				);
				
				// IsLocked is set false just above, so the region subtree is built and attached
				// before the step is registered.
				if(!_stpWeightingModels.IsLocked)
				{
					InitializeWeightingModelsRegionElement();
					_stpWeightingModels.ChildElements.Add(_fdsWeightingModelsRegion);
				}
				
// The label carries the visible step name "Weighting Models" and reuses the step's sentence code.
_this._stpWeightingModels.AssociatedLabel =  new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.stpWeightingModels"){Id = "WeightingModelsLabel", Controller = this, Text = new StringValueWrapper(@"Weighting Models")};
					
				// Registration happens after the children are attached, so the manager receives
				// the step with its region already in place.
				_stpmStepManager.AddStep(_stpWeightingModels);
				
                if(!_stpWeightingModels.IsLocked)
				{
					// Only unlocked steps have their RealStep nodes cleared, and only after
					// AddStep.
					_stpWeightingModels.RealStep.ClearNodes(); 
				}
				GetServiceActionConfiguration(new string[] {"EvaluationSystemEdit.StepManagerGoToStep.WeightingModels"}, _stpWeightingModels);
				
                // If resource settings disable or hide the step, the model's step is marked
                // StepOver. It is found by the string "stpWeightingModels", which must match the
                // Id assigned above.
                if(_stpWeightingModels.DisableByResource == true || _stpWeightingModels.InvisibleByResource == true)
				{
					Model.StepManager.GetStepById("stpWeightingModels").StepOver = true;
				}
				
			}
		}
		
		/// <summary>
		/// Builds the fieldset inside the step; the same wrapper supplies its help text, title and
		/// legend, and SentenceCode gives it its own help-text key.
		/// </summary>
		public virtual void InitializeWeightingModelsRegionElement()
        {
			if(_fdsWeightingModelsRegion == null)
			{
				var __helpText = new StringValueWrapper(@"Weighting Models");
				var _this = this;
				_this._fdsWeightingModelsRegion = new MVCViewFieldSet("EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsWeightingModelsRegion")
				{
					Controller = this,
					Id = "fdsWeightingModelsRegion",
					ParentElement = _stpWeightingModels, HelpText = __helpText, Title = __helpText
					,Legend = __helpText
					,SentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsWeightingModelsRegion.ScreenElementHelpText"
				};
				
				// The fieldset's only child is the weighting-models table, created and parented
				// here.
				_fdsWeightingModelsRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeWeightingModelsTableElement();
				
				_fdsWeightingModelsRegion.ChildElements.Add(_tblWeightingModelsTable);
				
			}
		}
		
		/// <summary>
		/// Builds the form table; rows are appended in the order row 1, separator 1, row 2, row 3,
		/// and that order is their order in ChildElements.
		/// </summary>
		public virtual void InitializeWeightingModelsTableElement()
        {
			if(_tblWeightingModelsTable == null)
			{
				var _this = this;
				_this._tblWeightingModelsTable = 
				new MVCViewTable()
				{
					Controller = this,
					Id = "tblWeightingModelsTable",
					CssClass = "Form",
					ParentElement = _fdsWeightingModelsRegion
				};
				
				// Each row initializer runs right before its append, so each row sees
				// _tblWeightingModelsTable already set as its parent.
				_tblWeightingModelsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeWeightingModelsTableRow1Element();
				
				_tblWeightingModelsTable.ChildElements.Add(_tblWeightingModelsTableTrRow1);
				
				InitializeWeightingModelsTableSeparator1Element();
				
				_tblWeightingModelsTable.ChildElements.Add(_tblWeightingModelsTableTrSeparator1);
				
				InitializeWeightingModelsTableRow2Element();
				
				_tblWeightingModelsTable.ChildElements.Add(_tblWeightingModelsTableTrRow2);
				
				InitializeWeightingModelsTableRow3Element();
				
				_tblWeightingModelsTable.ChildElements.Add(_tblWeightingModelsTableTrRow3);
				
			}
		}
		
		/// <summary>
		/// Rows keep their cells in a Cells collection, not in ChildElements; this row holds a
		/// single cell.
		/// </summary>
		public virtual void InitializeWeightingModelsTableRow1Element()
        {
			if(_tblWeightingModelsTableTrRow1 == null)
			{
				var _this = this;
				_this._tblWeightingModelsTableTrRow1 = 
				new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblWeightingModelsTable_trRow1",
					ParentElement = _tblWeightingModelsTable
				};
				// The cell collection must exist before the cell initializer's result is added to
				// it.
				_this._tblWeightingModelsTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				InitializeWeightingModelsTableRow1Cell1Element();
				_tblWeightingModelsTableTrRow1.Cells.Add(_tblWeightingModelsTableTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Builds row 1's only cell, whose content is the introductory text span.
		/// </summary>
		public virtual void InitializeWeightingModelsTableRow1Cell1Element()
        {
			if(_tblWeightingModelsTableTrRow1TdCell1 == null)
			{
				var _this = this;
				_this._tblWeightingModelsTableTrRow1TdCell1 = 
				new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblWeightingModelsTable_trRow1_tdCell1",
					ParentElement = _tblWeightingModelsTableTrRow1
				};
				
				_tblWeightingModelsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeHereYouCanAddManyOptionsOfWeigGenElement();
				
				_tblWeightingModelsTableTrRow1TdCell1.ChildElements.Add(_spnHereYouCanAddManyOptionsOfWeigGen);
				
			}
		}
		
		/// <summary>
		/// Builds the span with the introductory sentence as its caption, help text and title. It
		/// uses the same format-argument handling as the buttons but has no click trigger or
		/// visibility rule.
		/// </summary>
		public virtual void InitializeHereYouCanAddManyOptionsOfWeigGenElement()
        {
			if(_spnHereYouCanAddManyOptionsOfWeigGen == null)
			{
				var __helpText = new StringValueWrapper(@"Here you can add many options of weighting models to your system.");
				var _this = this;
				_this._spnHereYouCanAddManyOptionsOfWeigGen = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemEdit.spnHereYouCanAddManyOptionsOfWeigGen")
				{
					Controller = this,
					Id = "spnHereYouCanAddManyOptionsOfWeigGen",
					ParentElement = _tblWeightingModelsTableTrRow1TdCell1, HelpText = __helpText, Title = __helpText, Text = __helpText
				};
				
				if(_spnHereYouCanAddManyOptionsOfWeigGen.Text is StringFormatValueWrapper)
				{
					List<object> argumentValues = new List<object>();
					StringFormatValueWrapper wrapper = _spnHereYouCanAddManyOptionsOfWeigGen.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						argumentValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_spnHereYouCanAddManyOptionsOfWeigGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentValues);
				}
				
			}
		}
	}
}
