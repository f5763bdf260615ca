/*
 * Sends the current buyer dossier's documents to suppliers through two tendering service clients,
 * then writes a redirect to the procedure message editor. It first asks the marketplace tendering
 * service for the procedure request linked to the dossier and keeps that request's identifier and
 * reference. It then builds a send request for the template tendering service. The recipient
 * message box addresses and supplier labels come from joining a model recipient list with the
 * model's interested suppliers by company code. The sending-to-interested flag picks which
 * recipient list is used, and only in the other mode are recipients without an interested match
 * also addressed, by company code alone.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using ProcedureProfileRuntime = AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Web;
    using System.Web.Mvc;

    using Newtonsoft.Json;

    using AlneDex.BLTemplate.Mvc.ProcedureProfile;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Metamodels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
    using Fenlalio.CommonLibrary.SOA;
    using GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode;
    using ProcedureOriginSideDataContract = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract;

    public partial class BuyerDossierWorkAreaController : Generated.BuyerDossierWorkAreaControllerGenerated
    {
        protected override ActionResult SendDocumentsInternal()
        {
            // These empty defaults are sent unchanged in the request and used in every built
            // address when no procedure request is found.
            string procedureRequestUniqueIdentifier = "";
            string procedureRequestReference = "";

            // This client is the marketplace tendering service, a different type from the client
            // opened further down, and the using block disposes it before the second call starts.
            using (var t = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                var r = new AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByBuyerDossierUniqueIdentifierRequestMessage(CurrentUserContext)
                        {
                            BuyerDossierUniqueIdentifier = this.Model.CurrentDossier.Value.UniqueIdentifier.Value
                        };

                var result = t.GetProcedureRequestByBuyerDossierUniqueIdentifier(r);
                if ((result != null) && (result.QueryResult != null) && result.QueryResult.Items.Any())
                {
                    // A null result, a null QueryResult or a query result with no items leaves
                    // both values empty. When several procedure
                    // requests exist, the last one in the returned order is used.
                    var lastProcedureData = result.QueryResult.Items.Last();
                    procedureRequestUniqueIdentifier = lastProcedureData.UniqueIdentifier;
                    procedureRequestReference = lastProcedureData.Reference;
                }
            }

            // Declared outside the second using block so the redirect can be written after that
            // client is disposed; it stays null only when the service call returns null.
            BuyerDossierSendDocumentsMessageResponseMessage response = null;

            using (var t = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The dossier, PPI, message box id, flag and name are read through chained .Value
                // accesses, so the model is expected to have them populated; ProcedureLink is the
                // raw URL of the current HTTP request.
                var r = new BuyerDossierSendDocumentsMessageRequestMessage(CurrentUserContext)
                        {
                            CurrentPPI = this.Model.CurrentPPI.Value.UniqueIdentifier.Value,
                            Dossier = this.Model.CurrentDossier.Value.UniqueIdentifier.Value,
                            MessageBoxId = this.Model.CurrentDossier.Value.SuppliersDocumentsBoxId.Value.Value,
                            IsSendingToInterestedSuppliers = this.Model.IsSendingInterested.Value.Value,
                            ProcedureRequestUniqueIdentifier = procedureRequestUniqueIdentifier,
                            ProcedureRequestReference = procedureRequestReference,
                            ProcedureDescrition = this.Model.CurrentDossier.Value.Name.Value,
                            ProcedureLink = Request.RawUrl
                        };

                // The flag decides both which model list supplies recipients and whether
                // recipients without an interested-supplier match are added at all.
                if (r.IsSendingToInterestedSuppliers)
                {
                    var messageRecipients = this.Model.CompaniesInterestedMessageRecipientsDocuments.Value;

                    var interestedSuppliers = this.Model.SuppliersInterestedList.Value;

                    Func<KeyValuePairModelValueNode, string> outerKeySelector =
                        left => left.Value.Key.Value;
                    Func<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode, string> innerKeySelector =
                        right => right.Value.InterestedCompanyCode.Value;
                    // Enumerable.Join is an inner join, so a recipient whose key matches no
                    // InterestedCompanyCode is dropped. A recipient matching several interested
                    // entries yields one item per match, each carrying that entry's opportunity
                    // dossier PPI and identifier. The join key is the key of the key-value node
                    // and the supplier label is its value.
                    var allRecipients =
                        messageRecipients.Join(
                            interestedSuppliers,
                            outerKeySelector,
                            innerKeySelector,
                            (l, interested) => new
                            {
                                ReleaseName = GetRelatedPPIMarketplaceCode(interested.Value.OpportunityDossierPPI.Value),
                                Ppi = interested.Value.OpportunityDossierPPI.Value,
                                RequestUniqueIdentifier = procedureRequestUniqueIdentifier,
                                AdicionalValues = new[] { interested.Value.OpportunityDossierUniqueIdentifier.Value },
                                Supplier = l.Value.Value.Value
                            }).ToList();

                    // Addresses and supplier labels are projected from the same list in the same
                    // order, so each position in MessageBoxAdress lines up with the same position
                    // in Suppliers.
                    r.MessageBoxAdress = new CustomListDataContract<string>(
                        new CustomList<string>(
                            allRecipients.Select(
                                p => Fenlalio.CommonLibrary.Helpers.MessageBoxHelper.BuildMessageBoxAddress(p.ReleaseName, p.Ppi, p.RequestUniqueIdentifier, p.AdicionalValues))
                                .ToList()));

                    r.Suppliers = new CustomListDataContract<string>(
                        new CustomList<string>(allRecipients.Select(p => p.Supplier).ToList()));
                }
                else
                {
                    var messageRecipients = this.Model.CompaniesMessageRecipients.Value;

                    var interestedSuppliers = this.Model.SuppliersInterestedList.Value;

                    Func<SelectedMessageRecipientModelValueNode, string> outerKeySelector =
                        left => left.Value.CompanyCode.Value;
                    Func<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode, string> innerKeySelector =
                        right => right.Value.InterestedCompanyCode.Value;
                    
                    // This is the same inner join as the interested branch, but keyed on
                    // CompanyCode. Here AdicionalValues carries the MessageDocuments message type
                    // name after the opportunity dossier identifier, and SupplierCode is kept for
                    // the matching loop below.
                    var joinedMessageRecipients =
                        messageRecipients.Join(
                            interestedSuppliers,
                            outerKeySelector,
                            innerKeySelector,
                            (l, interested) =>
                            new
                            {
                                ReleaseName = GetRelatedPPIMarketplaceCode(interested.Value.OpportunityDossierPPI.Value),
                                Ppi = interested.Value.OpportunityDossierPPI.Value,
                                RequestUniqueIdentifier = procedureRequestUniqueIdentifier,
                                AdicionalValues = new[] { interested.Value.OpportunityDossierUniqueIdentifier.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.MessageDocuments.ToString()},
                                Supplier = l.Value.CompanyName.Value,
                                SupplierCode = l.Value.CompanyCode.Value
                            }).ToList();

                    // Both lists start empty so joined recipients can be appended first and
                    // unmatched recipients after them, keeping addresses and labels aligned by
                    // position.
                    r.MessageBoxAdress = new CustomListDataContract<string>();

                    r.Suppliers = new CustomListDataContract<string>();

                    if ((joinedMessageRecipients != null) && (joinedMessageRecipients.Count > 0))
                    {
                        r.MessageBoxAdress.AddRange(
                            new CustomList<string>(
                                joinedMessageRecipients.Select(
                                    p => 
                                        Fenlalio.CommonLibrary.Helpers.MessageBoxHelper.BuildMessageBoxAddress(
                                        p.ReleaseName,
                                        p.Ppi,
                                        p.RequestUniqueIdentifier,
                                        p.AdicionalValues)).ToList()));

                        r.Suppliers.AddRange(
                            new CustomList<string>(joinedMessageRecipients.Select(p => p.Supplier).ToList()));
                    }

                    // internalCompanies ends up holding only recipients whose company code matches
                    // no joined item, that is, no interested supplier. The loop enumerates a
                    // separate ToList copy, so removing from internalCompanies does not change the
                    // sequence being iterated. For example, recipients A, B and C with interested
                    // entries A (two dossiers) and C give joined items A, A and C and leave B, so
                    // four addresses and four labels are sent.
                    var internalCompanies = this.Model.CompaniesMessageRecipients.Value.ToList();
                    foreach (var internalCompany in this.Model.CompaniesMessageRecipients.Value.ToList())
                    {
                        foreach (var joinedRecipient in joinedMessageRecipients)
                        {
                            if (internalCompany.Value.CompanyCode.Value == joinedRecipient.SupplierCode)
                            {
                                // The break stops the inner scan once this recipient has been
                                // removed, so it is never removed twice.
                                internalCompanies.Remove(internalCompany);
                                break;
                            }
                        }
                    }

                    if ((internalCompanies != null) && (internalCompanies.Count > 0))
                    {
                        // Unmatched recipients are addressed with the marketplace name from
                        // CommonSettings, their company code and null additional values. They are
                        // labelled "code - name" rather than by company name alone.
                        r.MessageBoxAdress.AddRange(
                            new CustomList<string>(
                                internalCompanies.Select(
                                    p =>
                                    Fenlalio.CommonLibrary.Helpers.MessageBoxHelper.BuildMessageBoxAddress(
                                        Fenlalio.CommonLibrary.Common.CommonSettings.MarketPlaceName,
                                        p.Value.CompanyCode.Value,
                                        null)).ToList()));

                        r.Suppliers.AddRange(
                            new CustomList<string>(
                                internalCompanies.Select(p => string.Format("{0} - {1}", p.Value.CompanyCode.Value, p.Value.CompanyName.Value))
                                    .ToList()));
                    }
                }

                // This runs on the fully built request, with the Buyer origin side and the current
                // document, immediately before the send call.
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(r, ProcedureOriginSideDataContract.Buyer, this.CurrentDocument, null);

                response = t.BuyerDossierSendDocumentsMessage(r);
            }

            // When the response is null, no redirect is written and the method only returns the
            // empty result.
            if (response != null)
            {
                using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The parameters pair the new message's id from the response with the current
                    // model key, the dossier's PPI node name, a fixed context label, the current
                    // URL and the dossier identifier.
                    this.WriteRedirectToAction(
                        writer,
                        "Tendering",
                        "ProcedureMessage",
                        "Edit",
                        new Dictionary<string, object>
                            {
                                {
                                    "PrevModelKey",
                                    this.Model.ModelKey.Value
                                },
                                {
                                    "ModelKeyChildNodeIdToGetPPI",
                                    this.Model.CurrentDossier.Value.PPI.NodeId.Name
                                },
                                {
                                    "Id",
                                    response.MessageId
                                },
                                {
                                    "PrevCtxLbl",
                                    "Buyer Dossier WorkArea"
                                },
                                {
                                    "PrevCtxUrl",
                                    this.Model.CurrentUrl.Value
                                },
                                {
                                    "BuyerDossierUniqueIdentifier",
                                    this.Model.CurrentDossier.Value.UniqueIdentifier.Value
                                }
                            },
                        false);
                }
            }

            // Every path returns EmptyResult, so any navigation comes only from what
            // WriteRedirectToAction wrote to the writer.
            return new EmptyResult();
        }
    }
}
