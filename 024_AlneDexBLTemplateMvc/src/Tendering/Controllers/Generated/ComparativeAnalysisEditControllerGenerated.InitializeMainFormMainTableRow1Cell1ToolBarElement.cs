/*
 * Builds, on first use, the toolbar in row 1, cell 1 of the main form's table, and three of its
 * buttons. Each initializer works only while its backing field is null: it builds the element,
 * stores it in the field and registers it with AddViewElementInstance. The toolbar initializer
 * stores itself before calling the child initializers, because each button takes the toolbar field
 * as its ParentElement. It then puts a back link on the left and five elements on the right. Each
 * of the three buttons shown posts two view models as JSON over Ajax to a ComparativeAnalysisEdit
 * action, and hides itself in the UpdateReplies perspective.
 */
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated :
        global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<
            global::AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace the whole toolbar build; the null guard
        /// makes every call after the first do nothing.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            // Without this guard a second call would build a new toolbar, add duplicate children
            // and register the key again.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {

            var _tempVar_frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("");
            _tempVar_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Controller = this;
            _tempVar_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar";
                // The parent is the cell field, which this method never creates, so the cell must
                // be initialized first or the toolbar gets a null parent.
                _tempVar_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ParentElement = _frmMainFormTblMainTableTrRow1TdCell1;
            _tempVar_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected = ToolBarEnum.UpdateButton;
            // The lambda is stored, not run, so GetToolBarSelectedItem is called each time the
            // toolbar reads Selected, not once here.
            _tempVar_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected = () => GetToolBarSelectedItem();
            _tempVar_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ReleaseName = "BusinessLine";
            // folderName is ignored; the label is wrapped unchanged, with no lookup.
            _tempVar_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.TranslatedTextFunction =
                                (folderName, folderLabel) => new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                // The field is assigned before any child initializer runs, since those read it to
                // set their ParentElement; assigning it at the end would give every button a null
                // parent.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = _tempVar_frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
            
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                    // Must run before the Add below, which reads the back link's field; if the
                    // field is still null, null goes into LeftElements.
                    InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
            
                                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
                                // At render the script hides the back link when the browser
                                // history holds only one entry, for example a page opened in a
                                // fresh tab. Its selector is the toolbar Id plus "_lnkBack", so it
                                // must match the Id given to the back link.
                                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(null)
            {
                Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
            });
            // The order of the initialize and Add pairs below sets the left-to-right order of the
            // right-hand elements: update, award, adopt prices, confirm suppliers, close pop-up.
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                    InitializeUpdateButtonElement();
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnUpdateButton);
                    InitializeCreateAwardElement();
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnCreateAward);
                    InitializeAdoptPricesToBudgetElement();
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnAdoptPricesToBudget);
                    InitializeConfirmSuppliersElement();
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnConfirmSuppliers);
                    InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                // A hook that runs after every child has been added but before registration, so an
                // override sees the complete toolbar.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

                // Registered under a short key, not under the element's HTML Id.
                AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }

        /// <summary>
        /// The save button. Its help text, tooltip and label all come from the "SaveButton"
        /// perspective placeholder, not from a fixed string.
        /// </summary>
        public virtual void InitializeUpdateButtonElement()
        {
            if (_btnUpdateButton == null)
            {         

            var _tempVar_btnUpdateButton = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
            _tempVar_btnUpdateButton.Controller = this;
            _tempVar_btnUpdateButton.Id = "btnUpdateButton";
            _tempVar_btnUpdateButton.CssClass = "btn btn-secondary btn-sm";
            // The delegate is checked whenever visibility is read. With CurrentPerspective equal
            // to UpdateReplies the button is hidden; with any other value it shows.
            _tempVar_btnUpdateButton.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, global::AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditPerspectiveEnum.UpdateReplies));
            // Reads the toolbar field. When this runs from the toolbar initializer the field is
            // already set; called on its own before that, the parent is null.
            _tempVar_btnUpdateButton.ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
                    _tempVar_btnUpdateButton.HelpText = InitializePerspectivePlaceholderHelpText("SaveButton");
                                    _tempVar_btnUpdateButton.Title = InitializePerspectivePlaceholderToolTip("SaveButton");
                this._btnUpdateButton = _tempVar_btnUpdateButton;
                    // The label is resolved after the field is assigned and gets the button
                    // itself, so the placeholder lookup can use the stored button.
                    _btnUpdateButton.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnUpdateButton);
            InitializePerspectivePlaceholderValue("SaveButton", _btnUpdateButton);
            // A click sends an Ajax POST to the Save action in AREA_NAME. BlockForm keeps the form
            // blocked while the request is pending.
            _btnUpdateButton.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ComparativeAnalysisEdit",
                ActionName = "Save",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                {new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    // Each argument name is "viewModelsDataJSONString" followed by the view model
                    // name, here BusinessItemLineValues, whose data is sent as JSON.
                    Name = "viewModelsDataJSONStringBusinessItemLineValues",
                    Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                    {
                            ViewModelName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemLineValues")
                    }
                },
                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "viewModelsDataJSONStringAnalysisValues",
                    Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                    {
                            ViewModelName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("AnalysisValues")
                    }
                },
                })


            });
            
            // Applies the service action configuration for the key "ComparativeAnalysisEdit.Save"
            // to this button. The key pairs the controller name with the action that the trigger
            // above posts to.
            GetServiceActionConfiguration(new List<string> { "ComparativeAnalysisEdit.Save" }, _btnUpdateButton);
                // Registered as "UpdateButton", while the action it calls is Save.
                AddViewElementInstance("UpdateButton", this._btnUpdateButton);
            }
        }

        /// <summary>
        /// The award button uses a fixed "Award" label, not a perspective placeholder.
        /// </summary>
        public virtual void InitializeCreateAwardElement()
        {
            if (_btnCreateAward == null)
            {
                    // One wrapper instance is shared by HelpText, Title and Text.
                    var _tempVar_btnCreateAward_Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Award");

            var _tempVar_btnCreateAward = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisEdit.btnCreateAward");
            _tempVar_btnCreateAward.Controller = this;
            _tempVar_btnCreateAward.Id = "btnCreateAward";
            _tempVar_btnCreateAward.CssClass = "btn btn-secondary btn-sm";
            _tempVar_btnCreateAward.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, global::AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditPerspectiveEnum.UpdateReplies));
            _tempVar_btnCreateAward.ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
                    _tempVar_btnCreateAward.HelpText = _tempVar_btnCreateAward_Text;
                    _tempVar_btnCreateAward.Title = _tempVar_btnCreateAward_Text;
                    _tempVar_btnCreateAward.Text = _tempVar_btnCreateAward_Text;
                this._btnCreateAward = _tempVar_btnCreateAward;
                    
                        // Runs only when Text is a StringFormatValueWrapper. It makes one entry
                        // per value, with an empty Label and the value's text, or an empty string
                        // when the value is missing. For example, values "3" and one missing give
                        // [{Label:"",Value:"3"},{Label:"",Value:""}], written to
                        // data-sentencevalues as JSON.
                        if (_btnCreateAward.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                        {
                            List<object> sentencePattern_btnCreateAward = new List<object>();
                            var expressionValues_btnCreateAward = _btnCreateAward.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            foreach (var value_btnCreateAward in expressionValues_btnCreateAward.Values)
                            {
                                sentencePattern_btnCreateAward.Add(new { Label = string.Empty, Value = (value_btnCreateAward.HasValue ? value_btnCreateAward.Value : string.Empty) });
                            }
                            _btnCreateAward.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencePattern_btnCreateAward);
                        }
            // Same request shape as the save button, an Ajax POST with BusinessItemLineValues and
            // AnalysisValues, but sent to CreateAward.
            _btnCreateAward.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ComparativeAnalysisEdit",
                ActionName = "CreateAward",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                {new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "viewModelsDataJSONStringBusinessItemLineValues",
                    Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                    {
                            ViewModelName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemLineValues")
                    }
                },
                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "viewModelsDataJSONStringAnalysisValues",
                    Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                    {
                            ViewModelName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("AnalysisValues")
                    }
                },
                })


            });
            
            // The key must stay in step with the ActionName above,
            // "ComparativeAnalysisEdit.CreateAward".
            GetServiceActionConfiguration(new List<string> { "ComparativeAnalysisEdit.CreateAward" }, _btnCreateAward);
                AddViewElementInstance("CreateAward", this._btnCreateAward);
            }
        }

        /// <summary>
        /// Same pattern as the award button, with the fixed label "Adopt Prices" and the
        /// AdoptPricesToBudget action.
        /// </summary>
        public virtual void InitializeAdoptPricesToBudgetElement()
        {
            if (_btnAdoptPricesToBudget == null)
            {
                    var _tempVar_btnAdoptPricesToBudget_Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Adopt Prices");

            var _tempVar_btnAdoptPricesToBudget = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisEdit.btnAdoptPricesToBudget");
            _tempVar_btnAdoptPricesToBudget.Controller = this;
            _tempVar_btnAdoptPricesToBudget.Id = "btnAdoptPricesToBudget";
            _tempVar_btnAdoptPricesToBudget.CssClass = "btn btn-secondary btn-sm";
            // Uses the same visibility rule as the other two buttons, so all three hide together
            // in UpdateReplies.
            _tempVar_btnAdoptPricesToBudget.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, global::AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditPerspectiveEnum.UpdateReplies));
            _tempVar_btnAdoptPricesToBudget.ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
                    _tempVar_btnAdoptPricesToBudget.HelpText = _tempVar_btnAdoptPricesToBudget_Text;
                    _tempVar_btnAdoptPricesToBudget.Title = _tempVar_btnAdoptPricesToBudget_Text;
                    _tempVar_btnAdoptPricesToBudget.Text = _tempVar_btnAdoptPricesToBudget_Text;
                this._btnAdoptPricesToBudget = _tempVar_btnAdoptPricesToBudget;
                    
                        // Builds the data-sentencevalues attribute only for a
                        // StringFormatValueWrapper label; each missing value becomes an empty
                        // string.
                        if (_btnAdoptPricesToBudget.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                        {
                            List<object> sentencePattern_btnAdoptPricesToBudget = new List<object>();
                            var expressionValues_btnAdoptPricesToBudget = _btnAdoptPricesToBudget.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            foreach (var value_btnAdoptPricesToBudget in expressionValues_btnAdoptPricesToBudget.Values)
                            {
                                sentencePattern_btnAdoptPricesToBudget.Add(new { Label = string.Empty, Value = (value_btnAdoptPricesToBudget.HasValue ? value_btnAdoptPricesToBudget.Value : string.Empty) });
                            }
                            _btnAdoptPricesToBudget.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencePattern_btnAdoptPricesToBudget);
                        }
            // Posts the same two view models to AdoptPricesToBudget, blocking the form while the
            // request is pending.
            _btnAdoptPricesToBudget.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ComparativeAnalysisEdit",
                ActionName = "AdoptPricesToBudget",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                {new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "viewModelsDataJSONStringBusinessItemLineValues",
                    Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                    {
                            ViewModelName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemLineValues")
                    }
                },
                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "viewModelsDataJSONStringAnalysisValues",
                    Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                    {
                            ViewModelName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("AnalysisValues")
                    }
                },
                })

            });
            
            // The configuration key mirrors the action name; renaming one without the other breaks
            // the link between them.
            GetServiceActionConfiguration(new List<string> { "ComparativeAnalysisEdit.AdoptPricesToBudget" }, _btnAdoptPricesToBudget);
                // The registration key is the action name, with no "btn" prefix.
                AddViewElementInstance("AdoptPricesToBudget", this._btnAdoptPricesToBudget);
            }
        }


    }
}
