using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using ModelAlias = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementModel;
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Implements UI actions generation for <see cref="AlneDex.Mvc.Community.Administrativedocuments.Controllers.AdministrativeDocumentTemplateManagementController" />
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<ModelAlias>
    {
        #region Element initialization methods
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (_lnkAllPerspectiveBoxLink == null)
            {
                var commonValueWrapper = new StringValueWrapper("All");
                _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,

                    /* Element properties */
                    Id = "lnkAllPerspectiveBoxLink",

                    /* Control specific properties */
                    HelpText = commonValueWrapper,
                    Title = commonValueWrapper,
                    Text = commonValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                /* Set sentence attributes */
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper _lnkAllPerspectiveBoxLinkTextStringFormat)
                {
                    var _lnkAllPerspectiveBoxLinkTextSentenceValues = new System.Collections.Generic.List<object>();

                    foreach (IValueWrapper<string> valueWrapper in _lnkAllPerspectiveBoxLinkTextStringFormat.Values)
                    {
                        _lnkAllPerspectiveBoxLinkTextSentenceValues.Add(new
                        {
                            Code = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lnkAllPerspectiveBoxLinkTextSentenceValues);
                }


                /* Control actions triggers */
                MVCViewElementTriggerCollection _lnkAllPerspectiveBoxLinkFenlalioTriggerListAct = _lnkAllPerspectiveBoxLink.OnClick;
                {
                    MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();

                    trigger.AreaName = AREA_NAME;
                    trigger.ControllerName = "AdministrativeDocumentTemplateManagement";
                    trigger.ActionName = "Folder";
                    trigger.UseAjax = true;
                    trigger.BlockForm = true;
                    trigger.Method = System.Web.Mvc.HttpVerbs.Get;
                    trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                               Name = "perspective",
                               Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                               Name = "initAction",
                               Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "folderName",
                                Value = new StringValueWrapper("All")
                            }
                    });
                    _lnkAllPerspectiveBoxLinkFenlalioTriggerListAct.Add(trigger);
                }
                /* Set view data needed for execution of sentences in JavaScript */
                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                /* Attempt to fetch service actions configuration */
                GetServiceActionConfiguration(new string[]{
                    "AdministrativeDocumentTemplateManagement.Folder.All"
                }, _lnkAllPerspectiveBoxLink);
            }
        }
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            if (_lnkActivePerspectiveBoxLink == null)
            {
                var commonValueWrapper = new StringValueWrapper("Active");
                _lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.lnkActivePerspectiveBoxLink")
                {
                    Controller = this,

                    /* Element properties */
                    Id = "lnkActivePerspectiveBoxLink",

                    /* Control specific properties */
                    HelpText = commonValueWrapper,
                    Title = commonValueWrapper,
                    Text = commonValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                /* Set sentence attributes */
                if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper _lnkActivePerspectiveBoxLinkTextStringFormat)
                {
                    var _lnkActivePerspectiveBoxLinkTextSentenceValues = new System.Collections.Generic.List<object>();

                    foreach (IValueWrapper<string> valueWrapper in _lnkActivePerspectiveBoxLinkTextStringFormat.Values)
                    {
                        _lnkActivePerspectiveBoxLinkTextSentenceValues.Add(new
                        {
                            Code = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lnkActivePerspectiveBoxLinkTextSentenceValues);
                }


                /* Control actions triggers */
                MVCViewElementTriggerCollection _lnkActivePerspectiveBoxLinkFenlalioTriggerListAct = _lnkActivePerspectiveBoxLink.OnClick;
                {
                    MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();

                    trigger.AreaName = AREA_NAME;
                    trigger.ControllerName = "AdministrativeDocumentTemplateManagement";
                    trigger.ActionName = "Folder";
                    trigger.UseAjax = true;
                    trigger.BlockForm = true;
                    trigger.Method = System.Web.Mvc.HttpVerbs.Get;
                    trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                               Name = "perspective",
                               Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                               Name = "initAction",
                               Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "folderName",
                                Value = new StringValueWrapper("Active")
                            }
                    });
                    _lnkActivePerspectiveBoxLinkFenlalioTriggerListAct.Add(trigger);
                }
                /* Set view data needed for execution of sentences in JavaScript */
                ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
                /* Attempt to fetch service actions configuration */
                GetServiceActionConfiguration(new string[]{
                    "AdministrativeDocumentTemplateManagement.Folder.Active"
                }, _lnkActivePerspectiveBoxLink);
            }
        }
        public virtual void InitializeInactivePerspectiveBoxLinkElement()
        {
            if (_lnkInactivePerspectiveBoxLink == null)
            {
                var commonValueWrapper = new StringValueWrapper("Inactive");
                _lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.lnkInactivePerspectiveBoxLink")
                {
                    Controller = this,

                    /* Element properties */
                    Id = "lnkInactivePerspectiveBoxLink",

                    /* Control specific properties */
                    HelpText = commonValueWrapper,
                    Title = commonValueWrapper,
                    Text = commonValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                /* Set sentence attributes */
                if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper _lnkInactivePerspectiveBoxLinkTextStringFormat)
                {
                    var _lnkInactivePerspectiveBoxLinkTextSentenceValues = new System.Collections.Generic.List<object>();

                    foreach (IValueWrapper<string> valueWrapper in _lnkInactivePerspectiveBoxLinkTextStringFormat.Values)
                    {
                        _lnkInactivePerspectiveBoxLinkTextSentenceValues.Add(new
                        {
                            Code = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lnkInactivePerspectiveBoxLinkTextSentenceValues);
                }


                /* Control actions triggers */
                MVCViewElementTriggerCollection _lnkInactivePerspectiveBoxLinkFenlalioTriggerListAct = _lnkInactivePerspectiveBoxLink.OnClick;
                {
                    MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();

                    trigger.AreaName = AREA_NAME;
                    trigger.ControllerName = "AdministrativeDocumentTemplateManagement";
                    trigger.ActionName = "Folder";
                    trigger.UseAjax = true;
                    trigger.BlockForm = true;
                    trigger.Method = System.Web.Mvc.HttpVerbs.Get;
                    trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                           new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                           {
                               Name = "perspective",
                               Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                           },
                           new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                           {
                               Name = "initAction",
                               Value = new StringValueWrapper(Model.InitAction.ToString())
                           },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "folderName",
                                Value = new StringValueWrapper("Inactive")
                            }
                    });
                    _lnkInactivePerspectiveBoxLinkFenlalioTriggerListAct.Add(trigger);
                }
                /* Set view data needed for execution of sentences in JavaScript */
                ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
                /* Attempt to fetch service actions configuration */
                GetServiceActionConfiguration(new string[]{
                    "AdministrativeDocumentTemplateManagement.Folder.Inactive"
                }, _lnkInactivePerspectiveBoxLink);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,

                    /* Element properties */
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",

                    /* Control specific properties */
                    Width = new System.Web.UI.WebControls.Unit("2%"),

                    /* Composition properties */
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,

                    /* Element properties */
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",

                    /* Control specific properties */
                    Width = new System.Web.UI.WebControls.Unit("32%"),

                    /* Composition properties */
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                /* Child elements initialization */
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                var commonValueWrapper = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,

                    /* Composition properties */
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,

                    /* Element properties */
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",

                    /* Control specific properties */
                    HelpText = commonValueWrapper,
                    Title = commonValueWrapper
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        #endregion  // Element initialization methods

        #region Controller methods
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            {
                System.Nullable<bool> value = Model.DisplayAdvancedParams.Value;
                if (value.HasValue)
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            }
            SetGridState();
            this.AddExtraFolders();
            //Call hook AfterInitializeElements
            OnAfterInitializeElements();
        }
        #endregion  // Controller methods
        #region Sentence template methods
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("LAST MODIFIED");
                        element?.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.LastModified_GridTitle");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("ALL");
                        element?.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.All_GridTitle");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("ACTIVE");
                        element?.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.Active_GridTitle");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("INACTIVE");
                        element?.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.Inactive_GridTitle");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.Default:
                    break;

            }
            return value;
        }
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.Default:
                    break;

            }
            return value;
        }
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;

                case AdministrativeDocumentTemplateManagementPerspectiveEnum.Default:
                    break;

            }
            return value;
        }
        #endregion  // Sentence template methods
    }
}
/*--------------------------<auto-generated></auto-generated>--------------------------*/
