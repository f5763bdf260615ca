/*
 * Copies a ContractNoticeModel into a new ContractNoticeOpportunityWidgetDetailDataContract for
 * the opportunity widget detail, as one member of the static partial TenderingModelsAdapter class.
 * Each model property is a wrapper that is tested for null and for HasValue before its Value is
 * written to the contract property of the same name, so absent data is skipped rather than
 * written. Two nested members, the document list and the financial settings, are handed to other
 * Transform overloads of the same class instead of being assigned directly. The method uses only
 * its local result variable, and a null model gives a null result.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using AutoMapper;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Logic;
using AlneDex.Mvc.Community.Tendering.HelperModels;
using AlneDex.Services.Community.Contracts.Interaction;
using AutoMapper.QueryableExtensions;
using System;
using Fenlalio.CommonLibrary.SOA.Data.ReferenceData;
using Fenlalio.SRL2.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Archive.Mvc.Models;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.Archive.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Translations;
using Fenlalio.Archive.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Library.TranslationCategory;
using Fenlalio.Translator.Mvc.Models.Utils;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.ContractNoticeWorks.EntityAction.ActionSetting;
using AlneDex.Mvc.Community.ContractNoticeWorks.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging.Manager;
using AlneDex.Mvc.Community.Pathfinder;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.URLs;
using Newtonsoft.Json.Converters;
using Fenlalio.CommonLibrary.MvcLib.SearchControl.Models;
using AlneDex.Mvc.Community.DocumentTemplates.EntityActions;
using Fenlalio.MvcCore.Razor;
using Fenlalio.CommonLibrary.SOA.Interfaces;
using Fenlalio.Translator.Services.Contracts.Translations.Precompiled;
using AlneDex.Mvc.Community.Tendering.Workflows;
using Fenlalio.Translator.Mvc.Models.EventArgs;
using Fenlalio.CommonLibrary.MvcLib.WebControlModels.Composite;
using AlneDex.Mvc.Community.Tendering.Workflows.ContractNoticeWorkflow;
using Newtonsoft.Json.Linq;
using Fenlalio.Archive.Services.Contracts.Documents.SearchModels;
using AlneDex.Mvc.Community.Tendering.EntityActions.ContractNotice;
using AlneDex.Mvc.Community.Specifications;
using Fenlalio.CommonLibrary.MvcLib.WebControlModels.Navigation.TreeRoute;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Library;
using AlneDex.Mvc.Community.Library.MyTasks;
using Fenlalio.CommonLibrary.SOA.Data;
using AlneDex.Mvc.Community.Library.Modals.ModalConfig;
using AlneDex.Mvc.Community.Library.Modals;
using AlneDex.Mvc.Community.Specifications.Interfaces;
using AlneDex.Mvc.Community.Specifications.PathNodes.EntityActions;
using System.Security.Cryptography;
using AlneDex.Mvc.Community.ContractNoticeWorks.Logic;
using Fenlalio.Translator.Mvc.Translations.Controllers;
using AlneDex.Mvc.Community.GuiUtilities;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Library;
using AlneDex.Mvc.Community.Translations.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Archive.Mvc.EntityAction;
using Fenlalio.CommonLibrary.Common.Encoders;
using Fenlalio.PurpleGrid.Extensions.Logging;
using Fenlalio.Translator.Mvc.Translations.Models.EntityAction;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Tendering.Contracts.Contracts;
using AlneDex.Mvc.Community.Tendering.Contracts.Workflows;
using Fenlalio.Receiver.Mvc.Models.EventArgsSet.EntityActions;
using Fenlalio.PurpleGrid.Extensions.LoggingService.Proxy.Loggers;
using Fenlalio.PurpleGrid.Extensions.LoggingService.Proxy;
using AlneDex.Mvc.Community.Tendering.Contracts.Contracts.Library;
using Fenlalio.CommonLibrary.Services.Contracts.Common.FPM;
using System.Drawing.Imaging;
using AlneDex.Mvc.Community.Tendering.Library.Filtering;
using Microsoft.Exchange.WebServices.Data;
using Fenlalio.CommonLibrary.Configuration;
using System.Text.Encodings.Web;
using AlneDex.Tasks.Services.Contracts;
using PurpleGrid.Extensions.HtmlRendering;
using service = Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Data.Core;
using PurpleGrid.Extensions;
using AlneDex.ReferenceData.Services.Contracts.Utility;
using AlneDex.ReferenceData.Services.Contracts.Proxy;
using System.ComponentModel;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Contract;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Contract.XmlConfiguration.Registry;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Contract.XmlConfiguration.TreeElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Contract.Workflows;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Archive.Client;
using AlneDex.Mvc.Community.Tendering.HelperModels.Mapping.JsonDocs;
using Fenlalio.Searching.Client;
using AlneDex.ReferenceData.Services.Contracts.Core;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Tendering.Models.Adapters;
using Fenlalio.Translator.MvcBase.Builtin.Utils;
using AlneDex.Mvc.Community.Models.TemplateCore.Modal;
using AlneDex.Mvc.Community.Library.CreateTender;
using AlneDex.Mvc.Community.Models.UI;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Services.Community.Contracts.Interaction.Generated;
using Fenlalio.CommonLibrary.Common.Enums;
using AlneDex.Common.Services.Contracts.ManagingAuthority;
using AlneDex.Mvc.Community.Tasks;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Transforms the specified ContractNoticeModel instance to an instance of ContractNoticeOpportunityWidgetDetailDataContract
        /// </summary>
        /// <param name="model">The model to be transformed.</param>
        /// <returns>An instance of ContractNoticeOpportunityWidgetDetailDataContract. If the model parameter is null returns null.</returns>
        public static AlneDex.Services.Community.Contracts.Tendering.ContractNoticeOpportunityWidgetDetailDataContract TransformToOpportunityWidgetDetail(ContractNoticeModel model)
        {
        	// The result starts as null so that a null model skips the guard below and is returned
        	// as null, with no exception.
        	AlneDex.Services.Community.Contracts.Tendering.ContractNoticeOpportunityWidgetDetailDataContract data = null;
    	    
    	    if (model != null)
    	    {
				// A new contract is created on every call with a non-null model, so two calls
				// never share one result object, and any property not set below keeps the value
				// this construction gives it.
				data = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeOpportunityWidgetDetailDataContract();

				if (model != null)
				{
					// InternalUID is copied directly, without the null and HasValue test used for
					// the other properties, so whatever the model holds is transferred, including
					// a default.
					data.InternalUID = model.InternalUID;
				}

				// Every wrapper is checked for null first and HasValue second, and the &&
				// short-circuits, so HasValue is never read on a null wrapper. For example, a
				// model whose PPI wrapper exists with HasValue false while RequestName holds a
				// value gets only RequestName copied, and data.PPI stays as constructed.
				if (model.RequestReference != null && model.RequestReference.HasValue == true)
				{
					data.RequestReference = model.RequestReference.Value;
				}

				if (model.PPI != null && model.PPI.HasValue == true)
				{
					data.PPI = model.PPI.Value;
				}

				if (model.RequestName != null && model.RequestName.HasValue == true)
				{
					data.RequestName = model.RequestName.Value;
				}

				if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue == true)
				{
					data.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
				}

				if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue == true)
				{
					data.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
				}

				if (model.Description != null && model.Description.HasValue == true)
				{
					data.Description = model.Description.Value;
				}

				// BasePrice, ProcedureCurrencyCode and TotalDecimalPlaces are tested one by one,
				// so the contract can carry a price without a currency or a decimal count; nothing
				// here checks that they arrive together.
				if (model.BasePrice != null && model.BasePrice.HasValue == true)
				{
					data.BasePrice = model.BasePrice.Value;
				}

				if (model.ProcedureCurrencyCode != null && model.ProcedureCurrencyCode.HasValue == true)
				{
					data.ProcedureCurrencyCode = model.ProcedureCurrencyCode.Value;
				}

				if (model.TotalDecimalPlaces != null && model.TotalDecimalPlaces.HasValue == true)
				{
					data.TotalDecimalPlaces = model.TotalDecimalPlaces.Value;
				}

				// TimeZone is copied as a separate value; the dates further down are passed
				// through as they are, with no conversion into or out of this time zone.
				if (model.TimeZone != null && model.TimeZone.HasValue == true)
				{
					data.TimeZone = model.TimeZone.Value;
				}

				if (model.LegalFrameWorkName != null && model.LegalFrameWorkName.HasValue == true)
				{
					data.LegalFrameWorkName = model.LegalFrameWorkName.Value;
				}

				if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue == true)
				{
					data.ProcedureProfileName = model.ProcedureProfileName.Value;
				}

				// Each code and its matching name are copied in their own steps, so a contract may
				// receive a code whose name is missing, or the reverse; no name is looked up from
				// a code here.
				if (model.TypeOfContractCode != null && model.TypeOfContractCode.HasValue == true)
				{
					data.TypeOfContractCode = model.TypeOfContractCode.Value;
				}

				if (model.TypeOfContractName != null && model.TypeOfContractName.HasValue == true)
				{
					data.TypeOfContractName = model.TypeOfContractName.Value;
				}

				if (model.SubTypeOfContractCode != null && model.SubTypeOfContractCode.HasValue == true)
				{
					data.SubTypeOfContractCode = model.SubTypeOfContractCode.Value;
				}

				if (model.SubTypeOfContractName != null && model.SubTypeOfContractName.HasValue == true)
				{
					data.SubTypeOfContractName = model.SubTypeOfContractName.Value;
				}

				if (model.JustificationTypeOfContractCode != null && model.JustificationTypeOfContractCode.HasValue == true)
				{
					data.JustificationTypeOfContractCode = model.JustificationTypeOfContractCode.Value;
				}

				if (model.JustificationTypeOfContractName != null && model.JustificationTypeOfContractName.HasValue == true)
				{
					data.JustificationTypeOfContractName = model.JustificationTypeOfContractName.Value;
				}

				if (model.FullLocation != null && model.FullLocation.HasValue == true)
				{
					data.FullLocation = model.FullLocation.Value;
				}

				if (model.CategoryId != null && model.CategoryId.HasValue == true)
				{
					data.CategoryId = model.CategoryId.Value;
				}

				// The publishing dates and the reply due date are copied without any comparison
				// between them, so their order is whatever the model holds.
				if (model.RequestOnlinePublishingDate != null && model.RequestOnlinePublishingDate.HasValue == true)
				{
					data.RequestOnlinePublishingDate = model.RequestOnlinePublishingDate.Value;
				}

				if (model.NationalOfficialPublishingDate != null && model.NationalOfficialPublishingDate.HasValue == true)
				{
					data.NationalOfficialPublishingDate = model.NationalOfficialPublishingDate.Value;
				}

				if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue == true)
				{
					data.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value;
				}

				// For IsPublic the wrapper's Value is unwrapped a second time with another .Value,
				// so the contract receives the inner value; InvitationScope and
				// ContractNoticeState below follow the same two-step unwrap, unlike the single
				// unwrap used for the other plain fields.
				if (model.IsPublic != null && model.IsPublic.HasValue == true)
				{
					data.IsPublic = model.IsPublic.Value.Value;
				}

				if (model.InvitationScope != null && model.InvitationScope.HasValue == true)
				{
					data.InvitationScope = model.InvitationScope.Value.Value;
				}

				if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue == true)
				{
					data.ContractNoticeState = model.ContractNoticeState.Value.Value;
				}

				// The document list is not assigned as is but converted by the Transform overload
				// picked at compile time from the static type of the wrapped list, and that
				// conversion runs only when the wrapper holds a value.
				if (model.ContractNoticeDocumentList != null && model.ContractNoticeDocumentList.HasValue == true)
				{
					data.ContractNoticeDocumentList = Transform( model.ContractNoticeDocumentList.Value);
				}

				if (model.QuestionnaireHTMLHash != null && model.QuestionnaireHTMLHash.HasValue == true)
				{
					data.QuestionnaireHTMLHash = model.QuestionnaireHTMLHash.Value;
				}

				if (model.PhaseName != null && model.PhaseName.HasValue == true)
				{
					data.PhaseName = model.PhaseName.Value;
				}

				if (model.PreviousPhaseName != null && model.PreviousPhaseName.HasValue == true)
				{
					data.PreviousPhaseName = model.PreviousPhaseName.Value;
				}

				if (model.PreviousPhaseContractNotice != null && model.PreviousPhaseContractNotice.HasValue == true)
				{
					data.PreviousPhaseContractNotice = model.PreviousPhaseContractNotice.Value;
				}

				// FinancialSettings goes through the same kind of Transform call as the document
				// list, so the contract gets the result of that conversion; without a value no
				// conversion happens and the contract member is left as constructed.
				if (model.FinancialSettings != null && model.FinancialSettings.HasValue == true)
				{
					data.FinancialSettings = Transform( model.FinancialSettings.Value);
				}

				if (model.APPIdId != null && model.APPIdId.HasValue == true)
				{
					data.APPIdId = model.APPIdId.Value;
				}

				if (model.AcquisitionFromAnnualPurchasingPlan != null && model.AcquisitionFromAnnualPurchasingPlan.HasValue == true)
				{
					data.AcquisitionFromAnnualPurchasingPlan = model.AcquisitionFromAnnualPurchasingPlan.Value;
				}

				if (model.PriceBoundariesPerLot != null && model.PriceBoundariesPerLot.HasValue == true)
				{
					data.PriceBoundariesPerLot = model.PriceBoundariesPerLot.Value;
				}

				if (model.ContractEndDate != null && model.ContractEndDate.HasValue == true)
				{
					data.ContractEndDate = model.ContractEndDate.Value;
				}

				// The HasDocumentsTypeClass flag is copied from its own wrapper and is not derived
				// from whether DocumentsTypeClass has a value, so the two can disagree in the
				// result.
				if (model.HasDocumentsTypeClass != null && model.HasDocumentsTypeClass.HasValue == true)
				{
					data.HasDocumentsTypeClass = model.HasDocumentsTypeClass.Value;
				}

				if (model.DocumentsTypeClass != null && model.DocumentsTypeClass.HasValue == true)
				{
					data.DocumentsTypeClass = model.DocumentsTypeClass.Value;
				}

				if (model.ComplyWithMinimalPurchaseFromSmallProducers != null && model.ComplyWithMinimalPurchaseFromSmallProducers.HasValue == true)
				{
					data.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
				}

				if (model.HasItemsNotRelatedToTheArticle != null && model.HasItemsNotRelatedToTheArticle.HasValue == true)
				{
					data.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
				}

				// Each plain assignment here writes only its own contract property and reads only
				// its own model property, so blocks can be reordered, or a new field added as one
				// more guarded block, without changing the others.
				if (model.ProcessAssociatedWithSentenceT302 != null && model.ProcessAssociatedWithSentenceT302.HasValue == true)
				{
					data.ProcessAssociatedWithSentenceT302 = model.ProcessAssociatedWithSentenceT302.Value;
				}

				if (model.PublicFilesIsOnExternalStorage != null && model.PublicFilesIsOnExternalStorage.HasValue == true)
				{
					data.PublicFilesIsOnExternalStorage = model.PublicFilesIsOnExternalStorage.Value;
				}

				if (model.OnlyPublicity != null && model.OnlyPublicity.HasValue == true)
				{
					data.OnlyPublicity = model.OnlyPublicity.Value;
				}

				if (model.AwardedCompanyCode != null && model.AwardedCompanyCode.HasValue == true)
				{
					data.AwardedCompanyCode = model.AwardedCompanyCode.Value;
				}

				if (model.AwardedCompanyName != null && model.AwardedCompanyName.HasValue == true)
				{
					data.AwardedCompanyName = model.AwardedCompanyName.Value;
				}

				// This is the last mapped property; because the method names each property
				// explicitly and uses no AutoMapper mapping or reflection, a property added to the
				// model but not listed here is never copied into the contract.
				if (model.LimitRepliesToSmallCompaniesByLot != null && model.LimitRepliesToSmallCompaniesByLot.HasValue == true)
				{
					data.LimitRepliesToSmallCompaniesByLot = model.LimitRepliesToSmallCompaniesByLot.Value;
				}

			}
			
			// Callers receive null only when the model was null; for any other model they get a
			// contract object, even if no wrapper had a value and nothing besides InternalUID was
			// copied.
			return data;
        }
	}
}
