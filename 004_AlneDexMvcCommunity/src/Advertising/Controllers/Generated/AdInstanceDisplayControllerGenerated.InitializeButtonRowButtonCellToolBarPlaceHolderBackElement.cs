/*
 * Builds and drives the ad instance display screen of an MVC controller: it creates the Back link
 * in the bottom toolbar, clears cached view elements, seeds the model and handles the GET Index
 * action. Index optionally rebuilds the model, checks credits and a before-action hook, then runs
 * IndexInternal, which initialises the model and returns the view. InitModelInternal fills the
 * model from the advertising service. The element fields are shared state: the Back link is built
 * only while its field is null, and CleanElements nulls every field again. Hyperlink, page id and
 * package id are derived from the model's init action and perspective.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.Routing;



using Fenlalio.CommonLibrary.Common.DataObjects;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Results;
using Fenlalio.CommonLibrary.MvcBase.Attributes;


using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;

using AlneDex.CommonBusiness.Services.Contracts.Organizations;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;

// Do not modify this file, rely on partial classes to change behaviour if needed.

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceDisplayControllerGenerated : CommunityControllerBase<AdInstanceDisplayModel>
    {
        /// <summary>
        /// Creates the Back link only when its field is still null, so repeated calls keep the
        /// first instance and add its click trigger only once. The parent is read from the toolbar
        /// placeholder field at this moment, so the placeholder should be initialised first or the
        /// link gets a null parent.
        /// </summary>
        public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderBackElement()
        {
            if (this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack == null)
            {
                this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = new MVCViewLink()
                {
                    Controller = this,
                    Id = @"trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack",
                    CssClass = @"LinkBack",
                    ParentElement = this._trButtonRowTdButtonCellTbToolBarPlaceHolder,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<string>>
                        {
                            new StringValueWrapper(@"Back")
                        }
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    false)
                };
                // Runs only when the link text is a StringFormatValueWrapper. Each of its values
                // becomes an entry with an empty name, and missing values become empty strings.
                // The list goes into the data-sentencevalues attribute, so a text holding only
                // "Back" gives one entry whose value is Back.
                if (this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper sentence = this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sentence.Values)
                    {
                        values.Add(new
                        {
                            name = string.Empty,
                            value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                    // The referer is a lambda, so Model.PreviousContextUrl is read when the
                    // trigger uses it, not when the link is built; a later change to the model's
                    // previous URL is therefore honoured.
                    this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () =>
                        Model.PreviousContextUrl
                    });

            }
        }
        /// <summary>
        /// Order matters here: the base elements are set up first, then the main form, and
        /// OnAfterInitializeElements runs last so it can see every element built before it.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns null for every key and element in this class, which callers take as no
        /// perspective-specific value; overrides supply real values. Reading
        /// Model.CurrentPerspective requires a non-null Model, otherwise a NullReferenceException
        /// is thrown.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> valueOut = null;

            AdInstanceDisplayPerspectiveEnum currentPerspective = Model.CurrentPerspective;


                return valueOut;
        }

        /// <summary>
        /// Same pattern as the placeholder value: null for any key unless an override returns help
        /// text for the current perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> valueOut = null;

            AdInstanceDisplayPerspectiveEnum currentPerspective = Model.CurrentPerspective;


                return valueOut;
        }

        /// <summary>
        /// Same pattern again for tooltips: null for any key here, with perspective-specific text
        /// left to overrides.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> valueOut = null;

            AdInstanceDisplayPerspectiveEnum currentPerspective = Model.CurrentPerspective;


                return valueOut;
        }

        /// <summary>
        /// Nulls every cached view element field, including the top and bottom toolbar links, so
        /// the next initialisation builds fresh instances. The Back link initializer above checks
        /// its field for null, so after this call it rebuilds the link and its click trigger.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMain = null;
            _trTopButtonRow = null;
            _trTopButtonRowTdCell1 = null;
            _trTopButtonRowTdCell1TbToolBar = null;
            _btnEdit = null;
            _trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
            _trTopButtonRowTdCell1TbToolBarLnkBack = null;
            _trInstanceInformationRow = null;
            _trInstanceInformationRowTdInstanceInformationCell = null;
            _fdsInstanceInformationAreaP2Gen = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformation = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell = null;
            _spnNameLabel = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell = null;
            _txtNameGen = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation = null;
            _helpNameHelpText = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell = null;
            _spnDescriptionLabel = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell = null;
            _txaDescriptionGen = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation = null;
            _helpDescriptionHelpText = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell = null;
            _spnFileToDisplayLabel = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell = null;
            _txtFileToDisplayName = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell = null;
            _spnContentLabel = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell = null;
            _txtContentGen = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation = null;
            _helpContentHelpText = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell = null;
            _spnTargetURLLabel = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell = null;
            _txtTargetURLGen = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation = null;
            _helpTargetURLHelpText = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell = null;
            _spnTargetCategoryLabel = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell = null;
            _lkpCategorySelection = null;
            _hdnCategorySelectionHidden = null;
            _txtCategorySelectionText = null;
            _btnCategorySelectionButton = null;
            _lkpCategorySelectionAcplAutoComplete1SpnItemCode1 = null;
            _lkpCategorySelectionAcplAutoComplete1SpnSeparator1 = null;
            _lkpCategorySelectionAcplAutoComplete1SpnItemName1 = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation = null;
            _helpTargetCategoryHelpText = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell = null;
            _spnZoneInstanceGen = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell = null;
            _selZoneSelect = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdValidation = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell = null;
            _spnTypeInstanceGen = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell = null;
            _selTypeSelect = null;
            _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation = null;
            _trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak = null;
            _fdsInstanceCompaniesAreaP2Gen = null;
            _trButtonRow = null;
            _trButtonRowTdButtonCell = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolder = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = null;
        }

        /// <summary>
        /// Empty hook. Index calls it after ProcessIndexBoundArguments, so an override can set
        /// defaults without being overwritten by bound arguments.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Replaces the current instance, the campaign and the active companies selection with
        /// fresh empty objects. InitializeChildNodes must follow the assignment so the new root
        /// node has its child collection ready before anything adds selected company ids.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentInstance.Value = new AdInstanceModel();
            Model.CurrentCampaign.Value = new AdCampaignModel();
            Model.ActiveCompaniesSelected.Value = new NodeBase<Int64ValueNode>();
            Model.ActiveCompaniesSelected.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Empty here: this display screen reads no posted form values unless an override adds
        /// them.
        /// </summary>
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
        /// Builds a model for the Index init action, passing _currentPerspective as it stands.
        /// Index handles a null perspective itself by falling back to Master.
        /// </summary>
        protected override AdInstanceDisplayModel CreateModel()
        {
            return new AdInstanceDisplayModel(AdInstanceDisplayInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// GET entry point. The result starts as EmptyResult, so AJAX requests that fail the credit
        /// check or the before-action hook get an empty response, while normal requests get the
        /// full view with the failure message.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? id)
        {
            // The id is only stored here, for later steps such as ProcessIndexBoundArguments to
            // use.
            _indexId = id;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null _currentPerspective falls back to Master. The following calls run in a
                // fixed order: instantiate, after-instantiation hook, fresh attributes, bound
                // arguments, defaults, then the context URL, so each step sees the previous one's
                // changes.
                Model = new AdInstanceDisplayModel(AdInstanceDisplayInitActionEnum.Index, _currentPerspective.HasValue ? (AdInstanceDisplayPerspectiveEnum)_currentPerspective.Value : AdInstanceDisplayPerspectiveEnum.Master);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Credits are checked under the key AdInstanceDisplay.Index before any work is done.
            if (HasCreditsToPerformAction("AdInstanceDisplay.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // Credits are charged only when the action succeeded, using the screen code
                    // prefixed to AdInstanceDisplay.Index. A failed action therefore costs
                    // nothing.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceDisplay.Index", @"AdInstanceDisplay", @"Community");
                    }
                }
                else
                {
                    // Example: the hook returns false on a normal request, so the message is
                    // added, elements are built and the view is rendered with the current model.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initialises the model, then stops with an empty result if a redirect is already pending,
        /// so no view is rendered over it. With AvoidInitializingElements set, the view is still
        /// returned but without building elements or view actions.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Only the perspective is added to the link, and the stored id is not. For the Master
        /// perspective the enum name is appended, giving
        /// Advertising/AdInstanceDisplay/Index?Perspective=Master.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"Advertising/AdInstanceDisplay/Index");


            sb.AppendFormat(@"?{0}={1}", "Perspective", Model.CurrentPerspective);

            return sb.ToString();
        }

        /// <summary>
        /// Returns null when there is no model or when the init action is anything but Index.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case AdInstanceDisplayInitActionEnum.Index:
                        link = GetIndexHyperLink();
                        break;
                }
            }
            return link;
        }

        /// <summary>
        /// With no model the fixed page id is returned; with a model, only the Master perspective
        /// maps to it and any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case AdInstanceDisplayPerspectiveEnum.Master:
                        pageId = @"12000623";
                        break;
                }
            }
            else
            {
                pageId = @"12000623";
            }
            return pageId;
        }

        /// <summary>
        /// Unlike the page id, a missing model gives null here, and only the Master perspective
        /// maps to a package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case AdInstanceDisplayPerspectiveEnum.Master:
                        packageId = @"advertising.12000623";
                        break;
                }
            }
            return packageId;
        }

        /// <summary>
        /// GET action for sorting the target companies grid; it passes the column, sort direction
        /// and grid selection through unchanged.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult TargetCompaniesGridOrderBy(string columnId, string sort, string grdTargetCompaniesGridSelection)
        {
            return TargetCompaniesGridOrderByInternal(columnId, sort, grdTargetCompaniesGridSelection);
        }

        /// <summary>
        /// Returns EmptyResult in this class, so sorting does nothing until an override handles the
        /// column and direction.
        /// </summary>
        protected virtual ActionResult TargetCompaniesGridOrderByInternal(string columnId, string sort, string grdTargetCompaniesGridSelection)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// When AvoidCallingInitTransaction is set, nothing is loaded and the model keeps its
        /// current values.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitAdInstanceDisplayModelResponseMessage response = null;
                // The client lives in a using block, so it is disposed as soon as the response
                // arrives and before FillModel runs. The request carries the current user context,
                // and FillInitModelRequestMessage can add more fields before the call.
                using (AdvertisingServiceClient client = new AdvertisingServiceClient())
                {
                    InitAdInstanceDisplayModelRequestMessage request = new InitAdInstanceDisplayModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitAdInstanceDisplayModel(request);
                }
                FillModel(response);
                // The page name is resolved from the screen code, with the text AdInstance Detail
                // passed alongside it.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"AdInstance Detail"));

            }
        }
    }
}
