/*
 * Builds parts of a contract notice management screen on top of a business line management
 * controller. GetAllMvcViewArguments turns the current search and paging state and the search
 * filter fields into one named argument list for the view. A long run of properties exposes values
 * such as folder names, VAT selection and the AdvancedSearchAjax2 search fields as plain get and
 * set wrappers over backing fields. The screen set-up methods register an extra screen code and
 * build the breadcrumb and the main form only once, each keeping its element in a field and
 * storing it in ViewData for the view. The form builder needs InitializeMainTableElement to set
 * _tblMainTable before the table is added as the form's child.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Mappers;

using AlneDex.ProcurementProcedureDocuments.MetaModel;

using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web;
using System.Web.SessionState;

using Newtonsoft.Json.Linq;

using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ContractNoticeManagementModel>
    {

        /// <summary>
        /// Returns a new collection on every call, so nothing is cached between calls. Entries
        /// built from Model call ToString right away, so Model, Model.SearchCriteria and its Value
        /// must be non-null when this runs. Their strings capture the model as it is at this
        /// moment. Entries built from form elements use lambdas such as () =&gt; _txtRequestName,
        /// so the element field is read only when the lambda runs.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Each entry pairs a name with one of three value sources: a StringValueWrapper
            // holding text fixed now, an MVCViewFormElementArgumentValue pointing at a form
            // element, or an MVCViewLiteralArgumentValue holding script text. The array order is
            // the order of entries in the collection.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                        new MVCViewArgument()
                        {
                            // Enum and number values go in as their ToString text, for example a
                            // PageNumber of 3 becomes "3". startIndex and startIdx both carry
                            // Model.StartIndex, and endIndex and endIdx both carry Model.EndIndex,
                            // so the same value appears under two names. displayAdvancedParams is
                            // not a model value. It is the jQuery expression
                            // $('#trAdvancedSearchParams').is(':visible'), which gives true or
                            // false for that row's visibility in the browser, and it is flagged
                            // AvoidEncode and AvoidCommas.
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "startIdx",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "endIdx",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            AvoidEncode = true,
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "requestReference",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtRequestReference
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "requestName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtRequestName
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "requestDescription",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtRequestDescription
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "mainCategory",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnMainCategoryHidden
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "mainCategoryText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtMainCategoryText
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "region",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtRegion
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "requestStatus",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtRequestStatus
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "market",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtMarket
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "publishDateFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbPublishDateFrom
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "publishDateTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbPublishDateTo
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "repliesDeadlineFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbRepliesDeadlineFrom
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "repliesDeadlineTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbRepliesDeadlineTo
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "publishDateDrFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbPublishDateDrFrom
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "publishDateDrTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbPublishDateDrTo
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "publishDateJoueFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbPublishDateJoueFrom
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "publishDateJoueTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbPublishDateJoueTo
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "estimatedOpeningDateFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbEstimatedOpeningDateFrom
                            }
                        }
                ,
                        new MVCViewArgument()
                        {
                            Name = "estimatedOpeningDateTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbEstimatedOpeningDateTo
                            }
                        }
                });
        }

        /// <summary>
        /// Overrides the base class's master page name with a fixed value and does no lookup.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                // Gives the same constant on every read, whatever the model or request state.
                return "Dashboard";
            }
        }

        // - Declare View Properties

        public string SaveSearchAjaxPopupModelKey
        {
            // This and every view property below only read or write its own backing field. Nothing
            // is checked or converted, so a null or empty string is stored and returned exactly as
            // given.
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }

        /// <summary>
        /// The Folder and DeleteFolder pairs keep a name and a code as separate strings. Nothing
        /// here ties a name to its code, so callers must set both to stay consistent.
        /// </summary>
        public string FolderFolderName
        {
            get
            {
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }

        public string FolderFolderCode
        {
            get
            {
                return _folderFolderCode;
            }
            set
            {
                _folderFolderCode = value;
            }
        }

        public string DeleteFolderFolderName
        {
            get
            {
                return _deleteFolderFolderName;
            }
            set
            {
                _deleteFolderFolderName = value;
            }
        }

        public string DeleteFolderFolderCode
        {
            get
            {
                return _deleteFolderFolderCode;
            }
            set
            {
                _deleteFolderFolderCode = value;
            }
        }

        /// <summary>
        /// Keeps the selected VAT number as a raw string, with no format check.
        /// </summary>
        public string DeleteCompanyDataVATNumberSelected
        {
            get
            {
                return _deleteCompanyDataVATNumberSelected;
            }
            set
            {
                _deleteCompanyDataVATNumberSelected = value;
            }
        }

        public string ProcedureTypeChangeName
        {
            get
            {
                return _procedureTypeChangeName;
            }
            set
            {
                _procedureTypeChangeName = value;
            }
        }

        /// <summary>
        /// The AdvancedSearchAjax2 properties use the same field names that GetAllMvcViewArguments
        /// sends, such as PageNumber, StartIdx, EndIdx, OrderParam and the date bounds, with the
        /// prefix added.
        /// </summary>
        public string AdvancedSearchAjax2CompanyData
        {
            get
            {
                return _advancedSearchAjax2CompanyData;
            }
            set
            {
                _advancedSearchAjax2CompanyData = value;
            }
        }

        public string AdvancedSearchAjax2ProcedureData
        {
            get
            {
                return _advancedSearchAjax2ProcedureData;
            }
            set
            {
                _advancedSearchAjax2ProcedureData = value;
            }
        }

        /// <summary>
        /// Paging, ordering, paging style and request status are Int32? so an absent value stays
        /// null instead of turning into 0. A reader must handle null before doing arithmetic, for
        /// example computing EndIdx - StartIdx.
        /// </summary>
        public Int32? AdvancedSearchAjax2PageNumber
        {
            get
            {
                return _advancedSearchAjax2PageNumber;
            }
            set
            {
                _advancedSearchAjax2PageNumber = value;
            }
        }

        public Int32? AdvancedSearchAjax2StartIdx
        {
            get
            {
                return _advancedSearchAjax2StartIdx;
            }
            set
            {
                _advancedSearchAjax2StartIdx = value;
            }
        }

        public Int32? AdvancedSearchAjax2EndIdx
        {
            get
            {
                return _advancedSearchAjax2EndIdx;
            }
            set
            {
                _advancedSearchAjax2EndIdx = value;
            }
        }

        public Int32? AdvancedSearchAjax2CurrentPagingStyle
        {
            get
            {
                return _advancedSearchAjax2CurrentPagingStyle;
            }
            set
            {
                _advancedSearchAjax2CurrentPagingStyle = value;
            }
        }

        /// <summary>
        /// Boolean? leaves three states, true, false and not supplied. The not-supplied case has to
        /// be handled apart from false.
        /// </summary>
        public Boolean? AdvancedSearchAjax2DisplayAdvancedParams
        {
            get
            {
                return _advancedSearchAjax2DisplayAdvancedParams;
            }
            set
            {
                _advancedSearchAjax2DisplayAdvancedParams = value;
            }
        }

        public Int32? AdvancedSearchAjax2OrderParam
        {
            get
            {
                return _advancedSearchAjax2OrderParam;
            }
            set
            {
                _advancedSearchAjax2OrderParam = value;
            }
        }

        /// <summary>
        /// SearchExecuted is nullable here, while GetAllMvcViewArguments reads Model.SearchExecuted
        /// and sends its ToString text.
        /// </summary>
        public Boolean? AdvancedSearchAjax2SearchExecuted
        {
            get
            {
                return _advancedSearchAjax2SearchExecuted;
            }
            set
            {
                _advancedSearchAjax2SearchExecuted = value;
            }
        }

        public string AdvancedSearchAjax2RequestReference
        {
            get
            {
                return _advancedSearchAjax2RequestReference;
            }
            set
            {
                _advancedSearchAjax2RequestReference = value;
            }
        }

        public string AdvancedSearchAjax2RequestName
        {
            get
            {
                return _advancedSearchAjax2RequestName;
            }
            set
            {
                _advancedSearchAjax2RequestName = value;
            }
        }

        public string AdvancedSearchAjax2RequestDescription
        {
            get
            {
                return _advancedSearchAjax2RequestDescription;
            }
            set
            {
                _advancedSearchAjax2RequestDescription = value;
            }
        }

        public string AdvancedSearchAjax2MainCategory
        {
            get
            {
                return _advancedSearchAjax2MainCategory;
            }
            set
            {
                _advancedSearchAjax2MainCategory = value;
            }
        }

        public string AdvancedSearchAjax2MainCategoryText
        {
            get
            {
                return _advancedSearchAjax2MainCategoryText;
            }
            set
            {
                _advancedSearchAjax2MainCategoryText = value;
            }
        }

        public string AdvancedSearchAjax2Region
        {
            get
            {
                return _advancedSearchAjax2Region;
            }
            set
            {
                _advancedSearchAjax2Region = value;
            }
        }

        /// <summary>
        /// RequestStatus is numeric here, while the matching filter on the screen is read from the
        /// _txtRequestStatus element.
        /// </summary>
        public Int32? AdvancedSearchAjax2RequestStatus
        {
            get
            {
                return _advancedSearchAjax2RequestStatus;
            }
            set
            {
                _advancedSearchAjax2RequestStatus = value;
            }
        }

        public string AdvancedSearchAjax2Market
        {
            get
            {
                return _advancedSearchAjax2Market;
            }
            set
            {
                _advancedSearchAjax2Market = value;
            }
        }

        /// <summary>
        /// All date bounds from here on are plain strings, so no date parsing or range check
        /// happens in these properties. A From value later than its To value is stored as given.
        /// </summary>
        public string AdvancedSearchAjax2PublishDateFrom
        {
            get
            {
                return _advancedSearchAjax2PublishDateFrom;
            }
            set
            {
                _advancedSearchAjax2PublishDateFrom = value;
            }
        }

        public string AdvancedSearchAjax2PublishDateTo
        {
            get
            {
                return _advancedSearchAjax2PublishDateTo;
            }
            set
            {
                _advancedSearchAjax2PublishDateTo = value;
            }
        }

        public string AdvancedSearchAjax2RepliesDeadlineFrom
        {
            get
            {
                return _advancedSearchAjax2RepliesDeadlineFrom;
            }
            set
            {
                _advancedSearchAjax2RepliesDeadlineFrom = value;
            }
        }

        public string AdvancedSearchAjax2RepliesDeadlineTo
        {
            get
            {
                return _advancedSearchAjax2RepliesDeadlineTo;
            }
            set
            {
                _advancedSearchAjax2RepliesDeadlineTo = value;
            }
        }

        public string AdvancedSearchAjax2PublishDateDrFrom
        {
            get
            {
                return _advancedSearchAjax2PublishDateDrFrom;
            }
            set
            {
                _advancedSearchAjax2PublishDateDrFrom = value;
            }
        }

        public string AdvancedSearchAjax2PublishDateDrTo
        {
            get
            {
                return _advancedSearchAjax2PublishDateDrTo;
            }
            set
            {
                _advancedSearchAjax2PublishDateDrTo = value;
            }
        }

        public string AdvancedSearchAjax2PublishDateJoueFrom
        {
            get
            {
                return _advancedSearchAjax2PublishDateJoueFrom;
            }
            set
            {
                _advancedSearchAjax2PublishDateJoueFrom = value;
            }
        }

        public string AdvancedSearchAjax2PublishDateJoueTo
        {
            get
            {
                return _advancedSearchAjax2PublishDateJoueTo;
            }
            set
            {
                _advancedSearchAjax2PublishDateJoueTo = value;
            }
        }

        /// <summary>
        /// The estimated opening date range follows the same From and To string pattern as the
        /// publish and replies deadline ranges above.
        /// </summary>
        public string AdvancedSearchAjax2EstimatedOpeningDateFrom
        {
            get
            {
                return _advancedSearchAjax2EstimatedOpeningDateFrom;
            }
            set
            {
                _advancedSearchAjax2EstimatedOpeningDateFrom = value;
            }
        }

        public string AdvancedSearchAjax2EstimatedOpeningDateTo
        {
            get
            {
                return _advancedSearchAjax2EstimatedOpeningDateTo;
            }
            set
            {
                _advancedSearchAjax2EstimatedOpeningDateTo = value;
            }
        }

        // - Initialize Screens

        public override void OnBeforeInitializeElements()
        {
            // Runs the base set-up first, so the screen code below is added after whatever the
            // base method prepares.
            base.OnBeforeInitializeElements();

            // On a screen nested in a parent controller, the bulk action screen code goes on the
            // parent's IncludedScreenCodes list. Otherwise it goes on this controller's own list.
            // Either way, exactly one list receives the same code string.
            if (ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ContractNoticeManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ContractNoticeManagementBulkAction");
            }
        }

        // - InitializeBreadCrumbElement

        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built only when _breadcrumb is null, so later calls on the same
            // instance do nothing. ViewData["breadcrumbKey"] is set only inside this branch. If
            // _breadcrumb was already set another way, this method never stores it in ViewData.
            if (_breadcrumb == null)
            {
                // Created with a null parent and a new empty _list. The elements below are shown
                // in the order they are added: label, Marketplace link, Work Area link.
                _breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };


                // One variable holds each element in turn. Each element is added to _list before
                // the variable is reused, and elements are reference objects, so triggers attached
                // after Add still reach the element already in the list.
                MVCViewElement tmpViewElementVariable;

                // The first entry is a label with fixed text and no click trigger, so the current
                // screen shows without a link.
                tmpViewElementVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                ((MVCViewLabel)tmpViewElementVariable).Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract Notices Management");

                _breadcrumb._list.Add(tmpViewElementVariable);

                // The Marketplace entry is a link whose click target is attached a few statements
                // later.
                tmpViewElementVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this };
                ((MVCViewLink)tmpViewElementVariable).Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager");
                // CssClass is set after construction here, while the Work Area link sets it in its
                // initializer. The result is the same.
                tmpViewElementVariable.CssClass = "BreadCrumbLink";

                // Added before its OnClick trigger exists. This works because the list holds a
                // reference to this same link object.
                _breadcrumb._list.Add(tmpViewElementVariable);

                // A click sends the browser to the Index action of the Marketplace controller in
                // this controller's AREA_NAME area, with release name "BusinessLine".
                tmpViewElementVariable.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "Marketplace",
                    ReleaseName = "BusinessLine"
                });

                // Adds the Marketplace screen code to the breadcrumb.
                // BreadCrumbAvailabledScreenCodes lists the same string, so the two must be
                // changed together.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                {
                    {


                        // The empty nested braces only open a scope and add no condition. The link
                        // text keeps its leading space, as in " Work Area".
                        tmpViewElementVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLink" };
                        ((MVCViewLink)tmpViewElementVariable).Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area");

                        // Becomes the third and last breadcrumb entry.
                        _breadcrumb._list.Add(tmpViewElementVariable);

                        // Unlike the Marketplace link, this one uses the fixed area "Common" and
                        // controller "WorkArea" with release "Marketplace", not AREA_NAME.
                        tmpViewElementVariable.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "WorkArea",
                            ReleaseName = "Marketplace"
                        });

                        // Adds the second screen code. The breadcrumb now carries the same two
                        // codes that BreadCrumbAvailabledScreenCodes returns.
                        _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

                        // Stored only after all three entries and both screen codes are in place,
                        // so the view gets the complete breadcrumb.
                        ViewData["breadcrumbKey"] = _breadcrumb;

                    }
                }
            }
        }

        /// <summary>
        /// Builds the list of breadcrumb screen codes on first call and gives back the same list
        /// instance afterwards. A caller that changes the returned list changes what every later
        /// call returns.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                // Filled in the same order the breadcrumb adds its codes, Marketplace first and
                // Work Area second.
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }

            return availableScreenCodes;
        }

        // - InitializeMainFormElement

        public virtual void InitializeMainFormElement()
        {
            // The form is built only when _frmMainForm is null. Once built, later calls leave it,
            // its children and ViewData alone.
            if (_frmMainForm == null)
            {
                // Created with a null parent and the id "frmMainForm", the same string used as its
                // ViewData key below.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                // The child collection must exist before the table is added to it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Must run before the Add below, because the form takes whatever _tblMainTable
                // holds at that moment. If the table method left the field null, a null child
                // would be added.
                InitializeMainTableElement();

                // The main table is the form's only child, so all other screen elements must sit
                // inside that table to be part of the form.
                _frmMainForm.ChildElements.Add(_tblMainTable);

                // Stored before the key press trigger is attached. The view still sees the
                // trigger, since ViewData holds this same form object.
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter in the form is tied to the element id given by
                // GetId("btnSearchButton"), so Enter acts on the search button rather than
                // submitting the form some other way.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
    }
}
