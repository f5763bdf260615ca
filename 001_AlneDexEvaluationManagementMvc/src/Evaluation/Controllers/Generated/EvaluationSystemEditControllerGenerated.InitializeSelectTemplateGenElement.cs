/*
 * Builds, on first use, the view elements for choosing a report template: a label, a table cell,
 * and a lookup made of a hidden id field, a text box and an open-view button, with autocomplete
 * rows drawn from Model.ReportCatalogs. Each Initialize method returns at once if its backing
 * field is already set, so repeated calls build nothing new and the fields are shared between
 * methods. The cell method builds the lookup and adds it as its child. The lookup method is
 * assigned to its field before it builds its hidden field and text box, so they can name it as
 * their parent.
 */
#pragma warning disable 108
#pragma warning disable 162
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.StaticValues;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Utilities.Objects;
using AlneDex.Mvc.Marketplace.Office.Models;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    ///This is generated class that handles most of the initialization of EvaluationSystemEdit class
    ///Should not be changed as it will be overriden
    ///</summary>
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        /// <summary>
        /// Initialization for lblSelectTemplateGen Type: MVCViewLabel
        /// </summary>
        public virtual void InitializeSelectTemplateGenElement()
        {
            // The null check makes the method idempotent; a second call keeps the existing label.
            if (object.ReferenceEquals(_lblSelectTemplateGen, null))
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper lblSelectTemplateGenTitle = new StringValueWrapper(@"Select Template:");
                // ParentElement reads the cell field as it is now; if that cell has not been
                // initialized yet, the label's parent is null.
                this._lblSelectTemplateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.lblSelectTemplateGen") { Controller = this, Id = @"lblSelectTemplateGen", ParentElement = this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell1, HelpText = lblSelectTemplateGenTitle, Title = lblSelectTemplateGenTitle, Text = lblSelectTemplateGenTitle };
                // This block runs only when Text is a StringFormatValueWrapper. For each format
                // value, it records an empty SentenceWord and the raw value, using an empty string
                // when the value is absent, and serializes the list into the data-sentencevalues
                // attribute.
                if (this._lblSelectTemplateGen.Text is StringFormatValueWrapper)
                {
                    List<object> lblSelectTemplateGenValues = new List<object>();
                    StringFormatValueWrapper lblSelectTemplateGenSentenceFormat = (StringFormatValueWrapper)(this._lblSelectTemplateGen.Text);
                    foreach (IValueWrapper<String> sentenceValue in lblSelectTemplateGenSentenceFormat.Values)
                    {
                        lblSelectTemplateGenValues.Add(new { SentenceWord = "", UntranslatedValue = sentenceValue.HasValue ? sentenceValue.Value : "" });
                    }
                    this._lblSelectTemplateGen.Attributes["data-sentencevalues"] = lblSelectTemplateGenValues.SerializeToHtmlAttribute();
                }
            }
        }
        /// <summary>
        /// Initialization for fdsPrintTemplatesP2Gen_tblTablePrintTemplates_trRow1_tdCell2 Type: MVCViewTableCell
        /// </summary>
        public virtual void InitializePrintTemplatesP2GenTablePrintTemplatesRow1Cell2Element()
        {
            if (object.ReferenceEquals(_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell2, null))
            {
                // The parent row field must already be built, or this cell gets a null
                // ParentElement.
                this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = @"fdsPrintTemplatesP2Gen_tblTablePrintTemplates_trRow1_tdCell2", CssClass = @"Field", ParentElement = this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1 };
                // The collection is created before the Add below; otherwise ChildElements may have
                // nothing to add to.
                _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call ensures _lkpReportTemplate is set before it is added as the cell's
                // child.
                InitializeReportTemplateElement();
                _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell2.ChildElements.Add(this._lkpReportTemplate);
            }
        }
        /// <summary>
        /// Initialization for lkpReportTemplate Type: MVCViewLookup
        /// </summary>
        public virtual void InitializeReportTemplateElement()
        {
            if (object.ReferenceEquals(_lkpReportTemplate, null))
            {
                // ValueNode is a delegate that reads the Model again each time it is called,
                // whereas Value and HiddenValue take the Name and Id nodes present at this moment.
                this._lkpReportTemplate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup() { Controller = this, Id = @"lkpReportTemplate", ValueNode = delegate()
                {
                    return this.Model.ReportTemplate.Value.Name;
                }, ParentElement = this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell2, Value = this.Model.ReportTemplate.Value.Name, HiddenValue = this.Model.ReportTemplate.Value.Id, RemoveInputText = true };
                // The child elements are built only after _lkpReportTemplate is assigned, so their
                // ParentElement refers to this lookup rather than null.
                InitializeReportTemplateHiddenElement();
                _lkpReportTemplate.HiddenField = _hdnReportTemplateHidden;
                // Controller is set again on whatever instance the field holds, including one
                // built by an earlier call.
                _lkpReportTemplate.HiddenField.Controller = this;
                InitializeReportTemplateTextElement();
                _lkpReportTemplate.TextField = _txtReportTemplateText;
                _lkpReportTemplate.TextField.Controller = this;
                InitializeReportTemplateButtonElement();
                _lkpReportTemplate.OpenViewButton = _btnReportTemplateButton;
                _lkpReportTemplate.OpenViewButton.Controller = this;
                _lkpReportTemplate.AutoComplete.Controller = this;
                // Binding issues an AJAX GET to the LookupReportTemplate action and blocks the
                // form while it runs. The inputText argument is the text box value, URI-encoded.
                // The Element lambda is read when the request is made, so it uses the text box
                // assigned at that point.
                _lkpReportTemplate.BindTrigger = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = @"EvaluationSystemEdit", ActionName = @"LookupReportTemplate", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "inputText", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtReportTemplateText, AddEncodeUri = true } } }) };
                _lkpReportTemplate.DisplayButton = true;
                // The delegate turns one catalog item and its row index into a row with a single
                // column. The HiddenValue and TextValue data keys carry the item's Id and Name, so
                // a chosen row supplies both the hidden value and the visible text. For example,
                // row 0 for an item with Id 7 and Name "A4" carries HiddenValue 7 and TextValue
                // "A4".
                MVCViewAutoCompleteRowCreator<PDocPrintTemplateModelValueNode> rowCreatingFunction = delegate(int rowIdxAutoComplete, PDocPrintTemplateModelValueNode item)
                {
                    MVCViewAutoCompleteRow autoCompleteRow = new MVCViewAutoCompleteRow(_lkpReportTemplate.AutoComplete, rowIdxAutoComplete);
                    MVCViewAutoCompleteColumn autoCompleteCol = new MVCViewAutoCompleteColumn(autoCompleteRow);
                    autoCompleteCol.DataKeyValues.Add("HiddenValue", item.Value.Id);
                    autoCompleteCol.DataKeyValues.Add("TextValue", item.Value.Name);
                    autoCompleteRow.Columns.Add(autoCompleteCol);
                    MVCViewSpan _autoComplete_ReportCatalogSpan = InitializeReportTemplateAutoCompleteItemReportTemplateNameElement(autoCompleteRow, item, rowIdxAutoComplete);
                    autoCompleteCol.Elements.Add(_autoComplete_ReportCatalogSpan);
                    return autoCompleteRow;
                };
                // Autocomplete rows come from Model.ReportCatalogs, one row per value node, each
                // built by rowCreatingFunction.
                _lkpReportTemplate.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<PDocPrintTemplateModelValueNode, PDocPrintTemplateModel>(this.Model.ReportCatalogs, rowCreatingFunction);
                // The Name node is tagged only when a template is present, its Name node is
                // non-null and that node is enabled. The identifier named txtReportTemplateText
                // ties the node to the text box.
                if (this.Model.ReportTemplate.HasValue && !object.ReferenceEquals(this.Model.ReportTemplate.Value.Name, null) && this.Model.ReportTemplate.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier textBoxIdentifier = new MVCViewElementNodeIdentifier(this.Model.ReportTemplate.Value.Name) { Name = "txtReportTemplateText" };
                    this.Model.ReportTemplate.Value.Name.NodeId = textBoxIdentifier;
                }
            }
        }
        /// <summary>
        /// Initialization for hdnReportTemplateHidden Type: MVCViewHidden
        /// </summary>
        public virtual void InitializeReportTemplateHiddenElement()
        {
            if (object.ReferenceEquals(_hdnReportTemplateHidden, null))
            {
                // The hidden field holds the template Id; its ValueNode delegate reads the Id
                // again from the Model whenever it is called.
                this._hdnReportTemplateHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden() { Controller = this, Id = @"hdnReportTemplateHidden", Name = @"hdnReportTemplateHidden", ValueNode = delegate()
                {
                    return this.Model.ReportTemplate.Value.Id;
                }, ParentElement = this._lkpReportTemplate, Value = this.Model.ReportTemplate.Value.Id };
                // The Id node gets an identifier with the same Name, txtReportTemplateText, as the
                // one given to the Name node. The same guards apply: a template must be present
                // and the node must be non-null and enabled.
                if (this.Model.ReportTemplate.HasValue && !object.ReferenceEquals(this.Model.ReportTemplate.Value.Id, null) && this.Model.ReportTemplate.Value.Id.IsEnabled)
                {
                    MVCViewElementNodeIdentifier hiddenIdentifier = new MVCViewElementNodeIdentifier(this.Model.ReportTemplate.Value.Id) { Name = "txtReportTemplateText" };
                    this.Model.ReportTemplate.Value.Id.NodeId = hiddenIdentifier;
                }
            }
        }
        /// <summary>
        /// Initialization for txtReportTemplateText Type: MVCViewTextBox
        /// </summary>
        public virtual void InitializeReportTemplateTextElement()
        {
            if (object.ReferenceEquals(_txtReportTemplateText, null))
            {
                // An empty title wrapper serves as both HelpText and Title.
                StringValueWrapper txtReportTemplateTextTitle = new StringValueWrapper(@"");
                // MaxLength limits the typed template name to 200 characters.
                this._txtReportTemplateText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationSystemEdit.txtReportTemplateText") { Controller = this, Id = @"txtReportTemplateText", Name = @"txtReportTemplateText", ValueNode = delegate()
                {
                    return this.Model.ReportTemplate.Value.Name;
                }, ParentElement = this._lkpReportTemplate, HelpText = txtReportTemplateTextTitle, Title = txtReportTemplateTextTitle, Value = this.Model.ReportTemplate.Value.Name, MaxLength = 200 };
                // This repeats the Name-node tagging done in the lookup method. Whichever runs
                // later sets NodeId, and both build an identifier with the same name.
                if (this.Model.ReportTemplate.HasValue && !object.ReferenceEquals(this.Model.ReportTemplate.Value.Name, null) && this.Model.ReportTemplate.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier textBoxIdentifier = new MVCViewElementNodeIdentifier(this.Model.ReportTemplate.Value.Name) { Name = "txtReportTemplateText" };
                    this.Model.ReportTemplate.Value.Name.NodeId = textBoxIdentifier;
                }
            }
        }
    }
}
