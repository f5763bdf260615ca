/*
 * Abstract partial base controller for a bulk-action screen over credit packs. It builds each view
 * element it owns (main form, reset-search link, title spans, back button) lazily in its own
 * Initialize method. Each method constructs the element once, guarded by a null check, and
 * publishes it in ViewData under a key equal to its Id, so the view can only find an element after
 * that method has run, and repeated calls reuse the same instance. Several fields hold filter
 * criteria kept separately for the activate, deactivate, delete, quick-search and advanced-search
 * paths. Interactive elements attach client-side triggers that either call a JavaScript function
 * or post back to an action of this controller.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Validations;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<CreditPackBulkActionModel>
    {
        /// <summary>
        /// Filter criteria for the activate action, through _activateEndDate: fifteen fields in
        /// all. The same fifteen criteria repeat below for deactivate, delete and advanced search.
        /// The numeric, enum and date criteria are nullable, so an empty criterion stays distinct
        /// from 0 or a default value.
        /// </summary>
        private string _activateAllWords2Search;

        private string _activateExactPhrase2Search;

        private string _activateOneOrMoreWords2Search;

        private string _activateWordsToExclude2Search;

        private string _activatePackName;

        private string _activateDescription;

        private int? _activateNrCreditsLower;

        private int? _activateNrCreditsUpper;

        private int? _activatePackPrice;

        private int? _activateNrDaysLower;

        private int? _activateNrDaysUpper;

        private CreditPackTypeDataContract? _activateCreditsType;

        private BaseStateDataContract? _activateStatus;

        private DateTime? _activateStartDate;

        private DateTime? _activateEndDate;

        /// <summary>
        /// Deactivate criteria, mirroring the activate group field for field.
        /// </summary>
        private string _deactivateAllWords2Search;

        private string _deactivateExactPhrase2Search;

        private string _deactivateOneOrMoreWords2Search;

        private string _deactivateWordsToExclude2Search;

        private string _deactivatePackName;

        private string _deactivateDescription;

        private int? _deactivateNrCreditsLower;

        private int? _deactivateNrCreditsUpper;

        private int? _deactivatePackPrice;

        private int? _deactivateNrDaysLower;

        private int? _deactivateNrDaysUpper;

        private CreditPackTypeDataContract? _deactivateCreditsType;

        private BaseStateDataContract? _deactivateStatus;

        private DateTime? _deactivateStartDate;

        private DateTime? _deactivateEndDate;

        /// <summary>
        /// Delete criteria, mirroring the activate group field for field.
        /// </summary>
        private string _deleteAllWords2Search;

        private string _deleteExactPhrase2Search;

        private string _deleteOneOrMoreWords2Search;

        private string _deleteWordsToExclude2Search;

        private string _deletePackName;

        private string _deleteDescription;

        private int? _deleteNrCreditsLower;

        private int? _deleteNrCreditsUpper;

        private int? _deletePackPrice;

        private int? _deleteNrDaysLower;

        private int? _deleteNrDaysUpper;

        private CreditPackTypeDataContract? _deleteCreditsType;

        private BaseStateDataContract? _deleteStatus;

        private DateTime? _deleteStartDate;

        private DateTime? _deleteEndDate;

        /// <summary>
        /// Quick search keeps only the all-words criterion, matching the single _txtAllWords2Search
        /// box, whereas advanced search has its own box, _txtAllWords2SearchAdvanced.
        /// </summary>
        private string _quickSearchAllWords2Search;

        /// <summary>
        /// Advanced-search criteria: the full set of fifteen, kept apart from the quick-search
        /// value.
        /// </summary>
        private string _advancedSearchAllWords2Search;

        private string _advancedSearchExactPhrase2Search;

        private string _advancedSearchOneOrMoreWords2Search;

        private string _advancedSearchWordsToExclude2Search;

        private string _advancedSearchPackName;

        private string _advancedSearchDescription;

        private int? _advancedSearchNrCreditsLower;

        private int? _advancedSearchNrCreditsUpper;

        private int? _advancedSearchPackPrice;

        private int? _advancedSearchNrDaysLower;

        private int? _advancedSearchNrDaysUpper;

        private CreditPackTypeDataContract? _advancedSearchCreditsType;

        private BaseStateDataContract? _advancedSearchStatus;

        private DateTime? _advancedSearchStartDate;

        private DateTime? _advancedSearchEndDate;

        /// <summary>
        /// Both start as null, which leaves the current perspective and init action unset until
        /// assigned.
        /// </summary>
        private CreditPackBulkActionPerspectiveEnum? _currentPerspective = null;

        private CreditPackBulkActionInitActionEnum? _currentInitAction = null;

        /// <summary>
        /// View elements are protected so derived partials can read or replace them; each stays
        /// null until its Initialize method runs.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewLink _lnkResetSearch;

        protected MVCViewSpan _spnPageTitle;

        protected MVCViewSpan _spnAdvancedSearchTitle;

        protected MVCViewSpan _spnQuickSearchTitle;

        protected MVCViewSpan _spnGridTitleEnd;

        protected MVCViewSpan _spnGridTitle;

        protected MVCViewSpan _spnFilteringOver;

        protected MVCViewButton _btnTopBack;

        protected MVCViewButton _btnTopActivate;

        protected MVCViewButton _btnTopDeactivate;

        protected MVCViewButton _btnTopDelete;

        protected MVCViewButton _btnBack;

        protected MVCViewButton _btnActivate;

        protected MVCViewButton _btnDeactivate;

        protected MVCViewButton _btnDelete;

        protected MVCViewGrid _grdMatchingResults;

        protected MVCViewSearchWidget _srchSearchCreditPacks;

        protected MVCViewTextBox _txtAllWords2Search;

        protected MVCViewTextBox _txtAllWords2SearchAdvanced;

        protected MVCViewTextBox _txtExactPhrase2Search;

        protected MVCViewTextBox _txtOneOrMoreWords2Search;

        protected MVCViewTextBox _txtWordsToExclude2Search;

        protected MVCViewTextBox _txtPackName;

        protected MVCViewTextBox _txtDescription;

        protected MVCViewTextBox _txtNrCreditsLower;

        protected MVCViewTextBox _txtNrCreditsUpper;

        protected MVCViewTextBox _txtPackPrice;

        protected MVCViewTextBox _txtNrDaysLower;

        protected MVCViewTextBox _txtNrDaysUpper;

        protected MVCViewSelect _selCreditsType;

        protected MVCViewDateBox _dtbStartDate;

        protected MVCViewDateBox _dtbEndDate;

        protected MVCViewButton _btnGoButton;

        protected MVCViewButton _btnSearchButton;

        protected MVCViewLink _lnkCollapseFields;

        protected MVCViewLink _lnkAdvancedSearch;

        protected MVCViewSpan _spnScreenNumber;

        protected MVCViewLink _lnkHelp;

        /// <summary>
        /// Cache behind BreadCrumbAvailabledScreenCodes, created on first request.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// AREA_NAME is reused as the area of the reset-search trigger; that trigger spells out the
        /// controller name as a literal equal to CONTROLLER_NAME.
        /// </summary>
        private const string AREA_NAME = "Credits";

        private const string CONTROLLER_NAME = "CreditPackBulkAction";

        private const string VIEW_NAME = "CreditPackBulkAction";

        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Element localization keys below are this code plus "." plus the element Id, e.g.
        /// "Community.Credits.CreditPackBulkAction" + "." + "lnkResetSearch".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Credits.CreditPackBulkAction";
            }
        }

        /// <summary>
        /// Creates the list once and then returns the same instance on every call, so anything a
        /// caller adds to it persists for later callers on this controller. As built here it is
        /// empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>
                {
                };
            }

            return this.availableScreenCodes;
        }

        /// <summary>
        /// The form carries no text; it only links back to this controller and is published as
        /// ViewData["frmMainForm"].
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        public virtual void InitializeResetSearchElement()
        {
            if (this._lnkResetSearch == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same sentence.
                StringValueWrapper sentence = new StringValueWrapper("Reset search");
                this._lnkResetSearch = new MVCViewLink("Community.Credits.CreditPackBulkAction.lnkResetSearch")
                {
                    Controller = this,
                    Id = "lnkResetSearch",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };

                // This runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty Domain and an Initial equal to the value, or an
                // empty string when the wrapper has none, and the list is serialized into the
                // data-sentencevalues attribute. The same block recurs in the methods below.
                if (this._lnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> formatParameters = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._lnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in valueWrapper.Values)
                    {
                        formatParameters.Add(new
                        {
                            Domain = String.Empty,
                            Initial = (wrapperValue.HasValue) ? wrapperValue.Value : string.Empty,
                        });
                    }

                    this._lnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatParameters);
                }

                // Two click triggers are appended in this order: a client call
                // setVisibility("searchResultFriendlyText", false), then an AJAX POST to the
                // ResetSearch action in the Credits area with the form blocked while it runs.
                this._lnkResetSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "setVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = "searchResultFriendlyText",
                        },
                    }, new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = false,
                        },
                    }),
                });

                this._lnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CreditPackBulkAction",
                    ActionName = "ResetSearch",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                });

                this.ViewData["lnkResetSearch"] = this._lnkResetSearch;
                // This happens after the ViewData entry is set: the link is passed to
                // GetServiceActionConfiguration together with the one service action key that its
                // trigger invokes.
                this.GetServiceActionConfiguration(new string[] 
                {
                    "CreditPackBulkAction.ResetSearch",
                }, this._lnkResetSearch);
            }
        }

        /// <summary>
        /// The page title has no fixed sentence; its help text, tooltip and text come from the base
        /// class's perspective-placeholder helpers keyed by "PageTitle". For that reason no
        /// localization key is passed to the span constructor.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (this._spnPageTitle == null)
            {
                this._spnPageTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnPageTitle",
                    HelpText = this.InitializePerspectivePlaceholderHelpText("PageTitle"),
                    Title = this.InitializePerspectivePlaceholderToolTip("PageTitle"),
                };

                this._spnPageTitle.Text = this.InitializePerspectivePlaceholderValue("PageTitle", this._spnPageTitle);


                this.InitializePerspectivePlaceholderValue("PageTitle", this._spnPageTitle);
                this.ViewData["spnPageTitle"] = this._spnPageTitle;
            }
        }

        /// <summary>
        /// The fixed text ends in an open parenthesis; spnGridTitleEnd supplies a lone ")".
        /// </summary>
        public virtual void InitializeAdvancedSearchTitleElement()
        {
            if (this._spnAdvancedSearchTitle == null)
            {
                StringValueWrapper sentence = new StringValueWrapper("SEARCH RESULTS (");
                this._spnAdvancedSearchTitle = new MVCViewSpan("Community.Credits.CreditPackBulkAction.spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "spnAdvancedSearchTitle",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                };

                if (this._spnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> formatParameters = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._spnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in valueWrapper.Values)
                    {
                        formatParameters.Add(new
                        {
                            Domain = String.Empty,
                            Initial = (wrapperValue.HasValue) ? wrapperValue.Value : string.Empty,
                        });
                    }

                    this._spnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatParameters);
                }

                this.ViewData["spnAdvancedSearchTitle"] = this._spnAdvancedSearchTitle;
            }
        }

        public virtual void InitializeQuickSearchTitleElement()
        {
            if (this._spnQuickSearchTitle == null)
            {
                // The sentence embeds a {0} format slot and escaped quotes; like the advanced
                // title it ends in an open parenthesis.
                StringValueWrapper sentence = new StringValueWrapper("SEARCH RESULTS FOR \"{0}\" (");
                this._spnQuickSearchTitle = new MVCViewSpan("Community.Credits.CreditPackBulkAction.spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "spnQuickSearchTitle",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                };

                if (this._spnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> formatParameters = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._spnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in valueWrapper.Values)
                    {
                        formatParameters.Add(new
                        {
                            Domain = String.Empty,
                            Initial = (wrapperValue.HasValue) ? wrapperValue.Value : string.Empty,
                        });
                    }

                    this._spnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatParameters);
                }

                this.ViewData["spnQuickSearchTitle"] = this._spnQuickSearchTitle;
            }
        }

        /// <summary>
        /// Unlike the other spans, this one gets no localization key, help text or title; only Text
        /// is set, after construction, to the single character ")".
        /// </summary>
        public virtual void InitializeGridTitleEndElement()
        {
            if (this._spnGridTitleEnd == null)
            {
                this._spnGridTitleEnd = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnGridTitleEnd",
                };

                this._spnGridTitleEnd.Text = new StringValueWrapper(")");

                if (this._spnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    List<object> formatParameters = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._spnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in valueWrapper.Values)
                    {
                        formatParameters.Add(new
                        {
                            Domain = String.Empty,
                            Initial = (wrapperValue.HasValue) ? wrapperValue.Value : string.Empty,
                        });
                    }

                    this._spnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatParameters);
                }

                this.ViewData["spnGridTitleEnd"] = this._spnGridTitleEnd;
            }
        }

        /// <summary>
        /// Mirrors the page title, keyed by "GridTitle" in the perspective-placeholder helpers.
        /// </summary>
        public virtual void InitializeGridTitleElement()
        {
            if (this._spnGridTitle == null)
            {
                this._spnGridTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnGridTitle",
                    HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = this.InitializePerspectivePlaceholderToolTip("GridTitle"),
                };

                this._spnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._spnGridTitle);


                this.InitializePerspectivePlaceholderValue("GridTitle", this._spnGridTitle);
                this.ViewData["spnGridTitle"] = this._spnGridTitle;
            }
        }

        /// <summary>
        /// The only element here with a CSS class set, "FilteringOver".
        /// </summary>
        public virtual void InitializeFilteringOverElement()
        {
            if (this._spnFilteringOver == null)
            {
                StringValueWrapper sentence = new StringValueWrapper("Filtering over: ");
                this._spnFilteringOver = new MVCViewSpan("Community.Credits.CreditPackBulkAction.spnFilteringOver")
                {
                    Controller = this,
                    Id = "spnFilteringOver",
                    CssClass = "FilteringOver",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                };

                if (this._spnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<object> formatParameters = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._spnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in valueWrapper.Values)
                    {
                        formatParameters.Add(new
                        {
                            Domain = String.Empty,
                            Initial = (wrapperValue.HasValue) ? wrapperValue.Value : string.Empty,
                        });
                    }

                    this._spnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatParameters);
                }

                this.ViewData["spnFilteringOver"] = this._spnFilteringOver;
            }
        }

        /// <summary>
        /// Back is purely client-side: its single trigger calls historyGoBack and posts nothing to
        /// the server, so it is not passed to GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeTopBackElement()
        {
            if (this._btnTopBack == null)
            {
                StringValueWrapper sentence = new StringValueWrapper("Back");
                this._btnTopBack = new MVCViewButton("Community.Credits.CreditPackBulkAction.btnTopBack")
                {
                    Controller = this,
                    Id = "btnTopBack",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                };

                if (this._btnTopBack.Text is StringFormatValueWrapper)
                {
                    List<object> formatParameters = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._btnTopBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in valueWrapper.Values)
                    {
                        formatParameters.Add(new
                        {
                            Domain = String.Empty,
                            Initial = (wrapperValue.HasValue) ? wrapperValue.Value : string.Empty,
                        });
                    }

                    this._btnTopBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatParameters);
                }

                this._btnTopBack.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "historyGoBack",
                });

                this.ViewData["btnTopBack"] = this._btnTopBack;
            }
        }
    }
}
