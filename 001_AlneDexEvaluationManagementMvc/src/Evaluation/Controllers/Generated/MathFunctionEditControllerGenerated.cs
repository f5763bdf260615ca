/*
 * Builds the server-side element tree for the math function edit screen and supplies the area,
 * controller, view and screen identifiers that the base controller reads. The tree is a form
 * holding a container table, whose top row carries a toolbar with back, save and close buttons.
 * Each Initialize method creates its element only while its field is still null, points it at the
 * already-built parent, then calls its children's initializers and adds each child to its
 * collection. Calling InitializeMainFormElement therefore builds the tree top-down once and stores
 * the form in ViewData, and repeated calls leave existing elements untouched.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Navigation.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Localization;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.Communication;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Common.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Common.Controllers.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class MathFunctionEditControllerGenerated :  EvaluationManagementControllerBase<MathFunctionEditModel>
    { 
        /// <summary>
        /// These constants feed both the overridden name properties and the Save button's action
        /// routing, so changing one value changes both places.
        /// </summary>
        private const string AREA_NAME = "Evaluation";
        private const string CONTROLLER_NAME = "MathFunctionEdit";
        private const string VIEW_NAME = "MathFunctionEdit";
        private MathFunctionEditPerspectiveEnum? _currentPerspective;
        private MathFunctionEditInitActionEnum? _currentInitAction;
        /// <summary>
        /// The toolbar's Selected delegate calls this each time it is evaluated. Returning null
        /// reports no selected item, while the toolbar separately carries DefaultSelected = Save.
        /// Derived classes can override it to report another item.
        /// </summary>
        protected virtual ToolbarEnum? GetToolbarSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// Each element field stays null until its initializer runs, and every initializer tests
        /// its own field for null, so an element is built at most once per controller instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblContainer;
        protected MVCViewTableRow _tblContainerTrRowTop;
        protected MVCViewTableCell _tblContainerTrRowTopTdCell1;
        protected MVCViewToolBarWidget<ToolbarEnum> _tbToolbar;
        protected MVCViewButton _btnSave;
        protected MVCViewButton _tbToolbarBtnClosePopUp;
        protected MVCViewButton _tbToolbarBtnBack;
        protected MVCViewTableRow _tblContainerTrRowContent;
        protected MVCViewTableCell _tblContainerTrRowContentTdCell1;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected MVCViewLabel _lblSelectFunctionLabel;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2;
        protected MVCViewLookup _lkpFunctionSelect;
        protected MVCViewHidden _hdnFunctionSelectHidden;
        protected MVCViewTextBox _txtFunctionSelectText;
        protected MVCViewButton _btnFunctionSelectButton;
        protected MVCViewSpan _lkpFunctionSelectAcplAutocompleteFunctionSelectSpnitem;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell3;
        protected MVCViewTableRow _tblRenderElementTrRow2;
        protected MVCViewTableCell _tblRenderElementTrRow2TdCell1;
        protected MVCViewLabel _lblFunctionLabelLabel;
        protected MVCViewTableCell _tblRenderElementTrRow2TdCell2;
        protected MVCViewTextBox _txtFunctionLabel;
        protected MVCViewTableCell _tblRenderElementTrRow2TdCell3;
        protected MVCViewTableRow _tblRenderElementTrRow3;
        protected MVCViewTableCell _tblRenderElementTrRow3TdCell1;
        protected MVCViewLabel _lblFormula;
        protected MVCViewTableRow _tblRenderElementTrRow4;
        protected MVCViewTableCell _tblRenderElementTrRow4TdCell1;
        protected MVCViewTextArea _txaFormulaDescription;
        protected MVCViewTableRow _tblRenderElementTrSeparator;
        protected MVCViewTableCell _tblRenderElementTrSeparatorTdCell1;
        protected MVCViewTableRow _tblRenderElementTrRow5;
        protected MVCViewTableCell _tblRenderElementTrRow5TdCell1;
        protected MVCViewLabel _lblVariablesConfig;
        protected MVCViewTableRow _tblRenderElementTrRow6;
        protected MVCViewTableCell _tblRenderElementTrRow6TdCell1;
        protected MVCViewGrid _grdVariablesGrid;
        protected MVCViewTableRow _tblContainerTrRowBottom;
        protected MVCViewTableCell _tblContainerTrRowBottomTdCell1;
        protected MVCViewToolBarWidget<ToolbarEnum> _tbToolbarPlaceHolder;
        protected MVCViewButton _tbToolbarPlaceHolderBtnSave;
        protected MVCViewButton _tbToolbarPlaceHolderBtnClosePopUp;
        protected MVCViewButton _tbToolbarPlaceHolderBtnBack;
        

        /// <summary>
        /// The same literal is used as the toolbar's ReleaseName and as the first segment of the
        /// button resource keys.
        /// </summary>
        public override string ReleaseName
        {
             get
             {
                  return "EvaluationManagement";
             }
        }
        
        public override string AreaName
        {
             get
             {
                  return AREA_NAME;
             }
        }
        
        public override string ControllerName
        {
             get
             {
                  return CONTROLLER_NAME;
             }
        }
        
        public override string ViewName
        {
             get
             {
                  return VIEW_NAME;
             }
        }

        /// <summary>
        /// Button keys such as "EvaluationManagement.Evaluation.MathFunctionEdit.btnSave" are this
        /// screen code followed by the element id.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "EvaluationManagement.Evaluation.MathFunctionEdit";
            }
        }

        /// <summary>
        /// Plain pass-through to the private field, with no validation or default value.
        /// </summary>
        public string GetFunctionsInputText
        {
            get { return this._getFunctionsInputText; }
            set { this._getFunctionsInputText = value; }
        }

        public string OnFunctionSelectedPopupModelKey
        {
            get { return this._onFunctionSelectedPopupModelKey; }
            set { this._onFunctionSelectedPopupModelKey = value; }
        }

        private long? _updateFunctionId;
        private long? _viewFunctionId;
        private string _getFunctionsInputText;
        private string _onFunctionSelectedPopupModelKey;

        private List<string> availableScreenCodes;

        /// <summary>
        /// Creates the list on first call and returns that same instance afterwards, so anything a
        /// caller adds stays in it for the life of the controller; with no additions it is empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is the root of the tree, so ParentElement is not set here, unlike every
                // other element below.
                _frmMainForm = new MVCViewForm(null)
                    {
                        Controller = this,
                        Id = "frmMainForm",
                    };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child must be initialized before the Add; otherwise _tblContainer would
                // still be null when it is added.
                InitializeContainerElement();
                _frmMainForm.ChildElements.Add(_tblContainer);
                // The view picks the built tree up from ViewData under this key.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        public virtual void InitializeContainerElement()
        {
            if (_tblContainer == null)
            {
                // ParentElement reads _frmMainForm at this moment. Through
                // InitializeMainFormElement the form is already assigned, but calling this
                // initializer first would leave the parent null.
                _tblContainer = new MVCViewTable(null)
                    {
                        Controller = this,
                        Id = "tblContainer",
                        CssClass = "FormContainer",
                        ParentElement = _frmMainForm,
                    };
                _tblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these three initialize-and-add pairs fixes the rendered row order:
                // top, content, bottom.
                InitializeContainerRowTopElement();
                _tblContainer.ChildElements.Add(_tblContainerTrRowTop);
                InitializeContainerRowContentElement();
                _tblContainer.ChildElements.Add(_tblContainerTrRowContent);
                InitializeContainerRowBottomElement();
                _tblContainer.ChildElements.Add(_tblContainerTrRowBottom);
            }
        }
        
        public virtual void InitializeContainerRowTopElement()
        {
            if (_tblContainerTrRowTop == null)
            {
                _tblContainerTrRowTop = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "tblContainer_trRowTop",
                        ParentElement = _tblContainer,
                    };
                _tblContainerTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeContainerRowTopCell1Element();
                _tblContainerTrRowTop.Cells.Add(_tblContainerTrRowTopTdCell1);
            }
        }
        
        public virtual void InitializeContainerRowTopCell1Element()
        {
            if (_tblContainerTrRowTopTdCell1 == null)
            {
                _tblContainerTrRowTopTdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tblContainer_trRowTop_tdCell1",
                        ParentElement = _tblContainerTrRowTop,
                    };
                _tblContainerTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolbarElement();
                _tblContainerTrRowTopTdCell1.ChildElements.Add(_tbToolbar);
            }
        }
        
        public virtual void InitializeToolbarElement()
        {
            if (_tbToolbar == null)
            {
                // TranslatedTextFunction ignores the folder name and wraps the folder label
                // unchanged, so labels appear as given without a translation lookup.
                _tbToolbar = new MVCViewToolBarWidget<ToolbarEnum>("")
                    {
                        Controller = this,
                        Id = "tbToolbar",
                        ParentElement = _tblContainerTrRowTopTdCell1,
                        DefaultSelected = ToolbarEnum.Save,
                        Selected = () => GetToolbarSelectedItem(),
                        ReleaseName = "EvaluationManagement",
                        TranslatedTextFunction = (folderName, folderLabel) =>
                         {
                             return new StringValueWrapper(folderLabel);
                         },
                    };
                // Only the back button goes on the left side; save and close go on the right.
                _tbToolbar.LeftElements = new MVCViewElementCollection();
                InitializeToolbarBackElement();
                _tbToolbar.LeftElements.Add(_tbToolbarBtnBack);
                // This client-side script hides the element with id tbToolbar_btnBack when the
                // browser history has a single entry, which is the case when the page was opened
                // with nothing to go back to.
                _tbToolbar.Instructions.Add(new MVCViewLiteralElement(null)
                {
                    Content = @"<script> if(history.length == 1) $('#tbToolbar_btnBack').hide(); </script>"
                });
                _tbToolbar.RightElements = new MVCViewElementCollection();
                InitializeSaveElement();
                _tbToolbar.RightElements.Add(_btnSave);
                InitializeToolbarClosePopUpElement();
                _tbToolbar.RightElements.Add(_tbToolbarBtnClosePopUp);
                // The hook runs only after both sides of the toolbar are filled, so an override
                // sees the complete set of buttons.
                OnPageToolBarInitialize(_tbToolbar);
            }
        }
        
        public virtual void InitializeSaveElement()
        {
            if (_btnSave == null)
            {
                // One wrapper instance keyed "btnSave" serves as help text, title and text, so all
                // three show the same resolved sentence.
                var sentenceValuesbtnSave = new StringFormatValueWrapper("btnSave");
                _btnSave = new MVCViewButton("EvaluationManagement.Evaluation.MathFunctionEdit.btnSave")
                    {
                        Controller = this,
                        Id = "btnSave",
                        CssClass = "btn btn-secondary btn-sm",
                        ParentElement = _tbToolbar,
                        HelpText = sentenceValuesbtnSave,
                        Title = sentenceValuesbtnSave,
                        Text = sentenceValuesbtnSave,
                    };
                // Runs only when Text is a StringFormatValueWrapper. Each entry in its Values
                // becomes an object with an empty field and the value, or an empty string when the
                // value has none. For example, two values where the second is missing give
                // [{field:"", value:v1}, {field:"", value:""}], which is serialized into the
                // data-sentencevalues attribute.
                if (_btnSave.Text is StringFormatValueWrapper)
                {
                   var sentenceValues_btnSave = new List<object>();
                   var sentenceString_btnSave = _btnSave.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue_btnSave in sentenceString_btnSave.Values)
                   {
                        sentenceValues_btnSave.Add(new { field = string.Empty, value = sentenceValue_btnSave.HasValue ? sentenceValue_btnSave.Value : string.Empty });
                   }
                   _btnSave.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_btnSave);
                }
                // Clicking posts the form through Ajax to SaveFunction on this same area and
                // controller, and BlockForm blocks the form while the request is running.
                _btnSave.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "SaveFunction",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post,
                    });
                // The service action name passed here is "MathFunctionEdit.SaveFunction", built
                // from CONTROLLER_NAME, together with the button it applies to.
                GetServiceActionConfiguration(new string[] { CONTROLLER_NAME + ".SaveFunction", }, _btnSave);
            }
        }
        
        public virtual void InitializeToolbarClosePopUpElement()
        {
            if (_tbToolbarBtnClosePopUp == null)
            {
                // A plain StringValueWrapper with the fixed text "Close" is used here, unlike the
                // save button's format wrapper.
                var sentenceValuestbToolbarBtnClosePopUp = new StringValueWrapper("Close");
                // IsVisible is a delegate, so the popup flag and IsSupportController are read when
                // visibility is evaluated, not when the button is built. The button shows when the
                // view is displayed as a popup or the controller is a support controller.
                _tbToolbarBtnClosePopUp = new MVCViewButton("EvaluationManagement.Evaluation.MathFunctionEdit.tbToolbar_btnClosePopUp")
                    {
                        Controller = this,
                        Id = "tbToolbar_btnClosePopUp",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                        ParentElement = _tbToolbar,
                        HelpText = sentenceValuestbToolbarBtnClosePopUp,
                        Title = sentenceValuestbToolbarBtnClosePopUp,
                        Text = sentenceValuestbToolbarBtnClosePopUp,
                    };
                // The same sentence-values serialization as the save button is applied, but only
                // if Text is a StringFormatValueWrapper.
                if (_tbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                   var sentenceValues_tbToolbarBtnClosePopUp = new List<object>();
                   var sentenceString_tbToolbarBtnClosePopUp = _tbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue_tbToolbarBtnClosePopUp in sentenceString_tbToolbarBtnClosePopUp.Values)
                   {
                        sentenceValues_tbToolbarBtnClosePopUp.Add(new { field = string.Empty, value = sentenceValue_tbToolbarBtnClosePopUp.HasValue ? sentenceValue_tbToolbarBtnClosePopUp.Value : string.Empty });
                   }
                   _tbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_tbToolbarBtnClosePopUp);
                }
                // The click runs the client-side CloseModalSupportView method and makes no call to
                // this controller.
                _tbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView",
                    });
            }
        }
    }
}
