/*
 * Builds the view elements for the activation-state row of an edit form and for the button row
 * that holds the cancel and confirm buttons. It also runs whole-tree initialization, supplies
 * per-perspective placeholder hooks, and resets the element fields. Each Initialize method tests
 * its private field for null and creates the element only once. It links the element to this
 * controller and to a parent read from another field. A container method then calls its child's
 * initializer and appends the child. Because a parent is read from its field at construction, a
 * container must be assigned before its child initializer runs. CleanElements nulls the element
 * fields so the next initialization pass rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.SupportData.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    /// <summary>
    /// Parcial class of the page SupportDataItemEdit generated from the controller AlneDex.Mvc.Community.SupportData.Controllers.SupportDataItemEditController.
    /// </summary>
    public abstract partial class SupportDataItemEditControllerGenerated : CommunityControllerBase<SupportDataItemEditModel>
    {
        /// <summary>
        /// Initializes the ActivationStateL element.
        /// </summary>
        public virtual void InitializeActivationStateLElement()
        {
            // The null test makes repeat calls do nothing, so a second call keeps the existing
            // label and its attributes. The label is rebuilt only after its field is set back to
            // null, as CleanElements does.
            if(_lblActivationStateL == null)
            {
                // ParentElement reads _trRowActivationStateTdCell1 at this moment, so that cell
                // must already be built or the label gets a null parent. AssociatedElementId ties
                // the label by id to the select created in InitializeActivationStateFElement,
                // whose Id is selActivationStateF.
                _lblActivationStateL = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(key: "Community.SupportData.SupportDataItemEdit.lblActivationStateL")
                {
                    Controller = this,
                    Id = "lblActivationStateL",
                    ParentElement = _trRowActivationStateTdCell1,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activation State"),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activation State"),
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activation State"),
                    AssociatedElementId = "selActivationStateF"
                };
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper. For any other wrapper, the label carries no
                // data-sentencevalues attribute.
                if(_lblActivationStateL.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The anonymous entries are kept as dynamic so one list can hold them for
                    // serialization.
                    List<dynamic> sentenceValues = new List<dynamic>();
                    var stringFormatWrapper = _lblActivationStateL.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes one entry, in the wrapper's order. For example,
                    // two values, the first holding "5" and the second with HasValue false, give
                    // an entry with empty Key and Value "5", then an entry with empty Key and
                    // empty Value.
                    foreach(var valueWrapper in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    // The list goes through JsonHelper.SerializeToHtmlAttribute into the
                    // attribute. An empty Values collection still writes the attribute, holding an
                    // empty list.
                    _lblActivationStateL.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the Cell2 element.
        /// </summary>
        public virtual void InitializeRowActivationStateCell2Element()
        {
            // The cell is built only once, following the same null-check rule as the label.
            if(_trRowActivationStateTdCell2 == null)
            {
                // Layout cells take a null key. The Field class marks this as the input column,
                // while cell 3 of the same row uses Validation.
                _trRowActivationStateTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(key: null)
                {
                    Controller = this,
                    Id = "trRowActivationState_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowActivationState
                };
                // The child collection must exist before the Add below, because it is filled right
                // after the child initializer returns.
                _trRowActivationStateTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field was assigned above, so the select created here takes it as
                // ParentElement; calling this before the assignment would leave that parent null.
                // If the select already exists, it stays unchanged with its original parent.
                InitializeActivationStateFElement();
                // Adds whatever the select field holds after initialization. Repeat calls of this
                // method skip the whole block, so the select is not appended twice.
                _trRowActivationStateTdCell2.ChildElements.Add(_selActivationStateF);
            }
        }
        
        /// <summary>
        /// Initializes the ActivationStateF element.
        /// </summary>
        public virtual void InitializeActivationStateFElement()
        {
            if(_selActivationStateF == null)
            {
                // Id and Name are both selActivationStateF, matching the label's
                // AssociatedElementId. ItemCreator maps each node of Model.ActivationStates to an
                // option. The option key is the BaseState prefix plus the node value's string
                // form, the text is that same string, and the value is the Int32 cast of
                // Value.Value as text. A value printing as Name and casting to 3 gives key
                // CommonLibrary.Common.BaseState.Name, text Name and value "3". Model is
                // dereferenced here.
                _selActivationStateF = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect(key: "Community.SupportData.SupportDataItemEdit.selActivationStateF")
                {
                    Controller = this,
                    Id = "selActivationStateF",
                    Name = "selActivationStateF",
                    ParentElement = _trRowActivationStateTdCell2,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?>(Model.ActivationStates, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>(itemActivationStateF => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.BaseState." + itemActivationStateF.Value.ToString())
                    {
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemActivationStateF.Value.ToString()),
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((Int32)itemActivationStateF.Value.Value).ToString())
                    }))
                };
                // Registers the same prefix that the option keys above are built from. This runs
                // only on the first build of the select.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                // The label is read from its field now. If InitializeActivationStateLElement has
                // not run yet, this stores null, and the link is never refreshed because the block
                // runs once.
                _selActivationStateF.AssociatedLabel = _lblActivationStateL;
            }
        }
        
        /// <summary>
        /// Initializes the Cell3 element.
        /// </summary>
        public virtual void InitializeRowActivationStateCell3Element()
        {
            // This cell gets no children here; it only carries the Validation class beside the
            // field cell.
            if(_trRowActivationStateTdCell3 == null)
            {
                _trRowActivationStateTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(key: null)
                {
                    Controller = this,
                    Id = "trRowActivationState_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowActivationState
                };
            }
        }
        
        /// <summary>
        /// Initializes the tblMainTable_trButtons element of the 'AlneDex.Mvc.Community.SupportData.Views.SupportDataItemEdit.frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable' page.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableButtonsElement()
        {
            // The buttons row is built once. Its parent is the main table field, which must
            // already be set.
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(key: null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                };
                // Rows keep their children in Cells rather than ChildElements, and the collection
                // must exist before the Add below.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already assigned, so the cell built next takes it as its
                // parent.
                InitializeMainFormContainerTableRow1Cell1MainTableButtonsCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trButtons.tdCell1 element of the 'AlneDex.Mvc.Community.SupportData.Views.SupportDataItemEdit.frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable' page.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableButtonsCell1Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1 == null)
            {
                // ParentElement reads the buttons row field, which
                // InitializeMainFormContainerTableRow1Cell1MainTableButtonsElement assigns before
                // calling this method.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(key: null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons
                };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Parent-first order again: the cell is assigned before the div that references it
                // is built.
                InitializeMainFormContainerTableRow1Cell1MainTableButtonsCell1ButtonsElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons);
            }
        }
        
        /// <summary>
        /// Initializes the divButtons element of the 'AlneDex.Mvc.Community.SupportData.Views.SupportDataItemEdit.frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable' page.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableButtonsCell1ButtonsElement()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons == null)
            {
                // This FenlalioButtonLine div is the parent that both buttons read when they are
                // constructed.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(key: null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1
                };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Cancel is initialized and appended before Confirm, so the div holds them in that
                // order.
                InitializeCancelAndCloseGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons.ChildElements.Add(_btnCancelAndCloseGen);
                // Confirm is appended second, after Cancel.
                InitializeConfirmGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
            }
        }
        
        /// <summary>
        /// Initializes the Cancel_and_close element.
        /// </summary>
        public virtual void InitializeCancelAndCloseGenElement()
        {
            if(_btnCancelAndCloseGen == null)
            {
                // Key, id and parent are fixed, and HelpText, Title and Text all use the same
                // literal.
                _btnCancelAndCloseGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(key: "Community.SupportData.SupportDataItemEdit.btnCancelAndCloseGen")
                {
                    Controller = this,
                    Id = "btnCancelAndCloseGen",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel and close"),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel and close"),
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel and close")
                };
                // This is the same sentence-values step as for the label, applied to the button's
                // Text.
                if(_btnCancelAndCloseGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    var stringFormatWrapper = _btnCancelAndCloseGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var valueWrapper in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    _btnCancelAndCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click invokes the client-side JavaScript method CloseModalSupportView. This
                // button gets no postback trigger.
                _btnCancelAndCloseGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        
        /// <summary>
        /// Initializes the Confirm element.
        /// </summary>
        public virtual void InitializeConfirmGenElement()
        {
            if(_btnConfirmGen == null)
            {
                // Confirm shares the div parent with Cancel, so the div must be assigned first or
                // ParentElement is null.
                _btnConfirmGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(key: "Community.SupportData.SupportDataItemEdit.btnConfirmGen")
                {
                    Controller = this,
                    Id = "btnConfirmGen",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm"),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm"),
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm")
                };
                // This is the same sentence-values step, applied to the Confirm text.
                if(_btnConfirmGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    var stringFormatWrapper = _btnConfirmGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var valueWrapper in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    _btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts to the Confirm action on this controller's own AreaName and
                // ControllerName, read from the instance when the button is first built. UseAjax
                // is true, BlockForm is true, and BypassFormSubmit is false.
                _btnConfirmGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true
                });
                // Hands the action identifier SupportDataItemEdit.Confirm and the button to
                // GetServiceActionConfiguration, after the click trigger is attached.
                GetServiceActionConfiguration(new string[] {
                        "SupportDataItemEdit.Confirm"
                    }, _btnConfirmGen);
            }
        }
        
        /// <summary>
        /// Initializes all the elements of the request.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are built first, then the form tree through InitializeMainFormElement,
            // then the OnAfterInitializeElements hook. This order means the hook runs on
            // already-built elements.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
            // The culture update runs last, after every element above exists, using the value held
            // in Model.MultiLanguageSelected.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }
        /// <summary>
        /// Initializes element place holders values. Can be called by elements if they need their place holders.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // The variable starts null and no case assigns it, so Default, Create, Update and any
            // other perspective all return null. Being virtual, this can be overridden to supply a
            // value per perspective, key and element.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            switch(Model.CurrentPerspective)
            {
                case Mvc.Community.SupportData.Models.SupportDataItemEditPerspectiveEnum.Default:
                break;
                case Mvc.Community.SupportData.Models.SupportDataItemEditPerspectiveEnum.Create:
                break;
                case Mvc.Community.SupportData.Models.SupportDataItemEditPerspectiveEnum.Update:
                break;
            }
            return value;
        }
        /// <summary>
        /// Initializes element place holders toolTips' values. Can be called by elements if they need their place holders.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Same shape as the placeholder value: each case breaks without assigning, so null is
            // returned for every perspective unless an override replaces this.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> helpText = null;
            switch(Model.CurrentPerspective)
            {
                case Mvc.Community.SupportData.Models.SupportDataItemEditPerspectiveEnum.Default:
                break;
                case Mvc.Community.SupportData.Models.SupportDataItemEditPerspectiveEnum.Create:
                break;
                case Mvc.Community.SupportData.Models.SupportDataItemEditPerspectiveEnum.Update:
                break;
            }
            return helpText;
        }
        /// <summary>
        /// Initializes element place holders tips' values. Can be called by elements if they need their place holders.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // As with the help text, the tooltip stays null in every case of the switch.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> toolTip = null;
            switch(Model.CurrentPerspective)
            {
                case Mvc.Community.SupportData.Models.SupportDataItemEditPerspectiveEnum.Default:
                break;
                case Mvc.Community.SupportData.Models.SupportDataItemEditPerspectiveEnum.Create:
                break;
                case Mvc.Community.SupportData.Models.SupportDataItemEditPerspectiveEnum.Update:
                break;
            }
            return toolTip;
        }
        /// <summary>
        /// Cleans the elements of the current controller.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling these fields re-arms the null checks in the Initialize methods, so the next
            // pass builds fresh instances. A field left out of this list would keep its old
            // element, and newly built children would read that old element as their parent. The
            // order of these assignments has no effect.
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
            _spnListElementEditionGen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
            _fdsDetailsP2Gen = null;
            _fdsDetailsP2GenTblHeaderTable = null;
            _trRowUniqueIdentifier = null;
            _trRowUniqueIdentifierTdCell1 = null;
            _lblUniqueIdentifierGen = null;
            _trRowUniqueIdentifierTdCell2 = null;
            _trRowUniqueIdentifierTdCell2SpnUniqueIdentifier = null;
            _trRowUniqueIdentifierTdCell3 = null;
            _trRowMappingID = null;
            _trRowMappingIDTdCell1 = null;
            _lblMappingIDGen = null;
            _trRowMappingIDTdCell2 = null;
            _txtMappingID = null;
            _trRowMappingIDTdCell3 = null;
            _trRowExternalID = null;
            _trRowExternalIDTdCell1 = null;
            _lblExternalIDGen = null;
            _trRowExternalIDTdCell2 = null;
            _txtExternalID = null;
            _trRowExternalIDTdCell3 = null;
            _trRowDescription = null;
            _trRowDescriptionTdCell1 = null;
            _lblItemDescriptionGen = null;
            _trRowDescriptionTdCell2 = null;
            _txaDescription = null;
            _trRowDescriptionTdCell3 = null;
            _trRowParentType = null;
            _trRowParentTypeTdCell1 = null;
            _lblParentTypeGen = null;
            _trRowParentTypeTdCell2 = null;
            _selParentType = null;
            _trRowParentTypeTdCell3 = null;
            _trRowLegalFrameworkName = null;
            _trRowLegalFrameworkNameTdCellLegalFrameworkName = null;
            _lblLegalFrameworkNameGen = null;
            _trRowLegalFrameworkNameTdCell2 = null;
            _txtLegalFrameworkName = null;
            _trRowLegalFrameworkNameTdCell3 = null;
            _trRowBaseLegalFrameworkItemBaseDescription = null;
            _trRowBaseLegalFrameworkItemBaseDescriptionTdCellBaseLegalFrameworkBaseDescription = null;
            _lblBaseLegalFrameworkBaseDescriptionGen = null;
            _trRowBaseLegalFrameworkItemBaseDescriptionTdCell2 = null;
            _txtBaseLegalFrameworkBaseDescription = null;
            _trRowBaseLegalFrameworkItemBaseDescriptionTdCell3 = null;
            _trRowSymbol = null;
            _trRowSymbolTdCell1 = null;
            _lblSymbolGen = null;
            _trRowSymbolTdCell2 = null;
            _txtSymbol = null;
            _trRowSymbolTdCell3 = null;
            _trRowTermUnit = null;
            _trRowTermUnitTdCell1 = null;
            _lblValueGen = null;
            _trRowTermUnitTdCell2 = null;
            _trRowTermUnitTdCell2TblTerms = null;
            _trRowTermUnitTdCell2TblTermsTrRow1 = null;
            _trRowTermUnitTdCell2TblTermsTrRow1TdCell1 = null;
            _nbxTermQuantity = null;
            _trRowTermUnitTdCell2TblTermsTrRow1TdCell2 = null;
            _lblUnitGen = null;
            _trRowTermUnitTdCell2TblTermsTrRow1TdCell3 = null;
            _selTermUnit = null;
            _trRowTermUnitTdCell3 = null;
            _trRowDisabled = null;
            _trRowDisabledTdCell1 = null;
            _trRowDisabledTdCell2 = null;
            _chkDisabled = null;
            _lblMarkAsDisabledGen = null;
            _trRowDisabledTdCell3 = null;
            // These are the activation-state row fields built in this file: row, label cell,
            // label, field cell, select and validation cell.
            _trRowActivationState = null;
            _trRowActivationStateTdCell1 = null;
            _lblActivationStateL = null;
            _trRowActivationStateTdCell2 = null;
            _selActivationStateF = null;
            _trRowActivationStateTdCell3 = null;
            // These are the buttons row, its cell, the button div and both buttons.
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons = null;
            _btnCancelAndCloseGen = null;
            _btnConfirmGen = null;
        }
        /// <summary>
        /// The override has an empty body, so no model defaults are assigned here.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
    }
}
