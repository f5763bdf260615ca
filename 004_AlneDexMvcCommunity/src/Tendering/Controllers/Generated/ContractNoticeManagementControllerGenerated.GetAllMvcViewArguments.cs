/*
 * Builds the named arguments that the contract notice management page passes along, and sets up
 * the page chrome around them. GetAllMvcViewArguments gathers the full set: pieces of the model
 * state, paging values, a script expression and live search form fields. OnPageToolBarInitialize
 * writes only six of those model values onto every toolbar folder, as plain strings. The
 * AdvancedSearchAjax2 properties are typed holders for a parameter set whose names mostly match
 * those arguments. OnBeforeInitializeElements registers a bulk-action screen code on the parent
 * controller when there is one, and otherwise on this controller.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<Models.ContractNoticeManagementModel>
    {

        #region PageParameters

        /// <summary>
        /// Each entry pairs a name with one of four kinds of value: a StringValueWrapper around the
        /// ToString text of a model member, a model member passed as it is, a form element reached
        /// through a lambda, or a literal script text. The lambdas capture this, so each element
        /// field is read when the value is evaluated, not when the collection is built. Every
        /// member turned to text through the Object cast must be non-null by then, because ToString
        /// on a null reference throws NullReferenceException. SearchCriteria must also hold a value
        /// before OrderParam can be read.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // The collection initializer adds the entries in the order listed, so a new argument
            // added here lands at the position where it is written.
            return new MVCViewArgumentCollection()
            {
                new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(((Object)Model.CurrentPerspective).ToString()) },
                new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(((Object)Model.InitAction).ToString()) },
                new MVCViewArgument() { Name = "externalId", Value = Model.ExternalId },
                new MVCViewArgument() { Name = "logicalId", Value = Model.LogicalId },
                new MVCViewArgument() { Name = "fromMarketplace", Value = Model.FromMarketplace },
                new MVCViewArgument() { Name = "authorityVat", Value = Model.AuthorityVatNumbers },
                new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element =  () => _txtAllWords2SearchAdvanced  } },
                new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(((Object)Model.PageNumber).ToString()) },
                new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(((Object)Model.StartIndex).ToString()) },
                new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(((Object)Model.StartIndex).ToString()) },
                new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(((Object)Model.EndIndex).ToString()) },
                new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(((Object)Model.EndIndex).ToString()) },
                new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(((Object)Model.CurrentPagingStyle).ToString()) },
                new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(((Object)"$('#trAdvancedSearchParams').is(':visible')")){AvoidCommas = true}, AvoidEncode = true },
                new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(((Object)Model.SearchCriteria.Value.OrderParam).ToString()) },
                new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(((Object)Model.SearchExecuted).ToString()) },
                new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element =  () => _txtReference  } },
                new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element =  () => _txtDescription  } },
                new MVCViewArgument() { Name = "mainCategory", Value = new MVCViewFormElementArgumentValue() { Element =  () => _hdnMainCategoryHidden  } },
                new MVCViewArgument() { Name = "mainCategoryText", Value = new MVCViewFormElementArgumentValue() { Element =  () => _txtMainCategoryText  } },
                new MVCViewArgument() { Name = "categorizationSystemCode", Value = new MVCViewFormElementArgumentValue() { Element =  () => _hdnCategorizationSystemCode  } },
                new MVCViewArgument() { Name = "region", Value = new MVCViewFormElementArgumentValue() { Element =  () => _txtRegion  } },
                new MVCViewArgument() { Name = "regulation", Value = new MVCViewFormElementArgumentValue() { Element =  () => _txtRegulation  } },
                new MVCViewArgument() { Name = "requestStatus", Value = new MVCViewFormElementArgumentValue() { Element =  () => _selRequestStatus  } },
                new MVCViewArgument() { Name = "publishDateFrom", Value = new MVCViewFormElementArgumentValue() { Element =  () => _dtmbPublishDateFrom  } },
                new MVCViewArgument() { Name = "publishDateTo", Value = new MVCViewFormElementArgumentValue() { Element =  () => _dtmbPublishDateTo  } },
                new MVCViewArgument() { Name = "tendersDeadlineFrom", Value = new MVCViewFormElementArgumentValue() { Element =  () => _dtmbTendersDeadlineFrom  } },
                new MVCViewArgument() { Name = "tendersDeadlineTo", Value = new MVCViewFormElementArgumentValue() { Element =  () => _dtmbTendersDeadlineTo  } },
                new MVCViewArgument() { Name = "openDateFrom", Value = new MVCViewFormElementArgumentValue() { Element =  () => _dtmbOpenDateFrom  } },
                new MVCViewArgument() { Name = "openDateTo", Value = new MVCViewFormElementArgumentValue() { Element =  () => _dtmbOpenDateTo  } }
            };
        }

        /// <summary>
        /// For each toolbar folder, this gives the folder a new argument container holding six
        /// string arguments: perspective, initAction, externalId, logicalId, fromMarketplace and
        /// authorityVat, in that order. No search form fields or paging values are included. With
        /// an empty Folders collection it does nothing.
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {

            // Each folder gets its own argument container and argument objects, so no instance is
            // shared between folders, although every folder receives the same values.
            foreach (FolderDataContract folder in toolbar.Folders) {
                // Assigning a fresh container drops any arguments the folder already carried, so
                // the folder ends up with exactly the six added below.
                folder.Arguments = new FolderArgumentCUDListDataContract();
                folder.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();
                // perspectiveList, initActionList and the later lists all hold the same
                // NewEntities reference. Every Add therefore appends to one list, in the order the
                // blocks appear.
                CustomListDataContract<FolderArgumentCreateDataContract> perspectiveList = folder.Arguments.NewEntities;
                FolderArgumentCreateDataContract perspectiveArgument = new FolderArgumentCreateDataContract();
                perspectiveArgument.Name = "perspective";
                // The current perspective is turned into text, wrapped in a StringValueWrapper,
                // and the wrapper is turned into text again. The stored string is whatever the
                // wrapper's ToString returns.
                perspectiveArgument.Value = ((Object)new StringValueWrapper(((Object)Model.CurrentPerspective).ToString())).ToString();
                perspectiveList.Add(perspectiveArgument);
                CustomListDataContract<FolderArgumentCreateDataContract> initActionList = folder.Arguments.NewEntities;
                FolderArgumentCreateDataContract initActionArgument = new FolderArgumentCreateDataContract();
                initActionArgument.Name = "initAction";
                initActionArgument.Value = ((Object)new StringValueWrapper(((Object)Model.InitAction).ToString())).ToString();
                initActionList.Add(initActionArgument);
                CustomListDataContract<FolderArgumentCreateDataContract> externalIdList = folder.Arguments.NewEntities;
                FolderArgumentCreateDataContract externalIdArgument = new FolderArgumentCreateDataContract();
                externalIdArgument.Name = "externalId";
                // From here on, the model values are turned into text directly, without a wrapper.
                // A null ExternalId, LogicalId, FromMarketplace or AuthorityVatNumbers would throw
                // at its ToString call.
                externalIdArgument.Value = ((Object)Model.ExternalId).ToString();
                externalIdList.Add(externalIdArgument);
                CustomListDataContract<FolderArgumentCreateDataContract> logicalIdList = folder.Arguments.NewEntities;
                FolderArgumentCreateDataContract logicalIdArgument = new FolderArgumentCreateDataContract();
                logicalIdArgument.Name = "logicalId";
                logicalIdArgument.Value = ((Object)Model.LogicalId).ToString();
                logicalIdList.Add(logicalIdArgument);
                CustomListDataContract<FolderArgumentCreateDataContract> fromMarketplaceList = folder.Arguments.NewEntities;
                FolderArgumentCreateDataContract fromMarketplaceArgument = new FolderArgumentCreateDataContract();
                fromMarketplaceArgument.Name = "fromMarketplace";
                fromMarketplaceArgument.Value = ((Object)Model.FromMarketplace).ToString();
                fromMarketplaceList.Add(fromMarketplaceArgument);
                CustomListDataContract<FolderArgumentCreateDataContract> authorityVatList = folder.Arguments.NewEntities;
                FolderArgumentCreateDataContract authorityVatArgument = new FolderArgumentCreateDataContract();
                authorityVatArgument.Name = "authorityVat";
                authorityVatArgument.Value = ((Object)Model.AuthorityVatNumbers).ToString();
                authorityVatList.Add(authorityVatArgument);
            }
        }

        #endregion



        /// <summary>
        /// Returns the fixed master page name "Public" for every request. It does not depend on the
        /// model or on the perspective.
        /// </summary>
        protected override String MasterPageName
        {
            get
            {
                return "Public";
            }
        }

        /// <summary>
        /// This and the following properties only store and return their private fields. They do no
        /// checks or conversion, so null and empty strings pass through unchanged.
        /// </summary>
        public String SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        public String FolderFolderName
        {
            get { return _folderFolderName; }
            set { _folderFolderName = value; }
        }

        public String FolderFolderCode
        {
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; }
        }

        public String DeleteFolderFolderName
        {
            get { return _deleteFolderFolderName; }
            set { _deleteFolderFolderName = value; }
        }

        public String DeleteFolderFolderCode
        {
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; }
        }

        public String DeleteCompanyDataVATNumberSelected
        {
            get { return _deleteCompanyDataVATNumberSelected; }
            set { _deleteCompanyDataVATNumberSelected = value; }
        }

        public String ProcedureTypeChangeName
        {
            get { return _procedureTypeChangeName; }
            set { _procedureTypeChangeName = value; }
        }

        /// <summary>
        /// The AdvancedSearchAjax2 group mostly uses the argument names from
        /// GetAllMvcViewArguments, with typed values: Int32? for paging, order and status, Boolean?
        /// for flags, and String for text and dates. CompanyData and ProcedureData have no argument
        /// of that name there, and allWords2Search, perspective, initAction, startIndex and
        /// endIndex have no property here.
        /// </summary>
        public String AdvancedSearchAjax2ExternalId
        {
            get { return _advancedSearchAjax2ExternalId; }
            set { _advancedSearchAjax2ExternalId = value; }
        }

        public String AdvancedSearchAjax2LogicalId
        {
            get { return _advancedSearchAjax2LogicalId; }
            set { _advancedSearchAjax2LogicalId = value; }
        }

        /// <summary>
        /// Being Nullable&lt;Boolean&gt;, null stays distinct from false, so an unset flag can be
        /// told apart from an explicit false.
        /// </summary>
        public Nullable<Boolean> AdvancedSearchAjax2FromMarketplace
        {
            get { return _advancedSearchAjax2FromMarketplace; }
            set { _advancedSearchAjax2FromMarketplace = value; }
        }

        public String AdvancedSearchAjax2AuthorityVat
        {
            get { return _advancedSearchAjax2AuthorityVat; }
            set { _advancedSearchAjax2AuthorityVat = value; }
        }

        public String AdvancedSearchAjax2CompanyData
        {
            get { return _advancedSearchAjax2CompanyData; }
            set { _advancedSearchAjax2CompanyData = value; }
        }

        public String AdvancedSearchAjax2ProcedureData
        {
            get { return _advancedSearchAjax2ProcedureData; }
            set { _advancedSearchAjax2ProcedureData = value; }
        }

        public Nullable<Int32> AdvancedSearchAjax2PageNumber
        {
            get { return _advancedSearchAjax2PageNumber; }
            set { _advancedSearchAjax2PageNumber = value; }
        }

        /// <summary>
        /// Only the short index names startIdx and endIdx have properties here; the long startIndex
        /// and endIndex names have none.
        /// </summary>
        public Nullable<Int32> AdvancedSearchAjax2StartIdx
        {
            get { return _advancedSearchAjax2StartIdx; }
            set { _advancedSearchAjax2StartIdx = value; }
        }

        public Nullable<Int32> AdvancedSearchAjax2EndIdx
        {
            get { return _advancedSearchAjax2EndIdx; }
            set { _advancedSearchAjax2EndIdx = value; }
        }

        public Nullable<Int32> AdvancedSearchAjax2CurrentPagingStyle
        {
            get { return _advancedSearchAjax2CurrentPagingStyle; }
            set { _advancedSearchAjax2CurrentPagingStyle = value; }
        }

        /// <summary>
        /// The display flag is a Boolean? here, while GetAllMvcViewArguments sends it as the script
        /// text of a visibility test rather than as a model value.
        /// </summary>
        public Nullable<Boolean> AdvancedSearchAjax2DisplayAdvancedParams
        {
            get { return _advancedSearchAjax2DisplayAdvancedParams; }
            set { _advancedSearchAjax2DisplayAdvancedParams = value; }
        }

        public Nullable<Int32> AdvancedSearchAjax2OrderParam
        {
            get { return _advancedSearchAjax2OrderParam; }
            set { _advancedSearchAjax2OrderParam = value; }
        }

        public Nullable<Boolean> AdvancedSearchAjax2SearchExecuted
        {
            get { return _advancedSearchAjax2SearchExecuted; }
            set { _advancedSearchAjax2SearchExecuted = value; }
        }

        public String AdvancedSearchAjax2Reference
        {
            get { return _advancedSearchAjax2Reference; }
            set { _advancedSearchAjax2Reference = value; }
        }

        public String AdvancedSearchAjax2Description
        {
            get { return _advancedSearchAjax2Description; }
            set { _advancedSearchAjax2Description = value; }
        }

        public String AdvancedSearchAjax2MainCategory
        {
            get { return _advancedSearchAjax2MainCategory; }
            set { _advancedSearchAjax2MainCategory = value; }
        }

        public String AdvancedSearchAjax2MainCategoryText
        {
            get { return _advancedSearchAjax2MainCategoryText; }
            set { _advancedSearchAjax2MainCategoryText = value; }
        }

        public String AdvancedSearchAjax2CategorizationSystemCode
        {
            get { return _advancedSearchAjax2CategorizationSystemCode; }
            set { _advancedSearchAjax2CategorizationSystemCode = value; }
        }

        public String AdvancedSearchAjax2Region
        {
            get { return _advancedSearchAjax2Region; }
            set { _advancedSearchAjax2Region = value; }
        }

        public String AdvancedSearchAjax2Regulation
        {
            get { return _advancedSearchAjax2Regulation; }
            set { _advancedSearchAjax2Regulation = value; }
        }

        /// <summary>
        /// requestStatus is an Int32? here, while GetAllMvcViewArguments takes it from the
        /// _selRequestStatus form element.
        /// </summary>
        public Nullable<Int32> AdvancedSearchAjax2RequestStatus
        {
            get { return _advancedSearchAjax2RequestStatus; }
            set { _advancedSearchAjax2RequestStatus = value; }
        }

        /// <summary>
        /// The date range bounds from here to OpenDateTo are kept as raw strings, so no date
        /// parsing or checking of a From before its To happens in these properties.
        /// </summary>
        public String AdvancedSearchAjax2PublishDateFrom
        {
            get { return _advancedSearchAjax2PublishDateFrom; }
            set { _advancedSearchAjax2PublishDateFrom = value; }
        }

        public String AdvancedSearchAjax2PublishDateTo
        {
            get { return _advancedSearchAjax2PublishDateTo; }
            set { _advancedSearchAjax2PublishDateTo = value; }
        }

        public String AdvancedSearchAjax2TendersDeadlineFrom
        {
            get { return _advancedSearchAjax2TendersDeadlineFrom; }
            set { _advancedSearchAjax2TendersDeadlineFrom = value; }
        }

        public String AdvancedSearchAjax2TendersDeadlineTo
        {
            get { return _advancedSearchAjax2TendersDeadlineTo; }
            set { _advancedSearchAjax2TendersDeadlineTo = value; }
        }

        public String AdvancedSearchAjax2OpenDateFrom
        {
            get { return _advancedSearchAjax2OpenDateFrom; }
            set { _advancedSearchAjax2OpenDateFrom = value; }
        }

        public String AdvancedSearchAjax2OpenDateTo
        {
            get { return _advancedSearchAjax2OpenDateTo; }
            set { _advancedSearchAjax2OpenDateTo = value; }
        }



        /// <summary>
        /// The base setup runs first, and only then is the bulk-action screen code registered, so
        /// the registration comes after whatever the base method prepares.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            // When this controller has a parent, the code goes into the parent's
            // IncludedScreenCodes instead of this controller's own.
            if ((this.ParentController != null))
            {
                this.ParentController.IncludedScreenCodes.AddIfNew("Community.Tendering.ContractNoticeManagementBulkAction");
                // The early return keeps the code out of this controller's own list whenever a
                // parent took it, so it is registered in exactly one of the two places.
                return;
            }
            // Reached only when there is no parent controller, so the code is added to this
            // controller's own IncludedScreenCodes.
            this.IncludedScreenCodes.AddIfNew("Community.Tendering.ContractNoticeManagementBulkAction");
        }

    }
}
