/*
 * Builds the server-side view element tree for one table row that asks whether the procedure
 * complies with the minimum food purchase from small producers, and registers every element with
 * the controller. The row holds three cells: a "Label" cell with the question label, a "Field"
 * cell with a yes/no radio button group and a help text span, and a third cell. Each initializer
 * creates its element only while its field is null, sets Controller, Id and ParentElement, calls
 * the initializers of its children, then calls AddViewElementInstance. Calling
 * InitializeComplyWithMinimalPurchaseTableRowElement first builds the whole subtree top-down, so
 * each child's ParentElement field is already set when the child reads it. Clicking the radio
 * group sends the selected value by AJAX GET to the ComplyWithMinimalPurchaseValueChanged action.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
  {
   		#region Constants
		#endregion
    #region Fields
    /// <summary>
    /// These fields stay null until their initializer runs; the null checks on them make each
    /// initializer run its body at most once per controller instance, so later calls neither
    /// rebuild nor re-register an element.
    /// </summary>
    protected MVCViewTableCell _trComplyWithMinimalPurchaseTableRowTdCell1;
    protected MVCViewLabel _lblComplyWithMinimalPurchaseTableRowLabel;
    protected MVCViewTableCell _trComplyWithMinimalPurchaseTableRowTdCell2;
    protected MVCViewDiv _divComplyWithMinimalPurchaseRBDiv;
    protected MVCViewSpan _spnComplyWithMinimalPurchaseInfoHelpTextSpan;
    protected MVCViewTableCell _trComplyWithMinimalPurchaseTableRowTdCell3;
    #endregion
    #region Methods

    #region InitializeViewElement

    #region ComplyWithMinimalPurchaseTableRow

    /// <summary>
    /// Create the ComplyWithMinimalPurchaseTableRow view element instance for the specified view controller
    /// </summary>
    public virtual void InitializeComplyWithMinimalPurchaseTableRowElement()
    {
      // The guard means a second call returns at once; the row already holds its cells, and
      // registering the same name twice is avoided.
      if ((_trComplyWithMinimalPurchaseTableRow == null))
      {
        _trComplyWithMinimalPurchaseTableRow = new MVCViewTableRow();
        _trComplyWithMinimalPurchaseTableRow.Controller = this;
      _trComplyWithMinimalPurchaseTableRow.Id = "trComplyWithMinimalPurchaseTableRow";
      // ParentElement takes whatever the table field holds at this moment, so the table's
      // initializer should run before this one for the link to be set.
      _trComplyWithMinimalPurchaseTableRow.ParentElement = _fdsDecree248TblDecree248Table;
      _trComplyWithMinimalPurchaseTableRow.Cells = new MVCViewTableCellCollection();

      // Each cell initializer runs before its Add so the field is non-null; if a cell was created
      // earlier, the initializer skips and the existing instance is added. Registration order ends
      // with the row after its cells, for example: label, cell 1, radio group, div, span, cell 2,
      // cell 3, row.
      this.InitializeComplyWithMinimalPurchaseTableRowCell1Element();
      _trComplyWithMinimalPurchaseTableRow.Cells.Add(_trComplyWithMinimalPurchaseTableRowTdCell1);
      this.InitializeComplyWithMinimalPurchaseTableRowCell2Element();
      _trComplyWithMinimalPurchaseTableRow.Cells.Add(_trComplyWithMinimalPurchaseTableRowTdCell2);
      this.InitializeComplyWithMinimalPurchaseTableRowCell3Element();
      _trComplyWithMinimalPurchaseTableRow.Cells.Add(_trComplyWithMinimalPurchaseTableRowTdCell3);
        base.AddViewElementInstance("ComplyWithMinimalPurchaseTableRow", _trComplyWithMinimalPurchaseTableRow);
      }
    }
    #endregion

    #region ComplyWithMinimalPurchaseTableRowCell1

    /// <summary>
    /// Create the ComplyWithMinimalPurchaseTableRowCell1 view element instance for the specified view controller
    /// </summary>
    public virtual void InitializeComplyWithMinimalPurchaseTableRowCell1Element()
    {
      if ((_trComplyWithMinimalPurchaseTableRowTdCell1 == null))
      {
        _trComplyWithMinimalPurchaseTableRowTdCell1 = new MVCViewTableCell();
        _trComplyWithMinimalPurchaseTableRowTdCell1.Controller = this;
      _trComplyWithMinimalPurchaseTableRowTdCell1.Id = "trComplyWithMinimalPurchaseTableRow_tdCell1";
			_trComplyWithMinimalPurchaseTableRowTdCell1.CssClass = "Label";
      // If this initializer is called before the row exists, ParentElement is the row field's
      // current value and is not updated when the row is created later.
      _trComplyWithMinimalPurchaseTableRowTdCell1.ParentElement = _trComplyWithMinimalPurchaseTableRow;
      _trComplyWithMinimalPurchaseTableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      this.InitializeComplyWithMinimalPurchaseTableRowLabelElement();
      _trComplyWithMinimalPurchaseTableRowTdCell1.ChildElements.Add(_lblComplyWithMinimalPurchaseTableRowLabel);
        base.AddViewElementInstance("ComplyWithMinimalPurchaseTableRowCell1", _trComplyWithMinimalPurchaseTableRowTdCell1);
      }
    }
    #endregion

    #region ComplyWithMinimalPurchaseTableRowLabel

    /// <summary>
    /// Create the ComplyWithMinimalPurchaseTableRowLabel view element instance for the specified view controller
    /// </summary>
    public virtual void InitializeComplyWithMinimalPurchaseTableRowLabelElement()
    {
      if ((_lblComplyWithMinimalPurchaseTableRowLabel == null))
      {
			// One wrapper instance supplies HelpText, Title and Text, so tooltip and visible text
			// show the same question.
			var complyWithMinimalPurchaseTableRowLabelText = new StringValueWrapper(@"Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (Decree 248 of 2021)?");
        // The key passed to the constructor is the same string used as SentenceCode for the model
        // node further down; changing one without the other leaves them out of step.
        _lblComplyWithMinimalPurchaseTableRowLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplyWithMinimalPurchaseTableRowLabel");
      _lblComplyWithMinimalPurchaseTableRowLabel.Controller = this;
      _lblComplyWithMinimalPurchaseTableRowLabel.Id = "lblComplyWithMinimalPurchaseTableRowLabel";
      _lblComplyWithMinimalPurchaseTableRowLabel.ParentElement = _trComplyWithMinimalPurchaseTableRowTdCell1;
			_lblComplyWithMinimalPurchaseTableRowLabel.HelpText = complyWithMinimalPurchaseTableRowLabelText;
			_lblComplyWithMinimalPurchaseTableRowLabel.Title = complyWithMinimalPurchaseTableRowLabelText;
			_lblComplyWithMinimalPurchaseTableRowLabel.Text = complyWithMinimalPurchaseTableRowLabelText;
      // This must equal the Id given to the radio group, "rdbgComplyWithMinimalPurchaseValue",
      // which is also its Name and the node Name; renaming any of them breaks the pairing.
      _lblComplyWithMinimalPurchaseTableRowLabel.AssociatedElementId = "rdbgComplyWithMinimalPurchaseValue";
            
			// The `as` cast yields non-null only when Text holds a StringFormatValueWrapper;
			// otherwise the block is skipped and no data-sentencevalues attribute is written.
			var complyWithMinimalPurchaseTableRowLabelStringValueWrapper = _lblComplyWithMinimalPurchaseTableRowLabel.Text as StringFormatValueWrapper;
      
			if (complyWithMinimalPurchaseTableRowLabelStringValueWrapper != null)
			{
				var valuesForSentence = new List<object>();

				foreach (var valueForSentence in complyWithMinimalPurchaseTableRowLabelStringValueWrapper.Values)
				{
					// Each format value becomes an entry with an empty key; a value without
					// HasValue becomes an empty string, so values [x, missing] give [{key:"",
					// value:x}, {key:"", value:""}] and the list keeps one entry per value in
					// order.
					valuesForSentence.Add(new
					{
						key = string.Empty,
						value = valueForSentence.HasValue ? valueForSentence.Value : string.Empty
					});
				}

				// The list is serialized by JsonHelper into the data-sentencevalues HTML attribute
				// of the label.
				_lblComplyWithMinimalPurchaseTableRowLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
			}
      
      
        // The label is registered before its cell because this call finishes inside the cell
        // initializer, ahead of the cell's own registration.
        base.AddViewElementInstance("ComplyWithMinimalPurchaseTableRowLabel", _lblComplyWithMinimalPurchaseTableRowLabel);
      }
    }
    #endregion

    #region ComplyWithMinimalPurchaseTableRowCell2

    /// <summary>
    /// Create the ComplyWithMinimalPurchaseTableRowCell2 view element instance for the specified view controller
    /// </summary>
    public virtual void InitializeComplyWithMinimalPurchaseTableRowCell2Element()
    {
      if ((_trComplyWithMinimalPurchaseTableRowTdCell2 == null))
      {
        _trComplyWithMinimalPurchaseTableRowTdCell2 = new MVCViewTableCell();
        _trComplyWithMinimalPurchaseTableRowTdCell2.Controller = this;
      _trComplyWithMinimalPurchaseTableRowTdCell2.Id = "trComplyWithMinimalPurchaseTableRow_tdCell2";
			// "Field" marks the input cell, as "Label" marks the question cell.
			_trComplyWithMinimalPurchaseTableRowTdCell2.CssClass = "Field";
      _trComplyWithMinimalPurchaseTableRowTdCell2.ParentElement = _trComplyWithMinimalPurchaseTableRow;
      _trComplyWithMinimalPurchaseTableRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      this.InitializeComplyWithMinimalPurchaseRBDivElement();
      _trComplyWithMinimalPurchaseTableRowTdCell2.ChildElements.Add(_divComplyWithMinimalPurchaseRBDiv);
      this.InitializeComplyWithMinimalPurchaseInfoHelpTextSpanElement();
      _trComplyWithMinimalPurchaseTableRowTdCell2.ChildElements.Add(_spnComplyWithMinimalPurchaseInfoHelpTextSpan);
        base.AddViewElementInstance("ComplyWithMinimalPurchaseTableRowCell2", _trComplyWithMinimalPurchaseTableRowTdCell2);
      }
    }
    #endregion

    #region ComplyWithMinimalPurchaseRBDiv

    /// <summary>
    /// Create the ComplyWithMinimalPurchaseRBDiv view element instance for the specified view controller
    /// </summary>
    public virtual void InitializeComplyWithMinimalPurchaseRBDivElement()
    {
      if ((_divComplyWithMinimalPurchaseRBDiv == null))
      {
        _divComplyWithMinimalPurchaseRBDiv = new MVCViewDiv();
        _divComplyWithMinimalPurchaseRBDiv.Controller = this;
      _divComplyWithMinimalPurchaseRBDiv.Id = "divComplyWithMinimalPurchaseRBDiv";
			_divComplyWithMinimalPurchaseRBDiv.CssClass = "DisplayInlineBlock";
			// Parsing with the invariant culture makes "20%" read the same under any server
			// culture; together with the span's 80% width the two inline blocks share the cell's
			// width.
			_divComplyWithMinimalPurchaseRBDiv.Width = new System.Web.UI.WebControls.Unit("20%", System.Globalization.CultureInfo.InvariantCulture);
      _divComplyWithMinimalPurchaseRBDiv.ParentElement = _trComplyWithMinimalPurchaseTableRowTdCell2;
      _divComplyWithMinimalPurchaseRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      this.InitializeComplyWithMinimalPurchaseValueElement();
      _divComplyWithMinimalPurchaseRBDiv.ChildElements.Add(_rdbgComplyWithMinimalPurchaseValue);
        base.AddViewElementInstance("ComplyWithMinimalPurchaseRBDiv", _divComplyWithMinimalPurchaseRBDiv);
      }
    }
    #endregion

    #region ComplyWithMinimalPurchaseValue

    /// <summary>
    /// Create the ComplyWithMinimalPurchaseValue view element instance for the specified view controller
    /// </summary>
    public virtual void InitializeComplyWithMinimalPurchaseValueElement()
    {
      if ((_rdbgComplyWithMinimalPurchaseValue == null))
      {
				// An empty wrapper is used for HelpText and Title, so the radio group itself
				// carries no tooltip text.
				var complyWithMinimalPurchaseValueText = new StringValueWrapper("");
        _rdbgComplyWithMinimalPurchaseValue = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgComplyWithMinimalPurchaseValueFalseText");
      _rdbgComplyWithMinimalPurchaseValue.Controller = this;
      _rdbgComplyWithMinimalPurchaseValue.Id = "rdbgComplyWithMinimalPurchaseValue";
			_rdbgComplyWithMinimalPurchaseValue.Name = "rdbgComplyWithMinimalPurchaseValue";
			// The lambda reads the model each time it is invoked, so it follows the current
			// request rather than the one present at initialization.
			_rdbgComplyWithMinimalPurchaseValue.ValueNode = () =>  base.Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers;
      _rdbgComplyWithMinimalPurchaseValue.ParentElement = _divComplyWithMinimalPurchaseRBDiv;
			_rdbgComplyWithMinimalPurchaseValue.HelpText = complyWithMinimalPurchaseValueText;
			_rdbgComplyWithMinimalPurchaseValue.Title = complyWithMinimalPurchaseValueText;
      // This reads the label field as it is now; in the row's top-down order cell 1 runs before
      // cell 2, so the label already exists.
      _rdbgComplyWithMinimalPurchaseValue.AssociatedLabel = _lblComplyWithMinimalPurchaseTableRowLabel;
      // The trigger calls ProcedureEdit/ComplyWithMinimalPurchaseValueChanged in this controller's
      // area through AJAX with GET, blocking the form while the request is pending.
      _rdbgComplyWithMinimalPurchaseValue.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
			AreaName = ProcedureEditControllerGenerated.AREA_NAME,
			ControllerName = "ProcedureEdit",
			ActionName = "ComplyWithMinimalPurchaseValueChanged",
			UseAjax = true,
			BlockForm = true,
			Method = HttpVerbs.Get,
			Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
				new MVCViewArgument()
					{
					// The "value" argument is taken from the radio group element, resolved through
					// a lambda and URI-encoded before it is added to the request.
					Name = "value",
					Value = new MVCViewFormElementArgumentValue() { Element = () =>  this._rdbgComplyWithMinimalPurchaseValue, AddEncodeUri = true }
					}
				}
			)
			});
			// Unlike ValueNode, the model value passed here is read once, at this call; the
			// creator gets the group, that value, "Yes"/"No" display texts and one sentence key
			// for each of the true and false items.
			_rdbgComplyWithMinimalPurchaseValue.ItemCreator =  new MVCViewRadioButtonBooleanCreator(
				_rdbgComplyWithMinimalPurchaseValue,
				base.Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers,
				new StringValueWrapper( "Yes" ),
				new StringValueWrapper( "No" ),
				"BusinessLine.Tendering.ProcedureEdit.rdbgComplyWithMinimalPurchaseValueTrueText",
				"BusinessLine.Tendering.ProcedureEdit.rdbgComplyWithMinimalPurchaseValueFalseText"
				);
			// Conditions are evaluated left to right and stop at the first false one, so Value is
			// touched only after HasValue, and IsEnabled only on a non-null flag; a disabled or
			// missing flag gets no node identifier.
			if ( base.Model.CurrentRequest.HasValue && !( base.Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers is null ) && base.Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers.IsEnabled )
			{
				// The identifier wraps the model node and copies the radio group's Name, the
				// label's question text and the label's key, tying the model value to this
				// element.
				var flagNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier( base.Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers );
				flagNodeId.Name = "rdbgComplyWithMinimalPurchaseValue";
				flagNodeId.Label = new StringValueWrapper( "Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (Decree 248 of 2021)?" );
				flagNodeId.SentenceCode = new StringValueWrapper( "BusinessLine.Tendering.ProcedureEdit.lblComplyWithMinimalPurchaseTableRowLabel" );
				base.Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers.NodeId = flagNodeId;
			}
			// The action key pairs the controller name and action name used by the click trigger;
			// both must change together.
			base.GetServiceActionConfiguration( new string[] {"ProcedureEdit.ComplyWithMinimalPurchaseValueChanged"}, _rdbgComplyWithMinimalPurchaseValue );
			base.AddViewElementInstance("ComplyWithMinimalPurchaseValue", _rdbgComplyWithMinimalPurchaseValue);
      }
    }
    #endregion

    #region ComplyWithMinimalPurchaseInfoHelpTextSpan

    /// <summary>
    /// Create the ComplyWithMinimalPurchaseInfoHelpTextSpan view element instance for the specified view controller
    /// </summary>
    public virtual void InitializeComplyWithMinimalPurchaseInfoHelpTextSpanElement()
    {
      if ((_spnComplyWithMinimalPurchaseInfoHelpTextSpan == null))
      {
				// This text is used for the span's HelpText, Title and Text alike.
				var complyWithMinimalPurchaseInfoHelpTextSpanText = new StringValueWrapper("Decree 248 of 2021, obliges entities that manage public resources to acquire food purchased from small farmers and/or local peasant, family or community agriculture producers and their organizations, at least 30% of the budget allocated to the purchase of food.");
        _spnComplyWithMinimalPurchaseInfoHelpTextSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnComplyWithMinimalPurchaseInfoHelpTextSpan");
      _spnComplyWithMinimalPurchaseInfoHelpTextSpan.Controller = this;
      _spnComplyWithMinimalPurchaseInfoHelpTextSpan.Id = "spnComplyWithMinimalPurchaseInfoHelpTextSpan";
			_spnComplyWithMinimalPurchaseInfoHelpTextSpan.CssClass = "DisplayInlineBlock";
			// Together with the radio div's 20%, this 80% width fills the field cell.
			_spnComplyWithMinimalPurchaseInfoHelpTextSpan.Width = new System.Web.UI.WebControls.Unit("80%", System.Globalization.CultureInfo.InvariantCulture);
      _spnComplyWithMinimalPurchaseInfoHelpTextSpan.ParentElement = _trComplyWithMinimalPurchaseTableRowTdCell2;
			_spnComplyWithMinimalPurchaseInfoHelpTextSpan.HelpText = complyWithMinimalPurchaseInfoHelpTextSpanText;
			_spnComplyWithMinimalPurchaseInfoHelpTextSpan.Title = complyWithMinimalPurchaseInfoHelpTextSpanText;
			_spnComplyWithMinimalPurchaseInfoHelpTextSpan.Text = complyWithMinimalPurchaseInfoHelpTextSpanText;
            
			// Same optional sentence-value handling as for the label: the attribute is written
			// only when Text holds a StringFormatValueWrapper.
			var complyWithMinimalPurchaseInfoHelpTextSpanStringValueWrapper = _spnComplyWithMinimalPurchaseInfoHelpTextSpan.Text as StringFormatValueWrapper;
      
			if (complyWithMinimalPurchaseInfoHelpTextSpanStringValueWrapper != null)
			{
				var valuesForSentence = new List<object>();

				foreach (var valueForSentence in complyWithMinimalPurchaseInfoHelpTextSpanStringValueWrapper.Values)
				{
					valuesForSentence.Add(new
					{
						key = string.Empty,
						value = valueForSentence.HasValue ? valueForSentence.Value : string.Empty
					});
				}

				// The serialized list ends up in the span's data-sentencevalues attribute, in the
				// same shape as on the label.
				_spnComplyWithMinimalPurchaseInfoHelpTextSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
			}
      
      
        // The span is registered after the radio div and before its parent cell, matching the
        // order the cell adds them as children.
        base.AddViewElementInstance("ComplyWithMinimalPurchaseInfoHelpTextSpan", _spnComplyWithMinimalPurchaseInfoHelpTextSpan);
      }
    }
    #endregion
	#endregion
	#endregion
  }
}
