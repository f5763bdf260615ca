/*
 * Builds the toolbar placeholder buttons for the SelectMessageRecipients page, resets the cached
 * view element fields, prepares the model and serves the Index GET action. The two button
 * initializers are lazy: each one builds its button only while its field is null, and
 * CleanElements sets those fields back to null so the next initialization builds them again. Index
 * stores its query arguments in fields before doing anything else. When model storage is enabled
 * it then builds a fresh model, copies the arguments into it and fills in defaults. Next it checks
 * credits and a before-action meta action, and only then runs IndexInternal, which renders the
 * view.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Positive;
    using Fenlalio.CommonLibrary.Services.Contracts.Positive;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Navigation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Metamodels;
    using System.Xml.Serialization;
    using System.Configuration;
    using System.Web.UI;
    using System.Xml.Xsl;
    using System.Xml.XPath;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Data;
    using System.Dynamic;
    using DataTable = System.Data.DataTable;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Acl;
    using Fenlalio.CommonLibrary.MetamodelsHelpers;
    using System.Drawing.Imaging;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.Helpers.Rss;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcBase.Session;
    using AlneDex.BLTemplate;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Common.Entities;
    
    
    /// <summary>
    /// This class contains all logic necessary to configure the web page and logic elements within the "SelectMessageRecipients" controller, including actions, prerender logic, event handlers and other web elements.
    /// </summary>
    public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<SelectMessageRecipientsModel>
    {
        /// <summary>
        ///  Initializes the 'ToolBarPlaceHolder > '. Content inside. element.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderComposeElement()
        {
            // The button is built only once while the field is null, so later calls keep the
            // existing button. CleanElements clears this field, which makes the next call build a
            // new button.
            if ((this._tbToolBarPlaceHolderBtnCompose == null))
            {
                // One wrapper instance is used for both the help text and the visible text, so
                // both show the same string.
                StringValueWrapper text = new StringValueWrapper("Compose");
                // The element's key is the business line path joined with the button name, giving
                // "BusinessLine.Tendering.SelectMessageRecipients.btnCompose".
                this._tbToolBarPlaceHolderBtnCompose = new MVCViewButton("BusinessLine.Tendering.SelectMessageRecipients." + "btnCompose");
                this._tbToolBarPlaceHolderBtnCompose.Controller = this;
                // The HTML id joins the placeholder and button names with an underscore:
                // "tbToolBarPlaceHolder_btnCompose".
                this._tbToolBarPlaceHolderBtnCompose.Id = ("tbToolBarPlaceHolder" + ("_" + "btnCompose"));
                this._tbToolBarPlaceHolderBtnCompose.CssClass = "btn btn-secondary btn-sm";
                // Visibility is a delegate, so it is evaluated each time it is read, not when the
                // button is built. The button shows only when the recipients tree has at least one
                // child node and no recipient group is selected. For example, 0 child nodes hides
                // it, and 3 child nodes with no group selected shows it. The delegate reads
                // CompaniesMessageRecipients.Value, which InitializeModelAttributes creates.
                this._tbToolBarPlaceHolderBtnCompose.IsVisible = new DelegateValueWrapper<bool?>(() => (!((base.Model.CompaniesMessageRecipients.Value.ChildNodesCount == 0) 
                                    || base.Model.SelectedRecipientGroup.HasValue)));
                // The placeholder field is read at this moment, so the button's parent is whatever
                // that field holds when this method runs.
                this._tbToolBarPlaceHolderBtnCompose.ParentElement = this._tbToolBarPlaceHolder;
                this._tbToolBarPlaceHolderBtnCompose.HelpText = text;
                this._tbToolBarPlaceHolderBtnCompose.Text = text;
                // When the text is a format wrapper, each format value becomes an entry with an
                // empty type and the value's text, or an empty string when the value is unset. The
                // list is serialized into the data-sentencevalues attribute. For example, values
                // "A" and unset produce two entries with texts "A" and "".
                if ((this._tbToolBarPlaceHolderBtnCompose.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceFormater = (this._tbToolBarPlaceHolderBtnCompose.Text as StringFormatValueWrapper);
                    for (int i = 0; (i < sentenceFormater.Values.Count); i = (i + 1))
                    {
                        sentenceValues.Add(new  
                                {
                                    type = string.Empty,
                                    text = (sentenceFormater.Values[i].HasValue ? sentenceFormater.Values[i].Value : string.Empty)
                                });
                    }
                    this._tbToolBarPlaceHolderBtnCompose.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click sends an AJAX GET to the Compose action of this controller in AREA_NAME,
                // and the form is blocked while the request runs.
                this._tbToolBarPlaceHolderBtnCompose.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME, 
                            ControllerName = "SelectMessageRecipients", 
                            ActionName = "Compose", 
                            UseAjax = true, 
                            BlockForm = true, 
                            Method = HttpVerbs.Get
                        });
                // The button is passed to GetServiceActionConfiguration with the
                // "SelectMessageRecipients.Compose" key only after all its other properties are
                // set.
                GetServiceActionConfiguration(new String[] {
                            "SelectMessageRecipients.Compose"}, this._tbToolBarPlaceHolderBtnCompose);
            }
        }
        
        /// <summary>
        ///  Initializes the 'ToolBarPlaceHolder > ' Content inside.  element.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
            // This uses the same lazy guard as the Compose button, so the Close button is built
            // once per element cycle.
            if ((this._tbToolBarPlaceHolderBtnClosePopUp == null))
            {
                StringValueWrapper text = new StringValueWrapper("Close");
                // The element key uses the tbToolBarSelectRecipients_ prefix, while the HTML id
                // below uses tbToolBarPlaceHolder. The key and the id therefore do not share a
                // prefix.
                this._tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.SelectMessageRecipients.tbToolBarSelectRecipients_" +
                        "btnClosePopUp");
                this._tbToolBarPlaceHolderBtnClosePopUp.Controller = this;
                this._tbToolBarPlaceHolderBtnClosePopUp.Id = ("tbToolBarPlaceHolder" + ("_" + "btnClosePopUp"));
                // Evaluated on each read, this shows the button when the model asks for popup
                // display or when the controller is a support controller.
                this._tbToolBarPlaceHolderBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => ((base.Model.DisplayViewAsPopup.Value.Value 
                                    || this.IsSupportController)));
                this._tbToolBarPlaceHolderBtnClosePopUp.ParentElement = this._tbToolBarPlaceHolder;
                this._tbToolBarPlaceHolderBtnClosePopUp.HelpText = text;
                this._tbToolBarPlaceHolderBtnClosePopUp.Text = text;
                if ((this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceFormater = (this._tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
                    for (int i = 0; (i < sentenceFormater.Values.Count); i = (i + 1))
                    {
                        sentenceValues.Add(new  
                                {
                                    type = string.Empty,
                                    text = (sentenceFormater.Values[i].HasValue ? sentenceFormater.Values[i].Value : string.Empty)
                                });
                    }
                    this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click calls the client-side CloseModalSupportView function directly, with no
                // request to the server.
                this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView"
                        });
            }
        }
        
        /// <summary>
        /// The base elements are initialized first and the main form tree second. The
        /// after-initialization hook runs last so that overrides see every element built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// The current perspective is read, but the result stays null for any key and element. An
        /// override is needed to supply a value per perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(
                string key, 
                MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            SelectMessageRecipientsPerspectiveEnum? perspective = base.Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Returns null for every key, the same as the value variant, unless it is overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            SelectMessageRecipientsPerspectiveEnum? perspective = base.Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Returns null for every key, the same as the value and help text variants, unless it is
        /// overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            SelectMessageRecipientsPerspectiveEnum? perspective = base.Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Clears each cached element field listed here. Because the initializers build an element
        /// only when its field is null, the next InitializeElements call rebuilds these elements
        /// from scratch.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblContainerTable = null;
            this._frmMainFormTblContainerTableTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBar = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarTdCell1 = null;
            this._tbToolBarSelectRecipients = null;
            this._btnCompose = null;
            this._tbToolBarSelectRecipientsBtnClosePopUp = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitle = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitleTdcellSelectGroupRecipientsTitle = null;
            this._spnpageTitleSelectGroupRecipientsTitle = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipients = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTdcellSelectGroupRecipients = null;
            this._fdsfldsetSelectedGroupRecipients = null;
            this._tblRecipienntsFilters = null;
            this._tblRecipienntsFiltersTrRow1 = null;
            this._tblRecipienntsFiltersTrRow1TdCell1 = null;
            this._lblGroupRecipientsLabel = null;
            this._tblRecipienntsFiltersTrRow1TdCell2 = null;
            this._selselSelectGroupRecipients = null;
            this._tblRecipienntsFiltersTrRow1TdCell3 = null;
            this._trrowTblSpecificGroupOfRecipients = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipients = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitle = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitleTdCell1 = null;
            this._spnSearchForCompaniesToSendTheMesP2Gen = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparatorTdCell1 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 = null;
            this._lblCompanyNameGen = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 = null;
            this._txtCompanyName1Gen = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 = null;
            this._spnVATGen = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 = null;
            this._txtVAT1Gen = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 = null;
            this._spnCountryGen = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 = null;
            this._selCountryFId = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 = null;
            this._trRowSearchFilter = null;
            this._trRowSearchFilterTdCell1 = null;
            this._spnCompanyLabel = null;
            this._trRowSearchFilterTdCell2 = null;
            this._selselSelectGroupRecipientsForSearch = null;
            this._trRowSearchFilterTdCell3 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRow = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCell = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCellDivButtonsDiv = null;
            this._btnResetGen = null;
            this._btnSearchButton = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2TdCell1 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRow = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell = null;
            this._fdsSelectedRecipientsFieldSetP2Gen = null;
            this._tblCompaniesMessageRecipientsTable = null;
            this._spnNoneSelectedGen = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRow = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCell = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCellDivAddTopDiv = null;
            this._btnAddSelectedCompaniesGen = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2TdCell1 = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRow = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCell = null;
            this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCellDivAddBottomDiv = null;
            this._btnAddSelectedCompanies1Gen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolder = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolderTdCell1 = null;
            this._tbToolBarPlaceHolder = null;
            // These two assignments reset the fields that guard the Compose and Close initializers
            // above.
            this._tbToolBarPlaceHolderBtnCompose = null;
            this._tbToolBarPlaceHolderBtnClosePopUp = null;
        }
        
        /// <summary>
        /// Each paging value is set only when it has no value yet, so values already present, such
        /// as bound arguments, are kept. The defaults are start index 1 and page 0. The end index
        /// comes from the DefaultGridDatasourceSize app setting; for example, "20" gives an end
        /// index of 20.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if ((base.Model.CompaniesToInviteStartIndex.HasValue == false))
            {
                base.Model.CompaniesToInviteStartIndex.Value = 1;
            }
            if ((base.Model.CompaniesToInviteEndIndex.HasValue == false))
            {
                // int.Parse throws when the setting is missing or is not an integer, so the app
                // setting must hold a whole number.
                base.Model.CompaniesToInviteEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if ((base.Model.CompaniesToInvitePageNumber.HasValue == false))
            {
                base.Model.CompaniesToInvitePageNumber.Value = 0;
            }
        }
        
        /// <summary>
        /// Creates an empty recipients tree with its child node collection initialized, plus empty
        /// search criteria. The Compose visibility delegate needs the tree to exist before it reads
        /// ChildNodesCount.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            base.Model.CompaniesMessageRecipients.Value = new NodeBase<SelectedMessageRecipientModelValueNode>();
            base.Model.CompaniesMessageRecipients.Value.InitializeChildNodes();
            base.Model.CompaniesMessageRecipientsSearchCriteria.Value = new GetCompaniesAvailableToSendMessageQueryParametersModel();
        }
        
        /// <summary>
        /// Fills the MainForm model with the user's form input data.
        /// </summary>
        /// <param name="frmData">The form's post data</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// The default model is created with the Index init action and the controller's current
        /// perspective.
        /// </summary>
        protected override SelectMessageRecipientsModel CreateModel()
        {
            return new SelectMessageRecipientsModel(SelectMessageRecipientsInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// Accepts GET only. Each argument is stored in a field first, because the model that
        /// ProcessIndexBoundArguments copies them into may not exist yet.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult Index(
                string pPI,
                string buyerDossierUniqueIdentifier,
                string requestUniqueIdentifier,
                bool? sendMessageRecipientsGroupPublic)
        {
            this._indexPPI = pPI;
            this._indexBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            this._indexRequestUniqueIdentifier = requestUniqueIdentifier;
            this._indexSendMessageRecipientsGroupPublic = sendMessageRecipientsGroupPublic;
            // With model storage enabled, the model is replaced before any check runs. The order
            // matters: attributes are initialized first, then the bound arguments are copied, and
            // then the defaults fill only what is still unset. The current context URL is updated
            // last.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A perspective that has a value goes through int and back to the enum type. A
                // missing perspective becomes 0, so the model always receives a non-null
                // perspective.
                this.Model = new SelectMessageRecipientsModel(SelectMessageRecipientsInitActionEnum.Index, ((SelectMessageRecipientsPerspectiveEnum?)(this._currentPerspective.HasValue ? ((int)this._currentPerspective.Value) : 0)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // This empty result is what an AJAX request gets back when the credit or meta-action
            // check fails.
            var result = ((ActionResult)(new EmptyResult()));
            // The credit check is keyed on "SelectMessageRecipients.Index", whereas the charge
            // below uses a key prefixed with ScreenCode.
            if (this.HasCreditsToPerformAction("SelectMessageRecipients.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // Credits are charged only after the after-action meta action has run and the
                    // action reports success.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SelectMessageRecipients.Index"), "SelectMessageRecipients", "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action meta action refuses, a failure message is added. A
                    // non-AJAX request still gets the full view with elements built, while an AJAX
                    // request gets the empty result.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // This branch mirrors the meta-action failure: an insufficient-credits message is
                // added, and only non-AJAX requests receive the rendered view.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// InitModel runs first. If it started a redirect, an empty result is returned and no view
        /// is built. Otherwise elements and view actions are initialized unless
        /// AvoidInitializingElements is set, and the view is then rendered with the model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Copies the arguments stored by Index into the model's wrappers, one to one. A null
        /// argument becomes a null value in the model, and SetModelDefaultValues does not touch
        /// these four properties.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            base.Model.PPI.Value = this._indexPPI;
            base.Model.BuyerDossierUniqueIdentifier.Value = this._indexBuyerDossierUniqueIdentifier;
            base.Model.RequestUniqueIdentifier.Value = this._indexRequestUniqueIdentifier;
            base.Model.SendMessageRecipientsGroupPublic.Value = this._indexSendMessageRecipientsGroupPublic;
        }
    }
}
