/*
 * Lazily builds the view elements of a password policy search screen: a search button, two links
 * that switch between the quick and advanced search rows, and a separator table row holding one
 * cell. Each initializer first checks its backing field and builds only while that field is null,
 * so later calls reuse the same instance. The button's click trigger issues an AJAX GET to
 * AdvancedSearchAjax. Some of its arguments are fixed from the Model when the button is built;
 * others are read from form elements through lambdas. Built elements go into ViewData under their
 * Id, and the separator row initializer calls the cell initializer before adding that cell to
 * itself.
 */
#pragma warning disable 108, 109, 649
#pragma warning disable 1591 // Ignores -- Missing XML comment
#pragma warning disable 1573 // Ignore : Missing XML comment for a method, or constructor, or property, or field, or event, or delegate.
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.ModelState;
    using Fenlalio.CommonLibrary.Common;
    
    
    public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementModel>
    {
        
        /// <summary>
        /// Builds the search button at most once. Its argument list combines Model values captured
        /// now with form element values resolved later.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null check makes repeated calls no-ops, so the trigger arguments below are fixed
            // by whichever call first builds the button.
            if ((this._btnSearchButton == null))
            {
                // A single wrapper instance serves as HelpText, Title and Text, so all three show
                // the same "Go" value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _btnSearchButton_HelpText_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");

                this._btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.PasswordPolicyManagement.btnSearchButton")
                {
                    Controller = this, 
                    Id = "btnSearchButton", 
                    CssClass = "btn btn-main btn-sm", 
                    HelpText = _btnSearchButton_HelpText_Text, 
                    Title = _btnSearchButton_HelpText_Text, 
                    Text = _btnSearchButton_HelpText_Text
                };

                // When Text is a StringFormatValueWrapper, its parameter values are exposed to the
                // page as JSON in a data attribute. Otherwise no data-sentencevalues attribute is
                // set.
                if ((this._btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _btnSearchButton_Text_tempStringWrapper = (this._btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in _btnSearchButton_Text_tempStringWrapper.Values)
                    {
                        // Each format value becomes one entry with an empty SentenceParameter, and
                        // a wrapper without a value contributes an empty string. For example,
                        // values "a" and an unset one yield two entries with ParameterValue "a"
                        // and "".
                        sentenceValues.Add(new { SentenceParameter = string.Empty, ParameterValue = (item.HasValue ? item.Value : string.Empty) });
                    }
                    // The list is serialized through the library's HTML-attribute helper rather
                    // than plain JSON and stored under data-sentencevalues.
                    this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Adds one click trigger that calls AdvancedSearchAjax in this area by AJAX GET
                // with BlockForm set. The displayAdvancedParams argument is a jQuery literal
                // testing whether #trAdvancedSearchParams is visible, rather than a fixed value.
                this._btnSearchButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME, 
                    ControllerName = "PasswordPolicyManagement", 
                    ActionName = "AdvancedSearchAjax", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Get, 
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    // The perspective, initAction, pageNumber, startIndex,
                                    // endIndex, currentPagingStyle, orderParam and searchExecuted
                                    // values are converted with ToString here, at build time.
                                    // Later Model changes do not reach this trigger. orderParam
                                    // reads Model.SearchCriteria.Value, so that chain must be
                                    // non-null when the button is first built.
                                    Name = "perspective", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "initAction", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "allWords2Search", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                    {
                                        Element = (() =>
{
    // The lambda reads the field only when it is invoked, not now. The advanced all-words text box
    // can therefore be initialized after this button, as long as it exists by the time the
    // argument is evaluated.
    return this._txtAllWords2SearchAdvanced;
}), 
                                        AddEncodeUri = true
                                    }
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "pageNumber", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "startIndex", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "endIndex", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "currentPagingStyle", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "displayAdvancedParams", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
                                    {
                                        AvoidCommas = true
                                    }, 
                                    AvoidEncode = true
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "orderParam", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "searchExecuted", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "policyName", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                    {
                                        Element = (() =>
{
    // Same deferred lookup as above, for the policy name text box, with AddEncodeUri set on the
    // value.
    return this._txtPolicyName;
}), 
                                        AddEncodeUri = true
                                    }
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "portal", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                    {
                                        Element = (() =>
{
    // The portal select is fetched lazily through its field, like the other form-element
    // arguments.
    return this._selPortal;
}), 
                                        AddEncodeUri = true
                                    }
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "marketplace", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                    {
                                        Element = (() =>
{
    // The marketplace select uses the same deferred, URI-encoded form-element argument.
    return this._selMarketplace;
}), 
                                        AddEncodeUri = true
                                    }
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "company", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                    {
                                        Element = (() =>
{
    // The company is sent twice: this argument reads the hidden field, and the companyText
    // argument reads the visible text box.
    return this._hdnCompanyHidden;
}), 
                                        AddEncodeUri = true
                                    }
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "companyText", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                    {
                                        Element = (() =>
{
    // The visible company text box, paired with the hidden company field sent just above.
    return this._txtCompanyText;
}), 
                                        AddEncodeUri = true
                                    }
                                }, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "state", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                    {
                                        Element = (() =>
{
    // The state select is the last form-element argument in the list.
    return this._selState;
}), 
                                        AddEncodeUri = true
                                    }
                                }}), 
                });
                // Stores the button in ViewData under its Id before the base configuration call.
                // For the two links further down, the order is reversed.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                // Hands the base class the service action key
                // "PasswordPolicyManagement.AdvancedSearchAjax" together with the button, matching
                // the action the click trigger targets.
                base.GetServiceActionConfiguration(new string[] {
                            "PasswordPolicyManagement.AdvancedSearchAjax"}, this._btnSearchButton);
            }
        }
        
        /// <summary>
        /// Builds, at most once, the link that leaves advanced search. Its click triggers are
        /// identical to those of the advanced-search link.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Guards against rebuilding and against appending duplicate click triggers on repeated
            // calls.
            if ((this._lnkCollapseFields == null))
            {
                // As with the button, one wrapper is shared by HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _lnkCollapseFields_HelpText_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Back to simple search)");

                // Unlike the button and the other link, no CssClass is set on this link.
                this._lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.PasswordPolicyManagement.lnkCollapseFields")
                {
                    Controller = this, 
                    Id = "lnkCollapseFields", 
                    HelpText = _lnkCollapseFields_HelpText_Text, 
                    Title = _lnkCollapseFields_HelpText_Text, 
                    Text = _lnkCollapseFields_HelpText_Text, 
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    // The delegate always returns false, so OpenInNewWindow is false whenever it
                    // is read.
                    return false;
                })
                };

                // Same sentence-value export as on the search button, applied to this link's Text.
                if ((this._lnkCollapseFields.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lnkCollapseFields_Text_tempStringWrapper = (this._lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in _lnkCollapseFields_Text_tempStringWrapper.Values)
                    {
                        // Unset format values become empty strings, and each entry's
                        // SentenceParameter is empty.
                        sentenceValues.Add(new { SentenceParameter = string.Empty, ParameterValue = (item.HasValue ? item.Value : string.Empty) });
                    }
                    // The result is stored under the same data-sentencevalues attribute name used
                    // by the other elements.
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The first of two client-side calls on click. Both call the JavaScript function
                // toggleVisibility, this one for the quick search row.
                this._lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    // The selector is passed as a literal argument value, not
                                    // wrapped in a StringValueWrapper.
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
                                }}), 
                });
                // The second call runs the same function for the advanced search row. The triggers
                // are added in order, quick row first and advanced row second.
                this._lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    // The selector names the same row whose visibility the search
                                    // button reports as displayAdvancedParams.
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                                }}), 
                });
                // Passes the shared "toggleadvancedsearch" key to the base configuration. Both
                // links register under this same key.
                base.GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, this._lnkCollapseFields);
                // Published in ViewData only after the base configuration call has received the
                // link.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }
        
        /// <summary>
        /// Builds, at most once, the link that opens advanced search. It differs from the collapse
        /// link only in its Id, text and the AdvancedSearchText CSS class.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // A non-null field means the link and its triggers already exist, so nothing is added
            // twice.
            if ((this._lnkAdvancedSearch == null))
            {
                // "(Advanced search)" serves as help text, title and visible text through one
                // shared wrapper.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _lnkAdvancedSearch_HelpText_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Advanced search)");

                // The constructor key follows the same "Community.Users.PasswordPolicyManagement."
                // plus Id pattern as the other elements.
                this._lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.PasswordPolicyManagement.lnkAdvancedSearch")
                {
                    Controller = this, 
                    Id = "lnkAdvancedSearch", 
                    CssClass = "AdvancedSearchText", 
                    HelpText = _lnkAdvancedSearch_HelpText_Text, 
                    Title = _lnkAdvancedSearch_HelpText_Text, 
                    Text = _lnkAdvancedSearch_HelpText_Text, 
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    // OpenInNewWindow is fixed to false by this delegate.
                    return false;
                })
                };

                // Exports format parameters to data-sentencevalues only when Text is a
                // StringFormatValueWrapper.
                if ((this._lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lnkAdvancedSearch_Text_tempStringWrapper = (this._lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in _lnkAdvancedSearch_Text_tempStringWrapper.Values)
                    {
                        // Each entry uses the wrapper's value, or an empty string when HasValue is
                        // false.
                        sentenceValues.Add(new { SentenceParameter = string.Empty, ParameterValue = (item.HasValue ? item.Value : string.Empty) });
                    }
                    // Serialized with the same helper and attribute name as the other two
                    // elements.
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Calls toggleVisibility on the quick search row first, in the same order as the
                // collapse link.
                this._lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    // Literal selector for the quick search row.
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
                                }}), 
                });
                // Then calls toggleVisibility on the advanced search row.
                this._lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    // Literal selector for the advanced search row.
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                                }}), 
                });
                // Registers under the shared "toggleadvancedsearch" key, the same one the collapse
                // link uses.
                base.GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, this._lnkAdvancedSearch);
                // Made available to the view under its Id only after configuration.
                this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Builds the separator row once and fills its cell collection with a single cell. The cell
        /// is built through its own initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Because of this check, the cell is added to the row only on the call that creates
            // the row.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null))
            {
                // ParentElement takes whatever the form table field holds right now. If that table
                // has not been initialized yet, the row's parent stays null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm, 
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                };
                // The row field is already assigned at this point, so the cell initializer sees it
                // and records it as the cell's parent. If the cell were initialized on its own
                // beforehand, its ParentElement would be null, and this call would keep that
                // instance rather than rebuild it.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The cell field is read after its initializer has run, so a newly created or
                // previously built cell is the one added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single FormSeparator cell of the separator row at most once.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // Once the cell exists, later calls keep it together with whatever parent it received
            // when it was built.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
            {
                // ParentElement links back to the separator row field as it stands now, which is
                // non-null when this method is reached through the row initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", 
                    CssClass = "FormSeparator", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }
    }
}
#pragma warning restore 1591
