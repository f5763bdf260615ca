/*
 * Builds, on first use, the credit pack management screen's view elements: the generic packs link,
 * the tools box with its import and export links, the screen number span and the help link. It
 * also resolves text that depends on the current perspective. Each Initialize method creates its
 * element only while the backing field is null, and stores it in that field and in ViewData under
 * the element Id, so later calls leave the existing instance in place. InitializeElements drives
 * the whole sequence after the base class initializers and ends with OnAfterInitializeElements.
 * InitializePerspectivePlaceholderValue switches on Model.CurrentPerspective, so Model has to be
 * available before any element that uses it is built.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Credits.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.CommonBusiness.Mvc.Controllers;

    /// <summary>
    /// Is the main contorller for the <see cref="CreditPackManagementModel"/>
    /// </summary>
    public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel>
    {
        #region Overridable methods

        /// <summary>
        /// Initializes an instance of <see cref="MVCViewLink"/>.
        /// </summary>
        public virtual void InitializeGenericPacksElement()
        {
            // Only the first call builds the link; later calls keep the existing instance with its
            // OnClick triggers, so the triggers below are added to one link exactly once.
            if (_lnkGenericPacks == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                var val = new StringValueWrapper("Generic Packs");
                // The constructor takes the fully qualified sentence key, while Id carries only
                // the short name, which is also the ViewData key used below; OpenInNewWindow is a
                // delegate that evaluates to false on every read.
                _lnkGenericPacks = new MVCViewLink("Community.Credits.CreditPackManagement.lnkGenericPacks")
                {
                    Controller = this,
                    Id = "lnkGenericPacks",
                    HelpText = val,
                    Title = val,
					Text = val,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                // Sentence values are produced only when Text is a format wrapper; for each of its
                // values, one entry is collected with an empty Code and the value as ToolTip, or
                // an empty ToolTip when HasValue is false, so a format with two values yields a
                // two-element JSON array in data-sentencevalues.
                if (_lnkGenericPacks.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> element in (_lnkGenericPacks.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                        {
                            Code = string.Empty,
                            ToolTip = element.HasValue ? element.Value : string.Empty
                        });
                    }
                    _lnkGenericPacks.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
 
                // The first click trigger calls the client function setVisibility with the literal
                // arguments searchResultFriendlyText and false.
                _lnkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "setVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue
                            {
                                Value = "searchResultFriendlyText"
                            }
                        },
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue
                            {
                                Value = false
                            }
                        }
                    })
                });
				
				// The next five triggers each call changeCssClass on one top link span with the
				// literal arguments Selected and an empty string; the four spans for the other
				// lists all get them in that order.
				_lnkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopFenlalioPacks"
							}
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected"
							}
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ""
							}
						}
					})
				});
				_lnkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopTimestampPacks"
							}
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected"
							}
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ""
							}
						}
					})
				});
				_lnkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopLastModified"
							}
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected"
							}
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ""
							}
						}
					})
				});
				_lnkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopAllItems"
							}
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected"
							}
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ""
							}
						}
					})
				});
				// Only the generic packs span receives the two class arguments swapped, an empty
				// string first and Selected second, which sets it apart from the four other top
				// link spans.
				_lnkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopGenericPacks"
							}
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ""
							}
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected"
							}
						}
					})
				});
                // After the client-side triggers, the link requests the ShowGenericPacks action of
                // CreditPackManagement in AREA_NAME as an Ajax GET with BlockForm set.
                _lnkGenericPacks.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CreditPackManagement",
                    ActionName = "ShowGenericPacks",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                });
                ViewData["lnkGenericPacks"] = _lnkGenericPacks;
                // The action key passed here names the same controller action the Ajax trigger
                // calls, CreditPackManagement.ShowGenericPacks; the help link passes Help.Index in
                // the same way.
                GetServiceActionConfiguration(new List<string> { "CreditPackManagement.ShowGenericPacks" }, _lnkGenericPacks);
            }
        }

        /// <summary>
        /// Initializes an instance of <see cref="MVCViewLinkBoxWidget"/>.
        /// </summary>
        public virtual void InitializeBoxToolsElement()
        {
            if (_boxBoxTools == null)
            {
                // An empty wrapper is used for help text and title at construction; the title is
                // replaced with Tools further down, while the help text stays empty.
                var val = new StringValueWrapper("");
                _boxBoxTools = new MVCViewLinkBoxWidget("Community.Credits.CreditPackManagement.boxBoxTools")
                {
                    Controller = this,
                    Id = "boxBoxTools",
                    HelpText = val,
                    Title = val
                };
                // The two link initializers run before the Fields.Add calls, so _lnkImportData and
                // _lnkExportData are non-null when they are added; each initializer also registers
                // its own link in ViewData.
                InitializeImportDataElement();
                InitializeExportDataElement();
                _boxBoxTools.Title = new StringValueWrapper("Tools");
                // Fields receives the import link first and the export link second.
                _boxBoxTools.Fields.Add(_lnkImportData);
                _boxBoxTools.Fields.Add(_lnkExportData);

                // Only the box is stored under boxBoxTools; its links are already in ViewData
                // under their own Ids.
                ViewData["boxBoxTools"] = _boxBoxTools;
            }
        }

        /// <summary>
        /// Initializes an instance of <see cref="MVCViewLink"/>.
        /// </summary>
        public virtual void InitializeImportDataElement()
        {
            if (_lnkImportData == null)
            {
                var val = new StringValueWrapper("Import Packs");
                // Unlike the generic packs link, this link gets no click triggers and no service
                // action configuration here; only its text, its sentence values and its ViewData
                // entry are set.
                _lnkImportData = new MVCViewLink("Community.Credits.CreditPackManagement.lnkImportData")
                {
                    Controller = this,
                    Id = "lnkImportData",
                    HelpText = val,
                    Title = val,
					Text = val,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                if (_lnkImportData.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> element in (_lnkImportData.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                        {
                            Code = string.Empty,
                            ToolTip = element.HasValue ? element.Value : string.Empty
                        });
                    }
                    _lnkImportData.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                ViewData["lnkImportData"] = _lnkImportData;
            }
        }

        /// <summary>
        /// Initializes an instance of <see cref="MVCViewLink"/>.
        /// </summary>
        public virtual void InitializeExportDataElement()
        {
            if (_lnkExportData == null)
            {
                var val = new StringValueWrapper("Export Packs List");
                // Like the import link, this link is built with text, optional sentence values and
                // a ViewData entry only, with no click triggers attached.
                _lnkExportData = new MVCViewLink("Community.Credits.CreditPackManagement.lnkExportData")
                {
                    Controller = this,
                    Id = "lnkExportData",
                    HelpText = val,
                    Title = val,
					Text = val,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                if (_lnkExportData.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> element in (_lnkExportData.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                        {
                            Code = string.Empty,
                            ToolTip = element.HasValue ? element.Value : string.Empty
                        });
                    }
                    _lnkExportData.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                ViewData["lnkExportData"] = _lnkExportData;
            }
        }

        /// <summary>
        /// Initializes an instance of <see cref="MVCViewSpan"/>.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber == null)
            {
                // The span is built with a null key, and its help text and title come from the
                // perspective placeholder helpers for ScreenNumber rather than from fixed strings.
                _spnScreenNumber = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnScreenNumber",
					HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
					Title = InitializePerspectivePlaceholderToolTip("ScreenNumber")
                };
                // Text comes from InitializePerspectivePlaceholderValue, which also sets the
                // span's sentence code under the Default perspective; under any other perspective
                // the ScreenNumber key matches no case, and Text becomes null.
                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
				InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }

        /// <summary>
        /// Initializes an instance of <see cref="MVCViewLink"/>.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp == null)
            {
                var val = new StringValueWrapper("Help");
                _lnkHelp = new MVCViewLink("Community.Credits.CreditPackManagement.lnkHelp")
                {
                    Controller = this,
                    Id = "lnkHelp",
                    HelpText = val,
                    Title = val,
					Text = val,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> element in (_lnkHelp.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                        {
                            Code = string.Empty,
                            ToolTip = element.HasValue ? element.Value : string.Empty
                        });
                    }
                    _lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
 
                // Clicking Help redirects to the Index action of the Help controller in the Common
                // area, rather than making an Ajax call like the generic packs link.
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "Help",
                    ActionName = "Index"
                });
                ViewData["lnkHelp"] = _lnkHelp;
                GetServiceActionConfiguration(new List<string> { "Help.Index" }, _lnkHelp);
            }
        }

        #endregion Overridable methods

        #region Elements initialization        

        /// <summary>
        /// Calls all initialize methods for elements and viewlets.
        /// </summary>
        public override void InitializeElements()
        {
            // The base class initializers run before any element of this screen is built.
            base.InitializeElements();
            InitializeMainFormElement();
            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializeLinkAllItemsElement();
            InitializeLinkLastModifiedElement();
            InitializeLinkTimestampPacksElement();
            InitializeLinkFenlalioPacksElement();
            InitializeLinkGenericPacksElement();
            InitializeResetSearchElement();
            InitializePageTitleElement();
            InitializeAdvancedSearchTitleElement();
            InitializeQuickSearchTitleElement();
            InitializeGridTitleEndElement();
            InitializeGridTitleElement();
            InitializeFilteringOverElement();
            InitializeTopBackElement();
            InitializeTopPrintElement();
            InitializeTopCreteNewButtonElement();
            InitializeBackElement();
            InitializePrintElement();
            InitializeCreteNewButtonElement();
            InitializeMatchingResultsElement();
            InitializeLinkChangePagingStyleElement();
            InitializeSearchCreditPacksElement();
            InitializeBoxOptionsElement();
            InitializeBoxFoldersElement();
            // The tools box comes last among the elements and initializes its import and export
            // links itself, so they need no separate call in this list.
            InitializeBoxToolsElement();

			// OnAfterInitializeElements runs only after every initializer above has returned, so
			// the elements they built are reachable through their fields and ViewData by then.
			OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns <see cref="IValueWrapper"/> text for specified element depending on <see cref="MVCViewlet.CurrentPerspective"/> . <br />
        /// Dependency: Dependent on other elements. Text dependent on placeholder values.
        /// </summary>
        /// <param name="key">Element key</param>
        /// <param name="element">Element</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // placeholder stays null unless both the perspective case and the key match; for
            // example, GenericPacks with key PageTitle returns GENERIC PACKS and sets the
            // GenericPacks_PageTitle sentence code, while GenericPacks with key ScreenNumber
            // returns null.
            IValueWrapper<string> placeholder = null;
            switch(Model.CurrentPerspective)
            {
                // Default is the only perspective that answers ScreenNumber, and it answers no
                // PageTitle request, so PageTitle yields null under Default.
                case CreditPackManagementPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        placeholder = new StringValueWrapper("TBD");
                        // A null element still gets the text back; only the sentence code
                        // assignment is skipped.
                        if (element != null) element.SetSentenceCode("Community.Credits.CreditPackManagement.Default_ScreenNumber");
                    }
                    break;
                case CreditPackManagementPerspectiveEnum.LastModifiedCreditPacks:
                    // Each non-Default perspective answers only PageTitle, pairing a fixed title
                    // with a sentence code built from the perspective name and the key.
                    if (key == "PageTitle")
                    {
                        placeholder = new StringValueWrapper("LAST MODIFIED CREDIT PACKS");
                        if (element != null) element.SetSentenceCode("Community.Credits.CreditPackManagement.LastModifiedCreditPacks_PageTitle");
                    }
                    break;
                case CreditPackManagementPerspectiveEnum.AllCreditPacks:
                    if (key == "PageTitle")
                    {
                        placeholder = new StringValueWrapper("ALL CREDIT PACKS");
                        if (element != null) element.SetSentenceCode("Community.Credits.CreditPackManagement.AllCreditPacks_PageTitle");
                    }
                    break;
                case CreditPackManagementPerspectiveEnum.TimestampPacks:
                    if (key == "PageTitle")
                    {
                        placeholder = new StringValueWrapper("TIMESTAMP PACKS ");
                        if (element != null) element.SetSentenceCode("Community.Credits.CreditPackManagement.TimestampPacks_PageTitle");
                    }
                    break;
                case CreditPackManagementPerspectiveEnum.FenlalioPacks:
                    if (key == "PageTitle")
                    {
                        placeholder = new StringValueWrapper("FENLALIO PACKS");
                        if (element != null) element.SetSentenceCode("Community.Credits.CreditPackManagement.FenlalioPacks_PageTitle");
                    }
                    break;
                case CreditPackManagementPerspectiveEnum.GenericPacks:
                    if (key == "PageTitle")
                    {
                        placeholder = new StringValueWrapper("GENERIC PACKS");
                        if (element != null) element.SetSentenceCode("Community.Credits.CreditPackManagement.GenericPacks_PageTitle");
                    }
                    break;
                // Any perspective value without its own case falls through here and gets null for
                // every key.
                default:
                    break;
            }
            // Callers receive null, not an empty wrapper, when nothing matched, as happens with
            // the ScreenNumber span outside Default.
            return placeholder;
        }

        #endregion Elements initialization
    }
}
