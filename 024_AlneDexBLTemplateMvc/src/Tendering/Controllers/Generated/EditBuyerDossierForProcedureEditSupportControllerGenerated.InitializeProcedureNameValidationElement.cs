/*
 * Builds, on demand, the view elements for the procedure name validation span and for the business
 * operation part of a buyer dossier edit form. Each initializer returns at once if its backing
 * field is already set, so repeated calls keep the first instance. The business operation
 * container builds its label, lookup and validation span in that order and adds them as children.
 * The lookup in turn builds and attaches its hidden field, text field and button, then wires Ajax
 * triggers for searching and selecting operations. Every element built is registered by name
 * through AddViewElementInstance.
 */
using System;
using System.Collections.Generic;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;



using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;

using AlneDex.Mvc.Community;
using AlneDex.ProcurementProcedureProfile.Engine.Constants;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using System.ServiceModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated

{
    public abstract partial class EditBuyerDossierForProcedureEditSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        public virtual void InitializeProcedureNameValidationElement()
        {
            // The null guard makes this method idempotent: a second call leaves the existing span
            // and its registration untouched.
            if (_spnProcedureNameValidation == null)
            {
                // ParentElement takes whatever _divProcedureNameContainer holds at this moment, so
                // the container must be initialized first or the parent stays null.
                _spnProcedureNameValidation = new MVCViewSpan() { Controller = this, Id = "spnProcedureNameValidation", CssClass = "Validation", ParentElement = _divProcedureNameContainer };
                // When the text is a format wrapper, each format value goes into a
                // data-sentencevalues attribute. Every entry gets an empty Key, and a value
                // without HasValue becomes an empty string. For example, values "A" and an unset
                // one give two entries with Value "A" and Value "".
                if (_spnProcedureNameValidation.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var stringFormatValueWrapper = _spnProcedureNameValidation.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in stringFormatValueWrapper.Values)
                        sentenceValues.Add(new { Key = String.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
                    _spnProcedureNameValidation.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // The registration key drops the "spn" prefix of the element Id.
                AddViewElementInstance("ProcedureNameValidation", _spnProcedureNameValidation);
            }
        } //End InitializeProcedureNameValidationElement
        
        public virtual void InitializeBusinessOperationContainerElement()
        {
            if (_divBusinessOperationContainer == null)
            {
                // IsVisible is a delegate, so the visibility of the OperationId node is read each
                // time it is evaluated, not copied when the div is built. The container therefore
                // shows or hides along with that node.
                _divBusinessOperationContainer = new MVCViewDiv() { Controller = this, Id = "divBusinessOperationContainer", IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CurrentDossier.Value.OperationId.IsVisible), ParentElement = _divProcedureDetail };
                // The collection must exist before the children are added. The order of the Add
                // calls below sets the child order: label, lookup, validation span.
                _divBusinessOperationContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized only after _divBusinessOperationContainer is assigned,
                // so the children's ParentElement points to this div rather than null.
                InitializeBusinessOperationLabelElement();
                _divBusinessOperationContainer.ChildElements.Add(_spnBusinessOperationLabel);
                InitializeBusinessOperationElement();
                _divBusinessOperationContainer.ChildElements.Add(_lkpBusinessOperation);
                InitializeBOValidationElement();
                _divBusinessOperationContainer.ChildElements.Add(_spnBOValidation);
                AddViewElementInstance("BusinessOperationContainer", _divBusinessOperationContainer);
            }
        } //End InitializeBusinessOperationContainerElement
        
        public virtual void InitializeBusinessOperationLabelElement()
        {
            if (_spnBusinessOperationLabel == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                var helpText = new StringValueWrapper("Business Operation");
                _spnBusinessOperationLabel = new MVCViewSpan("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.spnBusinessOperationLabel") { Controller = this, Id = "spnBusinessOperationLabel", CssClass = "Label InlineBlock", ParentElement = _divBusinessOperationContainer, HelpText = helpText, Title = helpText, Text = helpText };
                // Same sentence-value serialization as in the procedure name validation span. It
                // runs only if the Text assigned above is a StringFormatValueWrapper.
                if (_spnBusinessOperationLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var stringFormatValueWrapper = _spnBusinessOperationLabel.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in stringFormatValueWrapper.Values)
                        sentenceValues.Add(new { Key = String.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
                    _spnBusinessOperationLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                AddViewElementInstance("BusinessOperationLabel", _spnBusinessOperationLabel);
            }
        } //End InitializeBusinessOperationLabelElement
        
        public virtual void InitializeBusinessOperationElement()
        {
            if (_lkpBusinessOperation == null)
            {
                // ValueNode is a delegate that reads Model.BusinessOperationName lazily. Value and
                // HiddenValue are taken from the model at construction time.
                _lkpBusinessOperation = new MVCViewLookup() { Controller = this, Id = "lkpBusinessOperation", ValueNode = () => Model.BusinessOperationName, CssClass = "InlineBlock VerticalAlignMiddle", ParentElement = _divBusinessOperationContainer, Value = Model.BusinessOperationName, HiddenValue = Model.CurrentDossier.Value.OperationId, RemoveInputText = true };
                // The hidden field is built after _lkpBusinessOperation is assigned, so its
                // ParentElement refers to this lookup. The Controller is set again on each
                // attached part so it matches this controller.
                InitializeBusinessOperationHiddenElement();
                _lkpBusinessOperation.HiddenField = _hdnBusinessOperationHidden;
                _lkpBusinessOperation.HiddenField.Controller = this;
                InitializeBusinessOperationTextElement();
                _lkpBusinessOperation.TextField = _txtBusinessOperationText;
                _lkpBusinessOperation.TextField.Controller = this;
                InitializeBusinessOperationButtonElement();
                _lkpBusinessOperation.OpenViewButton = _btnBusinessOperationButton;
                _lkpBusinessOperation.OpenViewButton.Controller = this;
                // This line uses the AutoComplete instance the lookup already exposes; it does not
                // create one.
                _lkpBusinessOperation.AutoComplete.Controller = this;
                // Typing in the lookup triggers an Ajax GET to GetBusinessOperations. The request
                // passes the current text field content, URI-encoded, as inputText, and the form
                // is blocked while the request runs.
                _lkpBusinessOperation.BindTrigger = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "GetBusinessOperations", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "inputText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtBusinessOperationText, AddEncodeUri = true } }) };
                // Selecting an entry calls RefreshOperationLookupAutoComplete. It passes the
                // hidden field value as id and the text field value as name, both URI-encoded.
                _lkpBusinessOperation.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "RefreshOperationLookupAutoComplete", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnBusinessOperationHidden, AddEncodeUri = true } }, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtBusinessOperationText, AddEncodeUri = true } }) });
                _lkpBusinessOperation.DisplayButton = true;
                MVCViewAutoCompleteRowCreator<OperationModelValueNode> rowCreator = null;
                if (rowCreator == null)
                {
                    // The row creator builds one row per found operation, with a single column.
                    // The column carries the operation Id as HiddenValue and the operation Name as
                    // TextValue in its data keys. Its content is the element returned by
                    // InitializeItemOperationNameElement for that row index.
                    rowCreator = (rowIdxAutoComplete1, item) => 
                        {
                            var row = new MVCViewAutoCompleteRow(_lkpBusinessOperation.AutoComplete, rowIdxAutoComplete1);
                            var column = new MVCViewAutoCompleteColumn(row);
                            column.DataKeyValues.Add("HiddenValue", item.Value.Id);
                            column.DataKeyValues.Add("TextValue", item.Value.Name);
                            row.Columns.Add(column);
                            var operationNameElement = InitializeItemOperationNameElement(row, item, rowIdxAutoComplete1);
                            column.Elements.Add(operationNameElement);
                            return row;
                        }
                    ;
                }
                MVCViewAutoCompleteRowCreator<OperationModelValueNode> RowCreatorAnonymousMethod1 = rowCreator;
                // The autocomplete rows come from Model.FoundBusinessOperations, each passed
                // through the row creator above.
                _lkpBusinessOperation.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<OperationModelValueNode, OperationModel>(Model.FoundBusinessOperations, RowCreatorAnonymousMethod1);
                // Only an existing, enabled name node gets a node identifier. The identifier is
                // named after the text input, "txtBusinessOperationText", which ties the model
                // node to that input.
                if (!ReferenceEquals(Model.BusinessOperationName, null) && Model.BusinessOperationName.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.BusinessOperationName);
                    nodeId.Name = "txtBusinessOperationText";
                    Model.BusinessOperationName.NodeId = nodeId;
                }
                AddViewElementInstance("BusinessOperation", _lkpBusinessOperation);
            }
        } //End InitializeBusinessOperationElement
        
        public virtual void InitializeBusinessOperationHiddenElement()
        {
            if (_hdnBusinessOperationHidden == null)
            {
                // Value is a snapshot of the OperationId node, while ValueNode re-reads it through
                // the delegate.
                _hdnBusinessOperationHidden = new MVCViewHidden() { Controller = this, Id = "hdnBusinessOperationHidden", Name = "hdnBusinessOperationHidden", ValueNode = () => Model.CurrentDossier.Value.OperationId, ParentElement = _lkpBusinessOperation, Value = Model.CurrentDossier.Value.OperationId };
                // The node identifier is attached only when a current dossier exists and its
                // OperationId node is present and enabled. It is named "txtBusinessOperationText",
                // the text input's name, not this hidden field's own Name.
                if (Model.CurrentDossier.HasValue && !ReferenceEquals(Model.CurrentDossier.Value.OperationId, null) && Model.CurrentDossier.Value.OperationId.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.OperationId);
                    nodeId.Name = "txtBusinessOperationText";
                    Model.CurrentDossier.Value.OperationId.NodeId = nodeId;
                }
                // Registered under "BusinessOperationHidden". This happens before the lookup
                // itself is registered, because this method runs from within
                // InitializeBusinessOperationElement.
                AddViewElementInstance("BusinessOperationHidden", _hdnBusinessOperationHidden);
            }
        } //End InitializeBusinessOperationHiddenElement
    } // End EditBuyerDossierForProcedureEditSupportControllerGenerated class
} // End BLTemplate.Mvc.Tendering.Controllers.Generated namespace
