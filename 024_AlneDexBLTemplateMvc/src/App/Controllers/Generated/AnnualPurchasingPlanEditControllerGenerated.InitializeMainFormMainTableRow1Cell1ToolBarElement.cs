/*
 * Builds, on first use, the top toolbar of the main form and the purchasing-plan buttons it holds.
 * Each initializer runs only while its backing field is null, so later calls reuse the same
 * instance. The toolbar method creates the toolbar, then calls each element initializer just
 * before adding that element's field to the left or right collection. Each button sets its
 * ParentElement from the toolbar field, so the toolbar must be assigned first or the parent is
 * null. Each button gets an AJAX postback to a same-named action and a service action key, and
 * every element is registered under a string key.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    #region Controller
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Builds the toolbar, fills its left side with the back link and a history script and its
        /// right side with the action buttons, runs the page hook, then registers it under
        /// "MainFormMainTableRow1Cell1ToolBar".
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            // The null check makes the method idempotent: a second call neither rebuilds the
            // toolbar nor adds the buttons to the collections twice.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                // Selected is given the GetToolBarSelectedItem method group, so the current
                // selection is computed whenever the widget asks, with Back as the default.
                // TranslatedTextFunction ignores folderName and returns folderLabel wrapped
                // unchanged.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
                    DefaultSelected = ToolBarEnum.Back,
                    Selected = GetToolBarSelectedItem,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel)),
                };

                // The collection is created here because the Add calls below need it, and
                // assigning it again would drop anything added earlier.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();

                // The back link is initialized first so its field holds an instance by the time it
                // is added to LeftElements.
                InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);

                // The script hides the back link when the browser history holds only one entry, as
                // in a freshly opened tab with nothing to return to. Its selector is the toolbar
                // Id plus "_lnkBack", so it stops working if either Id is changed without the
                // other.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement((string)null)
                {
                    Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                });
                // Buttons go into RightElements in the order of the Add calls below. Each
                // initializer is called immediately before its Add, so the added field is already
                // set.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();

                InitializeDeletePurchasingPlanElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDeletePurchasingPlan);
                InitializePublishPurchasingPlanElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPublishPurchasingPlan);
                InitializeEditPurchasingPlanElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnEditPurchasingPlan);
                InitializeSavePurchasingPlanElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSavePurchasingPlan);
                InitializeSaveProceedPurchasingPlanElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSaveProceedPurchasingPlan);
                InitializeModifyPurchasingPlanElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnModifyPurchasingPlan);
                InitializeExportAllElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnExportAll);

                // The previous-step button, the DorviFen button and the close-popup button are
                // added last, after the purchasing-plan and export actions.
                InitializePreviousStepButtonElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPreviousStepButton);
                InitializeDorviFenButtonElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDorviFenButton);
                InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                // The hook runs after both collections are filled, so an override sees every
                // default element and can change or remove any of them before registration.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

                // Registration comes last, so the stored instance already includes whatever the
                // hook changed.
                AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", _frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }

        /// <summary>
        /// Creates the Delete button once, wires its click to the DeletePurchasingPlan action and
        /// registers it. The four methods that follow repeat the same steps and differ only in
        /// label, Id, action name and keys.
        /// </summary>
        public virtual void InitializeDeletePurchasingPlanElement()
        {
            if(_btnDeletePurchasingPlan == null)
            {
                // One wrapper object serves as HelpText, Title and Text, so all three show the
                // same label.
                var buttonDeletePurchasingPlanText = new StringValueWrapper("Delete");
                _btnDeletePurchasingPlan = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnDeletePurchasingPlan")
                {
                    Controller = this,
                    Id = "btnDeletePurchasingPlan",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = buttonDeletePurchasingPlanText,
                    Title = buttonDeletePurchasingPlanText,
                    Text = buttonDeletePurchasingPlanText
                };

                // This branch runs only when Text is a StringFormatValueWrapper. It writes one
                // entry per format value, with an empty section and an empty string for any value
                // that has none. For example, values "A" and an empty one produce
                // [{sentence_section:"", sentence_value:"A"}, {sentence_section:"",
                // sentence_value:""}] in data-sentencevalues.
                if (_btnDeletePurchasingPlan.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var val = (_btnDeletePurchasingPlan.Text as StringFormatValueWrapper);
                    foreach (var txt in val.Values)
                    {
                        values.Add(new { sentence_section = "", sentence_value = txt.HasValue ? txt.Value : string.Empty });
                    }
                    _btnDeletePurchasingPlan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The click posts the form to DeletePurchasingPlan in this controller's area over
                // AJAX. BypassFormSubmit false means the form contents are sent, and BlockForm
                // blocks the form during the request.
                _btnDeletePurchasingPlan.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "DeletePurchasingPlan",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The button is handed over together with its service action key after the trigger
                // is attached, so any configuration applied here works on a fully built button.
                GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.DeletePurchasingPlan" }, _btnDeletePurchasingPlan);
            // Registered under "DeletePurchasingPlan", the same name as its action.
            AddViewElementInstance("DeletePurchasingPlan", _btnDeletePurchasingPlan);
            }

            
        }
        /// <summary>
        /// Same steps as the Delete button, with the "Publish" label and the PublishPurchasingPlan
        /// action, service key and registration key.
        /// </summary>
        public virtual void InitializePublishPurchasingPlanElement()
        {
            if(_btnPublishPurchasingPlan == null)
            {
                var buttonPublishPurchasingPlanText = new StringValueWrapper("Publish");
                _btnPublishPurchasingPlan = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnPublishPurchasingPlan")
                {
                    Controller = this,
                    Id = "btnPublishPurchasingPlan",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = buttonPublishPurchasingPlanText,
                    Title = buttonPublishPurchasingPlanText,
                    Text = buttonPublishPurchasingPlanText
                };

                if (_btnPublishPurchasingPlan.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var val = (_btnPublishPurchasingPlan.Text as StringFormatValueWrapper);
                    foreach (var txt in val.Values)
                    {
                        values.Add(new { sentence_section = "", sentence_value = txt.HasValue ? txt.Value : string.Empty });
                    }
                    _btnPublishPurchasingPlan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Same AJAX, full-form, blocking postback as Delete, aimed at
                // PublishPurchasingPlan.
                _btnPublishPurchasingPlan.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "PublishPurchasingPlan",
                    UseAjax = true,
                    BlockForm = true,
                });
                GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.PublishPurchasingPlan" }, _btnPublishPurchasingPlan);
            AddViewElementInstance("PublishPurchasingPlan", _btnPublishPurchasingPlan);
            }

            
        }
        /// <summary>
        /// Same steps with the "Edit" label; the click posts to EditPurchasingPlan, and the button
        /// is registered as "EditPurchasingPlan".
        /// </summary>
        public virtual void InitializeEditPurchasingPlanElement()
        {
            if(_btnEditPurchasingPlan == null)
            {
                var buttonEditPurchasingPlanText = new StringValueWrapper("Edit");
                _btnEditPurchasingPlan = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnEditPurchasingPlan")
                {
                    Controller = this,
                    Id = "btnEditPurchasingPlan",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = buttonEditPurchasingPlanText,
                    Title = buttonEditPurchasingPlanText,
                    Text = buttonEditPurchasingPlanText
                };

                if (_btnEditPurchasingPlan.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var val = (_btnEditPurchasingPlan.Text as StringFormatValueWrapper);
                    foreach (var txt in val.Values)
                    {
                        values.Add(new { sentence_section = "", sentence_value = txt.HasValue ? txt.Value : string.Empty });
                    }
                    _btnEditPurchasingPlan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The edit click also submits the form, because BypassFormSubmit is false, and
                // blocks it while the AJAX request runs.
                _btnEditPurchasingPlan.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "EditPurchasingPlan",
                    UseAjax = true,
                    BlockForm = true,
                });
                GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.EditPurchasingPlan" }, _btnEditPurchasingPlan);
            AddViewElementInstance("EditPurchasingPlan", _btnEditPurchasingPlan);
            }

            
        }
        /// <summary>
        /// Same steps with the "Save" label; the click posts the whole form to SavePurchasingPlan,
        /// the action that receives the edited values.
        /// </summary>
        public virtual void InitializeSavePurchasingPlanElement()
        {
            if(_btnSavePurchasingPlan == null)
            {
                var buttonSavePurchasingPlanText = new StringValueWrapper("Save");
                _btnSavePurchasingPlan = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnSavePurchasingPlan")
                {
                    Controller = this,
                    Id = "btnSavePurchasingPlan",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = buttonSavePurchasingPlanText,
                    Title = buttonSavePurchasingPlanText,
                    Text = buttonSavePurchasingPlanText
                };

                if (_btnSavePurchasingPlan.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var val = (_btnSavePurchasingPlan.Text as StringFormatValueWrapper);
                    foreach (var txt in val.Values)
                    {
                        values.Add(new { sentence_section = "", sentence_value = txt.HasValue ? txt.Value : string.Empty });
                    }
                    _btnSavePurchasingPlan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The form contents are sent with the request, because BypassFormSubmit is false,
                // and the form stays blocked until the AJAX call returns.
                _btnSavePurchasingPlan.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SavePurchasingPlan",
                    UseAjax = true,
                    BlockForm = true,
                });
                GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.SavePurchasingPlan" }, _btnSavePurchasingPlan);
            AddViewElementInstance("SavePurchasingPlan", _btnSavePurchasingPlan);
            }

            
        }
        /// <summary>
        /// Same steps as Save but posts to SaveProceedPurchasingPlan, with its own Id, service key
        /// and registration key.
        /// </summary>
        public virtual void InitializeSaveProceedPurchasingPlanElement()
        {
            if(_btnSaveProceedPurchasingPlan == null)
            {
                // The label "Save and Proceed" differs from the action name
                // SaveProceedPurchasingPlan, so searching for the label will not find the action.
                var buttonSaveProceedPurchasingPlanText = new StringValueWrapper("Save and Proceed");
                _btnSaveProceedPurchasingPlan = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnSaveProceedPurchasingPlan")
                {
                    Controller = this,
                    Id = "btnSaveProceedPurchasingPlan",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = buttonSaveProceedPurchasingPlanText,
                    Title = buttonSaveProceedPurchasingPlanText,
                    Text = buttonSaveProceedPurchasingPlanText
                };

                if (_btnSaveProceedPurchasingPlan.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var val = (_btnSaveProceedPurchasingPlan.Text as StringFormatValueWrapper);
                    foreach (var txt in val.Values)
                    {
                        values.Add(new { sentence_section = "", sentence_value = txt.HasValue ? txt.Value : string.Empty });
                    }
                    _btnSaveProceedPurchasingPlan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                _btnSaveProceedPurchasingPlan.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SaveProceedPurchasingPlan",
                    UseAjax = true,
                    BlockForm = true,
                });
                // Its service key, "AnnualPurchasingPlanEdit.SaveProceedPurchasingPlan", follows
                // the same page-name-dot-action pattern as the other buttons.
                GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.SaveProceedPurchasingPlan" }, _btnSaveProceedPurchasingPlan);
            AddViewElementInstance("SaveProceedPurchasingPlan", _btnSaveProceedPurchasingPlan);
            }

            
        }
    }
    #endregion

}
