/*
 * Builds the announcement row of the procedure edit view: a label, a table cell, and inside the
 * cell a lookup made of a hidden field, a text box, a button and an autocomplete list. Each
 * Initialize method creates its element only while the backing field is null, registers it with
 * AddViewElementInstance and calls the initializers of its children. The text box is bound to
 * Model.SelectedAnnouncementName and the hidden field to
 * Model.CurrentRequest.Value.AnnouncementId. Typing posts the text as "name" to
 * AnnoucementLookUpAutoComplete, and choosing a row posts the hidden value as "key" to
 * AnnoucementLookUpSelect.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Utility;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.DataSheetManager;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
    /// A controller that only deals with the modification of Tendering.ProcedureEdit, ignoring information that could
    /// be generalized and serviced by another controller.
    /// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region Constants

		#endregion


		#region Fields
		/// <summary>
		/// Parts of the announcement lookup; each stays null until its Initialize method runs, and
		/// later calls reuse the existing instance.
		/// </summary>
		protected MVCViewLookup _lkpAnnoucementSelect;
		protected MVCViewHidden _hdnAnnoucementSelectHidden;
		protected MVCViewTextBox _txtAnnoucementSelectText;
		protected MVCViewButton _btnAnnoucementSelectButton;
		#endregion
		#region Properties
        #endregion

        public virtual void InitializeChooseAnnouncementGenElement()
        {
			#region Label

			// The null check makes repeated calls return without building a second label or
			// registering it twice.
			if (_lblChooseAnnouncementGen == null)
			{
				StringValueWrapper labelDynamicXmlBasedRelativeElementReference = new StringValueWrapper(@"Choose Announcement");
				// The same wrapper serves as help text, title and text, and AssociatedElementId
				// ties the label to the lookup's text box.
				_lblChooseAnnouncementGen = _lblChooseAnnouncementGen ?? new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblChooseAnnouncementGen") {Controller = this, Id = "lblChooseAnnouncementGen", ParentElement = _trAnnouncementRowTdCell1, HelpText = labelDynamicXmlBasedRelativeElementReference, Title = labelDynamicXmlBasedRelativeElementReference, Text = labelDynamicXmlBasedRelativeElementReference, AssociatedElementId = "txtAnnoucementSelectText"};
                // Only a format wrapper carries argument values; a plain wrapper like the one
                // above skips this block.
                if (_lblChooseAnnouncementGen.Text is StringFormatValueWrapper)
                {
					var textValues = new List<object>();
					var stringFormatValue = _lblChooseAnnouncementGen.Text as StringFormatValueWrapper;

					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValue.Values)
					{
                        // Each argument becomes an entry with an empty key, and an argument
                        // without a value becomes an empty string, so the list always has one
                        // entry per argument.
                        textValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty });
					}

					_lblChooseAnnouncementGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
                }
				// The label is registered under the key "ChooseAnnouncementGen".
				AddViewElementInstance("ChooseAnnouncementGen", _lblChooseAnnouncementGen);
			}

			#endregion


		}
        public virtual void InitializeAnnouncementRowCell2Element()
        {
			#region TableCell

			if (_trAnnouncementRowTdCell2 == null)
			{
				_trAnnouncementRowTdCell2 = new MVCViewTableCell() {Controller = this, Id = "trAnnouncementRow_tdCell2", CssClass = "Field", ParentElement = _trAnnouncementRow};
                // The cell starts with a new, empty child collection on every first build.
                _trAnnouncementRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The lookup is built before it is added so the collection never receives a null
                // field.
                InitializeAnnoucementSelectElement();
                _trAnnouncementRowTdCell2.ChildElements.Add(_lkpAnnoucementSelect);

            	AddViewElementInstance("AnnouncementRowCell2", _trAnnouncementRowTdCell2);
			}

			#endregion


		}
        public virtual void InitializeAnnoucementSelectElement()
        {
			#region Lookup

			if (_lkpAnnoucementSelect == null)
			{
				// Value and ValueNode both point at the selected announcement name, while
				// HiddenValue reads the request's AnnouncementId.
				_lkpAnnoucementSelect = new MVCViewLookup() {Controller = this, Id = "lkpAnnoucementSelect", ValueNode = () => Model.SelectedAnnouncementName, ParentElement = _trAnnouncementRowTdCell2, Value = Model.SelectedAnnouncementName, HiddenValue = Model.CurrentRequest.Value.AnnouncementId, RemoveInputText=true};
                // The lookup field is already assigned at this point, so the hidden field and text
                // box built next get it as their ParentElement; built on their own first, they
                // would get a null parent.
                InitializeAnnoucementSelectHiddenElement();
                _lkpAnnoucementSelect.HiddenField = _hdnAnnoucementSelectHidden;
  				_lkpAnnoucementSelect.HiddenField.Controller = this;
                InitializeAnnoucementSelectTextElement();
                _lkpAnnoucementSelect.TextField = _txtAnnoucementSelectText;
  				_lkpAnnoucementSelect.TextField.Controller = this;
                InitializeAnnoucementSelectButtonElement();
                _lkpAnnoucementSelect.OpenViewButton = _btnAnnoucementSelectButton;
				_lkpAnnoucementSelect.OpenViewButton.Controller = this;
				// The autocomplete also belongs to this controller so that it can produce its
				// rows.
				_lkpAnnoucementSelect.AutoComplete.Controller = this;
				// On binding, the text box content goes URI-encoded as argument "name" in an AJAX
				// POST that blocks the form.
				_lkpAnnoucementSelect.BindTrigger = new MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "AnnoucementLookUpAutoComplete", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() {Name = "name", Value = new MVCViewFormElementArgumentValue() {Element=() => _txtAnnoucementSelectText, AddEncodeUri=true } } })};
				// On selection, the hidden field's value goes as argument "key" in the same kind
				// of request.
				_lkpAnnoucementSelect.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "AnnoucementLookUpSelect", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() {Name = "key", Value = new MVCViewFormElementArgumentValue() {Element=() => _hdnAnnoucementSelectHidden, AddEncodeUri=true } } })});
				_lkpAnnoucementSelect.DisplayButton = true;
				// Builds each suggestion row with one column whose data keys carry the
				// announcement's Id as HiddenValue and its Description as TextValue; the visible
				// content comes from the item-name template element built for that row index.
				MVCViewAutoCompleteRowCreator<AnnouncementModelValueNode> autoCompleteRowCreator = new MVCViewAutoCompleteRowCreator<AnnouncementModelValueNode>((rowIdxItemTemplate, item) => {
					var viewRow = new MVCViewAutoCompleteRow(_lkpAnnoucementSelect.AutoComplete, rowIdxItemTemplate);
					var viewColumn = new MVCViewAutoCompleteColumn(viewRow);
					viewColumn.DataKeyValues.Add("HiddenValue", item.Value.Id);
					viewColumn.DataKeyValues.Add("TextValue", item.Value.Description);
					viewRow.Columns.Add(viewColumn);
					var subElement = InitializeAnnoucementSelectItemTemplateItemNameElement(viewRow, item, rowIdxItemTemplate);
					viewColumn.Elements.Add(subElement);
					return viewRow;
				} );
				// Suggestion rows are produced from the nodes in Model.AnnouncementsSearch through
				// the row builder above.
				_lkpAnnoucementSelect.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<AnnouncementModelValueNode, AnnouncementModel>(Model.AnnouncementsSearch, autoCompleteRowCreator);
				var lkpAnnoucementSelectNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedAnnouncementName) {Name = "lkpAnnoucementSelect", Label = new StringValueWrapper(@"Announcement")};
				// This replaces the NodeId that InitializeAnnoucementSelectTextElement may have
				// set a few lines earlier, so the name node ends up with the identifier
				// "lkpAnnoucementSelect" and the label "Announcement".
				Model.SelectedAnnouncementName.NodeId = lkpAnnoucementSelectNodeIdentifier;
				// This label takes its text from the node identifier; it is separate from the
				// row's visible label and is not registered on its own.
				MVCViewLabel labelDynamicXmlBasedRelativeElementReference = new MVCViewLabel() {Id = "AnnoucementSelectLabel", Controller = this, Text = lkpAnnoucementSelectNodeIdentifier.Label};
				_lkpAnnoucementSelect.AssociatedLabel = labelDynamicXmlBasedRelativeElementReference;
				AddViewElementInstance("AnnoucementSelect", _lkpAnnoucementSelect);
			}

			#endregion


		}
        public virtual void InitializeAnnoucementSelectHiddenElement()
        {
			#region Hidden

			if (_hdnAnnoucementSelectHidden == null)
			{
				// Value and ValueNode both refer to the request's AnnouncementId, so the posted
				// field maps back to that node.
				_hdnAnnoucementSelectHidden = new MVCViewHidden() {Controller = this, Id = "hdnAnnoucementSelectHidden", Name = "hdnAnnoucementSelectHidden", ValueNode = () => Model.CurrentRequest.Value.AnnouncementId, ParentElement = _lkpAnnoucementSelect, Value = Model.CurrentRequest.Value.AnnouncementId, };
                
                // A node identifier is set only when a request exists and its AnnouncementId node
                // is present and enabled; otherwise the node keeps whatever NodeId it had.
                if (Model.CurrentRequest.HasValue
                    && Model.CurrentRequest.Value.AnnouncementId != null
                    && Model.CurrentRequest.Value.AnnouncementId.IsEnabled)
                {
                    // The identifier uses the text box's name, not the hidden field's, so the
                    // announcement id node is reported under the visible input.
                    var txtAnnoucementSelectTextNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.AnnouncementId) { Name = "txtAnnoucementSelectText" };
				    Model.CurrentRequest.Value.AnnouncementId.NodeId = txtAnnoucementSelectTextNodeIdentifier;
                }

				AddViewElementInstance("AnnoucementSelectHidden", _hdnAnnoucementSelectHidden);
			}

			#endregion


		}
        public virtual void InitializeAnnoucementSelectTextElement()
        {
			#region TextBox

			if (_txtAnnoucementSelectText == null)
			{
				// The text box gets empty help text and an empty title.
				StringValueWrapper textBoxDynamicXmlBasedRelativeElementReference = new StringValueWrapper(@"");
				_txtAnnoucementSelectText = _txtAnnoucementSelectText ?? new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtAnnoucementSelectText") {Controller = this, Id = "txtAnnoucementSelectText", Name = "txtAnnoucementSelectText", ValueNode = () => Model.SelectedAnnouncementName, ParentElement = _lkpAnnoucementSelect, HelpText = textBoxDynamicXmlBasedRelativeElementReference, Title = textBoxDynamicXmlBasedRelativeElementReference, Value = Model.SelectedAnnouncementName, };
                
                // As with the hidden field, a disabled or missing name node gets no identifier
                // here.
                if (Model.SelectedAnnouncementName != null && Model.SelectedAnnouncementName.IsEnabled)
                {
                    var txtAnnoucementSelectTextNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedAnnouncementName) { Name = "txtAnnoucementSelectText" };
				    Model.SelectedAnnouncementName.NodeId = txtAnnoucementSelectTextNodeIdentifier;
                }

				// The text box is registered under the key "AnnoucementSelectText".
				AddViewElementInstance("AnnoucementSelectText", _txtAnnoucementSelectText);
			}

			#endregion


		}
    }
}
