/*
 * Lazily builds view elements for a planned-acquisitions search form: a text box and a button
 * attached to the business operation lookup, one span per autocomplete result row, and the fourth
 * row of the form table with its type label. Each element method first checks its backing field,
 * so repeated calls reuse the element already built and register it only once. Container methods
 * run their child initializers before adding the resulting fields, so each child's ParentElement
 * points at the container just assigned. Parents such as _lkpBusinessOperation, _tblFormTable and
 * _tblFormTableTrRow3 are read when the method runs, so they must already be initialized or the
 * child gets a null parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.DocumentsManager.Enums;
    using Fenlalio.Translator.Services.Models;
    using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Services.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Mvc.Marketplace.MetaModels;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.Mvc.Marketplace.Users.Models;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.BI.MvcLib.Models;
    
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
        
        public virtual void InitializeBusinessOperationTextElement() {
            // The null check makes this idempotent: a second call leaves the existing text box,
            // its bindings and its registration untouched.
            if ((_txtBusinessOperationText == null)) {
                // One empty wrapper instance is shared as both HelpText and Title, so changing its
                // content later changes both.
                StringValueWrapper tempHelpText = new StringValueWrapper("");
                this._txtBusinessOperationText = new MVCViewTextBox("BusinessLine.Tendering.SearchPlannedAcquisitions.txtBusinessOperationText");
                this._txtBusinessOperationText.Controller = this;
                this._txtBusinessOperationText.Id = "txtBusinessOperationText";
                this._txtBusinessOperationText.Name = "txtBusinessOperationText";
                // The delegate reads Model.SVBusinessOperationName at evaluation time, while Value
                // below stores the node reference present at initialization; replacing the model
                // node afterwards affects only the delegate.
                this._txtBusinessOperationText.ValueNode = delegate () {return Model.SVBusinessOperationName;};
                this._txtBusinessOperationText.ParentElement = _lkpBusinessOperation;
                this._txtBusinessOperationText.HelpText = tempHelpText;
                this._txtBusinessOperationText.Title = tempHelpText;
                this._txtBusinessOperationText.Value = Model.SVBusinessOperationName;
                // A node identifier is attached only when the model node exists and is enabled; a
                // null or disabled node keeps whatever NodeId it already had.
                if (((!object.ReferenceEquals(Model.SVBusinessOperationName, null) && Model.SVBusinessOperationName.IsEnabled))) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SVBusinessOperationName);
                    nodeIdentifier.Name = "txtBusinessOperationText";
                    Model.SVBusinessOperationName.NodeId = nodeIdentifier;
                }
                // The key "BusinessOperationText" is the registration name, distinct from the
                // element Id "txtBusinessOperationText".
                this.AddViewElementInstance("BusinessOperationText", _txtBusinessOperationText);
            }
        }
        
        public virtual void InitializeBusinessOperationButtonElement() {
            if ((_btnBusinessOperationButton == null)) {
                // The button is created with a null argument and no text is assigned here, so the
                // sentence-values block below runs only if Text already holds a
                // StringFormatValueWrapper.
                this._btnBusinessOperationButton = new MVCViewButton(null);
                this._btnBusinessOperationButton.Controller = this;
                this._btnBusinessOperationButton.Id = "btnBusinessOperationButton";
                this._btnBusinessOperationButton.ParentElement = _lkpBusinessOperation;
                if ((this._btnBusinessOperationButton.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = (this._btnBusinessOperationButton.Text as StringFormatValueWrapper);
                    // Each wrapped value becomes an entry with an empty Separator and its string,
                    // or an empty string when unset; values "A" and an unset one give two entries
                    // with Values "A" and "".
                    foreach (IValueWrapper<string> sentenceValue in sentenceValueWrapper.Values) {
                        sentenceValues.Add(new {
                            Separator = string.Empty,
                            Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    this._btnBusinessOperationButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                {
                    // Clicking opens SelectBusinessOperation/Index in the "BusinessOperationModal"
                    // dialog; Esc does not close it, the modal close control does, the title is
                    // shown and only the inner frame scrolls.
                    MVCViewElementOpenPageInModalDialogBoxTrigger tempOnClickTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                    tempOnClickTrigger.ModalDialogId = "BusinessOperationModal";
                    tempOnClickTrigger.ScrollBar = false;
                    tempOnClickTrigger.EscClose = false;
                    tempOnClickTrigger.ModalClose = true;
                    tempOnClickTrigger.ShowTitle = true;
                    tempOnClickTrigger.IframeScrollBar = true;
                    tempOnClickTrigger.AreaName = AREA_NAME;
                    tempOnClickTrigger.ControllerName = "SelectBusinessOperation";
                    tempOnClickTrigger.ActionName = "Index";
                    // The dialog receives onlyActive fixed to true, the model key and the PPC
                    // unique name, so the selection page knows which dossier and profile it
                    // serves.
                    tempOnClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                    Name = "onlyActive", 
                                    Value = new BooleanValueWrapper(true)}, 
                                new MVCViewArgument() {
                                    Name = "buyerDossierModelKey", 
                                    Value = Model.ModelKey}, 
                                new MVCViewArgument() {
                                    Name = "profileName", 
                                    Value = Model.PPCUniqueName}});
                    // Model.ModelKey.Value is read directly, so ModelKey must hold a value before
                    // this runs; the URL targets this controller's RefreshOperationLookup action
                    // in the same area.
                    tempOnClickTrigger.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RefreshOperationLookup");
                    this._btnBusinessOperationButton.OnClick.Add(tempOnClickTrigger);
                    // The action key "SelectBusinessOperation.Index" matches the trigger's
                    // controller and action, and is passed with the button to
                    // GetServiceActionConfiguration.
                    GetServiceActionConfiguration(new string[] {
                                "SelectBusinessOperation.Index"}, _btnBusinessOperationButton);
                    this.AddViewElementInstance("BusinessOperationButton", _btnBusinessOperationButton);
                }
            }
        }
        
        /// <summary>
        /// Unlike the other initializers this has no backing field or registration: every call
        /// builds a new span for one autocomplete row and returns it to the caller.
        /// </summary>
        public virtual MVCViewSpan InitializeBusinessOperationAutoComplete1ItemOperationNameElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode item, int rowIdxAutoComplete1) {
            MVCViewSpan itemOperationNameElement = new MVCViewSpan(null);
            itemOperationNameElement.Controller = this;
            // The row index makes ids unique per row; row 2 yields
            // "lkpBusinessOperation_acplAutoComplete1_spnItemOperationName_2".
            itemOperationNameElement.Id = String.Format("lkpBusinessOperation_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1);
            // The lambda captures item and dereferences item.Value.Name only when evaluated.
            itemOperationNameElement.ValueNode = () => {return item.Value.Name;};
            itemOperationNameElement.ParentElement = parent;
            // Text stays null when the item or its name has no value, and then the sentence-values
            // block is skipped.
            itemOperationNameElement.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
            if ((itemOperationNameElement.Text is StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper sentenceValueWrapper = (itemOperationNameElement.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in sentenceValueWrapper.Values) {
                    sentenceValues.Add(new {
                        Separator = string.Empty,
                        Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                itemOperationNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            
            // The node identifier reuses the span id, so the model name node and the rendered span
            // share one name per row.
            if ((item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)) {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeIdentifier.Name = String.Format("lkpBusinessOperation_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1);
                item.Value.Name.NodeId = nodeIdentifier;
            }
            return itemOperationNameElement;
        }

        
        /// <summary>
        /// This third cell of row 3 gets the "Validation" class and no child elements here.
        /// </summary>
        public virtual void InitializeFormTableRow3Cell3Element() {
            if ((_tblFormTableTrRow3TdCell3 == null)) {
                this._tblFormTableTrRow3TdCell3 = new MVCViewTableCell(null);
                this._tblFormTableTrRow3TdCell3.Controller = this;
                this._tblFormTableTrRow3TdCell3.Id = "tblFormTable_trRow3_tdCell3";
                this._tblFormTableTrRow3TdCell3.CssClass = "Validation";
                this._tblFormTableTrRow3TdCell3.ParentElement = _tblFormTableTrRow3;
                this.AddViewElementInstance("FormTableRow3Cell3", _tblFormTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Builds row 4 and its three cells, then registers the row after its cells.
        /// </summary>
        public virtual void InitializeFormTableRow4Element() {
            if ((_tblFormTableTrRow4 == null)) {
                this._tblFormTableTrRow4 = new MVCViewTableRow(null);
                this._tblFormTableTrRow4.Controller = this;
                this._tblFormTableTrRow4.Id = "tblFormTable_trRow4";
                // Visibility is wrapped in a delegate, so Model.SVType.IsVisible is read each time
                // visibility is evaluated, not once at initialization.
                this._tblFormTableTrRow4.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate () {return Model.SVType.IsVisible;});
                this._tblFormTableTrRow4.ParentElement = _tblFormTable;
                // A new cell collection is assigned before the cells are added; cell order Label,
                // Field, Validation follows the call order below.
                _tblFormTableTrRow4.Cells = new MVCViewTableCellCollection();
                this.InitializeFormTableRow4Cell1Element();
                // Each cell initializer sets its field first; adding before initializing would add
                // null.
                _tblFormTableTrRow4.Cells.Add(_tblFormTableTrRow4TdCell1);
                this.InitializeFormTableRow4Cell2Element();
                _tblFormTableTrRow4.Cells.Add(_tblFormTableTrRow4TdCell2);
                this.InitializeFormTableRow4Cell3Element();
                _tblFormTableTrRow4.Cells.Add(_tblFormTableTrRow4TdCell3);
                this.AddViewElementInstance("FormTableRow4", _tblFormTableTrRow4);
            }
        }
        
        /// <summary>
        /// Label cell of row 4, holding the type label.
        /// </summary>
        public virtual void InitializeFormTableRow4Cell1Element() {
            if ((_tblFormTableTrRow4TdCell1 == null)) {
                this._tblFormTableTrRow4TdCell1 = new MVCViewTableCell(null);
                this._tblFormTableTrRow4TdCell1.Controller = this;
                this._tblFormTableTrRow4TdCell1.Id = "tblFormTable_trRow4_tdCell1";
                this._tblFormTableTrRow4TdCell1.CssClass = "Label";
                this._tblFormTableTrRow4TdCell1.ParentElement = _tblFormTableTrRow4;
                // The child collection is created here, so the label must be initialized after it
                // and then added.
                _tblFormTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTypeLabelElement();
                _tblFormTableTrRow4TdCell1.ChildElements.Add(_lblTypeLabel);
                this.AddViewElementInstance("FormTableRow4Cell1", _tblFormTableTrRow4TdCell1);
            }
        }
        
        public virtual void InitializeTypeLabelElement() {
            if ((_lblTypeLabel == null)) {
                // The fixed text "Type:" serves as help text, title and visible text through one
                // shared wrapper.
                StringValueWrapper tempHelpText = new StringValueWrapper("Type:");
                // The constructor argument is the resource-style key for this label; the displayed
                // text below comes from the literal wrapper.
                this._lblTypeLabel = new MVCViewLabel("BusinessLine.Tendering.SearchPlannedAcquisitions.lblTypeLabel");
                this._lblTypeLabel.Controller = this;
                this._lblTypeLabel.Id = "lblTypeLabel";
                this._lblTypeLabel.ParentElement = _tblFormTableTrRow4TdCell1;
                this._lblTypeLabel.HelpText = tempHelpText;
                this._lblTypeLabel.Title = tempHelpText;
                this._lblTypeLabel.Text = tempHelpText;
                // Text was just set to a StringValueWrapper, so this check succeeds only if
                // StringValueWrapper derives from StringFormatValueWrapper.
                if ((_lblTypeLabel.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = (_lblTypeLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceValueWrapper.Values) {
                        sentenceValues.Add(new {
                            Separator = string.Empty,
                            Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    this._lblTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registered under "TypeLabel" after its parent cell field was assigned by the
                // caller, so ParentElement is not null when called through row 4.
                this.AddViewElementInstance("TypeLabel", _lblTypeLabel);
            }
        }
        
        /// <summary>
        /// Field cell of row 4, holding the type radio button group.
        /// </summary>
        public virtual void InitializeFormTableRow4Cell2Element() {
            if ((_tblFormTableTrRow4TdCell2 == null)) {
                this._tblFormTableTrRow4TdCell2 = new MVCViewTableCell(null);
                this._tblFormTableTrRow4TdCell2.Controller = this;
                this._tblFormTableTrRow4TdCell2.Id = "tblFormTable_trRow4_tdCell2";
                this._tblFormTableTrRow4TdCell2.CssClass = "Field";
                this._tblFormTableTrRow4TdCell2.ParentElement = _tblFormTableTrRow4;
                _tblFormTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeTypeElement is expected to assign _rdbgType; whatever that field holds
                // afterwards, null included, is added as the cell's child.
                this.InitializeTypeElement();
                _tblFormTableTrRow4TdCell2.ChildElements.Add(_rdbgType);
                this.AddViewElementInstance("FormTableRow4Cell2", _tblFormTableTrRow4TdCell2);
            }
        }
    }
}
