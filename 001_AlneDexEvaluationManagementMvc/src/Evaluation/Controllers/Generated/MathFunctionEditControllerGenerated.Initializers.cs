/*
 * Builds, once per controller instance, the lookup through which the math-function edit view picks
 * a function. The lookup has a hidden id field, a text box, an open button and an autocomplete
 * list, and its hidden field and text box are bound to Model.SelectedFunction.
 * InitializeFunctionSelectElement creates the lookup, then attaches the children and its triggers.
 * The bind trigger calls GetFunctions, the autocomplete rows come from Model.FoundFunctions, and
 * choosing a row calls OnFunctionSelected. The id and label model nodes also get identifiers
 * naming the fields that show them.
 */
#pragma warning disable 1591

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	
	/// <summary>
	/// Controller for area: Evaluation
	/// and controller: MathFunctionEdit
	/// </summary>
	public abstract partial class MathFunctionEditControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionEditModel>
	{
		#region Properties
		#region Element properties
		#endregion
		#region Abstract properties area, controller and view names from generated controller
		#endregion
		#endregion
		#region Initializers
		/// <summary>
		/// Initializer for element: lkpFunctionSelect
		/// </summary>
		public virtual void InitializeFunctionSelectElement()
		{
			// Because of this null check, a second call keeps the existing lookup and its children
			// and skips all trigger, row and node setup below.
			if (_lkpFunctionSelect == null)
			{
				_lkpFunctionSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null)
				{
					Controller = this, 
					Id = "lkpFunctionSelect", 
					ValueNode = delegate
					{
						// The delegate reads Model each time it is invoked, so it follows a model
						// replaced after initialization, while Value below holds the Label read at
						// this moment.
						return (Model.SelectedFunction.Value.Label);
					}
               , 
					ParentElement = _tblRenderElementTrRow1TdCell2, 
					Value = Model.SelectedFunction.Value.Label, 
					HiddenValue = Model.SelectedFunction.Value.Id, 
					RemoveInputText = true
				};
            // This has to come after the lookup is assigned: the hidden and text initializers set
            // their ParentElement to _lkpFunctionSelect, which would still be null if they ran
            // first.
            InitializeFunctionSelectHiddenElement();
				_lkpFunctionSelect.HiddenField = _hdnFunctionSelectHidden;
				// Setting Controller here also covers a child that an earlier separate initializer
				// call already built, since that call's null check would now skip its own setup.
				_lkpFunctionSelect.HiddenField.Controller = this;
            InitializeFunctionSelectTextElement();
				_lkpFunctionSelect.TextField = _txtFunctionSelectText;
				_lkpFunctionSelect.TextField.Controller = this;
            InitializeFunctionSelectButtonElement();
				_lkpFunctionSelect.OpenViewButton = _btnFunctionSelectButton;
				_lkpFunctionSelect.OpenViewButton.Controller = this;
				_lkpFunctionSelect.AutoComplete.Controller = this;
				// The trigger sends the text box content, URI-encoded, as the inputText argument
				// of an AJAX GET to GetFunctions, and the form stays blocked until the call
				// returns.
				_lkpFunctionSelect.BindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME, 
					ControllerName = "MathFunctionEdit", 
					ActionName = "GetFunctions", 
					UseAjax = true, 
					BlockForm = true, 
					Method = System.Web.Mvc.HttpVerbs.Get, 
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{            	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
            	{
            		Name = "inputText", 
            		Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
            		{
            			Element = delegate
						{
							// Going through a delegate means the argument gets whichever instance
							// _txtFunctionSelectText holds when the delegate is invoked, not when
							// the trigger is built.
							return _txtFunctionSelectText;
						}, 
            			AddEncodeUri = true
            		}
            	}
            })
				};
				// Unlike the bind trigger, this selection trigger passes no arguments of its own.
				_lkpFunctionSelect.OnSelectTriggers.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME, 
					ControllerName = "MathFunctionEdit", 
					ActionName = "OnFunctionSelected", 
					UseAjax = true, 
					BlockForm = true, 
					Method = System.Web.Mvc.HttpVerbs.Get
				});
				_lkpFunctionSelect.DisplayButton = true;
				// Each row gets a single column whose data keys carry the item's Id as HiddenValue
				// and its Label as TextValue, plus a span built from the item and its row index;
				// for example, the item at index 2 yields row 2 holding that item's Id.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNode> rowCreator = delegate(int rowIdxAutocompleteFunctionSelect, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNode item)
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(_lkpFunctionSelect.AutoComplete, rowIdxAutocompleteFunctionSelect, null);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn column = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(row, null);
					column.DataKeyValues.Add("HiddenValue", item.Value.Id);
					column.DataKeyValues.Add("TextValue", item.Value.Label);
					row.Columns.Add(column);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan itemElement = InitializeFunctionSelectAutocompleteFunctionSelectitemElement(row, item, rowIdxAutocompleteFunctionSelect);
					column.Elements.Add(itemElement);
					return row;
				};
				// The rows creator is handed Model.FoundFunctions as read at this point, together
				// with the per-item rowCreator above.
				_lkpFunctionSelect.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModel>(Model.FoundFunctions, rowCreator);
				// By now InitializeFunctionSelectTextElement has given the Label node a plain
				// identifier named txtFunctionSelectText, so on a fresh build this replaces it
				// with one that also carries the display label and sentence code. Nothing is
				// assigned when no function is selected, the Label node is null, or it is
				// disabled.
				if (Model.SelectedFunction.HasValue && !object.ReferenceEquals(Model.SelectedFunction.Value.Label, null) && Model.SelectedFunction.Value.Label.IsEnabled)
					Model.SelectedFunction.Value.Label.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedFunction.Value.Label)
					{
						Name = "txtFunctionSelectText", 
						Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select available function"), 
						SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationManagement.Evaluation.MathFunctionEdit.lblSelectFunctionLabel")
					};
			}
		}
		/// <summary>
		/// Initializer for element: hdnFunctionSelectHidden
		/// </summary>
		public virtual void InitializeFunctionSelectHiddenElement()
		{
			// Once the field is set, later calls return without rebuilding the field or renaming
			// the node.
			if (_hdnFunctionSelectHidden == null)
			{
				_hdnFunctionSelectHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
				{
					Controller = this, 
					Id = "hdnFunctionSelectHidden", 
					Name = "hdnFunctionSelectHidden", 
					ValueNode = delegate
					{
						return (Model.SelectedFunction.Value.Id);
					}
               , 
					ParentElement = _lkpFunctionSelect, 
					Value = Model.SelectedFunction.Value.Id
				};
				// The hidden Id node is named after the hidden field, "hdnFunctionSelectHidden",
				// so a lookup by node name finds the id and the label under their own names.
				if (Model.SelectedFunction.HasValue && !object.ReferenceEquals(Model.SelectedFunction.Value.Id, null) && Model.SelectedFunction.Value.Id.IsEnabled)
					Model.SelectedFunction.Value.Id.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedFunction.Value.Id)
					{
						Name = "hdnFunctionSelectHidden"
					};
			}
		}
		/// <summary>
		/// Initializer for element: txtFunctionSelectText
		/// </summary>
		public virtual void InitializeFunctionSelectTextElement()
		{
			if (_txtFunctionSelectText == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltipText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// MaxLength limits the text box to 100 characters, and HelpText and Title share
				// the single wrapper instance created above.
				_txtFunctionSelectText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.Evaluation.MathFunctionEdit.txtFunctionSelectText")
				{
					Controller = this, 
					Id = "txtFunctionSelectText", 
					Name = "txtFunctionSelectText", 
					ValueNode = delegate
					{
						return (Model.SelectedFunction.Value.Label);
					}
               , 
					ParentElement = _lkpFunctionSelect, 
					HelpText = tooltipText, 
					Title = tooltipText, 
					Value = Model.SelectedFunction.Value.Label, 
					MaxLength = 100
				};
				// If this method is called on its own, this identifier stays. Called from
				// InitializeFunctionSelectElement, it is overwritten afterwards by the labelled
				// identifier set there.
				if (Model.SelectedFunction.HasValue && !object.ReferenceEquals(Model.SelectedFunction.Value.Label, null) && Model.SelectedFunction.Value.Label.IsEnabled)
					Model.SelectedFunction.Value.Label.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedFunction.Value.Label)
					{
						Name = "txtFunctionSelectText"
					};
			}
		}
		#endregion

	}
}

#pragma warning restore 1591
