#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0465

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    #region usings

    // user namespaces

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using AlneDex.Mvc.Community.Credits.Models;

    using Newtonsoft.Json;

    using AlneDex.Services.Community.Contracts.Extensions;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.DocumentsManager.Documents;
    using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
    using AlneDex.Mvc.Community.Credits;
    using AlneDex.Services.Community.Contracts.Credits;
    using AlneDex.Services.Community.Contracts.Common;

    #endregion
    
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel>
	{
#pragma warning restore 1591

        #region Constants

        private const string AREA_NAME = "Credits";
        private const string CONTROLLER_NAME = "CreditsTransactionsRuleManagement";
        private const string VIEW_NAME = "CreditsTransactionsRuleManagement";

		public override string ReleaseName
        {
            get { return "Community"; }
        }
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            get { return "Community.Credits.CreditsTransactionsRuleManagement"; }
        }
        
        private CreditsTransactionsRuleManagementPerspectiveEnum? _currentPerspective = null;
        private CreditsTransactionsRuleManagementPerspectiveEnum? _givenPerspective = null;

        #endregion
            
        #region Protected members

        protected MVCViewForm _frmMainForm;

        protected MVCViewLink _lnkLinkAllItems;

        protected MVCViewLink _lnkLinkLastModified;

        protected MVCViewLink _lnkLinkActiveCreditRules;

        protected MVCViewLink _lnkLinkInactiveCreditRules;

        protected MVCViewLink _lnkResetSearch;

        protected MVCViewSpan _spnPageTitle;

        protected MVCViewSpan _spnAdvancedSearchTitle;

        protected MVCViewSpan _spnQuickSearchTitle;

        protected MVCViewSpan _spnGridTitleEnd;

        protected MVCViewSpan _spnGridTitle;

        protected MVCViewSpan _spnFilteringOver;

        protected MVCViewButton _btnTopBack;

        protected MVCViewButton _btnTopPrint;

        protected MVCViewButton _btnTopCreteNewButton;

        protected MVCViewButton _btnBack;

        protected MVCViewButton _btnPrint;

        protected MVCViewButton _btnCreteNewButton;

        protected MVCViewGrid _grdMatchingResults;

        protected MVCViewLink _lnkLinkChangePagingStyle;

        protected MVCViewSearchWidget _srchSearchCreditsTransactionsRule;

        protected MVCViewTextBox _txtAllWords2Search;

        protected MVCViewTextBox _txtAllWords2SearchAdvanced;

        protected MVCViewTextBox _txtExactPhrase2Search;

        protected MVCViewTextBox _txtOneOrMoreWords2Search;

        protected MVCViewTextBox _txtWordsToExclude2Search;

        protected MVCViewTextBox _txtCreditTransactionRuleEvent;

        protected MVCViewTextBox _txtNrCreditsLower;

        protected MVCViewTextBox _txtNrCreditsUpper;

        protected MVCViewSelect _selCreditsType;

        protected MVCViewSelect _selState;

        protected MVCViewSelect _selTransactionType;

        protected MVCViewCheckBox _chkNoCharge;

        protected MVCViewDateBox _dtbLastModifiedFrom;

        protected MVCViewDateBox _dtbLastModifiedTo;

        protected MVCViewButton _btnGoButton;

        protected MVCViewButton _btnSearchButton;

        protected MVCViewLink _lnkCollapseFields;

        protected MVCViewLink _lnkAdvancedSearch;

        protected MVCViewLinkBoxWidget _boxBoxOptions;

        protected MVCViewLink _lnkCreate;

        protected MVCViewLink _lnkDelete;

        protected MVCViewLink _lnkActivate;

        protected MVCViewLink _lnkDeactivate;

        protected MVCViewLinkBoxWidget _boxBoxFolders;

        protected MVCViewLink _lnkLastModified;

        protected MVCViewLink _lnkAllItems;

        protected MVCViewLink _lnkActiveCreditRules;

        protected MVCViewLink _lnkInactiveCreditRules;

        protected MVCViewLinkBoxWidget _boxBoxTools;

        protected MVCViewLink _lnkImportData;

        protected MVCViewSpan _spnScreenNumber;

        protected MVCViewLink _lnkHelp;

        #endregion

        #region Search-Related Properties

        private string _indexAllWords2Search = null;
        private string _indexExactPhrase2Search = null;
        private string _indexOneOrMoreWords2Search = null;
        private string _indexWordsToExclude2Search = null;
        private string _indexCreditTransactionRuleEvent = null;
        private CreditPackTypeDataContract? _indexCreditsType = null;
        private int? _indexNrCreditsLower = null;
        private int? _indexNrCreditsUpper = null;
        private DateTime? _indexLastModifiedFrom = null;
        private DateTime? _indexLastModifiedTo = null;
        private BaseStateDataContract? _indexState = null;
        private CreditsTransactionsRuleTransactionTypeDataContract? _indexTransactionType = null;
        private bool? _indexNoCharge = null;
        private CreditsTransactionsRuleSearchOrderParamDataContract? _indexOrderParam = null;
		private CreditsTransactionsRuleTransactionTypeDataContract? _updateNoChargeElementSelectedTransactionType = null;
        private string _quickSearchAllWords2Search = null;
        private string _advancedSearchAllWords2Search = null;
        private string _advancedSearchExactPhrase2Search = null;
        private string _advancedSearchOneOrMoreWords2Search = null;
        private string _advancedSearchWordsToExclude2Search = null;
        private string _advancedSearchCreditTransactionRuleEvent = null;
        private CreditPackTypeDataContract? _advancedSearchCreditsType = null;
        private int? _advancedSearchNrCreditsLower = null;
        private int? _advancedSearchNrCreditsUpper = null;
        private DateTime? _advancedSearchLastModifiedFrom = null;
        private DateTime? _advancedSearchLastModifiedTo = null;
        private BaseStateDataContract? _advancedSearchState = null;
        private CreditsTransactionsRuleTransactionTypeDataContract? _advancedSearchTransactionType = null;
        private bool? _advancedSearchNoCharge = null;
        private CreditsTransactionsRuleSearchOrderParamDataContract? _advancedSearchOrderParam = null;

        public CreditsTransactionsRuleTransactionTypeDataContract? UpdateNoChargeElementSelectedTransactionType
        {
            get { return _updateNoChargeElementSelectedTransactionType; }
            set { _updateNoChargeElementSelectedTransactionType = value; }
        }

        #endregion
        
        #region Breadcrumb-Related Methods
        
        private List<string> availableScreenCodes = null;

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();                
            }

            return availableScreenCodes;
        }
        #endregion
                


            #region Initialize MainForm Element

        /// <summary>
        /// Initializes the main form element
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

                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        #endregion

        #region Initialize LinkAllItems Element
        
        /// <summary>
        /// Initializes the LinkAllItems Element
        /// </summary>
        public virtual void InitializeLinkAllItemsElement()
        {

            if (_lnkLinkAllItems == null)
            {
                var translatedText = new StringValueWrapper("All Credit Rules");

                _lnkLinkAllItems = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkLinkAllItems")
                {
				    Controller      = this, 
                    Id              = "lnkLinkAllItems",
                    HelpText        = translatedText,
                    Title           = translatedText,
                    Text            = translatedText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) 
                };
                
				#if !SILVERLIGHT
				if(_lnkLinkAllItems.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var format = _lnkLinkAllItems.Text as StringFormatValueWrapper;

                    foreach(IValueWrapper<string> value in format.Values)
                    {
                        sentenceValues.Add(new
                        {
                            nameText = String.Empty,
                            valueText = value.HasValue ? value.Value : String.Empty
                        });
                    }

                    _lnkLinkAllItems.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				#endif
                
                _lnkLinkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "setVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "searchResultFriendlyText"
                            }
                        },
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = false
                            }
                        }
                    })
                });

                _lnkLinkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "spanLinkTopLastModified"
                            }
                        },
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "Selected"
                            }
                        },
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = ""
                            }
                        }
                    })
                });

                _lnkLinkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "spanLinkTopAllItems"
                            }
                        },
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = ""
                            }
                        },
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "Selected"
                            }
                        }
                    })
                });

                _lnkLinkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "spanLinkTopActiveCreditRules"
                            }
                        },
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "Selected"
                            }
                        },
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = ""
                            }
                        }
                    })
                });

                _lnkLinkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "spanLinkTopInactiveCreditRules"
                            }
                        },
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "Selected"
                            }
                        },
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = ""
                            }
                        }
                    })
                });

                _lnkLinkAllItems.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "ShowAllCreditsTransactionRules",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                ViewData["lnkLinkAllItems"] = _lnkLinkAllItems;
                GetServiceActionConfiguration(new String[] {
                        "CreditsTransactionsRuleManagement.ShowAllCreditsTransactionRules"
                    }, _lnkLinkAllItems);
            }

        }
        #endregion
    }
}
#pragma warning restore 1591
