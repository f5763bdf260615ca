/*
 * Builds the view elements for the sample submission notes text area and for the row asking
 * whether opening of proposals is a public event, creating each one on first call and caching it
 * in a field so later calls do nothing. Calling the row initializer alone builds its whole
 * subtree, because it creates its three cells and each cell creates its child. Each element is
 * registered under a key through AddViewElementInstance. Field elements bind to properties of
 * Model.CurrentAmendment.Value, and the radio group also posts back over AJAX when it is clicked.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// The parent cell and the associated label are read from their fields as they stand at
		/// this moment, so both must already be initialized for these links to be non-null.
		/// </summary>
		public virtual void InitializeSampleSubmissionNotesFieldElement()
		{
			if (_txaSampleSubmissionNotesField == null)
			{
                // One shared wrapper serves as both HelpText and Title.
                var emptyTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				
				// ValueNode is a lambda, so it reads the model whenever it is evaluated; Value is
				// assigned the current SampleSubmissionNotes once, at construction. Rows is fixed
				// at 4.
				var element = this._txaSampleSubmissionNotesField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txaSampleSubmissionNotesField") { 
					Controller = this, Id = "txaSampleSubmissionNotesField", Name = "txaSampleSubmissionNotesField", 
					ValueNode = () => Model.CurrentAmendment.Value.SampleSubmissionNotes, 
					ParentElement = _tdSampleSubmissionNotesFieldCell, HelpText = emptyTextValue, Title = emptyTextValue, 
					Value = Model.CurrentAmendment.Value.SampleSubmissionNotes, Rows = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(4) };			
				
				_txaSampleSubmissionNotesField.AssociatedLabel = _lblSampleSubmissionNotesLabel;
			
				// The node identifier is stamped on the bound property only when an amendment is
				// present, the property is non-null and it is enabled; otherwise the property's
				// NodeId is left untouched.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SampleSubmissionNotes != null && Model.CurrentAmendment.Value.SampleSubmissionNotes.IsEnabled) {
	            	var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SampleSubmissionNotes);
					nodeId.Name = "txaSampleSubmissionNotesField";
					// The label text and sentence code match those of the field's label element,
					// not the field's own resource key.
					nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sample Submission Notes:");
					nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblSampleSubmissionNotesLabel");
					Model.CurrentAmendment.Value.SampleSubmissionNotes.NodeId = nodeId;
				}
				// The registration key drops the "txa" prefix that the element Id carries.
				AddViewElementInstance("SampleSubmissionNotesField", _txaSampleSubmissionNotesField);
			}
		}

		/// <summary>
		/// This third cell gets the "Validation" CSS class but no child elements, and its parent
		/// row is read from the field as it stands now.
		/// </summary>
		public virtual void InitializeSampleSubmissionNotesRowCell3Element()
		{
			if (_trSampleSubmissionNotesRowTdCell3 == null)
			{
				var element = this._trSampleSubmissionNotesRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this,
					Id = "trSampleSubmissionNotesRow_tdCell3", CssClass = "Validation", ParentElement = _trSampleSubmissionNotesRow};
				AddViewElementInstance("SampleSubmissionNotesRowCell3", _trSampleSubmissionNotesRowTdCell3);
			}
		}

		/// <summary>
		/// The row field is assigned before the cell initializers run, so each cell's ParentElement
		/// points at this row. Cells are added in the order label, field, third cell. Visibility is
		/// a delegate, so it follows the property's IsVisible each time it is evaluated.
		/// </summary>
		public virtual void InitializeOpeningOfProposalsIsAPublicEventRowElement()
		{
			if (_trOpeningOfProposalsIsAPublicEventRow == null)
			{
				var element = this._trOpeningOfProposalsIsAPublicEventRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this,
					Id = "trOpeningOfProposalsIsAPublicEventRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.OpeningOfProposalsIsAPublicEvent.IsVisible),
					ParentElement = _tblBiddingRulesTable};
				// The collection must exist before the Add calls below.
				_trOpeningOfProposalsIsAPublicEventRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeOpeningOfProposalsIsAPublicEventLabelCellElement();
				_trOpeningOfProposalsIsAPublicEventRow.Cells.Add(_tdOpeningOfProposalsIsAPublicEventLabelCell);
				InitializeOpeningOfProposalsIsAPublicEventFieldCellElement();
				_trOpeningOfProposalsIsAPublicEventRow.Cells.Add(_tdOpeningOfProposalsIsAPublicEventFieldCell);
				InitializeOpeningOfProposalsIsAPublicEventRowCell3Element();
				_trOpeningOfProposalsIsAPublicEventRow.Cells.Add(_trOpeningOfProposalsIsAPublicEventRowTdCell3);
				AddViewElementInstance("OpeningOfProposalsIsAPublicEventRow", _trOpeningOfProposalsIsAPublicEventRow);
			}
		}

		/// <summary>
		/// The cell is stored in its field before the label is initialized, so the label's
		/// ParentElement resolves to this cell.
		/// </summary>
		public virtual void InitializeOpeningOfProposalsIsAPublicEventLabelCellElement()
		{
			if (_tdOpeningOfProposalsIsAPublicEventLabelCell == null)
			{
				var element = this._tdOpeningOfProposalsIsAPublicEventLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this,
					Id = "tdOpeningOfProposalsIsAPublicEventLabelCell", CssClass = "Label", ParentElement = _trOpeningOfProposalsIsAPublicEventRow};
				_tdOpeningOfProposalsIsAPublicEventLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeOpeningOfProposalsIsAPublicEventLabelElement();
				_tdOpeningOfProposalsIsAPublicEventLabelCell.ChildElements.Add(_lblOpeningOfProposalsIsAPublicEventLabel);
				AddViewElementInstance("OpeningOfProposalsIsAPublicEventLabelCell", _tdOpeningOfProposalsIsAPublicEventLabelCell);
			}
		}

		public virtual void InitializeOpeningOfProposalsIsAPublicEventLabelElement()
		{
			if (_lblOpeningOfProposalsIsAPublicEventLabel == null)
			{
                // Despite its name, this variable holds the question text, which serves as help
                // text, title and visible text.
                var emptyTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opening of proposals is a public event?");
				
				// AssociatedElementId ties the label to the radio group by its Id string, even
				// though the group does not exist yet.
				var element = this._lblOpeningOfProposalsIsAPublicEventLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblOpeningOfProposalsIsAPublicEventLabel") { 
					Controller = this, Id = "lblOpeningOfProposalsIsAPublicEventLabel", ParentElement = _tdOpeningOfProposalsIsAPublicEventLabelCell, HelpText = emptyTextValue, Title = emptyTextValue, 
					Text = emptyTextValue, 
					AssociatedElementId = "rdbgOpeningOfProposalsIsAPublicEventField"
				};
				// If the label text is a format wrapper, each of its values becomes an anonymous
				// object with an empty Name, and values lacking HasValue become the empty string.
				// For example, values "5" and an absent one yield
				// [{Name:"",Value:"5"},{Name:"",Value:""}] in the data-sentencevalues attribute.
				if (_lblOpeningOfProposalsIsAPublicEventLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat) {
					var sentenceValues = new System.Collections.Generic.List<object>();
					foreach (var sentenceValue in stringFormat.Values) {
						sentenceValues.Add(new { Name = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					_lblOpeningOfProposalsIsAPublicEventLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("OpeningOfProposalsIsAPublicEventLabel", _lblOpeningOfProposalsIsAPublicEventLabel);
			}
		}

		/// <summary>
		/// The label cell is built before this cell in the row initializer, so by the time the
		/// radio group is created here its label field is already set.
		/// </summary>
		public virtual void InitializeOpeningOfProposalsIsAPublicEventFieldCellElement()
		{
			if (_tdOpeningOfProposalsIsAPublicEventFieldCell == null)
			{
				var element = this._tdOpeningOfProposalsIsAPublicEventFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this,
					Id = "tdOpeningOfProposalsIsAPublicEventFieldCell", CssClass = "Field", ParentElement = _trOpeningOfProposalsIsAPublicEventRow};
				_tdOpeningOfProposalsIsAPublicEventFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeOpeningOfProposalsIsAPublicEventFieldElement();
				_tdOpeningOfProposalsIsAPublicEventFieldCell.ChildElements.Add(_rdbgOpeningOfProposalsIsAPublicEventField);
				AddViewElementInstance("OpeningOfProposalsIsAPublicEventFieldCell", _tdOpeningOfProposalsIsAPublicEventFieldCell);
			}
		}

		/// <summary>
		/// This relies on the label having been created first so that AssociatedLabel is non-null.
		/// The row initializer guarantees that order, but calling this method on its own does not.
		/// </summary>
		public virtual void InitializeOpeningOfProposalsIsAPublicEventFieldElement()
		{
			if (_rdbgOpeningOfProposalsIsAPublicEventField == null)
			{
                var emptyTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				
				var element = this._rdbgOpeningOfProposalsIsAPublicEventField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOpeningOfProposalsIsAPublicEventFieldFalseText") { 
					Controller = this, Id = "rdbgOpeningOfProposalsIsAPublicEventField", Name = "rdbgOpeningOfProposalsIsAPublicEventField", 
					ValueNode = () => Model.CurrentAmendment.Value.OpeningOfProposalsIsAPublicEvent, 
					ParentElement = _tdOpeningOfProposalsIsAPublicEventFieldCell, HelpText = emptyTextValue, Title = emptyTextValue};			
				
				_rdbgOpeningOfProposalsIsAPublicEventField.AssociatedLabel = _lblOpeningOfProposalsIsAPublicEventLabel;
			
				// A click posts the form through AJAX to the
				// OpeningOfProposalsIsAPublicEventChanged action of this controller's area and
				// controller. The form is submitted and blocked while the request runs.
				var trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, 
					ActionName = "OpeningOfProposalsIsAPublicEventChanged", UseAjax = true, BlockForm = true};
				_rdbgOpeningOfProposalsIsAPublicEventField.OnClick.Add(trigger);
				// The item creator produces Yes and No items bound to the property, each with its
				// own true and false sentence code.
				_rdbgOpeningOfProposalsIsAPublicEventField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgOpeningOfProposalsIsAPublicEventField, Model.CurrentAmendment.Value.OpeningOfProposalsIsAPublicEvent, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOpeningOfProposalsIsAPublicEventFieldTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOpeningOfProposalsIsAPublicEventFieldFalseText");
				
				
				// This uses the same guard as the text area: the node is stamped only for a
				// present, non-null, enabled property.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.OpeningOfProposalsIsAPublicEvent != null && Model.CurrentAmendment.Value.OpeningOfProposalsIsAPublicEvent.IsEnabled) {
	            	var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.OpeningOfProposalsIsAPublicEvent);
					nodeId.Name = "rdbgOpeningOfProposalsIsAPublicEventField";
					nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opening of proposals is a public event?");
					nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblOpeningOfProposalsIsAPublicEventLabel");
					Model.CurrentAmendment.Value.OpeningOfProposalsIsAPublicEvent.NodeId = nodeId;
				}
				// The service action name is passed together with the radio group; its Changed
				// suffix matches the postback action set on the trigger above.
				GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.OpeningOfProposalsIsAPublicEventChanged" }, _rdbgOpeningOfProposalsIsAPublicEventField);
				AddViewElementInstance("OpeningOfProposalsIsAPublicEventField", _rdbgOpeningOfProposalsIsAPublicEventField);
			}
		}
	}
}
#pragma warning restore 1591
