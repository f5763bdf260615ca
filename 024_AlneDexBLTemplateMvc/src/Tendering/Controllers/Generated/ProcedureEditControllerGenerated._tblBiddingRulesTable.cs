    /*
     * Builds, on first request, the view elements for two rows of the bidding rules table: the
     * sample submission notes text area with its trailing validation cell, and the row asking
     * whether the opening of proposals is a public event, with a label cell, a radio-group field
     * cell and a validation cell. Each Initialize method creates its element only while its field
     * is still null, links it to a parent element and to a node of the current request model, and
     * registers it through AddViewElementInstance under a fixed key. Row and cell methods call
     * their children's Initialize methods and then add the filled fields to their own collections.
     * Parent references are read when an element is constructed, so a parent must already be built
     * for the link to be set.
     */
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Localization;
    using Fenlalio.CommonLibrary.Services.Contracts.Community;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Mvc.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Processing;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Common.DesignByContract;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Search;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Context;
    using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;

    using AlneDex.Mvc.Marketplace.Tendering.Models;

    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated { 
    public abstract partial class ProcedureEditControllerGenerated:ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
    
		/// <summary>
		/// Each field holds a built view element; null means not built yet, and that is the
		/// condition every Initialize method tests before creating one.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable		_tblBiddingRulesTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow		_trSampleSubmissionNotesRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel		_lblSampleSubmissionNotesLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell		_tdSampleSubmissionNotesFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea		_txaSampleSubmissionNotesField;
		/// <summary>
		/// Third cell of the sample submission notes row, styled as the validation cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell		_trSampleSubmissionNotesRowTdCell3;	
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow		_trOpeningOfProposalsIsAPublicEventRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell		_tdOpeningOfProposalsIsAPublicEventLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel		_lblOpeningOfProposalsIsAPublicEventLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell		_tdOpeningOfProposalsIsAPublicEventFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup		_rdbgOpeningOfProposalsIsAPublicEventField;
		/// <summary>
		/// Third cell of the public-event row, built like the sample notes validation cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell		_trOpeningOfProposalsIsAPublicEventRowTdCell3;	
		
    	/// <summary>
    	/// Creates the multi-line notes field bound to the SampleSubmissionNotes node of the
    	/// current request and places it in the notes field cell.
    	/// </summary>
    	public virtual void InitializeSampleSubmissionNotesFieldElement()
	    {
			// The null guard makes repeated calls do nothing, so the element is created once per
			// controller instance.
			if(_txaSampleSubmissionNotesField == null)
			{
				// One wrapper is shared by HelpText and Title.
				var emptyStr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            	var self = this;
            	// The constructor argument is the sentence code of the field.
            	this._txaSampleSubmissionNotesField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaSampleSubmissionNotesField")
				{
					Controller = this,
					Id = "txaSampleSubmissionNotesField",
					Name = "txaSampleSubmissionNotesField",
					ValueNode = () =>
					{
						// ValueNode is a lambda, so it reads the model node each time it is
						// evaluated, whereas Value below is copied from the model once, at
						// construction.
						return Model.CurrentRequest.Value.SampleSubmissionNotes;
					},
					ParentElement = _tdSampleSubmissionNotesFieldCell,
					HelpText = emptyStr,					Title = emptyStr,					Value = Model.CurrentRequest.Value.SampleSubmissionNotes
				};
				// Sets the visible height to 4 rows and links the field to its label; the label
				// reference is whatever the label field holds at this moment.
				this._txaSampleSubmissionNotesField.Rows =
					new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper((short)4);	_txaSampleSubmissionNotesField.AssociatedLabel = _lblSampleSubmissionNotesLabel;
				//add node tracking information
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SampleSubmissionNotes != null && Model.CurrentRequest.Value.SampleSubmissionNotes.IsEnabled)
                {
                    //update node information                    
                    var ntxaSampleSubmissionNotesFieldId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SampleSubmissionNotes);
                    // Node tracking runs only when a request is present, the node exists and it is
                    // enabled; the identifier gets the field name, the label text and the label's
                    // sentence code, not the field's, and is then stored on the model node so the
                    // node can be traced back to this field.
                    ntxaSampleSubmissionNotesFieldId.Name = "txaSampleSubmissionNotesField";
                    ntxaSampleSubmissionNotesFieldId.Label = new StringValueWrapper("Sample Submission Notes:");
                    ntxaSampleSubmissionNotesFieldId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblSampleSubmissionNotesLabel");
                    Model.CurrentRequest.Value.SampleSubmissionNotes.NodeId = ntxaSampleSubmissionNotesFieldId;
                }

				// The key drops the type prefix used in the Id, giving
				// "SampleSubmissionNotesField".
				base.AddViewElementInstance("SampleSubmissionNotesField", _txaSampleSubmissionNotesField);
			}
	    }
    	/// <summary>
    	/// Creates the empty validation cell that closes the sample submission notes row; it has no
    	/// child elements.
    	/// </summary>
    	public virtual void InitializeSampleSubmissionNotesRowCell3Element()
	    {
			if(_trSampleSubmissionNotesRowTdCell3 == null)
			{
            	var self = this;
				this._trSampleSubmissionNotesRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trSampleSubmissionNotesRow_tdCell3",
						CssClass = "Validation",
						ParentElement = _trSampleSubmissionNotesRow
					};
				base.AddViewElementInstance("SampleSubmissionNotesRowCell3", _trSampleSubmissionNotesRowTdCell3);
			}
	    }
    	/// <summary>
    	/// Creates the public-event row, then builds its three cells and adds them in order: label,
    	/// field, validation.
    	/// </summary>
    	public virtual void InitializeOpeningOfProposalsIsAPublicEventRowElement()
	    {
			if(_trOpeningOfProposalsIsAPublicEventRow == null)
			{
            	var self = this;
				// IsVisible wraps a delegate, so the row's visibility follows the model node's
				// IsVisible whenever it is read rather than being fixed here.
				this._trOpeningOfProposalsIsAPublicEventRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trOpeningOfProposalsIsAPublicEventRow",
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.CurrentRequest.Value.OpeningOfProposalsIsAPublicEvent.IsVisible; }),
						ParentElement = _tblBiddingRulesTable
					};
						// The collection must exist before the adds below.
						this._trOpeningOfProposalsIsAPublicEventRow.Cells = new MVCViewTableCellCollection();
		// The row field is already assigned, so each cell built here takes the row as its parent.
		InitializeOpeningOfProposalsIsAPublicEventLabelCellElement();
		// Each add follows the matching Initialize call, so the added field is the element that
		// call just built or one already present.
		_trOpeningOfProposalsIsAPublicEventRow.Cells.Add(_tdOpeningOfProposalsIsAPublicEventLabelCell);
		InitializeOpeningOfProposalsIsAPublicEventFieldCellElement();
		_trOpeningOfProposalsIsAPublicEventRow.Cells.Add(_tdOpeningOfProposalsIsAPublicEventFieldCell);
		InitializeOpeningOfProposalsIsAPublicEventRowCell3Element();
		_trOpeningOfProposalsIsAPublicEventRow.Cells.Add(_trOpeningOfProposalsIsAPublicEventRowTdCell3);
				base.AddViewElementInstance("OpeningOfProposalsIsAPublicEventRow", _trOpeningOfProposalsIsAPublicEventRow);
			}
	    }
    	/// <summary>
    	/// Creates the label cell of the public-event row and puts the label element inside it.
    	/// </summary>
    	public virtual void InitializeOpeningOfProposalsIsAPublicEventLabelCellElement()
	    {
			if(_tdOpeningOfProposalsIsAPublicEventLabelCell == null)
			{
            	var self = this;
				this._tdOpeningOfProposalsIsAPublicEventLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tdOpeningOfProposalsIsAPublicEventLabelCell",
						CssClass = "Label",
						ParentElement = _trOpeningOfProposalsIsAPublicEventRow
					};
						// The child collection is created before the label is built and added to
						// it.
						this._tdOpeningOfProposalsIsAPublicEventLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
		InitializeOpeningOfProposalsIsAPublicEventLabelElement();
		_tdOpeningOfProposalsIsAPublicEventLabelCell.ChildElements.Add(_lblOpeningOfProposalsIsAPublicEventLabel);
				base.AddViewElementInstance("OpeningOfProposalsIsAPublicEventLabelCell", _tdOpeningOfProposalsIsAPublicEventLabelCell);
			}
	    }
    	/// <summary>
    	/// Creates the question label for the public-event row and points it at the radio group by
    	/// Id.
    	/// </summary>
    	public virtual void InitializeOpeningOfProposalsIsAPublicEventLabelElement()
	    {
			if(_lblOpeningOfProposalsIsAPublicEventLabel == null)
			{
				// Despite its name, this wrapper holds the question text and is used for HelpText,
				// Title and Text alike.
				var emptyStr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opening of proposals is a public event?");
            	var self = this;
            	this._lblOpeningOfProposalsIsAPublicEventLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblOpeningOfProposalsIsAPublicEventLabel")
				{
					Controller = this,
					Id = "lblOpeningOfProposalsIsAPublicEventLabel",
					ParentElement = _tdOpeningOfProposalsIsAPublicEventLabelCell,
					HelpText = emptyStr,					Title = emptyStr,					Text = emptyStr
				};
				// AssociatedElementId must match the radio group's Id,
				// "rdbgOpeningOfProposalsIsAPublicEventField", for the label to refer to it.
				this._lblOpeningOfProposalsIsAPublicEventLabel.AssociatedElementId = "rdbgOpeningOfProposalsIsAPublicEventField";	if(_lblOpeningOfProposalsIsAPublicEventLabel.Text is StringFormatValueWrapper)
	            {
	                // This branch runs only when Text is a StringFormatValueWrapper; each format
	                // value becomes one entry with an empty key.
	                var innerPlaceholderList = new List<object>();
	                var fmt_valuewrapper = (_lblOpeningOfProposalsIsAPublicEventLabel.Text) as StringFormatValueWrapper;
	                foreach (var inPH in fmt_valuewrapper.Values)
	                {
	                    // A value that is absent becomes an empty string, so the list always has
	                    // one entry per format value.
	                    innerPlaceholderList.Add(new 
	                    {
	                        key = "",
	                        value = inPH.HasValue ? inPH.Value: ""
	                    });
	                }
	                // The list is serialized as JSON into the data-sentencevalues attribute of the
	                // label.
	                _lblOpeningOfProposalsIsAPublicEventLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(innerPlaceholderList);
	            }

				base.AddViewElementInstance("OpeningOfProposalsIsAPublicEventLabel", _lblOpeningOfProposalsIsAPublicEventLabel);
			}
	    }
    	/// <summary>
    	/// Creates the field cell of the public-event row and puts the radio group inside it.
    	/// </summary>
    	public virtual void InitializeOpeningOfProposalsIsAPublicEventFieldCellElement()
	    {
			if(_tdOpeningOfProposalsIsAPublicEventFieldCell == null)
			{
            	var self = this;
				this._tdOpeningOfProposalsIsAPublicEventFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tdOpeningOfProposalsIsAPublicEventFieldCell",
						CssClass = "Field",
						ParentElement = _trOpeningOfProposalsIsAPublicEventRow
					};
						// The collection exists before the radio group is built and added.
						this._tdOpeningOfProposalsIsAPublicEventFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
		InitializeOpeningOfProposalsIsAPublicEventFieldElement();
		_tdOpeningOfProposalsIsAPublicEventFieldCell.ChildElements.Add(_rdbgOpeningOfProposalsIsAPublicEventField);
				base.AddViewElementInstance("OpeningOfProposalsIsAPublicEventFieldCell", _tdOpeningOfProposalsIsAPublicEventFieldCell);
			}
	    }
    	/// <summary>
    	/// Creates the yes/no radio group bound to the OpeningOfProposalsIsAPublicEvent node and
    	/// wires its click to a server action.
    	/// </summary>
    	public virtual void InitializeOpeningOfProposalsIsAPublicEventFieldElement()
	    {
			if(_rdbgOpeningOfProposalsIsAPublicEventField == null)
			{
				var emptyStr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            	var self = this;
            	// The constructor receives the sentence code of the false text.
            	this._rdbgOpeningOfProposalsIsAPublicEventField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgOpeningOfProposalsIsAPublicEventFieldFalseText")
				{
					Controller = this,
					Id = "rdbgOpeningOfProposalsIsAPublicEventField",
					Name = "rdbgOpeningOfProposalsIsAPublicEventField",
					ValueNode = () =>
					{
						// Evaluated on each read, like the notes field's ValueNode.
						return Model.CurrentRequest.Value.OpeningOfProposalsIsAPublicEvent;
					},
					ParentElement = _tdOpeningOfProposalsIsAPublicEventFieldCell,
					HelpText = emptyStr,					Title = emptyStr
				};
				// After linking the label, a click posts back by Ajax to the
				// OpeningOfProposalsIsAPublicEventChanged action of this area and controller; the
				// form is submitted with the request because BypassFormSubmit is false, and it is
				// blocked while the call runs.
				this._rdbgOpeningOfProposalsIsAPublicEventField.AssociatedLabel = _lblOpeningOfProposalsIsAPublicEventLabel;	this._rdbgOpeningOfProposalsIsAPublicEventField.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "OpeningOfProposalsIsAPublicEventChanged", UseAjax = true, BlockForm = true });
				// The item creator produces two boolean options labelled "Yes" and "No", each with
				// its own sentence code for the true and the false text, bound to the same model
				// node.
				this._rdbgOpeningOfProposalsIsAPublicEventField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgOpeningOfProposalsIsAPublicEventField, Model.CurrentRequest.Value.OpeningOfProposalsIsAPublicEvent, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgOpeningOfProposalsIsAPublicEventFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgOpeningOfProposalsIsAPublicEventFieldFalseText");
				//add node tracking information
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.OpeningOfProposalsIsAPublicEvent != null && Model.CurrentRequest.Value.OpeningOfProposalsIsAPublicEvent.IsEnabled)
                {
                    //update node information                    
                    var nrdbgOpeningOfProposalsIsAPublicEventFieldId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.OpeningOfProposalsIsAPublicEvent);
                    // Same tracking as the notes field: the name, label text and the label's
                    // sentence code are stored on the enabled node.
                    nrdbgOpeningOfProposalsIsAPublicEventFieldId.Name = "rdbgOpeningOfProposalsIsAPublicEventField";
                    nrdbgOpeningOfProposalsIsAPublicEventFieldId.Label = new StringValueWrapper("Opening of proposals is a public event?");
                    nrdbgOpeningOfProposalsIsAPublicEventFieldId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblOpeningOfProposalsIsAPublicEventLabel");
                    Model.CurrentRequest.Value.OpeningOfProposalsIsAPublicEvent.NodeId = nrdbgOpeningOfProposalsIsAPublicEventFieldId;
                }
				// Looks up the service action configuration for the single change-action key,
				// passing the radio group as the element it concerns.
				var ocOpeningOfProposalsIsAPublicEventField = GetServiceActionConfiguration(new[]{"ProcedureEdit.OpeningOfProposalsIsAPublicEventChanged"},_rdbgOpeningOfProposalsIsAPublicEventField);

				// Registered last, after the trigger, items and node tracking are in place.
				base.AddViewElementInstance("OpeningOfProposalsIsAPublicEventField", _rdbgOpeningOfProposalsIsAPublicEventField);
			}
	    }
    }
}
