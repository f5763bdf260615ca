/*
 * Builds, on demand, part of the view element tree for the evaluation system edit page: a span
 * explaining tie breaking, a second table row pairing a "Define tie breaking rules?" label with a
 * Yes/No radio group bound to the model, and a third row holding a grid and a button line. Each
 * Initialize method creates its element only while its field is still null, so repeated calls
 * reuse the same instance. A parent creates its child collection, calls each child's initializer
 * and then adds that child's field, so the call order fixes the rendered order. Clicking the radio
 * group posts back through Ajax, and the third row's visibility is recomputed from the model each
 * time it is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.AsyncTaskPool;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Media;
using Fenlalio.CommonLibrary.MvcLib.Virtualization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Recipes;
using Fenlalio.CommonLibrary.CommonResources;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.RawContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Core;
using Fenlalio.CommonLibrary.Interpreter.Executor.Services;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.WebConfigAttributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.SharedController;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Trees.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Lambda;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Builders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Builders.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Common.Services;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	/// <summary>
	/// The EvaluationSystemEditControllerGenerated is defining the GUI layout of the view. 
	/// It defines the web elements that will be drawn on the web page when rendering the page. 
	/// It also defines behaviors for every web element in case of different events and setups the inicial value for elements.
	/// </summary>	
	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
    
        #region "Variables"
        #endregion"
		#region "Initialization"

	    #region "spnInCaseOfATieBetweenTwoOrMoreReGen"
		/// <summary>
		/// This method is used to initialize the spnInCaseOfATieBetweenTwoOrMoreReGen element.
		/// </summary>
		public virtual void InitializeInCaseOfATieBetweenTwoOrMoreReGenElement()
		{
			// The null check makes this method idempotent, so any caller can invoke it first
			// without creating a duplicate span.
			if (_spnInCaseOfATieBetweenTwoOrMoreReGen == null)
			{
				// One wrapper instance serves as the help text, the title and the displayed text,
				// so all three always show the same sentence.
				IValueWrapper<System.String> title = new StringValueWrapper("In case of a tie between two or more replies in first place of an evaluation result it is mandatory to define rules for tie breaking. You can define as many levels of tie breaking as you want. Which means that if after applying the first rule there are still two or more tied replies we go to the second rule and so on.");	
				_spnInCaseOfATieBetweenTwoOrMoreReGen = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemEdit.spnInCaseOfATieBetweenTwoOrMoreReGen")
				{				
				   Controller = this,
				   Id = "spnInCaseOfATieBetweenTwoOrMoreReGen",
				   ParentElement = _fdsRulesP2GenTblContentTrRow1TdCell1,
				   HelpText = title,
				   Title = title,
				   Text = title,
				};
	
				// This branch runs only when Text is a StringFormatValueWrapper, so the client
				// receives the placeholder values as an HTML attribute.
				if (_spnInCaseOfATieBetweenTwoOrMoreReGen.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper stringFormat = _spnInCaseOfATieBetweenTwoOrMoreReGen.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<System.String> value in stringFormat.Values)
				    {
				        // A format value with no value becomes an empty string instead of being
				        // skipped, so each entry keeps the same position as its placeholder; every
				        // entry's ID is left empty.
				        sentenceValues.Add(new { ID = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				    }
				    _spnInCaseOfATieBetweenTwoOrMoreReGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
		#endregion


		#region "fdsRulesP2GenTblContentTrRow2"
		/// <summary>
		/// This method is used to initialize the fdsRulesP2GenTblContentTrRow2 element and all the child elements of this element.
		/// </summary>
		public virtual void InitializeRulesP2GenContentRow2Element()
		{
			if (_fdsRulesP2GenTblContentTrRow2 == null)
			{
				// The row field is assigned before the cell initializers run, because each cell
				// reads _fdsRulesP2GenTblContentTrRow2 as its ParentElement at creation time and
				// would otherwise get a null parent.
				_fdsRulesP2GenTblContentTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsRulesP2Gen_tblContent_trRow2",                    			    
				    ParentElement = _fdsRulesP2GenTblContent
				};
			    
			    // Cells are added in call order, so the label cell renders before the radio group
			    // cell.
			    _fdsRulesP2GenTblContentTrRow2.Cells = new MVCViewTableCellCollection();
			    InitializeRulesP2GenContentRow2Cell1Element();
				_fdsRulesP2GenTblContentTrRow2.Cells.Add(_fdsRulesP2GenTblContentTrRow2TdCell1);
				InitializeRulesP2GenContentRow2Cell2Element();
				_fdsRulesP2GenTblContentTrRow2.Cells.Add(_fdsRulesP2GenTblContentTrRow2TdCell2);
			}
		}
		
		/// <summary>
		/// This method is used to initialize the fdsRulesP2GenTblContentTrRow2TdCell1 element.
		/// </summary>
		public virtual void InitializeRulesP2GenContentRow2Cell1Element()
		{
			if (_fdsRulesP2GenTblContentTrRow2TdCell1 == null)
			{	
				// The "Label" CSS class marks this cell as the caption column next to the radio
				// group cell.
				_fdsRulesP2GenTblContentTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsRulesP2Gen_tblContent_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsRulesP2GenTblContentTrRow2
				};
				// The child collection must exist before the label is added to it; the initializer
				// only creates the label, and this method does the adding.
				_fdsRulesP2GenTblContentTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDefineTieBreakingRulesGenElement();
				_fdsRulesP2GenTblContentTrRow2TdCell1.ChildElements.Add(_lblDefineTieBreakingRulesGen);
			}
		}
		
		#region "lblDefineTieBreakingRulesGen"
		/// <summary>
		/// This method is used to initialize the lblDefineTieBreakingRulesGen element.
		/// </summary>
		public virtual void InitializeDefineTieBreakingRulesGenElement()
		{
			if (_lblDefineTieBreakingRulesGen == null)
			{
				IValueWrapper<System.String> title = new StringValueWrapper("Define tie breaking rules?");	
				// The label shares one wrapper for its help text, title and text, the same pattern
				// the span uses.
				_lblDefineTieBreakingRulesGen = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.lblDefineTieBreakingRulesGen")
				{				
				   Controller = this,
				   Id = "lblDefineTieBreakingRulesGen",
				   ParentElement = _fdsRulesP2GenTblContentTrRow2TdCell1,
				   HelpText = title,
				   Title = title,
				   Text = title,
				};
	
				if (_lblDefineTieBreakingRulesGen.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper stringFormat = _lblDefineTieBreakingRulesGen.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<System.String> value in stringFormat.Values)
				    {
				        sentenceValues.Add(new { ID = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				    }
				    _lblDefineTieBreakingRulesGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
		#endregion
		
		/// <summary>
		/// This method is used to initialize the fdsRulesP2GenTblContentTrRow2TdCell2 element.
		/// </summary>
		public virtual void InitializeRulesP2GenContentRow2Cell2Element()
		{
			if (_fdsRulesP2GenTblContentTrRow2TdCell2 == null)
			{	
				_fdsRulesP2GenTblContentTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsRulesP2Gen_tblContent_trRow2_tdCell2",                    
				    ParentElement = _fdsRulesP2GenTblContentTrRow2
				};
				_fdsRulesP2GenTblContentTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDefineTieBreakingRulesP2GenElement();
				_fdsRulesP2GenTblContentTrRow2TdCell2.ChildElements.Add(_rdbgDefineTieBreakingRulesP2Gen);
			}
		}
		
		#region "rdbgDefineTieBreakingRulesP2Gen"
		/// <summary>
		/// This method is used to initialize the rdbgDefineTieBreakingRulesP2Gen element with the current values from the model.
		/// </summary>
		public virtual void InitializeDefineTieBreakingRulesP2GenElement()
		{
			if (_rdbgDefineTieBreakingRulesP2Gen == null)
			{
				// The radio group gets an empty title and help text; its visible wording comes
				// from the item texts given to the item creator below.
				IValueWrapper<System.String> title = new StringValueWrapper("");	
				// ValueNode is a lambda, so the bound value is read from the model when the
				// framework evaluates it, not once at construction.
				_rdbgDefineTieBreakingRulesP2Gen = new MVCViewRadioButtonGroup("EvaluationManagement.Evaluation.EvaluationSystemEdit.rdbgDefineTieBreakingRulesP2GenFalseText")
				{				
				   Controller = this,
				   Id = "rdbgDefineTieBreakingRulesP2Gen",
				   Name = "rdbgDefineTieBreakingRulesP2Gen",				   
				   ValueNode = () =>Model.CurrentEvalSystem.Value.DefineTieBreakingRules,
				   ParentElement = _fdsRulesP2GenTblContentTrRow2TdCell2,
				   HelpText = title,
				   Title = title,
				};
				
				// A click posts the form back through Ajax to the DefineTieBreakingRulesChanged
				// action of this controller's area and name. BypassFormSubmit is false, so the
				// current form values are submitted, and BlockForm keeps the form blocked while
				// the request runs.
				_rdbgDefineTieBreakingRulesP2Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
				    AreaName = this.AreaName,
				    ControllerName = this.ControllerName,
				    BypassFormSubmit = false,
				    ActionName = "DefineTieBreakingRulesChanged",
				    UseAjax = true,
				    BlockForm = true
				});

				// The creator gets the current value of DefineTieBreakingRules at this moment and
				// builds the true item with value "Yes" and the false item with value "No", each
				// labelled by its resource key.
				_rdbgDefineTieBreakingRulesP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(
				    _rdbgDefineTieBreakingRulesP2Gen,
				    Model.CurrentEvalSystem.Value.DefineTieBreakingRules,
				    new StringValueWrapper("Yes"),		//trueValue
				    new StringValueWrapper("No"),	    	//falseValue
				    "EvaluationManagement.Evaluation.EvaluationSystemEdit.rdbgDefineTieBreakingRulesP2GenTrueText",		//trueText
				    "EvaluationManagement.Evaluation.EvaluationSystemEdit.rdbgDefineTieBreakingRulesP2GenFalseText");	//falseText
				// The node identifier is attached only when an evaluation system is present, its
				// DefineTieBreakingRules node is not null and that node is enabled; otherwise the
				// node keeps whatever NodeId it already had.
				if (Model.CurrentEvalSystem.HasValue && Model.CurrentEvalSystem.Value.DefineTieBreakingRules != null && Model.CurrentEvalSystem.Value.DefineTieBreakingRules.IsEnabled)
				{
				    // Naming the identifier after the radio group links the model node to this
				    // element's name, so a posted value can be matched back to
				    // DefineTieBreakingRules.
				    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.CurrentEvalSystem.Value.DefineTieBreakingRules);
				    id.Name = "rdbgDefineTieBreakingRulesP2Gen";
				    Model.CurrentEvalSystem.Value.DefineTieBreakingRules.NodeId = id;
				}
				// The service action configuration is looked up under the key
				// "EvaluationSystemEdit.DefineTieBreakingRulesChanged", the same action that the
				// click trigger posts to.
				GetServiceActionConfiguration(new List<string>{ "EvaluationSystemEdit.DefineTieBreakingRulesChanged" },_rdbgDefineTieBreakingRulesP2Gen);
			}

		}
		#endregion
		#region "fdsRulesP2GenTblContentTrRow3"
		/// <summary>
		/// This method is used to initialize the fdsRulesP2GenTblContentTrRow3 element and all the child elements of this element.
		/// </summary>
		public virtual void InitializeRulesP2GenContentRow3Element()
		{
			if (_fdsRulesP2GenTblContentTrRow3 == null)
			{
				// This row is also assigned before its cell initializer runs, so the cell's
				// ParentElement refers to it.
				_fdsRulesP2GenTblContentTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsRulesP2Gen_tblContent_trRow3",
                    IsVisible = new DelegateValueWrapper<System.Boolean?>(()=>Model.CurrentEvalSystem.Value.DefineTieBreakingRules.HasValue && Model.CurrentEvalSystem.Value.DefineTieBreakingRules.Value.Value.Equals(true)),                    			    
				    ParentElement = _fdsRulesP2GenTblContent
				};
			    
			    _fdsRulesP2GenTblContentTrRow3.Cells = new MVCViewTableCellCollection();
			    InitializeRulesP2GenContentRow3Cell1Element();
				_fdsRulesP2GenTblContentTrRow3.Cells.Add(_fdsRulesP2GenTblContentTrRow3TdCell1);
			}
		}
		
		/// <summary>
		/// This method is used to initialize the fdsRulesP2GenTblContentTrRow3TdCell1 element.
		/// </summary>
		public virtual void InitializeRulesP2GenContentRow3Cell1Element()
		{
			if (_fdsRulesP2GenTblContentTrRow3TdCell1 == null)
			{	
				// A column span of 2 lets this single cell cover both columns that row 2 uses for
				// its label and radio group.
				_fdsRulesP2GenTblContentTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsRulesP2Gen_tblContent_trRow3_tdCell1",
				    ParentElement = _fdsRulesP2GenTblContentTrRow3,
				    ColumnSpan = new IntValueWrapper(2)
				};
				_fdsRulesP2GenTblContentTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid is added first and the button line second, so the buttons render below
				// the grid inside the same cell.
				InitializeGridRulesElement();
				_fdsRulesP2GenTblContentTrRow3TdCell1.ChildElements.Add(_grdGridRules);
				
				InitializeRulesP2GenContentRow3Cell1ButtonLineElement();
				_fdsRulesP2GenTblContentTrRow3TdCell1.ChildElements.Add(_fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine);
				_fdsRulesP2GenTblContentTrRow3TdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}
		#endregion
		
		#endregion
		#endregion

    }
}
