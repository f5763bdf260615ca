using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Container;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts.ServiceContracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.DataContracts;
using Fenlalio.Receiver.Services.Contracts.ServiceContracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.Messages;
using Fenlalio.ReferenceData.Services.Contracts.ServiceContracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.ServiceContracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
        #region * Element Initialization auto @generated *
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (_lnkAllPerspectiveBoxLink == null)
            {
                StringValueWrapper sentence_lnkAllPerspectiveBoxLink_1 = new StringValueWrapper("All Blocking Policies");
                _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Users.BlockingPolicyManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = sentence_lnkAllPerspectiveBoxLink_1,
                    Title = sentence_lnkAllPerspectiveBoxLink_1,
                    Text = sentence_lnkAllPerspectiveBoxLink_1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var linkTextObject = new List<object>();
                    var strFrmWrpr = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var strFrmWrprValue in strFrmWrpr.Values)
                    {
                        linkTextObject.Add(new 
                        { 
                            select = string.Empty, 
                            text = strFrmWrprValue.HasValue ? strFrmWrprValue.Value : string.Empty
                        });
                    }
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(linkTextObject);
                }
                MVCViewElementTriggerCollection OnClickLinkTriggerCollection = _lnkAllPerspectiveBoxLink.OnClick;
                MVCViewElementCallActionTrigger Call_lnkAllPerspectiveBoxLinkTrigger_1 = new MVCViewElementCallActionTrigger()
                { 
                    AreaName = AREA_NAME, 
                    ControllerName = "BlockingPolicyManagement", 
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    { 
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("All")
                        }
                    })
                };

				OnClickLinkTriggerCollection.Add(Call_lnkAllPerspectiveBoxLinkTrigger_1);
                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;

				GetServiceActionConfiguration(new List<string>()
                {
                   "BlockingPolicyManagement.Folder.All",
                }, _lnkAllPerspectiveBoxLink);

            }
        }

        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            if (_lnkActivePerspectiveBoxLink == null)
            {
                StringValueWrapper sentence_lnkActivePerspectiveBoxLink_1 = new StringValueWrapper("Active Blocking Policies");
                _lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Users.BlockingPolicyManagement.lnkActivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivePerspectiveBoxLink",
                    HelpText = sentence_lnkActivePerspectiveBoxLink_1,
                    Title = sentence_lnkActivePerspectiveBoxLink_1,
                    Text = sentence_lnkActivePerspectiveBoxLink_1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var linkTextObject = new List<object>();
                    var strFrmWrpr = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var strFrmWrprValue in strFrmWrpr.Values)
                    {
                        linkTextObject.Add(new 
                        { 
                            select = string.Empty, 
                            text = strFrmWrprValue.HasValue ? strFrmWrprValue.Value : string.Empty
                        });
                    }
                    _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(linkTextObject);
                }
                MVCViewElementTriggerCollection OnClickLinkTriggerCollection = _lnkActivePerspectiveBoxLink.OnClick;
                MVCViewElementCallActionTrigger Call_lnkActivePerspectiveBoxLinkTrigger_1 = new MVCViewElementCallActionTrigger()
                { 
                    AreaName = AREA_NAME, 
                    ControllerName = "BlockingPolicyManagement", 
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    { 
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("Active")
                        }
                    })
                };

				OnClickLinkTriggerCollection.Add(Call_lnkActivePerspectiveBoxLinkTrigger_1);
                ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;

				GetServiceActionConfiguration(new List<string>()
                {
                   "BlockingPolicyManagement.Folder.Active",
                }, _lnkActivePerspectiveBoxLink);

            }
        }

        public virtual void InitializeInactivePerspectiveBoxLinkElement()
        {
            if (_lnkInactivePerspectiveBoxLink == null)
            {
                StringValueWrapper sentence_lnkInactivePerspectiveBoxLink_1 = new StringValueWrapper("Inactive Blocking Policies");
                _lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Users.BlockingPolicyManagement.lnkInactivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkInactivePerspectiveBoxLink",
                    HelpText = sentence_lnkInactivePerspectiveBoxLink_1,
                    Title = sentence_lnkInactivePerspectiveBoxLink_1,
                    Text = sentence_lnkInactivePerspectiveBoxLink_1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var linkTextObject = new List<object>();
                    var strFrmWrpr = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var strFrmWrprValue in strFrmWrpr.Values)
                    {
                        linkTextObject.Add(new 
                        { 
                            select = string.Empty, 
                            text = strFrmWrprValue.HasValue ? strFrmWrprValue.Value : string.Empty
                        });
                    }
                    _lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(linkTextObject);
                }
                MVCViewElementTriggerCollection OnClickLinkTriggerCollection = _lnkInactivePerspectiveBoxLink.OnClick;
                MVCViewElementCallActionTrigger Call_lnkInactivePerspectiveBoxLinkTrigger_1 = new MVCViewElementCallActionTrigger()
                { 
                    AreaName = AREA_NAME, 
                    ControllerName = "BlockingPolicyManagement", 
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    { 
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("Inactive")
                        }
                    })
                };

				OnClickLinkTriggerCollection.Add(Call_lnkInactivePerspectiveBoxLinkTrigger_1);
                ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;

				GetServiceActionConfiguration(new List<string>()
                {
                   "BlockingPolicyManagement.Folder.Inactive",
                }, _lnkInactivePerspectiveBoxLink);

            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                StringValueWrapper sentence_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools_trWrapper_1 = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Users.BlockingPolicyManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = sentence_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools_trWrapper_1,
                    Title = sentence_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools_trWrapper_1
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title= new StringValueWrapper("Tools");
            }
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }

        #endregion

        #region * Placeholder Values auto @generated *
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case BlockingPolicyManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("LAST MODIFIED Blocking POLICIES");
                        if (element != null)
                        {
                            element.SetSentenceCode($"Community.Users.BlockingPolicyManagement.LastModified_GridTitle");
                        }
                    }
                    break;
                case BlockingPolicyManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("ALL Blocking POLICIES");
                        if (element != null)
                        {
                            element.SetSentenceCode($"Community.Users.BlockingPolicyManagement.All_GridTitle");
                        }
                    }
                    break;
                case BlockingPolicyManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("ACTIVE Blocking POLICIES");
                        if (element != null)
                        {
                            element.SetSentenceCode($"Community.Users.BlockingPolicyManagement.Active_GridTitle");
                        }
                    }
                    break;
                case BlockingPolicyManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("INACTIVE Blocking POLICIES");
                        if (element != null)
                        {
                            element.SetSentenceCode($"Community.Users.BlockingPolicyManagement.Inactive_GridTitle");
                        }
                    }
                    break;
            }
            return retVal;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case BlockingPolicyManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                case BlockingPolicyManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                case BlockingPolicyManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                case BlockingPolicyManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
            }
            return retVal;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case BlockingPolicyManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                case BlockingPolicyManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                case BlockingPolicyManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                case BlockingPolicyManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
            }
            return retVal;
        }

        #endregion
    }
}
