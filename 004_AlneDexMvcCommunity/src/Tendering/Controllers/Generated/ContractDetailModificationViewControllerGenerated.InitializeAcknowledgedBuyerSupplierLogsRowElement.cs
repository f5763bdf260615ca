/*
 * Builds, on first use, the part of the contract modification view that shows buyer
 * acknowledgement logs, along with the actions area and its Cancel button. Each Initialize method
 * checks its backing field for null, creates the element, assigns the field, and only then calls
 * the initializers of its children and adds them. A child can therefore set ParentElement to the
 * parent field, which is already assigned. The log repeater creates one span and one line break
 * per entry in Model.AcknowledgeByBuyerLogs, giving each element an id that carries its row index.
 * CleanElements sets the listed backing fields back to null, so the next initialization pass
 * rebuilds those elements.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Behavior;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Html;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Caching;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    
    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationViewModel>
    {
        
        #region Generated Initialize Elements Methods
        
        /// <summary>
        /// Builds the row inside the buyer-logs table of the supplier fieldset. The row holds a
        /// label cell followed by a log-list cell. Because of the null guard, a second call does
        /// nothing until CleanElements clears the field.
        /// </summary>
        public virtual void InitializeAcknowledgedBuyerSupplierLogsRowElement()
        {
            // The field is assigned inside this block before the cell initializers run, because
            // each cell reads it as its ParentElement.
            if (_trAcknowledgedBuyerSupplierLogsRow == null)
            {
                _trAcknowledgedBuyerSupplierLogsRow = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "trAcknowledgedBuyerSupplierLogsRow",
                    ParentElement = _fdsSupplierModificationDetailFieldsetTblAcknowledgedBuyerLogsTable,
                };
                // The collection is created before the cells are added. Cell order is the order of
                // the Add calls: the label cell comes first and the list cell second.
                _trAcknowledgedBuyerSupplierLogsRow.Cells = new MVCViewTableCellCollection();
                InitializeAcknowledgedBuyerSupplierLogsRowCell1Element();
                _trAcknowledgedBuyerSupplierLogsRow.Cells.Add(_trAcknowledgedBuyerSupplierLogsRowTdCell1);
                InitializeAcknowledgedBuyerSupplierLogsRowCell2Element();
                _trAcknowledgedBuyerSupplierLogsRow.Cells.Add(_trAcknowledgedBuyerSupplierLogsRowTdCell2);
            }
        }
        
        /// <summary>
        /// Creates the first cell with the "Label pull-top" classes and puts the acknowledgement
        /// label inside it.
        /// </summary>
        public virtual void InitializeAcknowledgedBuyerSupplierLogsRowCell1Element()
        {
            if (_trAcknowledgedBuyerSupplierLogsRowTdCell1 == null)
            {
                _trAcknowledgedBuyerSupplierLogsRowTdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "trAcknowledgedBuyerSupplierLogsRow_tdCell1",
                    CssClass = "Label pull-top",
                    ParentElement = _trAcknowledgedBuyerSupplierLogsRow,
                };
                // The label initializer reads this cell's field as its parent, so it runs only
                // after the cell exists.
                _trAcknowledgedBuyerSupplierLogsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAcknowledgedBuyerSupplierLogLabelElement();
                _trAcknowledgedBuyerSupplierLogsRowTdCell1.ChildElements.Add(_lblAcknowledgedBuyerSupplierLogLabel);
            }
        }
        
        /// <summary>
        /// Creates the label from the resource key. The same fallback wrapper is used for help
        /// text, title and visible text, so all three show "Acknowledged by buyer" unless the key
        /// resolves to something else.
        /// </summary>
        public virtual void InitializeAcknowledgedBuyerSupplierLogLabelElement()
        {
            if (_lblAcknowledgedBuyerSupplierLogLabel == null)
            {
                StringValueWrapper sentence = new StringValueWrapper("Acknowledged by buyer");
                _lblAcknowledgedBuyerSupplierLogLabel = new MVCViewLabel("Community.Tendering.ContractDetailModificationView.lblAcknowledgedBuyerSupplierLogLabel")
                {
                    Controller = this,
                    Id = "lblAcknowledgedBuyerSupplierLogLabel",
                    CssClass = "Label0 LineHeigth11",
                    ParentElement = _trAcknowledgedBuyerSupplierLogsRowTdCell1,
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                };
                // This branch runs only when Text is a format wrapper. It then passes the format
                // arguments to the client as JSON in the data-sentencevalues attribute.
                if (_lblAcknowledgedBuyerSupplierLogLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceArguments = new List<object>();
                    StringFormatValueWrapper sentenceFormat = _lblAcknowledgedBuyerSupplierLogLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty key, and a value without
                    // HasValue is sent as an empty string. For example, values "A" and an unset
                    // value serialize as two entries whose values are "A" and "".
                    foreach (IValueWrapper<string> value in sentenceFormat.Values)
                    {
                        sentenceArguments.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblAcknowledgedBuyerSupplierLogLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
                }
            }
        }
        
        /// <summary>
        /// Creates the second cell with the "Field" class. It spans two columns and holds the
        /// repeater of buyer log entries.
        /// </summary>
        public virtual void InitializeAcknowledgedBuyerSupplierLogsRowCell2Element()
        {
            if (_trAcknowledgedBuyerSupplierLogsRowTdCell2 == null)
            {
                _trAcknowledgedBuyerSupplierLogsRowTdCell2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "trAcknowledgedBuyerSupplierLogsRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trAcknowledgedBuyerSupplierLogsRow,
                    ColumnSpan = new IntValueWrapper(2),
                };
                // The repeater is created and added here, so its ParentElement refers to this
                // cell.
                _trAcknowledgedBuyerSupplierLogsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAcknowledgedBuyerLogsElement();
                _trAcknowledgedBuyerSupplierLogsRowTdCell2.ChildElements.Add(_rptAcknowledgedBuyerLogs);
                _trAcknowledgedBuyerSupplierLogsRowTdCell2.ColumnSpan = new IntValueWrapper(2);
            }
        }
        
        /// <summary>
        /// Sets up the repeater over Model.AcknowledgeByBuyerLogs. The ValueNode lambda reads the
        /// model property each time it is evaluated. The element creator, in contrast, is handed
        /// the collection as it stands when this method runs.
        /// </summary>
        public virtual void InitializeAcknowledgedBuyerLogsElement()
        {
            if (_rptAcknowledgedBuyerLogs == null)
            {
                _rptAcknowledgedBuyerLogs = new MVCViewRepeater((string)null)
                {
                    Controller = this,
                    Id = "rptAcknowledgedBuyerLogs",
                    ValueNode = () => { return Model.AcknowledgeByBuyerLogs; } ,
                    ParentElement = _trAcknowledgedBuyerSupplierLogsRowTdCell2,
                };
                // This delegate is called once for each log entry. For row index 3, it produces a
                // repeater element for row 3 with a single item holding
                // spnAcknowledgedBuyerLogValue_3 followed by brkAcknowledgedBuyerLogBreak_3.
                MVCViewRepeaterElementCreator<StringValueNode> elementCreator = (MVCViewRepeaterElementCreator<StringValueNode>)((int rowIdxAcknowledgedBuyerLogs, StringValueNode item) =>
                {
                    // The repeater element is linked back to _rptAcknowledgedBuyerLogs, which is
                    // already assigned when any row is created.
                    MVCViewRepeaterElement repeaterAcknowledgedBuyerLogsItem = new MVCViewRepeaterElement(this._rptAcknowledgedBuyerLogs, rowIdxAcknowledgedBuyerLogs,null)
                    {
                        Controller = this,
                    };
                    MVCViewRepeaterElementItem repeaterAcknowledgedBuyerLogsElement = new MVCViewRepeaterElementItem(repeaterAcknowledgedBuyerLogsItem,null);
                    // The item's parent is set to the row element before the item is added to it,
                    // so the span and break can be parented to the item.
                    repeaterAcknowledgedBuyerLogsElement.ParentElement = repeaterAcknowledgedBuyerLogsItem;
                    repeaterAcknowledgedBuyerLogsItem.Items.Add(repeaterAcknowledgedBuyerLogsElement);
                    // The span comes before the break in Elements, so each log line renders as its
                    // text followed by a line break.
                    MVCViewSpan spnAcknowledgedBuyerLogValueElement = InitializeAcknowledgedBuyerLogValueElement(repeaterAcknowledgedBuyerLogsElement, item, rowIdxAcknowledgedBuyerLogs);
                    repeaterAcknowledgedBuyerLogsElement.Elements.Add(spnAcknowledgedBuyerLogValueElement);
                    MVCViewBreakline brkAcknowledgedBuyerLogBreakElement = InitializeAcknowledgedBuyerLogBreakElement(repeaterAcknowledgedBuyerLogsElement, item, rowIdxAcknowledgedBuyerLogs);
                    repeaterAcknowledgedBuyerLogsElement.Elements.Add(brkAcknowledgedBuyerLogBreakElement);
                    return repeaterAcknowledgedBuyerLogsItem;
                });
                // The creator pairs the model collection with the per-row delegate, and the
                // repeater uses it to produce one element per entry.
                MVCViewRepeaterValueNodeElementsCreator<StringValueNode, string> creator = new MVCViewRepeaterValueNodeElementsCreator<StringValueNode, string>(this.Model.AcknowledgeByBuyerLogs, elementCreator);
                _rptAcknowledgedBuyerLogs.ElementCreator = creator;
                // The repeater's node id is set only when the collection exists and is enabled. A
                // null or disabled collection keeps its existing NodeId.
                if (!ReferenceEquals(this.Model.AcknowledgeByBuyerLogs, null) && this.Model.AcknowledgeByBuyerLogs.IsEnabled)
                {
                    // Naming the node after the repeater id ties the model collection to the
                    // rendered element rptAcknowledgedBuyerLogs.
                    MVCViewElementNodeIdentifier modelNodeIdForRepeater = new MVCViewElementNodeIdentifier(this.Model.AcknowledgeByBuyerLogs);
                    modelNodeIdForRepeater.Name = "rptAcknowledgedBuyerLogs";
                    this.Model.AcknowledgeByBuyerLogs.NodeId = modelNodeIdForRepeater;
                }
            }
        }
        
        /// <summary>
        /// Builds the span for one log entry. Unlike the shared elements, it is not cached in a
        /// field, so every call returns a new span whose id ends with the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeAcknowledgedBuyerLogValueElement(MVCViewElement parent, StringValueNode item, int rowIdxAcknowledgedBuyerLogs)
        {
            // The ValueNode lambda captures this row's item, so each span is bound to its own
            // entry rather than to the loop's last value.
            MVCViewSpan spnAcknowledgedBuyerLogValueElement = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = string.Format("spnAcknowledgedBuyerLogValue_{0}",rowIdxAcknowledgedBuyerLogs),
                ValueNode = () => { return item; } ,
                CssClass = "HelpTextPageTitle ",
                ParentElement = parent,
            };
            // An entry with a value is used directly as the span text, and an entry without one
            // leaves the text null.
            spnAcknowledgedBuyerLogValueElement.Text = item.HasValue? item : null;
            // This is the same format-argument handling as the label: each value with no HasValue
            // is serialized as an empty string under an empty key.
            if (spnAcknowledgedBuyerLogValueElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceArguments = new List<object>();
                StringFormatValueWrapper sentenceFormat = spnAcknowledgedBuyerLogValueElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sentenceFormat.Values)
                {
                    sentenceArguments.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                spnAcknowledgedBuyerLogValueElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
            }
            // Only a non-null, enabled entry gets a node id. The id's name matches the span id,
            // for example spnAcknowledgedBuyerLogValue_0 for the first row.
            if (!ReferenceEquals(item, null) && item.IsEnabled)
            {
                MVCViewElementNodeIdentifier modelNodeIdForValue = new MVCViewElementNodeIdentifier(item);
                modelNodeIdForValue.Name = string.Format("spnAcknowledgedBuyerLogValue_{0}",rowIdxAcknowledgedBuyerLogs);
                item.NodeId = modelNodeIdForValue;
            }
            return spnAcknowledgedBuyerLogValueElement;
        }
        
        /// <summary>
        /// Creates a fresh line break for one row, with an id carrying the row index so that ids
        /// stay distinct across rows.
        /// </summary>
        public virtual MVCViewBreakline InitializeAcknowledgedBuyerLogBreakElement(MVCViewElement parent, StringValueNode item, int rowIdxAcknowledgedBuyerLogs)
        {
            MVCViewBreakline brkAcknowledgedBuyerLogBreakElement = new MVCViewBreakline((string)null)
            {
                Controller = this,
                Id = string.Format("brkAcknowledgedBuyerLogBreak_{0}",rowIdxAcknowledgedBuyerLogs),
                ParentElement = parent,
            };
            return brkAcknowledgedBuyerLogBreakElement;
        }
        
        /// <summary>
        /// Builds the actions container under the main form and puts the Cancel button inside it.
        /// </summary>
        public virtual void InitializeActionsDivElement()
        {
            // The div field is assigned before InitializeCancelButtonElement runs, because the
            // button reads it as its parent.
            if (_divActionsDiv == null)
            {
                _divActionsDiv = new MVCViewDiv((string)null)
                {
                    Controller = this,
                    Id = "divActionsDiv",
                    ParentElement = _frmMainForm,
                };
                _divActionsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelButtonElement();
                _divActionsDiv.ChildElements.Add(_btnCancelButton);
            }
        }
        
        /// <summary>
        /// Creates the Cancel button from its resource key, using "Cancel" as the fallback for help
        /// text, title and visible text.
        /// </summary>
        public virtual void InitializeCancelButtonElement()
        {
            if (_btnCancelButton == null)
            {
                StringValueWrapper sentence = new StringValueWrapper("Cancel");
                _btnCancelButton = new MVCViewButton("Community.Tendering.ContractDetailModificationView.btnCancelButton")
                {
                    Controller = this,
                    Id = "btnCancelButton",
                    CssClass = "btn btn-link pull-right",
                    ParentElement = _divActionsDiv,
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                };
                // When the text is a format wrapper, the format arguments are exposed to the
                // client in data-sentencevalues, as for the label.
                if (_btnCancelButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceArguments = new List<object>();
                    StringFormatValueWrapper sentenceFormat = _btnCancelButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceFormat.Values)
                    {
                        sentenceArguments.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnCancelButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
                }
                // Clicking the button calls the client-side JavaScript function
                // CloseModalSupportView. The trigger is added inside the null guard, so a button
                // instance receives it only once.
                _btnCancelButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }
        
        /// <summary>
        /// Entry point for building the element tree. The base class initializes first, then the
        /// main form tree is built. OnAfterInitializeElements runs last, so it sees the elements
        /// that InitializeMainFormElement created.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        #endregion
        
        #region Generated Initialize Perspective Elements Methods
        
        
        /// <summary>
        /// The switch has no cases, so this always returns null whatever the current perspective. A
        /// derived class can override it to supply perspective-specific placeholder values.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch(this.Model.CurrentPerspective){
            }
            return value;
        }
        #endregion
        
        #region Generated Localized Helpers
                /// <summary>
                /// Like the placeholder value method, this returns null for every perspective
                /// unless overridden.
                /// </summary>
                protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch(this.Model.CurrentPerspective){
            }
            return value;
        }
        
        /// <summary>
        /// This also returns null for every perspective. Overrides can supply perspective-specific
        /// tooltips keyed by the given key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch(this.Model.CurrentPerspective){
            }
            return value;
        }
        #endregion
        /// <summary>
        /// Sets each listed backing field to null. The next call to the matching Initialize method
        /// then passes its null guard and creates a new element instead of reusing the old one.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _fdsGeneralInfoFieldset = null;
            _tblMainTable = null;
            _trUniqueIdentifierRow = null;
            _trUniqueIdentifierRowTdCell1 = null;
            _lblUniqueIdentifierLabel = null;
            _trUniqueIdentifierRowTdCell2 = null;
            _txtUniqueIdentifierValue = null;
            _trUniqueIdentifierRowTdCell3 = null;
            _trContractUniqueIdentifierRow = null;
            _trContractUniqueIdentifierRowTdCell1 = null;
            _lblContractUniqueIdentifierLabel = null;
            _trContractUniqueIdentifierRowTdCell2 = null;
            _txtContractUniqueIdentifierValue = null;
            _trContractUniqueIdentifierRowTdCell3 = null;
            _trStateRow = null;
            _trStateRowTdCell1 = null;
            _lblStateLabel = null;
            _trStateRowTdCell2 = null;
            _spnStateValue = null;
            _trStateRowTdCell3 = null;
            _trTypeRow = null;
            _trTypeRowTdCell1 = null;
            _lblTypeLabel = null;
            _trTypeRowTdCell2 = null;
            _spnTypeValue = null;
            _trTypeRowTdCell3 = null;
            _trSupplierAcknowledgeRow = null;
            _trSupplierAcknowledgeRowTdCell1 = null;
            _lblSupplierAcknowledgeLabel = null;
            _trSupplierAcknowledgeRowTdCell2 = null;
            _chkSupplierAcknowledgeValue = null;
            _trSupplierAcknowledgeRowTdCell3 = null;
            _trStateDateRow = null;
            _trStateDateRowTdCell1 = null;
            _lblStateDateLabel = null;
            _trStateDateRowTdCell2 = null;
            _dtmbStateDateValue = null;
            _trStateDateRowTdCell3 = null;
            _trPurposeRow = null;
            _trPurposeRowTdCell1 = null;
            _lblPurposeLabel = null;
            _trPurposeRowTdCell2 = null;
            _txaModificationPurpose = null;
            _trPurposeRowTdCell3 = null;
            _fdsModificationFieldSet = null;
            _fdsModificationFieldSetTblModificationFiles = null;
            _fdsModificationFieldSetTblModificationFilesTrModificationFiles = null;
            _fdsModificationFieldSetTblModificationFilesTrModificationFilesTdCell1 = null;
            _spnModificationFilesTitle = null;
            _fdsModificationFieldSetTblModificationFilesTrRowHeader = null;
            _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1 = null;
            _spnDocumentQ = null;
            _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2 = null;
            _spnDocumentNameGen = null;
            _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell3 = null;
            _spnDocumentDetail = null;
            _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeater = null;
            _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1 = null;
            _fdsModificationDetailFieldset = null;
            _fdsBuyerModificationDetailFieldset = null;
            _spnContractChangeStateFor = null;
            _brkContractChangeStateForBreak = null;
            _brkContractChangeStateForBreak1 = null;
            _fdsBuyerModificationDetailFieldsetTblTableChanges = null;
            _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable = null;
            _trAcknowledgedSupplierLogsRow = null;
            _trAcknowledgedSupplierLogsRowTdCell1 = null;
            _lblAcknowledgedSupplierLogLabel = null;
            _trAcknowledgedSupplierLogsRowTdCell2 = null;
            _fdsSupplierModificationDetailFieldset = null;
            _fdsSupplierModificationDetailFieldsetTblSupplierTableChanges = null;
            _spnNoSupplierChanges = null;
            _fdsSupplierModificationDetailFieldsetTblAcknowledgedBuyerLogsTable = null;
            // Clearing the row and its two cells makes
            // InitializeAcknowledgedBuyerSupplierLogsRowElement rebuild the row, its cells and
            // their label on the next pass.
            _trAcknowledgedBuyerSupplierLogsRow = null;
            _trAcknowledgedBuyerSupplierLogsRowTdCell1 = null;
            _lblAcknowledgedBuyerSupplierLogLabel = null;
            _trAcknowledgedBuyerSupplierLogsRowTdCell2 = null;
            _divActionsDiv = null;
            _btnCancelButton = null;
        }
        
        /// <summary>
        /// No model defaults are set for this view.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Replaces the supplier-logs node value with a new, empty node of string entries and
        /// initializes its child nodes. This runs against the model, not the buyer-logs collection
        /// used by the repeater.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.AcknowledgeBySupplierLogs.Value = new NodeBase<StringValueNode>(); 
            Model.AcknowledgeBySupplierLogs.Value.InitializeChildNodes();
        }
        
        #region CLIENT METHODS
        
        /// <summary>
        ///     Fill Model with field values of element 'MainForm'
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
                
        #endregion
        
    #region SERVER METHODS
        
        
        /// <summary>
        ///     Update Reference Data version of field 'VersionNorm' of element 'MainForm'
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        ///     Update Extensible Attribute of field 'ExtensibleAttributes' of element 'MainForm'
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        #endregion
        
        #region OVERRIDABLE METHODS
        
        /// <summary>
        /// The model is always created in View mode with the controller's current perspective.
        /// </summary>
        protected override ContractDetailModificationViewModel CreateModel()
        {
            return new ContractDetailModificationViewModel(ContractDetailModificationViewInitActionEnum.View, _currentPerspective);
        }
        
        #endregion
    }
}
