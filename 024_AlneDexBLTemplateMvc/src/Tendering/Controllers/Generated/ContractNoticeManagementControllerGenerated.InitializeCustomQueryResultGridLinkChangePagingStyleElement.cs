/*
 * Builds the "Change paging style" link for the custom query result grid at most once per
 * controller instance, and keeps it in a field that the rest of the controller reads. One string
 * wrapper supplies the link's text, title and help text. When that text is a format wrapper, its
 * values are copied into an HTML data attribute. A click sends an AJAX POST to the
 * ChangePagingStyle action with the model's paging and search state and the current search form
 * fields. The link is then passed to GetServiceActionConfiguration for that action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region System Namespaces

    using Microsoft.CSharp.RuntimeBinder;
    using AlneDex.BLTemplate.Mvc.Tendering.UtilityClasses.Generic;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.AsyncProcessor;
    using Fenlalio.CommonLibrary.ClientFramework;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Pagination.Query;
    using Fenlalio.CommonLibrary.MvcLib.Pagination.Query.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Pagination.Query.Sortings;
    using Fenlalio.CommonLibrary.MvcLib.ResultTypes;
    using Fenlalio.CommonLibrary.MvcLib.ResultTypes.Attachments;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Security.Handlers;
    using Fenlalio.CommonLibrary.MvcLib.Service;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ValidationAttributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Executors;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Macros;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.Models.Base;
    using global::System.ServiceModel;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BusinessItemLibrary.MVC.Business_Item_Actions.Action_Contracts;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BusinessItemLibrary.MVC.SearchCondition;
    using Newtonsoft.Json;
    using AlneDex.Mvc.Community.Tendering.Models;


    #endregion System Namespaces

    /// <summary>
    /// Partial class containing generated code for <see cref="Models.ContractNoticeManagementModel" />
    /// </summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
    {
        /// <summary>
        /// Initializes the custom query result grid link change paging style element.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check makes repeat calls return before anything is built, so a second
            // OnClick trigger is never added and the link keeps whatever the first call captured.
            // Perspective, init action, page number, start and end index, paging style, order
            // parameter and the search-executed flag are turned into strings during this call. The
            // form-field arguments instead hold lambdas that read fields such as _txtRegion or
            // _dtmbPublishDateFrom only when invoked, so those fields may be set after this
            // method. The grid field is read now as the parent element. The order parameter casts
            // Model.SearchCriteria.Value to the generated contract query model, which throws for
            // any other type and fails on a null value.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle != null) { return; }

            // Common values
            var helpText = new StringValueWrapper("Change paging style");

            #region GrdCustomQueryResultGrid_lnkLinkChangePagingStyle

            // Create
            _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
            {
            Controller = this,
            Id = @"grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
            IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(true)),
            ParentElement = this._grdCustomQueryResultGrid,
            // Using common values
            HelpText = helpText,
            Title = helpText,
            Text = helpText,
            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // Amend name of translated text according to culture-aware format for translations
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
                // This block runs only when the link text is a format wrapper. With the plain
                // string wrapper no data-sentencevalues attribute is written, and the trigger
                // setup below runs the same either way.
                var translationParameters = new List<object>();

                // The as cast cannot give null here, because the is test just above has passed on
                // the same Text property.
                var formatValueWrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                // The list keeps the order in which Values yields its entries, one entry per
                // format value, so a wrapper with no values produces an empty list.
                foreach (var value in formatValueWrapper.Values) {
                    // Each format value becomes an object with an empty name and its value, and a
                    // missing value becomes an empty string. For example, values "3" and an absent
                    // one give [{name:"",value:"3"},{name:"",value:""}].
                    translationParameters.Add(new
                    {
                        name = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }

                // The parameter list is serialized with the helper meant for HTML attribute values
                // and stored on the link under data-sentencevalues, next to the translated text.
                // An empty list is still serialized and written, so the attribute exists whenever
                // the text is a format wrapper. Below, the displayAdvancedParams argument is a
                // literal jQuery expression that reports whether #trAdvancedSearchParams is
                // visible, passed with both comma avoidance and encoding turned off.
                // GetServiceActionConfiguration is called last, once the trigger is attached, with
                // the single key "ContractNoticeManagement.ChangePagingStyle".
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translationParameters);
            }

            // Add OnClick trigger
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick
                .Add(new MVCViewElementCallActionTrigger
                {
                AreaName = AREA_NAME,
                ControllerName = @"ContractNoticeManagement",
                ActionName = @"ChangePagingStyle",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument {
                     Name = @"perspective",
                     Value = new StringValueWrapper((Model.CurrentPerspective).ToString())
                },
                new MVCViewArgument {
                     Name = @"initAction",
                     Value = new StringValueWrapper((Model.InitAction).ToString())
                },
                new MVCViewArgument {
                    Name = @"allWords2Search",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtAllWords2SearchAdvanced
                    }
                },
                new MVCViewArgument {
                     Name = @"pageNumber",
                     Value = new StringValueWrapper((Model.PageNumber).ToString())
                },
                new MVCViewArgument {
                     Name = @"startIndex",
                     Value = new StringValueWrapper((Model.StartIndex).ToString())
                },
                new MVCViewArgument {
                     Name = @"endIndex",
                     Value = new StringValueWrapper((Model.EndIndex).ToString())
                },
                new MVCViewArgument {
                     Name = @"currentPagingStyle",
                     Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString())
                },
                new MVCViewArgument {
                     Name = @"displayAdvancedParams",
                     Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true },AvoidEncode = true
                },
                new MVCViewArgument {
                     Name = @"orderParam",
                     Value = new StringValueWrapper(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.ToString())
                },
                new MVCViewArgument {
                     Name = @"searchExecuted",
                     Value = new StringValueWrapper((Model.SearchExecuted).ToString())
                },
                new MVCViewArgument {
                    Name = @"requestReference",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtRequestReference
                    }
                },
                new MVCViewArgument {
                    Name = @"requestName",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtRequestName
                    }
                },
                new MVCViewArgument {
                    Name = @"requestDescription",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtRequestDescription
                    }
                },
                new MVCViewArgument {
                    Name = @"mainCategory",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _hdnMainCategoryHidden
                    }
                },
                new MVCViewArgument {
                    Name = @"mainCategoryText",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtMainCategoryText
                    }
                },
                new MVCViewArgument {
                    Name = @"region",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtRegion
                    }
                },
                new MVCViewArgument {
                    Name = @"requestStatus",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtRequestStatus
                    }
                },
                new MVCViewArgument {
                    Name = @"market",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtMarket
                    }
                },
                new MVCViewArgument {
                    Name = @"publishDateFrom",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbPublishDateFrom
                    }
                },
                new MVCViewArgument {
                    Name = @"publishDateTo",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbPublishDateTo
                    }
                },
                new MVCViewArgument {
                    Name = @"repliesDeadlineFrom",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbRepliesDeadlineFrom
                    }
                },
                new MVCViewArgument {
                    Name = @"repliesDeadlineTo",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbRepliesDeadlineTo
                    }
                },
                new MVCViewArgument {
                    Name = @"publishDateDrFrom",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbPublishDateDrFrom
                    }
                },
                new MVCViewArgument {
                    Name = @"publishDateDrTo",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbPublishDateDrTo
                    }
                },
                new MVCViewArgument {
                    Name = @"publishDateJoueFrom",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbPublishDateJoueFrom
                    }
                },
                new MVCViewArgument {
                    Name = @"publishDateJoueTo",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbPublishDateJoueTo
                    }
                },
                new MVCViewArgument {
                    Name = @"estimatedOpeningDateFrom",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbEstimatedOpeningDateFrom
                    }
                },
                new MVCViewArgument {
                    Name = @"estimatedOpeningDateTo",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbEstimatedOpeningDateTo
                    }
                }
                )
                });

            // Get the service action configurations (Is needed only when 'DisableOnNotPermitted' has been set to true)
            GetServiceActionConfiguration(new[] { "ContractNoticeManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            #endregion GrdCustomQueryResultGrid_lnkLinkChangePagingStyle
        }
    }
}
