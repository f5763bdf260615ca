using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Repository;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bases;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Models;
#if FenlalioMultiTenant
using AlneDex.Services.ReferenceData.Contracts.Multitenant;
#endif
using AlneDex.Services.ReferenceData.Contracts.ServiceContracts;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.Mvc.Community.Operations.Models;
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeEditControllerGenerated : CommunityControllerBase<OperationTypeEditModel>
    {
        /// <summary>
        /// Inicializa o elemento MainTable_Row3_Cell1_ToolBarPlaceholder_ClosePopUp
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement()
        {
            if (_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp == null)
            {
                StringValueWrapper tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpTextExpression = new StringValueWrapper("Close");
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Operations.OperationTypeEdit.tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRow3TdCell1TbToolBarPlaceholder,
                    HelpText = tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpTextExpression,
                    Text = tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUpTextExpression,
                };
                if (_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatExpression = _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formatExpression.Values)
                    {
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }
        /// <summary>
        /// Inicializa o elemento MainTable_Row3_Cell1_ToolBarPlaceholder_Back
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderBackElement()
        {
            if (_tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack == null)
            {
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = new MVCViewLink("Community.Operations.OperationTypeEdit.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRow3TdCell1TbToolBarPlaceholder,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }),
                };
                if (_tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatExpression = _tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formatExpression.Values)
                    {
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () =>
                    {
                        return Model.PreviousContextUrl;
                    },
                });
            }
        }
        /// <summary>
        /// Inicializa o elemento stpmStepManager
        /// </summary>
        public virtual void InitializeStepManagerElement()
        {
            if (_stpmStepManager == null)
            {
                StringValueWrapper helpAndTitleTextExpression = new StringValueWrapper("");
                _stpmStepManager = new MVCViewStepManager("Community.Operations.OperationTypeEdit.stpmStepManager")
                {
                    Controller = this,
                    Id = "stpmStepManager",
                    HelpText = helpAndTitleTextExpression,
                    Title = helpAndTitleTextExpression,
                    RealManager = Model.StepManager,
                };
                _stpmStepManager.Model = Model;
                _stpmStepManager.ShowProgress = true;
                _stpmStepManager.ShowValidation = true;
                _stpmStepManager.ShowStepNumber = true;
                InitializeGeneralInformationElement();
                _stpmStepManager.ValidatorButton = new MVCViewLink(null)
                {
                    Id = "stpmStepManager_Validate",
                    Controller = this,
                };
                _stpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OperationTypeEdit",
                    ActionName = "StepManagerValidate",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });
                _stpmStepManager.PostElement = _stphStepPlace;
                var stpmStepManager_associatedLabel = new MVCViewLabel("Community.Operations.OperationTypeEdit.stpmStepManager")
                {
                    Id = "StepManagerLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Business Operations Type"),
                };
                _stpmStepManager.AssociatedLabel = stpmStepManager_associatedLabel;
                ViewData["stpmStepManager"] = _stpmStepManager;
                AddViewElementInstance("StepManager", _stpmStepManager);
            }
        }
        /// <summary>
        /// Inicializa o elemento GeneralInformation
        /// </summary>
        public virtual void InitializeGeneralInformationElement()
        {
            if (_stpGeneralInformation == null)
            {
                StringValueWrapper helpAndTitleTextExpression = new StringValueWrapper("");
                _stpGeneralInformation = new MVCViewStep("Community.Operations.OperationTypeEdit.stpGeneralInformation")
                {
                    Controller = this,
                    Id = "stpGeneralInformation",
                    ParentElement = _stphStepPlace,
                    HelpText = helpAndTitleTextExpression,
                    Title = helpAndTitleTextExpression,
                    IsLocked = false,
                    Printable = true,
                };
                _stpGeneralInformation.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpGeneralInformation"),
                });
                if (_stpGeneralInformation.IsLocked == false)
                {
                    InitializeContentTableGeneralInformationAreaElement();
                    _stpGeneralInformation.ChildElements.Add(_tblContentTableGeneralInformationArea);
                }
                _stpGeneralInformation.AssociatedLabel = new MVCViewLabel("Community.Operations.OperationTypeEdit.stpGeneralInformation")
                {
                    Id = "GeneralInformationLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Business Operation Type General Information"),
                };
                _stpmStepManager.AddStep(_stpGeneralInformation);
                if (_stpGeneralInformation.IsLocked == false)
                {
                    _stpGeneralInformation.RealStep.ClearNodes();
                    if (string.IsNullOrEmpty(Model.MultiLanguageSelected.StepName))
                    {
                        TranslatorValueWrapper trans_stpGeneralInformation_1 = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Community.Operations.OperationTypeEdit.stpGeneralInformation",
                            ScopeCode = SentenceTypeDataContract.Html,
                            DefaultValue = new StringValueWrapper("Business Operation Type General Information"),
                        };
                        Model.MultiLanguageSelected.StepName = trans_stpGeneralInformation_1.Value;
                    }
                    _stpGeneralInformation.RealStep.AddNode(Model.MultiLanguageSelected);
                    if (string.IsNullOrEmpty(Model.OperationTypeToEdit.Value.Code.StepName))
                    {
                        TranslatorValueWrapper trans_stpGeneralInformation_2 = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Community.Operations.OperationTypeEdit.stpGeneralInformation",
                            ScopeCode = SentenceTypeDataContract.Html,
                            DefaultValue = new StringValueWrapper("Business Operation Type General Information"),
                        };
                        Model.OperationTypeToEdit.Value.Code.StepName = trans_stpGeneralInformation_2.Value;
                    }
                    _stpGeneralInformation.RealStep.AddNode(Model.OperationTypeToEdit.Value.Code);
                    if (string.IsNullOrEmpty(Model.OperationTypeToEdit.Value.Name.StepName))
                    {
                        TranslatorValueWrapper trans_stpGeneralInformation_3 = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Community.Operations.OperationTypeEdit.stpGeneralInformation",
                            ScopeCode = SentenceTypeDataContract.Html,
                            DefaultValue = new StringValueWrapper("Business Operation Type General Information"),
                        };
                        Model.OperationTypeToEdit.Value.Name.StepName = trans_stpGeneralInformation_3.Value;
                    }
                    _stpGeneralInformation.RealStep.AddNode(Model.OperationTypeToEdit.Value.Name);
                    if (string.IsNullOrEmpty(Model.OperationTypeToEdit.Value.Description.StepName))
                    {
                        TranslatorValueWrapper trans_stpGeneralInformation_4 = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Community.Operations.OperationTypeEdit.stpGeneralInformation",
                            ScopeCode = SentenceTypeDataContract.Html,
                            DefaultValue = new StringValueWrapper("Business Operation Type General Information"),
                        };
                        Model.OperationTypeToEdit.Value.Description.StepName = trans_stpGeneralInformation_4.Value;
                    }
                    _stpGeneralInformation.RealStep.AddNode(Model.OperationTypeToEdit.Value.Description);
                    if (string.IsNullOrEmpty(Model.OperationTypeToEdit.Value.MarketsIds.StepName))
                    {
                        TranslatorValueWrapper trans_stpGeneralInformation_5 = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Community.Operations.OperationTypeEdit.stpGeneralInformation",
                            ScopeCode = SentenceTypeDataContract.Html,
                            DefaultValue = new StringValueWrapper("Business Operation Type General Information"),
                        };
                        Model.OperationTypeToEdit.Value.MarketsIds.StepName = trans_stpGeneralInformation_5.Value;
                    }
                    _stpGeneralInformation.RealStep.AddNode(Model.OperationTypeToEdit.Value.MarketsIds);
                    if (string.IsNullOrEmpty(Model.OperationTypeToEdit.Value.PortalsIds.StepName))
                    {
                        TranslatorValueWrapper trans_stpGeneralInformation_6 = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Community.Operations.OperationTypeEdit.stpGeneralInformation",
                            ScopeCode = SentenceTypeDataContract.Html,
                            DefaultValue = new StringValueWrapper("Business Operation Type General Information"),
                        };
                        Model.OperationTypeToEdit.Value.PortalsIds.StepName = trans_stpGeneralInformation_6.Value;
                    }
                    _stpGeneralInformation.RealStep.AddNode(Model.OperationTypeToEdit.Value.PortalsIds);
                }
                GetServiceActionConfiguration(new List<string>()
				{
					"OperationTypeEdit.StepManagerGoToStep.GeneralInformation",
				}, _stpGeneralInformation);
                if (_stpGeneralInformation.DisableByResource == true || _stpGeneralInformation.InvisibleByResource == true)
                {
                    Model.StepManager.GetStepById("stpGeneralInformation").StepOver = true;
                }
            }
            else
            {
                CompleteGenerationOfModifiedViewElement(_stpGeneralInformation);
            }
        }
        /// <summary>
        /// Inicializa o elemento ContentTable_GeneralInformationArea
        /// </summary>
        public virtual void InitializeContentTableGeneralInformationAreaElement()
        {
            if (_tblContentTableGeneralInformationArea == null)
            {
                _tblContentTableGeneralInformationArea = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblContentTableGeneralInformationArea",
                    CssClass = "Form",
                    ParentElement = _stpGeneralInformation,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeContentTableGeneralInformationAreaRow1Element();
                _tblContentTableGeneralInformationArea.ChildElements.Add(_tblContentTableGeneralInformationAreaTrRow1);
                InitializeContentTableGeneralInformationAreaRow2Element();
                _tblContentTableGeneralInformationArea.ChildElements.Add(_tblContentTableGeneralInformationAreaTrRow2);
            }
        }
        /// <summary>
        /// Inicializa o elemento ContentTable_GeneralInformationArea_Row1
        /// </summary>
        public virtual void InitializeContentTableGeneralInformationAreaRow1Element()
        {
            if (_tblContentTableGeneralInformationAreaTrRow1 == null)
            {
                _tblContentTableGeneralInformationAreaTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblContentTableGeneralInformationArea_trRow1",
                    ParentElement = _tblContentTableGeneralInformationArea,
                    Cells = new MVCViewTableCellCollection(),
                };
                InitializeContentTableGeneralInformationAreaRow1Cell1Element();
                _tblContentTableGeneralInformationAreaTrRow1.Cells.Add(_tblContentTableGeneralInformationAreaTrRow1TdCell1);
            }
        }
    }
}
