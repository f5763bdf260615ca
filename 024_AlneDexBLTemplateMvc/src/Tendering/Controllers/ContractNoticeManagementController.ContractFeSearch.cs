/*
 * Restores the tendering contract search form from the name/value arguments saved in a folder
 * node, writing each recognised argument into the controller's Model and its SearchCriteria. Each
 * argument is matched by its lowercased name and converted to the type of the target property:
 * plain strings are copied as they are, numbers, flags and the sort order are parsed strictly, and
 * dates are parsed leniently. The "companydata" argument is passed whole to FillCompaniesData.
 * Arguments are applied in the order they are stored, so later values overwrite earlier ones.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.BlobStorage;
using Fenlalio.CommonLibrary.ServicesLib;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc.Expressions;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.ServiceContracts.Tendering;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.TranslatorOrm;
using Fenlalio.Context.Infrastructure.Modules.Metadata;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Infrastructure.ValidationProviders;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Infrastructure;
using AlneDex.Mvc.Community.Common.Models;

using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Common.Documents;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Documents;
using AlneDex.Mvc.Community.ExchangeData.Models;
using AlneDex.Mvc.Community.Tendering.Models.Menus;
using AlneDex.Services.Marketplace.Contracts.BI;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using AlneDex.Services.Community.Contracts.ExchangeData;
using AlneDex.Mvc.Community.Collaboration.Utils;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community.Common.Models.Charts;
using AlneDex.Services.Community.Contracts.Collaboration;
using System.Web.Configuration;
using AlneDex.Mvc.Community.Tendering.Models.Generated.CustomValidators;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.ReferenceData.Services.Contracts.Search;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Services.Community.ServiceContracts.ExchangeData;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using System.Drawing;
using AlneDex.Services.Community.Contracts.ExchangeData.Document;
using AlneDex.Archive.Client.TenderingContractNotice;
using AlneDex.Services.Community.Contracts.Tendering.ContractNotice;
using AlneDex.Services.Community.Contracts.Analyzer;
using AlneDex.Mvc.Community.Analyzer.Models;
using AlneDex.Archive.Client.ContractAwardNotice;
using AlneDex.Archive.BlobStorage.Luxtrust;
using AlneDex.Services.Community.Contracts.ExchangeData.Reports;
using AlneDex.Mvc.Community.ExchangeData.Models.Reports;
using AlneDex.Mvc.Community.ExchangeData.Models.Reports.ExchangeData;
using AlneDex.Mvc.Community.ExchangeData.Models.Reports.ExchangeDataFields;
using AlneDex.Mvc.Community.ExchangeData.Models.Reports.CustomDataSetMappings;
using AlneDex.Mvc.Community.ExchangeData.Models.Reports.CustomDataSetMappingsFields;
using AlneDex.Mvc.Community.Common.Models.SocialMedia;
using Fenlalio.Context.Infrastructure.Instance;
using Fenlalio.CommonLibrary.MetaModels.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// The controller for contract notice management
    /// </summary>
    public partial class ContractNoticeManagementController
    {
        #region Contract FE search
        /// <summary>
        /// Fills the search criteria with the arguments stored in the folder
        /// </summary>
        /// <param name="folder">the folder where we find the parameters</param>
        private void FillSearchFieldsWithFolderArguments(FolderModelValueNode folder)
        {
            // All three checks must pass before anything is read. If the folder has no value, no
            // argument list, or an empty list holder, the method returns and leaves the Model
            // exactly as it was.
            if (folder.Value.HasValue
                && folder.Value.Arguments != null
                && folder.Value.Arguments.Value != null)
            {
                // Names not listed in the switch fall through with no default case and are
                // ignored. If the same name appears twice, the last one wins, because each case
                // simply assigns.
                foreach (var argument in folder.Value.Arguments.Value)
                {
                    // Lowercasing the stored name makes the match case-insensitive, so
                    // "PageNumber" and "PAGENUMBER" both select the "pagenumber" case.
                    switch (argument.Value.Name.Value.ToLower())
                    {
                        case "proceduredata":
                            // The text values here and in the other string cases are assigned as
                            // they are, with no trimming or validation.
                            Model.SearchCriteria.Value.ProcedureData.Value = argument.Value.Value.Value;
                            break;
                        case "companydata":
                            // This is the only case that hands over the whole argument node
                            // instead of its text value. All handling of company data is left to
                            // FillCompaniesData.
                            FillCompaniesData(argument);
                            break;
                        case "pagenumber":
                            // int.Parse throws a FormatException for text such as "2a" or an empty
                            // string. The exception stops the loop, so arguments handled earlier
                            // stay applied and later ones are skipped.
                            Model.PageNumber.Value = int.Parse(argument.Value.Value.Value);
                            break;
                        case "currentpagingstyle":
                            // This value is parsed the same strict way as the page number.
                            Model.CurrentPagingStyle.Value = int.Parse(argument.Value.Value.Value);
                            break;
                        case "orderparam":
                            // The ignoreCase argument lets a stored name match an enum member in
                            // any letter case. A name that matches no member makes Enum.Parse
                            // throw an ArgumentException. A numeric string is also accepted and
                            // cast to the enum.
                            Model.SearchCriteria.Value.OrderParam.Value = (ContractIndexedSearchQueryOrderParamDataContract)Enum.Parse(typeof(ContractIndexedSearchQueryOrderParamDataContract), argument.Value.Value.Value, true);
                            break;
                        case "requestdescription":
                            Model.SearchCriteria.Value.RequestDescription.Value = argument.Value.Value.Value;
                            break;
                        case "requestreference":
                            Model.SearchCriteria.Value.RequestReference.Value = argument.Value.Value.Value;
                            break;
                        case "requestname":
                            Model.SearchCriteria.Value.RequestName.Value = argument.Value.Value.Value;
                            break;
                        case "proceduretype":
                            // The stored argument is named "proceduretype", but its value goes
                            // into the RequestType criterion.
                            Model.SearchCriteria.Value.RequestType.Value = argument.Value.Value.Value;
                            break;
                        case "maincategory":
                            Model.SearchCriteria.Value.MainCategory.Value = argument.Value.Value.Value;
                            break;
                        case "region":
                            Model.SearchCriteria.Value.Region.Value = argument.Value.Value.Value;
                            break;
                        case "requeststatus":
                            // Unlike the other criteria, the request status is stored as an int,
                            // so non-numeric text throws here.
                            Model.SearchCriteria.Value.RequestStatus.Value = int.Parse(argument.Value.Value.Value);
                            break;
                        case "market":
                            Model.SearchCriteria.Value.Market.Value = argument.Value.Value.Value;
                            break;
                        case "maincategorytext":
                            // This and the next flag are written on Model itself rather than on
                            // SearchCriteria, so they restore display state and not query
                            // parameters.
                            Model.MainCategoryText.Value = argument.Value.Value.Value;
                            break;
                        case "displayadvancedparams":
                            // bool.Parse accepts only "true" or "false", in any case and with
                            // surrounding spaces. Any other text, such as "1", throws a
                            // FormatException.
                            Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
                            break;
                        case "publishdatefrom":
                            // Clearing the criterion first means text that fails to parse leaves
                            // the bound empty instead of keeping a previous value. For example,
                            // "not a date" results in null.
                            Model.SearchCriteria.Value.PublishDateFrom.Value = null;
                            DateTime tmpDate;
                            // TryParse reads the text with the current culture's date formats. It
                            // never throws, which is why date arguments, unlike the numeric ones,
                            // can never abort the loop.
                            if (DateTime.TryParse(argument.Value.Value.Value, out tmpDate))
                            {
                                Model.SearchCriteria.Value.PublishDateFrom.Value = tmpDate;
                            }
                            break;
                        case "publishdateto":
                            Model.SearchCriteria.Value.PublishDateTo.Value = null;
                            // Each date case declares its own temporary variable because all
                            // switch sections share one scope. Reusing the name tmpDate here would
                            // be a duplicate declaration.
                            DateTime tmpDate2;
                            if (DateTime.TryParse(argument.Value.Value.Value, out tmpDate2))
                            {
                                Model.SearchCriteria.Value.PublishDateTo.Value = tmpDate2;
                            }
                            break;
                        case "repliesdeadlinefrom":
                            // The replies deadline bounds use the same clear-then-parse pattern.
                            // Each "from" and "to" bound is set on its own, with no comparison to
                            // its pair.
                            Model.SearchCriteria.Value.RepliesDeadlineFrom.Value = null;
                            DateTime tmpDate3;
                            if (DateTime.TryParse(argument.Value.Value.Value, out tmpDate3))
                            {
                                Model.SearchCriteria.Value.RepliesDeadlineFrom.Value = tmpDate3;
                            }
                            break;
                        case "repliesdeadlineto":
                            Model.SearchCriteria.Value.RepliesDeadlineTo.Value = null;
                            DateTime tmpDate4;
                            if (DateTime.TryParse(argument.Value.Value.Value, out tmpDate4))
                            {
                                Model.SearchCriteria.Value.RepliesDeadlineTo.Value = tmpDate4;
                            }
                            break;
                        case "publishdatedrfrom":
                            // The Dr publication date range is restored with the same
                            // null-on-failure rule as the main publish dates.
                            Model.SearchCriteria.Value.PublishDateDrFrom.Value = null;
                            DateTime tmpDate5;
                            if (DateTime.TryParse(argument.Value.Value.Value, out tmpDate5))
                            {
                                Model.SearchCriteria.Value.PublishDateDrFrom.Value = tmpDate5;
                            }
                            break;
                        case "publishdatedrto":
                            Model.SearchCriteria.Value.PublishDateDrTo.Value = null;
                            DateTime tmpDate6;
                            if (DateTime.TryParse(argument.Value.Value.Value, out tmpDate6))
                            {
                                Model.SearchCriteria.Value.PublishDateDrTo.Value = tmpDate6;
                            }
                            break;
                        case "publishdatejouefrom":
                            // The Joue publication date range follows the same pattern. A valid
                            // "from" date is kept even when its "to" argument is missing or
                            // unreadable.
                            Model.SearchCriteria.Value.PublishDateJoueFrom.Value = null;
                            DateTime tmpDate7;
                            if (DateTime.TryParse(argument.Value.Value.Value, out tmpDate7))
                            {
                                Model.SearchCriteria.Value.PublishDateJoueFrom.Value = tmpDate7;
                            }
                            break;
                        case "publishdatejoueto":
                            Model.SearchCriteria.Value.PublishDateJoueTo.Value = null;
                            DateTime tmpDate8;
                            if (DateTime.TryParse(argument.Value.Value.Value, out tmpDate8))
                            {
                                Model.SearchCriteria.Value.PublishDateJoueTo.Value = tmpDate8;
                            }
                            break;
                        case "estimatedopeningdatefrom":
                            // The estimated opening date bounds use the same pattern. As with the
                            // other ranges, an unparsable string leaves that bound null and does
                            // not affect its counterpart.
                            Model.SearchCriteria.Value.EstimatedOpeningDateFrom.Value = null;
                            DateTime tmpDate9;
                            if(DateTime.TryParse(argument.Value.Value.Value, out tmpDate9))
                            {
                                Model.SearchCriteria.Value.EstimatedOpeningDateFrom.Value = tmpDate9;
                            }
                            break;
                        case "estimatedopeningdateto":
                            Model.SearchCriteria.Value.EstimatedOpeningDateTo.Value = null;
                            DateTime tmpDate10;
                            if(DateTime.TryParse(argument.Value.Value.Value, out tmpDate10))
                            {
                                Model.SearchCriteria.Value.EstimatedOpeningDateTo.Value = tmpDate10;
                            }
                            break;
                    }
                }
            }
        }
        #endregion
    }
}
