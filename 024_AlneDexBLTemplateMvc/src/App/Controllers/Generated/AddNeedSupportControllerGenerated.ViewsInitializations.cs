/*
 * Builds, on first request, part of the view-element tree for the add-need form: the second row of
 * the responsible-contact table (e-mail label, e-mail text box, validation cell), the validation
 * cell that ends row 1, and the button bar with its cancel button. Each Initialize method creates
 * its element only when its backing field is null, links it to a parent taken from another field,
 * and registers it by key through AddViewElementInstance. Row and div initializers call their
 * children's initializers and add the resulting fields to Cells or ChildElements, so one call
 * builds a whole subtree. A parent field must be assigned before its children are initialized,
 * because each child reads its ParentElement from that field when it is constructed.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.App.Enumerations;
using AlneDex.CommonBusiness.Mvc.App.Models;
using AlneDex.CommonBusiness.Mvc.App.Models.Generated;
using AlneDex.CommonBusiness.Mvc.App.Models.Generated.Grid;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.FaultContracts;
using AlneDex.CommonBusiness.Services.Contracts.OperationContracts;
using AlneDex.CommonBusiness.Services.Contracts.OperationResults;
using AlneDex.Mvc.Community.App.Managers;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Classes;
using AlneDex.Mvc.Marketplace.App.Controllers;
using AlneDex.Mvc.Marketplace.App.Managers;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.DataSheetManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Tracing;
using Fenlalio.ReferenceData.Mvc.App.Managers;
using Fenlalio.ReferenceData.Mvc.App.Models;
using Fenlalio.ReferenceData.Mvc.App.Models.Generated;
using Fenlalio.Translator.Services.Contracts.DataTransferContracts.DataContracts;
using System.Collections.Generic;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    // <generated>
    public abstract partial class AddNeedSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        #region Views Initializations

        #region NeedsContactsFieldSetResponsableContactInfoTableRow1Cell3 Initialization

        /// <summary>
        /// Initializes the NeedsContactsFieldSetResponsableContactInfoTableRow1Cell3Element element instance
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow1Cell3Element()
        {
            // The null check makes repeated calls do nothing, so the cell is built and registered
            // once and every later caller gets the same instance through the field.
            if (_fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3 == null)
            {
                // This validation cell has no child elements. ParentElement takes whatever the
                // row-1 field holds when this runs, and stays null if row 1 has not been assigned
                // yet.
                MVCViewTableCell tdCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1
                };
                    
                // The field is assigned before registration so the instance stored under the key
                // and the one held by the field are the same object.
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3 = tdCell;
                AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow1Cell3", _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3);
            }
        }
        #endregion

        #region NeedsContactsFieldSetResponsableContactInfoTableRow2 Initialization

        /// <summary>
        /// Initializes the NeedsContactsFieldSetResponsableContactInfoTableRow2Element element instance
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow2Element()
        {
            if (_fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2 == null)
            {
                // IsVisible wraps a delegate, so the row's visibility is read from the
                // ContactEmail node each time it is evaluated, not fixed when the row is built.
                // The delegate reads CurrentAnnualPurchasingPlanN.Value directly, with no HasValue
                // check.
                MVCViewTableRow tableRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlanN.Value.ContactEmail.IsVisible),
                    ParentElement = _fdsNeedsContactsFieldSetTblResponsableContactInfoTable
                };
                    
                // The row goes into its field before any cell initializer runs, because each cell
                // copies this field into its ParentElement.
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2 = tableRow;
                // A new Cells collection is created here. The order of the Add calls below sets
                // the column order: label cell, field cell, then validation cell.
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
                // If the cell already exists, its initializer returns without change and the
                // existing instance from the field is added to this row.
                InitializeNeedsContactsFieldSetResponsableContactInfoTableRow2Cell1Element();
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2.Cells.Add(_fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1);
                InitializeNeedsContactsFieldSetResponsableContactInfoTableRow2Cell2Element();
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2.Cells.Add(_fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2);
                InitializeNeedsContactsFieldSetResponsableContactInfoTableRow2Cell3Element();
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2.Cells.Add(_fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3);
                AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow2", _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2);
            }
        }
        #endregion

        #region NeedsContactsFieldSetResponsableContactInfoTableRow2Cell1 Initialization

        /// <summary>
        /// Initializes the NeedsContactsFieldSetResponsableContactInfoTableRow2Cell1Element element instance
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow2Cell1Element()
        {
            if (_fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1 == null)
            {
                // The CssClass values Label, Field and Validation distinguish the three cells of
                // each row. This first cell holds only the e-mail label.
                MVCViewTableCell tdCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2
                };
                    
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1 = tdCell;
                // Child elements are collected in a fresh collection owned by this cell, and the
                // label is added only after its initializer has filled the field.
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContactEmailLabelElement();
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1.ChildElements.Add(_lblContactEmailLabel);
                AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow2Cell1", _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1);
            }
        }
        #endregion

        #region ContactEmailLabel Initialization

        /// <summary>
        /// Initializes the ContactEmailLabelElement element instance
        /// </summary>
        public virtual void InitializeContactEmailLabelElement()
        {
            if (_lblContactEmailLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible text all show the same string.
                StringValueWrapper contactEmailLabelHelpTooltipTitle = new StringValueWrapper("e-mail: ");
                MVCViewLabel label = new MVCViewLabel("BusinessLine.App.AddNeed.lblContactEmailLabel")
            {
                Controller = this,
                Id = "lblContactEmailLabel",
                ParentElement = _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1,
                HelpText = contactEmailLabelHelpTooltipTitle,
                Title = contactEmailLabelHelpTooltipTitle,
                Text = contactEmailLabelHelpTooltipTitle
            };
                    
                _lblContactEmailLabel = label;
                // This branch runs only when the label's Text holds a StringFormatValueWrapper.
                // Each of its format values is copied in order into an anonymous object with an
                // empty PlaceholderKey. A value with no content becomes an empty string. For
                // example, values "x" and an unset value give two entries, with SentenceValue "x"
                // and "".
                if (_lblContactEmailLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = _lblContactEmailLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            PlaceholderKey = string.Empty,
                            SentenceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    
                    // The collected list is serialized by JsonHelper for use as an HTML attribute
                    // and stored under data-sentencevalues, which gives client script the format
                    // values alongside the rendered text.
                    _lblContactEmailLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                    
                // The label is registered only after its attributes are set, so the registered
                // instance already carries data-sentencevalues when the branch above applied.
                AddViewElementInstance("ContactEmailLabel", _lblContactEmailLabel);
            }
        }
        #endregion
        #region NeedsContactsFieldSetResponsableContactInfoTableRow2Cell2 Initialization

        /// <summary>
        /// Initializes the NeedsContactsFieldSetResponsableContactInfoTableRow2Cell2Element element instance
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow2Cell2Element()
        {
            if (_fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2 == null)
            {
                // This middle cell hosts the e-mail text box. Like the label cell, it builds its
                // ChildElements collection only after its own field is set, so the text box
                // receives a non-null parent.
                MVCViewTableCell tdCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2
                };
                    
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2 = tdCell;
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContactEmailElement();
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2.ChildElements.Add(_txtContactEmail);
                AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow2Cell2", _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2);
            }
        }
        #endregion

        #region ContactEmail Initialization

        /// <summary>
        /// Initializes the ContactEmailElement element instance
        /// </summary>
        public virtual void InitializeContactEmailElement()
        {
            if (_txtContactEmail == null)
            {
                // The help and title wrapper holds an empty string, so this text box shows no
                // tooltip text of its own.
                StringValueWrapper contactEmailHelpTooltipTitle = new StringValueWrapper("");
                // ValueNode is a delegate that fetches the ContactEmail node again each time it is
                // called, whereas Value captures the node once at construction. Both read
                // CurrentAnnualPurchasingPlanN.Value without first checking HasValue. MaxLength
                // caps the input at 256 characters.
                MVCViewTextBox textBox = new MVCViewTextBox("BusinessLine.App.AddNeed.txtContactEmail")
            {
                Controller = this,
                Id = "txtContactEmail",
                ValueNode = () => { return Model.CurrentAnnualPurchasingPlanN.Value.ContactEmail; },
                ParentElement = _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2,
                HelpText = contactEmailHelpTooltipTitle,
                Title = contactEmailHelpTooltipTitle,
                Name = "txtContactEmail",
                Value = Model.CurrentAnnualPurchasingPlanN.Value.ContactEmail,
                MaxLength = 256
            };

                _txtContactEmail = textBox;
                // A NodeId is assigned only when the plan has a value, its ContactEmail node is
                // non-null, and that node is enabled. The && chain stops at the first false test,
                // so a missing plan or node is never dereferenced here. For a disabled node, the
                // existing NodeId is left unchanged.
                if (Model.CurrentAnnualPurchasingPlanN.HasValue && Model.CurrentAnnualPurchasingPlanN.Value.ContactEmail != null && Model.CurrentAnnualPurchasingPlanN.Value.ContactEmail.IsEnabled)
                {
                    // The identifier wraps the model node and takes the same name as the text
                    // box's Name, "txtContactEmail", which ties the model node to this control.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanN.Value.ContactEmail);
                    nodeIdentifier.Name = "txtContactEmail";
                    Model.CurrentAnnualPurchasingPlanN.Value.ContactEmail.NodeId = nodeIdentifier;
                }
                    
                AddViewElementInstance("ContactEmail", _txtContactEmail);
            }
        }
        #endregion

        #region NeedsContactsFieldSetResponsableContactInfoTableRow2Cell3 Initialization

        /// <summary>
        /// Initializes the NeedsContactsFieldSetResponsableContactInfoTableRow2Cell3Element element instance
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow2Cell3Element()
        {
            if (_fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3 == null)
            {
                // A Validation cell with no children, like the one in row 1. Its parent is the
                // row-2 field, which the row initializer has already set before it calls this
                // method.
                MVCViewTableCell tdCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2
                };
                    
                _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3 = tdCell;
                AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow2Cell3", _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3);
            }
        }
        #endregion

        #region NeedsButtons Initialization

        /// <summary>
        /// Initializes the NeedsButtonsElement element instance
        /// </summary>
        public virtual void InitializeNeedsButtonsElement()
        {
            if (_divNeedsButtons == null)
            {
                // The button bar hangs off _frmForm, so the form field should be set before this
                // runs. Otherwise ParentElement stays null.
                MVCViewDiv div = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divNeedsButtons",
                    CssClass = "FenlalioButtonLine ModalSeparator",
                    ParentElement = _frmForm
                };
                    
                // The div is stored before its buttons are built, because the cancel button reads
                // _divNeedsButtons as its ParentElement.
                _divNeedsButtons = div;
                _divNeedsButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Cancel is initialized and added before confirm, so that order sets the button
                // order inside the bar.
                InitializeCancelGenElement();
                _divNeedsButtons.ChildElements.Add(_btnCancelGen);
                InitializeConfirmAcquisitionNeedGenElement();
                _divNeedsButtons.ChildElements.Add(_btnConfirmAcquisitionNeedGen);
                AddViewElementInstance("NeedsButtons", _divNeedsButtons);
            }
        }
        #endregion

        #region CancelGen Initialization

        /// <summary>
        /// Initializes the CancelGenElement element instance
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                // As with the label, the single "Cancel" wrapper supplies the tooltip, title and
                // caption together.
                StringValueWrapper cancelGenHelpTooltipTitle = new StringValueWrapper("Cancel");
                MVCViewButton button = new MVCViewButton("BusinessLine.App.AddNeed.btnCancelGen")
            {
                Controller = this,
                Id = "btnCancelGen",
                CssClass = "FenlalioBlueButton HeaderUnderline",
                ParentElement = _divNeedsButtons,
                HelpText = cancelGenHelpTooltipTitle,
                Title = cancelGenHelpTooltipTitle,
                Text = cancelGenHelpTooltipTitle
            };
                    
                _btnCancelGen = button;
                // This is the same format-values step as for the e-mail label. It applies only
                // when the button text is a StringFormatValueWrapper, and then writes the values
                // into the button's data-sentencevalues attribute.
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            PlaceholderKey = string.Empty,
                            SentenceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    
                    _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // A click trigger is appended to OnClick so that the button calls the client-side
                // JavaScript method CloseModalSupportView. Because the trigger is added inside the
                // null guard, it is attached once per button instance, not on every call.
                _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
                    
                // The button is registered under "CancelGen" only after its trigger is attached,
                // so lookups by that key return a fully configured button.
                AddViewElementInstance("CancelGen", _btnCancelGen);
            }
        }
        #endregion

        #endregion

    }
    // </generated>
}
