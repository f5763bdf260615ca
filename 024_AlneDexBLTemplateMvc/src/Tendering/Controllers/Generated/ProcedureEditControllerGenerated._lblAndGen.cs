/*
 * Builds, on first request, the view elements for one row of a procedure edit page's budget range:
 * a currency box bound to the dossier's lower base price, the table cell holding an "And" label,
 * that label, and the cell holding the upper-value box. Each initializer returns at once if its
 * backing field is already set; otherwise it creates the element with its parent, initializes and
 * adds any children, and registers the element under a key with AddViewElementInstance.
 * ParentElement copies whatever the parent field holds at creation time, so a parent cell must be
 * built before its children.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    using Fenlalio.BI.Expressions;
    using Fenlalio.BI.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using AlneDex.BLTemplate.Mvc.Controllers;
    using Fenlalio.Translator.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Extensions;   
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    /// <summary>
    /// Controller for rendering the page generated from the MetaModel
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region consts
        /// <summary>
        /// Field for lazy initialization of the element AndGen
        /// </summary>
        protected MVCViewLabel _lblAndGen;

        #endregion
        
        #region public methods
        /// <summary>
        /// Initializes the element FromValueGen
        /// </summary>
        public virtual void InitializeFromValueGenElement()
        {
	        // The null check makes repeated calls no-ops, so the box is built once per controller
	        // instance.
	        if (_cbxFromValueGen == null)
	        {
		        // The empty text is used for both the help text and the tooltip title.
		        var helpText = (StringValueWrapper)"";
		        this._cbxFromValueGen = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxFromValueGen")
		        {
			        Controller = this, 
			        Id = "cbxFromValueGen",
			        Name = "cbxFromValueGen",
			        ValueNode = () => Model.CurrentDossier.Value.BasePriceFrom,
                    Width = new Unit("60px"),
                    ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1, 
			        HelpText = helpText, 
			        Title = helpText
		        };
		        // The initial value comes from the same model node that ValueNode reads.
		        this._cbxFromValueGen.Value = Model.CurrentDossier.Value.BasePriceFrom;
		        // The lower limit is copied only when the node exists and its MinValue holds a
		        // value; otherwise the box keeps its own default.
		        if (Model.CurrentDossier.Value.BasePriceFrom != null && Model.CurrentDossier.Value.BasePriceFrom.MinValue != null && Model.CurrentDossier.Value.BasePriceFrom.MinValue.HasValue)
		        { 
		        	this._cbxFromValueGen.MinValue = Model.CurrentDossier.Value.BasePriceFrom.MinValue;
		        }
		        // The upper limit is copied under the same conditions.
		        if (Model.CurrentDossier.Value.BasePriceFrom != null && Model.CurrentDossier.Value.BasePriceFrom.MaxValue != null && Model.CurrentDossier.Value.BasePriceFrom.MaxValue.HasValue)
		        { 
		        	this._cbxFromValueGen.MaxValue = Model.CurrentDossier.Value.BasePriceFrom.MaxValue;
		        }
		        // Any change sends a form-blocking AJAX GET to ValidateBudgetRange on
		        // ProcedureEdit, passing the current values of both the lower and upper boxes,
		        // URI-encoded. The lambda reads _cbxToValueGen only when it is invoked, so the
		        // upper box does not need to exist yet at this point.
		        this._cbxFromValueGen.OnChange.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "ValidateBudgetRange", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument
		        	{ Name = "fromValue", Value = new MVCViewFormElementArgumentValue { Element = () => _cbxFromValueGen, AddEncodeUri = true } 	}, new MVCViewArgument
		        	{ Name = "toValue", Value = new MVCViewFormElementArgumentValue { Element = () => _cbxToValueGen, AddEncodeUri = true } 	}}) });
		        // A node identifier named after the box is attached only when the dossier has a
		        // value and the price node is enabled.
		        if (this.Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.BasePriceFrom != null && Model.CurrentDossier.Value.BasePriceFrom.IsEnabled)
		        {
		        	var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.BasePriceFrom);
		        	nodeId.Name = "cbxFromValueGen";
		        	this.Model.CurrentDossier.Value.BasePriceFrom.NodeId = nodeId;
		        }
		        
		        // The same action name that the change trigger calls is passed, together with the
		        // box, to GetServiceActionConfiguration.
		        GetServiceActionConfiguration(new List<string>{"ProcedureEdit.ValidateBudgetRange"}, (MVCViewElement)this._cbxFromValueGen);
		        // The element is registered under the key "FromValueGen", not under its HTML Id.
		        AddViewElementInstance("FromValueGen", _cbxFromValueGen);
	        }
        }
        /// <summary>
        /// Initializes the element TableRangeRow1Cell3RangeTableRow1Cell2
        /// </summary>
        public virtual void InitializeTableRangeRow1Cell3RangeTableRow1Cell2Element()
        {
	        if (_tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2 == null)
	        {
		        // The cell is assigned to its field before its child is built, so the label's
		        // ParentElement refers to this cell rather than null.
		        this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2 = new MVCViewTableCell()
		        {
			        Controller = this, 
			        Id = "tblTableRange_trRow1_tdCell3_tblRangeTable_trRow1_tdCell2",
			        ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1, 
			        ChildElements = new MVCViewElementCollection<MVCViewElement>()
		        };
		        // This ensures _lblAndGen is non-null before it is added. If the label already
		        // existed, its earlier ParentElement is kept.
		        InitializeAndGenElement();
		        _tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2.ChildElements.Add(_lblAndGen);
		        AddViewElementInstance("TableRangeRow1Cell3RangeTableRow1Cell2", _tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2);
	        }
        }
        /// <summary>
        /// Initializes the element AndGen
        /// </summary>
        public virtual void InitializeAndGenElement()
        {
	        if (_lblAndGen == null)
	        {
		        // The literal "And" serves as the help text, the title and the visible text.
		        var helpText = (StringValueWrapper)"And";
		        this._lblAndGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAndGen")
		        {
			        Controller = this, 
			        Id = "lblAndGen", 
			        ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2, 
			        HelpText = helpText, 
			        Title = helpText,
			        Text = helpText
			        
		        };
		        // This branch runs only when the label text is a format wrapper.
		        if (this._lblAndGen.Text is StringFormatValueWrapper)
		        {
		        	var arrayString = new List<object>();
		        	var wrapper = this._lblAndGen.Text as StringFormatValueWrapper;
		        	// Each format value becomes an object with an empty id and its value, or an
		        	// empty string when it has none. For example, values "x" and one with no value
		        	// give [{id:"",value:"x"},{id:"",value:""}].
		        	foreach (IValueWrapper<string> value_ in wrapper.Values)
		        	{
		        		arrayString.Add(new {
		        			id = string.Empty,
		        			value = (value_.HasValue)?value_.Value:string.Empty
		        		});
		        	}
		        	// The list is stored as JSON in a data attribute on the label.
		        	this._lblAndGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arrayString);
		        }
		        AddViewElementInstance("AndGen", _lblAndGen);
	        }
        }
        /// <summary>
        /// Initializes the element TableRangeRow1Cell3RangeTableRow1Cell3
        /// </summary>
        public virtual void InitializeTableRangeRow1Cell3RangeTableRow1Cell3Element()
        {
	        if (_tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3 == null)
	        {
		        // Unlike the cell that holds the label, this cell carries the "Field" CSS class.
		        this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3 = new MVCViewTableCell()
		        {
			        Controller = this, 
			        Id = "tblTableRange_trRow1_tdCell3_tblRangeTable_trRow1_tdCell3",
                    CssClass = "Field", 
			        ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1, 
			        ChildElements = new MVCViewElementCollection<MVCViewElement>()
		        };
		        // The upper-value box is built after its cell is set, then added as the cell's
		        // only child.
		        InitializeToValueGenElement();
		        _tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3.ChildElements.Add(_cbxToValueGen);
		        AddViewElementInstance("TableRangeRow1Cell3RangeTableRow1Cell3", _tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3);
	        }
        }
        #endregion
    }
}
