/*
 * Builds, on first use, a buyer dossier page's tree of view elements: a toolbar holding a back
 * link on the left and create and close buttons on the right, plus a main form nested as form,
 * table, row, cell and inner table, which holds the details and timeline rows. Each Initialize
 * method checks its backing field for null, creates the element, sets Controller, calls the child
 * Initialize methods and adds their fields to its collections, then registers itself with
 * AddViewElementInstance under a fixed key. Parents are stored in their fields before their
 * children are built, because each child reads that field as its ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Runtime;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Search;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using System.Net.Http;
    using AlneDex.Archive.Client;
    using System.Activities;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Concurrent;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using AlneDex.Services.Marketplace.Contracts.Requests;
    using System.Resources;
    using Newtonsoft.Json;
    using AlneDex.CommonBusiness.Services.Contracts.Data;
    using AlneDex.Archive.Client.Model;
    using AlneDex.CommonBusiness.Services.Contracts.Requests;
    using AlneDex.BLTemplate.Services.Contracts;
    using Requests = AlneDex.Services.Community.Contracts.Requests;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Requests;
    using AlneDex.Archive.Client.Exceptions;

    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        #region Methods

        #region Private Methods

        /// <summary>
        /// Builds the toolbar placeholder once, filling LeftElements with the back link and
        /// RightElements with the create button and then the close button. OnPageToolBarInitialize
        /// runs only after both sides are filled, so an override sees the whole toolbar.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderDivToolBarPlaceHolderElement()
        {
            // The null guard makes repeated calls harmless: later calls keep the first instance
            // and do not register it again.
            if (_divToolBarPlaceHolderDivTbToolBarPlaceHolder == null)
            {
                // The initializer reads DefaultSelected and Selected from _divToolBarDivTbToolBar,
                // so that field must already be set or this throws a NullReferenceException.
                // TranslatedTextFunction ignores folderName and returns the folder label
                // unchanged.
                _divToolBarPlaceHolderDivTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(null)
                {
                    Controller = this,
                    Id = "divToolBarPlaceHolderDiv_tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _divToolBarPlaceHolderDiv,
                    DefaultSelected = _divToolBarDivTbToolBar.DefaultSelected,
                    Selected = _divToolBarDivTbToolBar.Selected,
                    ReleaseName = BusinessLineModel.RELEASE_NAME,
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };

                // The collection is created before the child initializer runs, and the child field
                // is added only after that call has set it; otherwise a null would be added.
                _divToolBarPlaceHolderDivTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderDivToolBarPlaceHolderBackElement();
                _divToolBarPlaceHolderDivTbToolBarPlaceHolder.LeftElements.Add(_divToolBarPlaceHolderDivTbToolBarPlaceHolderLnkBack);

                // Items are added in call order, so the create button comes before the close
                // button in RightElements.
                _divToolBarPlaceHolderDivTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderDivToolBarPlaceHolderCreateButtonElement();
                _divToolBarPlaceHolderDivTbToolBarPlaceHolder.RightElements.Add(_divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnCreateButton);
                InitializeToolBarPlaceHolderDivToolBarPlaceHolderClosePopUpElement();
                _divToolBarPlaceHolderDivTbToolBarPlaceHolder.RightElements.Add(_divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp);

                // Extension hook for the finished toolbar, called before registration so that
                // changes made by an override are part of the registered instance.
                OnPageToolBarInitialize(_divToolBarPlaceHolderDivTbToolBarPlaceHolder);

                AddViewElementInstance("ToolBarPlaceHolderDivToolBarPlaceHolder", _divToolBarPlaceHolderDivTbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Builds the "New Buyer Dossier" button, which sends the user to the procedure profile
        /// options page.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderDivToolBarPlaceHolderCreateButtonElement()
        {
            if (_divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnCreateButton == null)
            {
                // One wrapper instance serves as both HelpText and Text, so the tooltip and the
                // caption always show the same string.
                var valueWrapper = new StringValueWrapper("New Buyer Dossier");

                _divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnCreateButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnCreateButton")
                {
                    Controller = this,
                    Id = "divToolBarPlaceHolderDiv_tbToolBarPlaceHolder_btnCreateButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _divToolBarPlaceHolderDivTbToolBarPlaceHolder,
                    HelpText = valueWrapper,
                    Text = valueWrapper
                };

                // This runs only when Text is a StringFormatValueWrapper. It turns each format
                // value into a {Context, Value} object with an empty Context and an empty string
                // for a missing value. For example, values "A" and an unset value become
                // [{Context:"", Value:"A"}, {Context:"", Value:""}], which is stored in the
                // data-sentencevalues attribute.
                if (this._divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnCreateButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var wrapper = this._divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnCreateButton.Text as StringFormatValueWrapper;

                    foreach (var item in wrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Context = string.Empty,
                            Value = (item.HasValue ? item.Value : string.Empty)
                        });
                    }

                    this._divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The trigger targets the Index action of the procedure profile options controller
                // in the ProcedureProfile route area.
                this._divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnCreateButton.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AlneDex.ProcurementProcedureProfile.Engine.Mvc.Routing.ProcedureProfile.RouteAreaName,
                        ControllerName = AlneDex.ProcurementProcedureProfile.Engine.Mvc.Routing.ProcedureProfile.RouteControllerNameProcedureProfileOptions,
                        ActionName = AlneDex.ProcurementProcedureProfile.Engine.Mvc.Routing.ProcedureProfile.RouteActionNameIndex,
                    });
                // Passes the target controller's route name together with the button, tying the
                // button to that route's service action configuration.
                GetServiceActionConfiguration(new[] {
                     AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers.ProcedureProfileOptionsController.ROUTE_NAME
                    }, _divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnCreateButton);
                AddViewElementInstance("ToolBarPlaceHolderDivToolBarPlaceHolderCreateButton", _divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnCreateButton);
            }
        }

        /// <summary>
        /// Builds the "Close" button. It is visible when the model asks for popup display or the
        /// controller is a support controller.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderDivToolBarPlaceHolderClosePopUpElement()
        {
            if (_divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var valueWrapper = new StringValueWrapper("Close");

                // IsVisible is a delegate, so it is evaluated when read rather than here. It
                // dereferences Model.DisplayViewAsPopup.Value.Value, so the model and both nested
                // values must be present at that time. Because of short-circuit evaluation,
                // IsSupportController is read only when the popup flag is false.
                _divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.divToolBarDiv_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "divToolBarPlaceHolderDiv_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _divToolBarPlaceHolderDivTbToolBarPlaceHolder,
                    HelpText = valueWrapper,
                    Text = valueWrapper
                };

                if (this._divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var wrapper = this._divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach (var item in wrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Context = string.Empty,
                            Value = (item.HasValue ? item.Value : string.Empty)
                        });
                    }

                    this._divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click only calls the client-side JavaScript function CloseModalSupportView.
                // No server route is involved, so unlike the other two toolbar items this button
                // gets no service action configuration.
                this._divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView"
                    });
                AddViewElementInstance("ToolBarPlaceHolderDivToolBarPlaceHolderClosePopUp", _divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp);
            }
        }

        /// <summary>
        /// Builds the "Back" link that returns the user to the page they came from.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderDivToolBarPlaceHolderBackElement()
        {
            if (_divToolBarPlaceHolderDivTbToolBarPlaceHolderLnkBack == null)
            {
                // Text is a StringBuilderValueWrapper with the single value "Back".
                // OpenInNewWindow is a delegate that always yields false, so the link opens in the
                // same window.
                _divToolBarPlaceHolderDivTbToolBarPlaceHolderLnkBack = new MVCViewLink(null)
                {
                    Controller = this,
                    Id = "divToolBarPlaceHolderDiv_tbToolBarPlaceHolder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _divToolBarPlaceHolderDivTbToolBarPlaceHolder,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper("Back"))
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // This block matches the one in the create button and runs only when Text is a
                // StringFormatValueWrapper.
                if (this._divToolBarPlaceHolderDivTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var wrapper = this._divToolBarPlaceHolderDivTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;

                    foreach (var item in wrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Context = string.Empty,
                            Value = (item.HasValue ? item.Value : string.Empty)
                        });
                    }

                    this._divToolBarPlaceHolderDivTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger is
                // used, not while the element is built. FallBackAction names the default action of
                // BuyerDossierWorkspaceController in AREA_NAME as the other target.
                this._divToolBarPlaceHolderDivTbToolBarPlaceHolderLnkBack.OnClick.Add(
                    new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl,
                        FallBackAction = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierWorkspaceController.CONTROLLER_NAME,
                            ActionName = Platform.Constants.Mvc.RouteConstants.DEFAULT_ACTION_NAME,
                        }
                    });
                // Passes the workspace controller's route name, matching the fallback target of
                // the trigger.
                GetServiceActionConfiguration(new[] {
                     AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierWorkspaceController.ROUTE_NAME
                    }, _divToolBarPlaceHolderDivTbToolBarPlaceHolderLnkBack);
                AddViewElementInstance("ToolBarPlaceHolderDivToolBarPlaceHolderBack", _divToolBarPlaceHolderDivTbToolBarPlaceHolderLnkBack);
            }
        }

        /// <summary>
        /// Builds the root form. It has no ParentElement and sets off the whole chain of Initialize
        /// calls for the page body.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);

                // The form is stored in ViewData under "frmMainForm" so the view can reach it
                // directly, and it is also registered under "MainForm".
                ViewData["frmMainForm"] = _frmMainForm;
                AddViewElementInstance("MainForm", _frmMainForm);
            }
        }

        /// <summary>
        /// Builds the outer "FormContainer" table inside the form. The table holds a single content
        /// row.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if (_frmMainFormTblContainer == null)
            {
                _frmMainFormTblContainer = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                // ChildElements is set before the row initializer runs, so the Add after it has a
                // collection to add to.
                _frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormContainerRowContentElement();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRowContent);
                AddViewElementInstance("MainFormContainer", _frmMainFormTblContainer);
            }
        }

        /// <summary>
        /// Builds the single row of the container table. Its cells go into Cells, not
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainFormContainerRowContentElement()
        {
            if (_frmMainFormTblContainerTrRowContent == null)
            {
                _frmMainFormTblContainerTrRowContent = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRowContent",
                    ParentElement = _frmMainFormTblContainer
                };
                // Cells is created first so the following Add has a collection to target.
                _frmMainFormTblContainerTrRowContent.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRowContentCell1Element();
                _frmMainFormTblContainerTrRowContent.Cells.Add(_frmMainFormTblContainerTrRowContentTdCell1);
                AddViewElementInstance("MainFormContainerRowContent", _frmMainFormTblContainerTrRowContent);
            }
        }

        /// <summary>
        /// Builds the only cell of the content row, which holds the inner main content table.
        /// </summary>
        public virtual void InitializeMainFormContainerRowContentCell1Element()
        {
            if (_frmMainFormTblContainerTrRowContentTdCell1 == null)
            {
                _frmMainFormTblContainerTrRowContentTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRowContent_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRowContent
                };
                _frmMainFormTblContainerTrRowContentTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormContainerRowContentCell1MainContentElement();
                _frmMainFormTblContainerTrRowContentTdCell1.ChildElements.Add(_frmMainFormTblContainerTrRowContentTdCell1TblMainContent);
                AddViewElementInstance("MainFormContainerRowContentCell1", _frmMainFormTblContainerTrRowContentTdCell1);
            }
        }

        /// <summary>
        /// Builds the inner "Form" table that holds the page sections.
        /// </summary>
        public virtual void InitializeMainFormContainerRowContentCell1MainContentElement()
        {
            if (_frmMainFormTblContainerTrRowContentTdCell1TblMainContent == null)
            {
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContent = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRowContent_tdCell1_tblMainContent",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblContainerTrRowContentTdCell1
                };
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The details row is added before the timeline row, so the two keep this order in
                // ChildElements. Each Add depends on the Initialize call just before it having set
                // _trDetailsArea or _trTimeLineArea.
                InitializeDetailsAreaElement();
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContent.ChildElements.Add(_trDetailsArea);
                InitializeTimeLineAreaElement();
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContent.ChildElements.Add(_trTimeLineArea);
                // Registered last, once both section rows are attached, so the registered table
                // already holds its children.
                AddViewElementInstance("MainFormContainerRowContentCell1MainContent", _frmMainFormTblContainerTrRowContentTdCell1TblMainContent);
            }
        }

        #endregion Private Methods

        #endregion Methods
    }
}
