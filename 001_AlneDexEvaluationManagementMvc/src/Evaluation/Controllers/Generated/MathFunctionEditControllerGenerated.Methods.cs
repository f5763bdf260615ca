/*
 * These methods build, on first call, part of the view element tree for editing a math function.
 * They create a button that opens a function selection page in a modal dialog, one span per
 * autocomplete result row, and the cells of the table's second row, which hold the "Function
 * Label" caption and its text box. Each Initialize method creates its element only while the
 * backing field is null, then sets Controller to this, an Id and a ParentElement. Parents and
 * associated elements are read from other fields at the moment of the call, so the order of calls
 * matters. Texts that are StringFormatValueWrapper instances also get their format values
 * serialized into a data-sentencevalues attribute.
 */
#pragma warning disable 1591
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller MathFunctionEditControllerGenerated
	/// </summary>
	public abstract partial class MathFunctionEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionEditModel>
	{
		#region Methods
        ///<summary>
        ///Create a new instance of _FunctionSelectButton and put it in _btnFunctionSelectButton
        ///</summary>
		///<remarks>
		///The instance is serialized to a html element by the infrastructure
		/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton"/>
		///</remarks>
		public virtual void InitializeFunctionSelectButtonElement()
		{
			// The null guard makes repeated calls reuse the first button, so the modal trigger
			// below is added to OnClick only once.
			if (_btnFunctionSelectButton == null) {
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
				this._btnFunctionSelectButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
				#line 1 "<eof>"
				this._btnFunctionSelectButton.Controller = this;
				this._btnFunctionSelectButton.Id = "btnFunctionSelectButton";
				// This copies the current value of _lkpFunctionSelect, so if the lookup has not
				// been created yet the button's parent stays null.
				this._btnFunctionSelectButton.ParentElement = _lkpFunctionSelect;
				// The block runs only when the button text is a format wrapper; a null or plain
				// text skips it because the is test fails.
				if (_btnFunctionSelectButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var formattableValue = _btnFunctionSelectButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in formattableValue.Values)
					{
						// Each format value becomes one entry with an empty name, and absent
						// values become empty strings, so the list keeps one entry per value in
						// the original order; for example, values [present "3", absent] give
						// [{name:"", value:"3"}, {name:"", value:""}].
						sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// The entries are stored as JSON in an HTML attribute on the element.
	_btnFunctionSelectButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#line 1 "<eof>"
				// The OnClick trigger collection is fetched once and the new modal trigger is
				// appended to it, so any triggers already present stay in place.
				var onClickFunctionSelectButtonTrigger = _btnFunctionSelectButton.OnClick;
{
// The trigger opens the Select action of the SelectMathFunction controller in AREA_NAME inside the
// dialog "FunctionSelectModal", with EscClose false and ShowTitle true. Its CallBackUrl points to
// the OnFunctionSelected action of MathFunctionEdit and carries Model.ModelKey.Value.
var onClickFunctionSelectButtonTriggerFunctionSelectButtonOpenModalDialogTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
{
ModalDialogId = "FunctionSelectModal",
ScrollBar = false,
EscClose = false,
ModalClose = true,
ShowTitle = true,
IframeScrollBar = true,
#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	AreaName = AREA_NAME,
#line 1 "<eof>"
#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	ControllerName = "SelectMathFunction",
#line 1 "<eof>"
#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	ActionName = "Select",
#line 1 "<eof>"
#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
{
// The "input" argument is read from Model.RequiresInputFunctionSearchParamValue when the button is
// built, not when it is clicked, so later model changes do not reach an existing button.
Name = "input",
Value = Model.RequiresInputFunctionSearchParamValue
},
}),
#line 1 "<eof>"
#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "MathFunctionEdit", "OnFunctionSelected")
#line 1 "<eof>"
};
// Adding the trigger here attaches the dialog opening to the button's click.
onClickFunctionSelectButtonTrigger.Add(onClickFunctionSelectButtonTriggerFunctionSelectButtonOpenModalDialogTrigger);

#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// The "SelectMathFunction.Select" key matches the controller and action that the trigger
	// opens, and it is passed together with this button.
	GetServiceActionConfiguration(new string[] { "SelectMathFunction.Select" }, _btnFunctionSelectButton);
#line 1 "<eof>"
}
			}
		}
		
		///<summary>
		///Creates an element Autocomplete spn for the item AutocompleteFunctionSelect
		///</summary>
		///<param name="parent">The parent element</param>
		///<param name="item">The model node</param>
		///<param name="rowIdxAutocompleteFunctionSelect">The row of the item in AutocompleteFunctionSelect</param>
		/// <returns>An instance of MVCViewSpan</returns>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeFunctionSelectAutocompleteFunctionSelectitemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNode item, int rowIdxAutocompleteFunctionSelect)
		{
			// There is no null guard here, so every call returns a new span; the caller passes the
			// row index that keeps Ids distinct.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			newElement.Controller = this;
			#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// The format string places rowIdxAutocompleteFunctionSelect in the Id, so each row span gets
	// its own Id.
	newElement.Id = string.Format("lkpFunctionSelect_acplAutocompleteFunctionSelect_spnitem_{0}", rowIdxAutocompleteFunctionSelect);
#line 1 "<eof>"
			#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// ValueNode is a lambda, so item.Value.Label is read each time the node is requested rather
	// than once at construction.
	newElement.ValueNode = () => { return item.Value.Label; };
#line 1 "<eof>"
			#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	newElement.ParentElement = parent;
#line 1 "<eof>"
			#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// The text is the label only when the item and its label both have values, and null otherwise;
	// a null text also skips the format-wrapper block below.
	newElement.Text = item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null;
#line 1 "<eof>"
			if (newElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new System.Collections.Generic.List<object>();
				var formattableValue = newElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in formattableValue.Values)
				{
					sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
						#line 1 "<eof>"
			#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// A node identifier is attached only to an enabled label. Its Name repeats the span Id, so row
	// 3 gives "lkpFunctionSelect_acplAutocompleteFunctionSelect_spnitem_3" for both.
	if (item.HasValue && item.Value.Label != null && item.Value.Label.IsEnabled)
	{
	var spnitemAutocompleteFunctionSelectLookupFunctionSelectNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Label)
	{
	Name = string.Format("lkpFunctionSelect_acplAutocompleteFunctionSelect_spnitem_{0}", rowIdxAutocompleteFunctionSelect)
	};
	// Assigning NodeId changes the label inside the caller's item, not a copy held by the span.
	item.Value.Label.NodeId = spnitemAutocompleteFunctionSelectLookupFunctionSelectNodeIdentifier;
}
#line 1 "<eof>"
			// The span gets ParentElement set but is not added to the parent's children here, so
			// the caller must add the returned span.
			return newElement;
		}
		
		///<summary>
		///Create a new instance of _RenderElementTrRow1Cell3 and put it in _tblRenderElementTrRow1TdCell3
		///</summary>
		///<remarks>
		///The instance is serialized to a html element by the infrastructure
		/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>
		///</remarks>
		public virtual void InitializeRenderElementRow1Cell3Element()
		{
			// The guard keeps the first cell instance, so repeated calls leave its settings
			// untouched.
			if (_tblRenderElementTrRow1TdCell3 == null) {
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
				this._tblRenderElementTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				#line 1 "<eof>"
				this._tblRenderElementTrRow1TdCell3.Controller = this;
				this._tblRenderElementTrRow1TdCell3.Id = "tblRenderElement_trRow1_tdCell3";
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// "Validation" is the same CSS class that the third cell of row 2 uses.
	this._tblRenderElementTrRow1TdCell3.CssClass = "Validation";
#line 1 "<eof>"
				// The parent is whatever _tblRenderElementTrRow1 holds at this moment.
				this._tblRenderElementTrRow1TdCell3.ParentElement = _tblRenderElementTrRow1;
			}
		}
		
		///<summary>
		///Create a new instance of _RenderElementRow2 and put it in _tblRenderElementTrRow2
		///</summary>
		///<remarks>
		///The instance is serialized to a html element by the infrastructure
		/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow"/>
		///</remarks>
		public virtual void InitializeRenderElementRow2Element()
		{
			// The whole row, including its cell collection, is built only once. Later calls
			// neither rebuild it nor add cells again.
			if (_tblRenderElementTrRow2 == null) {
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
				this._tblRenderElementTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
#line 1 "<eof>"
				this._tblRenderElementTrRow2.Controller = this;
				this._tblRenderElementTrRow2.Id = "tblRenderElement_trRow2";
				this._tblRenderElementTrRow2.ParentElement = _tblRenderElement;

				// The cell collection is created fresh inside the guard. Each cell initializer
				// runs before its Add, so the Add never receives a field that is still unset, and
				// the Adds fix the cell order 1, 2, 3.
				_tblRenderElementTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Cell 1 must come before cell 2 because cell 1 creates the label that the cell 2
				// text box reads as AssociatedLabel.
				InitializeRenderElementRow2Cell1Element();
				_tblRenderElementTrRow2.Cells.Add(_tblRenderElementTrRow2TdCell1);
				InitializeRenderElementRow2Cell2Element();
				_tblRenderElementTrRow2.Cells.Add(_tblRenderElementTrRow2TdCell2);
				InitializeRenderElementRow2Cell3Element();
				_tblRenderElementTrRow2.Cells.Add(_tblRenderElementTrRow2TdCell3);
			}
		}
		
		///<summary>
		///Create a new instance of _RenderElementRow2Cell1 and put it in _tblRenderElementTrRow2TdCell1
		///</summary>
		///<remarks>
		///The instance is serialized to a html element by the infrastructure
		/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>
		///</remarks>
		public virtual void InitializeRenderElementRow2Cell1Element()
		{
			// The label cell is created once and gets the CSS class "Label".
			if (_tblRenderElementTrRow2TdCell1 == null) {
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
				this._tblRenderElementTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
#line 1 "<eof>"
				this._tblRenderElementTrRow2TdCell1.Controller = this;
				this._tblRenderElementTrRow2TdCell1.Id = "tblRenderElement_trRow2_tdCell1";
				this._tblRenderElementTrRow2TdCell1.CssClass = "Label";
				this._tblRenderElementTrRow2TdCell1.ParentElement = _tblRenderElementTrRow2;
				// The children collection is created before the label initializer runs, so the
				// label can be added to it right away.
				_tblRenderElementTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeFunctionLabelLabelElement();
				_tblRenderElementTrRow2TdCell1.ChildElements.Add(_lblFunctionLabelLabel);
			}
		}
		
		///<summary>
		///Create a new instance of _FunctionLabelLabel and put it in _lblFunctionLabelLabel
		///</summary>
		///<remarks>
		///The instance is serialized to a html element by the infrastructure
		/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel"/>
		///</remarks>
		public virtual void InitializeFunctionLabelLabelElement()
		{
			// This wrapper is created on every call but used only when the label is first built.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextFunctionLabelLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Function Label");
			if (_lblFunctionLabelLabel == null) {
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
				// The constructor argument is the label's sentence code, which the text box's node
				// identifier repeats as SentenceCode.
				this._lblFunctionLabelLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.MathFunctionEdit.lblFunctionLabelLabel");
				#line 1 "<eof>"
				this._lblFunctionLabelLabel.Controller = this;
				this._lblFunctionLabelLabel.Id = "lblFunctionLabelLabel";
				this._lblFunctionLabelLabel.ParentElement = _tblRenderElementTrRow2TdCell1;
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// HelpText, Title and Text all share this one wrapper instance, so all three show "Function
	// Label".
	this._lblFunctionLabelLabel.HelpText = helpTextFunctionLabelLabel;
#line 1 "<eof>"
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	this._lblFunctionLabelLabel.Title = helpTextFunctionLabelLabel;
#line 1 "<eof>"
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	this._lblFunctionLabelLabel.Text = helpTextFunctionLabelLabel;
#line 1 "<eof>"
				// "txtFunctionLabel" matches the Id that InitializeFunctionLabelElement gives the
				// text box, which links the caption to that field.
				this._lblFunctionLabelLabel.AssociatedElementId = "txtFunctionLabel";
				if (_lblFunctionLabelLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var formattableValue = _lblFunctionLabelLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in formattableValue.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	_lblFunctionLabelLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#line 1 "<eof>"
			}
		}
		
		///<summary>
		///Create a new instance of _RenderElementRow2Cell2 and put it in _tblRenderElementTrRow2TdCell2
		///</summary>
		///<remarks>
		///The instance is serialized to a html element by the infrastructure
		/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>
		///</remarks>
		public virtual void InitializeRenderElementRow2Cell2Element()
		{
			// The field cell is created once with the CSS class "Field", and its only child is the
			// text box.
			if (_tblRenderElementTrRow2TdCell2 == null) {
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
				this._tblRenderElementTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
#line 1 "<eof>"
				this._tblRenderElementTrRow2TdCell2.Controller = this;
				this._tblRenderElementTrRow2TdCell2.Id = "tblRenderElement_trRow2_tdCell2";
				this._tblRenderElementTrRow2TdCell2.CssClass = "Field";
				this._tblRenderElementTrRow2TdCell2.ParentElement = _tblRenderElementTrRow2;
				_tblRenderElementTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The text box is created after its cell exists, so the ParentElement it reads
				// from _tblRenderElementTrRow2TdCell2 is already set.
				InitializeFunctionLabelElement();
				_tblRenderElementTrRow2TdCell2.ChildElements.Add(_txtFunctionLabel);
			}
		}
		
		///<summary>
		///Create a new instance of _FunctionLabel and put it in _txtFunctionLabel
		///</summary>
		///<remarks>
		///The instance is serialized to a html element by the infrastructure
		/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox"/>
		///</remarks>
		public virtual void InitializeFunctionLabelElement()
		{
			// Unlike the label, the help text wrapper here is created only inside the guard, and
			// it holds an empty string.
			if (_txtFunctionLabel == null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextFunctionLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
				this._txtFunctionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.Evaluation.MathFunctionEdit.txtFunctionLabel");
				#line 1 "<eof>"
				this._txtFunctionLabel.Controller = this;
				this._txtFunctionLabel.Id = "txtFunctionLabel";
				// Name and Id are both "txtFunctionLabel"; the node identifier below uses Name to
				// bind the posted field.
				this._txtFunctionLabel.Name = "txtFunctionLabel";
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
				// ValueNode returns the model's label lazily each time it is invoked, while Value
				// below is fixed at build time.
				this._txtFunctionLabel.ValueNode = () => { return Model.SelectedFunction.Value.Label; };
#line 1 "<eof>"
				this._txtFunctionLabel.ParentElement = _tblRenderElementTrRow2TdCell2;
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	
	this._txtFunctionLabel.HelpText = helpTextFunctionLabel;
#line 1 "<eof>"
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	this._txtFunctionLabel.Title = helpTextFunctionLabel;
#line 1 "<eof>"
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// The displayed value is the label's culture-specific text from GetValueFromCulture(true),
	// wrapped once when the box is created.
	this._txtFunctionLabel.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
		Model.SelectedFunction.Value.Label
			.GetValueFromCulture(true)
	);
#line 1 "<eof>"
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// The text box limits input to 100 characters.
	this._txtFunctionLabel.MaxLength = 100;
#line 1 "<eof>"
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// If the label field is still null at this point, AssociatedLabel stays null. The row 2
	// initializer avoids this by building cell 1 first.
	this._txtFunctionLabel.AssociatedLabel = _lblFunctionLabelLabel;
#line 1 "<eof>"
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// The node identifier is attached only when a function is selected and its label is enabled.
	// It carries the field name, the caption "Function Label" and the label's sentence code.
	if (Model.SelectedFunction.HasValue && Model.SelectedFunction.Value.Label != null && Model.SelectedFunction.Value.Label.IsEnabled)
	{
	var txtFunctionLabelNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedFunction.Value.Label)
	{
	Name = this._txtFunctionLabel.Name, Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Function Label"), SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationManagement.Evaluation.MathFunctionEdit.lblFunctionLabelLabel")
	};
	// The identifier is stored on the model's label node, so it lives with the model rather than
	// with the text box.
	Model.SelectedFunction.Value.Label.NodeId = txtFunctionLabelNodeIdentifier;
}
#line 1 "<eof>"
			}
		}
		
		///<summary>
		///Create a new instance of _RenderElementRow2Cell3 and put it in _tblRenderElementTrRow2TdCell3
		///</summary>
		///<remarks>
		///The instance is serialized to a html element by the infrastructure
		/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>
		///</remarks>
		public virtual void InitializeRenderElementRow2Cell3Element()
		{
			// The validation cell of row 2 is created once and has no child elements.
			if (_tblRenderElementTrRow2TdCell3 == null) {
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
				this._tblRenderElementTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				#line 1 "<eof>"
				this._tblRenderElementTrRow2TdCell3.Controller = this;
				this._tblRenderElementTrRow2TdCell3.Id = "tblRenderElement_trRow2_tdCell3";
				#line 1 "Evaluation/Controllers/MathFunctionEditController.json.cs"
	// This cell shares the "Validation" class with the third cell of row 1.
	this._tblRenderElementTrRow2TdCell3.CssClass = "Validation";
#line 1 "<eof>"
				// The cell's parent is the row 2 field, which the row 2 initializer sets before it
				// calls this method.
				this._tblRenderElementTrRow2TdCell3.ParentElement = _tblRenderElementTrRow2;
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
