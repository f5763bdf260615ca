namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    
    /// <remarks>Generated code, do not edit manually.</remarks>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        
        public virtual void InitializePrintElement()
        {
            if ((this._btnPrint == null))
            {
                StringValueWrapper printHelpText = new StringValueWrapper("Print");
                this._btnPrint = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnPrint")
                {
                    Controller = this,
                    Id = "btnPrint",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => 
                    {
                        return !(this.Model.CurrentPerspective == (AwardEditPerspectiveEnum.CreateAward));
                    }),
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = printHelpText,
                    Title = printHelpText,
                    Text = printHelpText,
                };
                if ((this._btnPrint.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formattedText = (this._btnPrint.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formattedText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    this._btnPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                this._btnPrint.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Print",
                    UseAjax = true,
                    BlockForm = true,
                });
                base.GetServiceActionConfiguration(new List<string>(new string[] {
                                "AwardEdit.Print"}), this._btnPrint);
                this.AddViewElementInstance("Print", this._btnPrint);
            }
        }
        
        public virtual void InitializePreviousStepButtonElement()
        {
            if ((this._btnPreviousStepButton == null))
            {
                StringValueWrapper previousStepButtonHelpText = new StringValueWrapper("<");
                this._btnPreviousStepButton = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnPreviousStepButton")
                {
                    Controller = this,
                    Id = "btnPreviousStepButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => 
                    {
                        return !(this.Model.StepManager.CurrentStep == (this.Model.StepManager.GetFirstVisibleStep())) && !(_stpmStepManager.RealManager.StepsViewMode == (MVCStepManagerViewMode.HorizontalLink));
                    }),
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = previousStepButtonHelpText,
                    Title = previousStepButtonHelpText,
                    Text = previousStepButtonHelpText,
                };
                if ((this._btnPreviousStepButton.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formattedText = (this._btnPreviousStepButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formattedText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    this._btnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                this._btnPreviousStepButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AwardEdit",
                    ActionName = "StepManagerGoToPreviousStep",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });
                base.GetServiceActionConfiguration(new List<string>(new string[] {
                                "AwardEdit.StepManagerGoToPreviousStep"}), this._btnPreviousStepButton);
                this.AddViewElementInstance("PreviousStepButton", this._btnPreviousStepButton);
            }
        }
        
        public virtual void InitializeDorviFenButtonElement()
        {
            if ((this._btnDorviFenButton == null))
            {
                StringValueWrapper dorviFenButtonHelpText = new StringValueWrapper(">");
                this._btnDorviFenButton = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnDorviFenButton")
                {
                    Controller = this,
                    Id = "btnDorviFenButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => 
                    {
                        return !(this.Model.StepManager.CurrentStep == (this.Model.StepManager.GetLastVisibleStep()));
                    }),
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = dorviFenButtonHelpText,
                    Title = dorviFenButtonHelpText,
                    Text = dorviFenButtonHelpText,
                };
                if ((this._btnDorviFenButton.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formattedText = (this._btnDorviFenButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formattedText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    this._btnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                this._btnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToDorviFen",
                    UseAjax = true,
                    BlockForm = true,
                });
                base.GetServiceActionConfiguration(new List<string>(new string[] {
                                "AwardEdit.StepManagerGoToDorviFen"}), this._btnDorviFenButton);
                this.AddViewElementInstance("DorviFenButton", this._btnDorviFenButton);
            }
        }
        
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null))
            {
                StringValueWrapper closePopUpHelpText = new StringValueWrapper("Close");
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.AwardEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar" +
                        "_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => 
                    {
                        return ((bool)(this.Model.DisplayViewAsPopup.Value.Value)) || (this.IsSupportController);
                    }),
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = closePopUpHelpText,
                    Title = closePopUpHelpText,
                    Text = closePopUpHelpText,
                };
                if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formattedText = (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formattedText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView",
                });
                this.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarClosePopUp", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
            }
        }
        
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null))
            {
                StringValueWrapper backHelpText = new StringValueWrapper("Back");
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.AwardEdit.nullCancel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = backHelpText,
                    Title = backHelpText,
                    Text = backHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        return false;
                    }),
                };
                if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formattedText = (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formattedText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => 
                    {
                        return this.Model.PreviousContextUrl;
                    },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkArea",
                        ActionName = "Index",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument
                                    {
                                        Name = "docUniqueIdentifier",
                                        Value = ((ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).BuyerDossierUniqueIdentifier,
                                    }}),
                    },
                });
                base.GetServiceActionConfiguration(new List<string>(new string[] {
                                "BuyerWorkArea.Index"}), this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
                this.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarBack", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
            }
        }
        
        public virtual void InitializeRowWarnigElement()
        {
            if ((this._trRowWarnig == null))
            {
                this._trRowWarnig = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowWarnig",
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => 
                    {
                        return ( ((AwardModelGenerated)(this.Model.CurrentAward.Value)).UnderCreationProcess.Value == true
                                    || ((AwardModelGenerated)(this.Model.CurrentAward.Value)).UnderConfirmProcess.Value == true );
                    }),
                    ParentElement = this._frmMainFormTblMainTable,
                };
                this._trRowWarnig.Cells = new MVCViewTableCellCollection();
                this.InitializeRowWarnigRowWarnigCell1Element();
                this._trRowWarnig.Cells.Add(this._trRowWarnigTdRowWarnigCell1);
                this.InitializeRowWarnigRowWarnigCell2Element();
                this._trRowWarnig.Cells.Add(this._trRowWarnigTdRowWarnigCell2);
                this.AddViewElementInstance("RowWarnig", this._trRowWarnig);
            }
        }
    }
}
