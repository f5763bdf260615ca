/*
 * Builds, on first call only, the view elements of an add-acquisition support view: a Cancel
 * button, a Confirm button, and a hidden modal validation dialog whose body is a one-row, one-cell
 * table holding a scrolling div. Each Initialize method checks its backing field for null, creates
 * the element with this controller as owner, wires its parent, children and triggers, and
 * registers it with AddViewElementInstance under a short key. Container methods assign their own
 * field before calling their children's initializers, so each child's ParentElement picks up the
 * container that was just built. All methods are virtual, so a subclass of this abstract class can
 * replace any step.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel> 
    {
        /// <summary>
        /// Creates the Cancel button once; later calls do nothing because the field is already set.
        /// ParentElement copies the current value of _divAcquisitionButtons, so if that container
        /// field is still null here, the button keeps a null parent.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                var sentence0 = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("BusinessLine.App.AddAcquisition.btnCancelGen") 
    {
        Controller = this, 
        Id = "btnCancelGen", 
        CssClass = "FenlalioBlueButton HeaderUnderline", 
        ParentElement = _divAcquisitionButtons, 
        HelpText = sentence0, 
        Title = sentence0, 
        Text = sentence0
    };
                // Runs only when Text is a format wrapper. Each format value becomes an object
                // with an empty __value and a __key holding the value, or empty when it has none,
                // and the list is serialized into the data-sentencevalues HTML attribute. For
                // example, a value "A" followed by one with no value gives [{__value:"",
                // __key:"A"}, {__value:"", __key:""}].
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    var sentence_formatvalues = new List<object>();
                    var sentence0_formatvalues = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sentence0_formatvalues.Values)
                    {
                        sentence_formatvalues.Add(new
                        {
                            __value = string.Empty,
                            __key = val.HasValue ? val.Value : string.Empty
                        });
                    }
        
                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_formatvalues);
                }
    
                // Cancel gets a client-side call to CloseModalSupportView, not a postback trigger
                // like the Confirm button's.
                _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
    {
        MethodName = "CloseModalSupportView"
    });
                // The registry key "CancelGen" differs from the element Id "btnCancelGen"; lookups
                // through the registry use the key.
                AddViewElementInstance("CancelGen", _btnCancelGen);
            }
        }
        
        
        /// <summary>
        /// Creates the Confirm button once, with the same null-check guard and the same parent
        /// container as Cancel.
        /// </summary>
        public virtual void InitializeConfirmAcquisitionElement()
        {
            if (_btnConfirmAcquisition == null)
            {
                var sentence0 = new StringValueWrapper("Confirm");
                // IsVisible is a delegate, so Model.PPCActionSaveAcquisitionNeedAvailable is read
                // each time visibility is evaluated, not when the button is built; the button
                // therefore follows the model's current state.
                _btnConfirmAcquisition = new MVCViewButton("BusinessLine.App.AddAcquisition.btnConfirmAcquisition") 
    {
        Controller = this, 
        Id = "btnConfirmAcquisition", 
        CssClass = "ModalDialogBlueButton", 
        IsVisible = new DelegateValueWrapper<bool?>(() => Model.PPCActionSaveAcquisitionNeedAvailable.Value), 
        ParentElement = _divAcquisitionButtons, 
        HelpText = sentence0, 
        Title = sentence0, 
        Text = sentence0
    };
                // Same format-value handling as for the Cancel button.
                if (_btnConfirmAcquisition.Text is StringFormatValueWrapper)
                {
                    var sentence_formatvalues = new List<object>();
                    var sentence0_formatvalues = _btnConfirmAcquisition.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sentence0_formatvalues.Values)
                    {
                        sentence_formatvalues.Add(new
                        {
                            __value = string.Empty,
                            __key = val.HasValue ? val.Value : string.Empty
                        });
                    }
        
                    _btnConfirmAcquisition.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_formatvalues);
                }
    
                // Clicking posts to the SaveAcquisition action of this controller's own area and
                // controller by AJAX. BypassFormSubmit is false, so the form is submitted with the
                // call, and BlockForm is set.
                _btnConfirmAcquisition.OnClick.Add(new MVCViewElementPostBackTrigger()
    {
        AreaName = AreaName, 
        ControllerName = ControllerName, 
        BypassFormSubmit = false, 
        ActionName = "SaveAcquisition", 
        UseAjax = true, 
        BlockForm = true
    });
                // Passes the service action key "AddAcquisitionSupport.SaveAcquisition" together
                // with the button to GetServiceActionConfiguration, after the click trigger is
                // already attached.
                GetServiceActionConfiguration(new string[] {
            "AddAcquisitionSupport.SaveAcquisition"}, _btnConfirmAcquisition);
                AddViewElementInstance("ConfirmAcquisition", _btnConfirmAcquisition);
            }
        }
        
        
        /// <summary>
        /// Creates the validation dialog once and builds its whole subtree: the buttons div in the
        /// actions area and the content table in the body.
        /// </summary>
        public virtual void InitializeValidationDialogElement()
        {
            if (_mdboxValidationDialog == null)
            {
                var sentence0 = new StringValueWrapper("");
                // The dialog does not open by itself (AutoOpen false), closes on Esc, and has a
                // title bar with a close button and an actions area without its built-in close
                // button. It is 600 wide and 300 high.
                _mdboxValidationDialog = new MVCViewModalDialog("BusinessLine.App.AddAcquisition.mdboxValidationDialog") 
    {
        Controller = this, 
        Id = "mdboxValidationDialog", 
        CssClass = "FenlalioModalDialogBox left100", 
        HelpText = sentence0, 
        Title = sentence0, 
        DialogTitle = new StringValueWrapper("Confirmation Message"), 
        AddTitle = BooleanValueWrapper.TRUE, 
        AddTitleCloseButton = BooleanValueWrapper.TRUE, 
        AddActionsArea = BooleanValueWrapper.TRUE, 
        AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE, 
        AutoOpen = BooleanValueWrapper.FALSE, 
        ScrollBar = BooleanValueWrapper.FALSE, 
        EscClose = BooleanValueWrapper.TRUE, 
        ModalClose = BooleanValueWrapper.TRUE, 
        DialogHeight = new IntValueWrapper(300), 
        DialogWidth = new IntValueWrapper(600)
    };
                // Both collections are created here, and the child initializers run only after
                // _mdboxValidationDialog has been assigned above, so children that point back to
                // the dialog see it rather than null. The actions area is filled before the body
                // content.
                _mdboxValidationDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidationDialogButtonsElement();
                _mdboxValidationDialog.ActionsAreaElements.Add(_divValidationDialogButtons);
                _mdboxValidationDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidationDialogmodalContentTableElement();
                _mdboxValidationDialog.ChildElements.Add(_mdboxValidationDialogTblmodalContentTable);
                // The inline style hides the dialog until it is opened, which agrees with AutoOpen
                // being false.
                _mdboxValidationDialog.Attributes["Style"] = "display:none";
                // The dialog is also stored in ViewData under its Id, so the view can reach it
                // directly as well as through the element registry.
                ViewData["mdboxValidationDialog"] = _mdboxValidationDialog;
                AddViewElementInstance("ValidationDialog", _mdboxValidationDialog);
            }
        }
        
        
        /// <summary>
        /// Builds the dialog's content table at full width, with the dialog as parent; it takes
        /// null where the buttons and label take a text key.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTableElement()
        {
            if (_mdboxValidationDialogTblmodalContentTable == null)
            {
                _mdboxValidationDialogTblmodalContentTable = new MVCViewTable(null) 
    {
        Controller = this, 
        Id = "mdboxValidationDialog_tblmodalContentTable", 
        Width = new Unit("100%"), 
        ParentElement = _mdboxValidationDialog
    };
                _mdboxValidationDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidationDialogmodalContentTablerow1Element();
                _mdboxValidationDialogTblmodalContentTable.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1);
                AddViewElementInstance("ValidationDialogmodalContentTable", _mdboxValidationDialogTblmodalContentTable);
            }
        }
        
        
        /// <summary>
        /// Builds the table's single row; its cell goes into a cell collection rather than
        /// ChildElements.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1Element()
        {
            if (_mdboxValidationDialogTblmodalContentTableTrrow1 == null)
            {
                _mdboxValidationDialogTblmodalContentTableTrrow1 = new MVCViewTableRow(null) 
    {
        Controller = this, 
        Id = "mdboxValidationDialog_tblmodalContentTable_trrow1", 
        ParentElement = _mdboxValidationDialogTblmodalContentTable
    };
                _mdboxValidationDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                InitializeValidationDialogmodalContentTablerow1cell1Element();
                _mdboxValidationDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1);
                AddViewElementInstance("ValidationDialogmodalContentTablerow1", _mdboxValidationDialogTblmodalContentTableTrrow1);
            }
        }
        
        
        /// <summary>
        /// Builds the row's single cell, styled with class bSuccess, which holds the scrolling div.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1cell1Element()
        {
            if (_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1 == null)
            {
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell(null) 
    {
        Controller = this, 
        Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1", 
        CssClass = "bSuccess", 
        ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1
    };
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidationDialogmodalContentTablerow1cell1BlackListElement();
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList);
                AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1", _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1);
            }
        }
        
        
        /// <summary>
        /// Builds the div that holds the validation message and list inside the cell.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListElement()
        {
            if (_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList == null)
            {
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList = new MVCViewDiv(null) 
    {
        Controller = this, 
        Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList", 
        ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1
    };
                // This extra style attribute makes the div a scroll area 200px high at full width,
                // so a long list scrolls inside the 300-high dialog.
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 200px; width:100%; position: relative");
                // Children are added in the order label, UL1, VDRP, UL2, and that order is their
                // order in the collection. Each one is initialized just before it is added and
                // takes this div as parent, so the div field must already be set, as it is above.
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidationDialoglblElement();
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_lblValidationDialoglbl);
                InitializeValidationDialogmodalContentTablerow1cell1BlackListUL1Element();
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1);
                InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPElement();
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP);
                InitializeValidationDialogmodalContentTablerow1cell1BlackListUL2Element();
                _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2);
                AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1BlackList", _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList);
            }
        }
        
        
        /// <summary>
        /// Creates the dialog's question label once, with the scrolling div as parent.
        /// </summary>
        public virtual void InitializeValidationDialoglblElement()
        {
            if (_lblValidationDialoglbl == null)
            {
                // This text asks whether to proceed despite the validations; it is used as help
                // text, title and text.
                var sentence0 = new StringValueWrapper("The system presents the following validations. Do you want to proceed anyway?");
                _lblValidationDialoglbl = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblValidationDialoglbl") 
    {
        Controller = this, 
        Id = "lblValidationDialoglbl", 
        ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList, 
        HelpText = sentence0, 
        Title = sentence0, 
        Text = sentence0
    };
                // Same format-value handling as for the buttons.
                if (_lblValidationDialoglbl.Text is StringFormatValueWrapper)
                {
                    var sentence_formatvalues = new List<object>();
                    var sentence0_formatvalues = _lblValidationDialoglbl.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sentence0_formatvalues.Values)
                    {
                        sentence_formatvalues.Add(new
                        {
                            __value = string.Empty,
                            __key = val.HasValue ? val.Value : string.Empty
                        });
                    }
        
                    _lblValidationDialoglbl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_formatvalues);
                }
    
                // The label is registered under "ValidationDialoglbl", while its Id is
                // "lblValidationDialoglbl".
                AddViewElementInstance("ValidationDialoglbl", _lblValidationDialoglbl);
            }
        }
    }
}
