/*
 * Builds the credit pack management screen for its MVC controllers: fixed area, controller, view
 * and screen-code names, the on-screen elements it renders, and the search criteria it holds. Each
 * Initialize method creates its element only when the field is still null, configures it and
 * stores it in ViewData under its Id, where the view picks it up. The all-items link gets a chain
 * of client-side triggers that hide the friendly search text, swap CSS classes across the folder
 * link spans and then make an Ajax GET call to ShowAllCreditPacks. The class is abstract and
 * partial, so a concrete subclass supplies the rest of the controller and can pre-assign or
 * override any protected element.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

#endregion

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    #region ControllerGenerated

    public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel>
	{

		#region Private members

		/// <summary>
		/// Area and controller constants feed both the AreaName property and the routing of the
		/// action triggers below, so a rename here changes where the link's Ajax call is sent.
		/// </summary>
		private const String AREA_NAME = "Credits";
		private const String CONTROLLER_NAME = "CreditPackManagement";
		private const String VIEW_NAME = "CreditPackManagement";

		/// <summary>
		/// The perspective starts as null, meaning no perspective is chosen yet; the nullable enum
		/// keeps that state apart from every real enum value.
		/// </summary>
		private CreditPackManagementPerspectiveEnum? _currentPerspective = null;

		#endregion

		#region MVCBaseController prperties
		/// <summary>
		/// The name properties return fixed literals, and ScreenCode combines release, area and
		/// controller into the dotted prefix that element names such as
		/// "Community.Credits.CreditPackManagement.lnkLinkAllItems" begin with.
		/// </summary>
		public override String ReleaseName { get { return "Community"; } }
		public override String AreaName { get { return AREA_NAME; } }
		/// <summary>
		/// ControllerName and ViewName repeat the same literal as their constants instead of
		/// returning them, so a rename must change both places to stay consistent.
		/// </summary>
		public override String ControllerName { get { return "CreditPackManagement"; } }
		public override String ViewName { get { return "CreditPackManagement"; } }
		public override String ScreenCode { get { return "Community.Credits.CreditPackManagement"; } }
		#endregion

		#region UI elements

		//IMPORTANT: These fields are / have to be protected, so that when you inherit from this class,
		//           You can override these elements, if you need them, without the need of reimplementing them again
		protected MVCViewForm _frmMainForm;
		/// <summary>
		/// The lnkLink* fields are separate from the later _lnkAllItems, _lnkLastModified and
		/// similar fields with near-identical names, so each pair is built and registered on its
		/// own.
		/// </summary>
		protected MVCViewLink _lnkLinkAllItems;
		protected MVCViewLink _lnkLinkLastModified;
		protected MVCViewLink _lnkLinkTimestampPacks;
		protected MVCViewLink _lnkLinkFenlalioPacks;
		protected MVCViewLink _lnkLinkGenericPacks;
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
		protected MVCViewSelect _selStatus;
		protected MVCViewDateBox _dtbStartDate;
		protected MVCViewDateBox _dtbEndDate;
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
		protected MVCViewLink _lnkTimestampPacks;
		protected MVCViewLink _lnkFenlalioPacks;
		protected MVCViewLink _lnkGenericPacks;
		protected MVCViewLinkBoxWidget _boxBoxTools;
		protected MVCViewLink _lnkImportData;
		protected MVCViewLink _lnkExportData;
		protected MVCViewSpan _spnScreenNumber;
		protected MVCViewLink _lnkHelp;
		#endregion

		#region Model binded fields

		/// <summary>
		/// The perspective taken from the request is kept apart from _currentPerspective, and both
		/// stay null until something assigns them.
		/// </summary>
		private CreditPackManagementPerspectiveEnum? _givenPerspective = null;

		/// <summary>
		/// The index* group holds one full set of search criteria: free-text word filters, pack
		/// fields, lower/upper bounds for credits and days, type, status, a date range and a sort
		/// order.
		/// </summary>
		private String _indexAllWords2Search;
		private String _indexExactPhrase2Search;
		private String _indexOneOrMoreWords2Search;
		private String _indexWordsToExclude2Search;
		private String _indexPackName;
		private String _indexDescription;
		/// <summary>
		/// Numeric and enum criteria are nullable, so a missing value stays null and can be told
		/// apart from a real zero or a default enum member.
		/// </summary>
		private int? _indexNrCreditsLower;
		private int? _indexNrCreditsUpper;
		private int? _indexPackPrice;
		private int? _indexNrDaysLower;
		private int? _indexNrDaysUpper;
		private CreditPackTypeDataContract? _indexCreditsType;
		private BaseStateDataContract? _indexStatus;
		private DateTime? _indexStartDate;
		private DateTime? _indexEndDate;
		private CreditPackSearchOrderParamDataContract? _indexOrderParam;

		/// <summary>
		/// Quick search holds only the all-words text, while the advanced group below repeats every
		/// criterion of the index group under its own prefix.
		/// </summary>
		private String _quickSearchAllWords2Search;
		
		private String _advancedSearchAllWords2Search;
		private String _advancedSearchExactPhrase2Search;
		private String _advancedSearchOneOrMoreWords2Search;
		private String _advancedSearchWordsToExclude2Search;
		private String _advancedSearchPackName;
		private String _advancedSearchDescription;
		private int? _advancedSearchNrCreditsLower;
		private int? _advancedSearchNrCreditsUpper;
		private int? _advancedSearchPackPrice;
		private int? _advancedSearchNrDaysLower;
		private int? _advancedSearchNrDaysUpper;
		private CreditPackTypeDataContract? _advancedSearchCreditsType;
		private BaseStateDataContract? _advancedSearchStatus;
		private DateTime? _advancedSearchStartDate;
		private DateTime? _advancedSearchEndDate;
		private CreditPackSearchOrderParamDataContract? _advancedSearchOrderParam;		
		#endregion

        #region Breadcrumb available screen codes

        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes and null until the first call.
        /// </summary>
        List<String> availableScreenCodes;

        /// <summary>
        /// Returns the same list instance on every call, so a caller that adds screen codes to the
        /// result changes what later callers see; with nothing added, the list is empty.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // The null check means the list is allocated only once, on first access.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        #endregion

        #region MVCViewElement InitializeMainFormElement Method
        /// <summary>
        /// Safe to call more than once: after the first call, or if a subclass has already assigned
        /// _frmMainForm, it does nothing.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            #region Element Properties
            // A form already set by a subclass is kept as it is and is not stored in ViewData by
            // this method, so the subclass must register it itself.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm() 
                {
                    Controller = this,
                    Id = "frmMainForm"
                };                
                // The ViewData key equals the element Id, which is how the view finds this form.
                ViewData["frmMainForm"] = _frmMainForm;
            }
            #endregion
        }
        #endregion

        #region MVCViewElement InitializeLinkAllItemsElement Method
        /// <summary>
        /// All setup, including the click triggers and ViewData registration, sits inside the null
        /// check, so repeated calls never add duplicate triggers; a subclass that pre-assigns the
        /// link skips all of it.
        /// </summary>
        public virtual void InitializeLinkAllItemsElement()
        {
            #region Element Properties
            // If a subclass has already assigned _lnkLinkAllItems, this method leaves it
            // untouched: no triggers, no ViewData entry and no service action configuration.
            if (_lnkLinkAllItems == null)
            {
                // The constructor argument is the element name, made of the screen code plus the
                // element Id; help text, title and text are all the same fixed string, and
                // OpenInNewWindow is a delegate that always yields false.
                _lnkLinkAllItems = new MVCViewLink("Community.Credits.CreditPackManagement.lnkLinkAllItems")
                {
                    Controller = this,
                    Id = "lnkLinkAllItems",
                    HelpText = new StringValueWrapper("All Credit Packs"),
                    Title = new StringValueWrapper("All Credit Packs"),
                    Text = new StringValueWrapper("All Credit Packs"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                // This branch runs only when Text is a StringFormatValueWrapper, which covers text
                // built from several formatted parts.
                if (_lnkLinkAllItems.Text is StringFormatValueWrapper)
                {
                    List<Object> formatSentencePartsList = new List<Object>();
        
                    StringFormatValueWrapper sentenceWrapper = _lnkLinkAllItems.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> sentencePart in sentenceWrapper.Values)
                    {
                        // Each part becomes an anonymous object whose PartOriginalContent is
                        // always empty and whose PartContent is the part's value, or empty when
                        // the part has no value; with three parts, where the second is empty, the
                        // list holds three entries and the second has PartContent "".
                        formatSentencePartsList.Add(new {
                                                            PartOriginalContent = String.Empty,
                                                            PartContent = sentencePart.HasValue ? sentencePart.Value : String.Empty
                                                        });
                    }
                    
                    // The part list is serialized for use inside an HTML attribute and stored
                    // under data-sentencevalues, so client script can read the sentence parts.
                    _lnkLinkAllItems.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(formatSentencePartsList);
                }    

   
                // Triggers run in the order they are added to OnClick: first this call hides the
                // element with id "searchResultFriendlyText", passing the literal false to
                // setVisibility.
                _lnkLinkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "setVisibility",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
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
                            })
                    });
                // The next four changeCssClass calls pass a span id followed by "Selected" and
                // then "", once for each of the other folder spans.
                _lnkLinkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "changeCssClass",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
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
                            })
                    });
                _lnkLinkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "changeCssClass",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopTimestampPacks"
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
                            })
                    });
                _lnkLinkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "changeCssClass",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopFenlalioPacks"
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
                            })
                    });
                // The all-items span gets the two class arguments in reverse order, "" then
                // "Selected", so it is handled opposite to the other four spans; the five calls
                // together set the state of every folder span in one click.
                _lnkLinkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "changeCssClass",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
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
                            })
                    });
                _lnkLinkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "changeCssClass",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopGenericPacks"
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
                            })
                    });
            // Added last, after the client-side triggers: an Ajax GET to ShowAllCreditPacks on
            // this area and controller, with BlockForm set so the form is blocked while the
            // request runs.
            _lnkLinkAllItems.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "ShowAllCreditPacks",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // Registered under its Id only after every trigger is attached, so the view
                // receives the fully configured link.
                ViewData["lnkLinkAllItems"] = _lnkLinkAllItems;

                // Passes the service action key "CreditPackManagement.ShowAllCreditPacks" together
                // with the link to the base controller's GetServiceActionConfiguration, so the
                // action's configuration is applied to this element after it is built.
                GetServiceActionConfiguration(new[]{
                                "CreditPackManagement.ShowAllCreditPacks"                          
                        }, _lnkLinkAllItems);
            #endregion
            }
        }
        #endregion
    }
    #endregion
}
