/*
 * Copies the data returned by an initialization response into the buyer catalog edit model held by
 * the controller, one model property at a time. Each property is a holder with a Value and an
 * OriginalValue. Whenever the response carries data for a property, the code writes the new Value
 * and then sets OriginalValue from it, so the freshly loaded state becomes the baseline. Data
 * missing from the response leaves the model's earlier contents in place. Complex objects pass
 * through the adapter Transform methods, id lists are rebuilt as trees of Int64ValueNode, plain
 * values are copied directly, and OnAfterFillModel runs once everything is copied.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services.Contracts.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Session;
    using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Mvc.Community.Categories.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using AlneDex.Mvc.Marketplace.DataSheet.Models;

    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
        #region Methods

        /// <summary>
        /// Expects resp to be non-null: the first statement reads resp.CurrentStep, so a null
        /// message throws NullReferenceException before any property is touched. The method never
        /// clears a property. It uses three kinds of guard: null for objects and strings, Count
        /// &gt; 0 for collections, and HasValue for nullable values. A failed guard simply skips
        /// that property. Because the method is virtual, a derived controller can override it, and
        /// an override that does not call the base method also skips OnAfterFillModel.
        /// </summary>
        protected virtual void FillModel(InitBuyerCatalogEditModelResponseMessage resp)
        {
            // The current model value is passed to Transform together with the response object, so
            // the adapter receives both the existing value and the new data. Its result replaces
            // Value either way.
            if (resp.CurrentStep != null)
            {
                this.Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value, resp.CurrentStep);
                // Setting OriginalValue straight after Value makes the loaded step the baseline
                // that OriginalValue holds from here on.
                this.Model.CurrentStep.OriginalValue = this.Model.CurrentStep.Value;
            }

            // The catalog itself and the other single objects below follow the same pattern: adapt
            // when present, otherwise keep what the model already has.
            if (resp.CurrentCatalog != null)
            {
                this.Model.CurrentCatalog.Value = TenderingModelsAdapter.Transform(this.Model.CurrentCatalog.Value, resp.CurrentCatalog);
                this.Model.CurrentCatalog.OriginalValue = this.Model.CurrentCatalog.Value;
            }

            // Count > 0 means an empty list from the service is treated like a missing one. The
            // previous CurrentQualifiedCntAuth stays as it was instead of being emptied.
            if (resp.CurrentQualifiedCntAuth != null && resp.CurrentQualifiedCntAuth.Count > 0)
            {
                this.Model.CurrentQualifiedCntAuth.Value = TenderingModelsAdapter.Transform(this.Model.CurrentQualifiedCntAuth.Value, resp.CurrentQualifiedCntAuth);
                this.Model.CurrentQualifiedCntAuth.OriginalValue = this.Model.CurrentQualifiedCntAuth.Value;
            }

            if (resp.EditingLot != null)
            {
                this.Model.EditingLot.Value = TenderingModelsAdapter.Transform(this.Model.EditingLot.Value, resp.EditingLot);
                this.Model.EditingLot.OriginalValue = this.Model.EditingLot.Value;
            }

            // EditingLotId is nullable, so HasValue decides. A response without an id keeps the
            // lot id already in the model, even if EditingLot above was replaced.
            if (resp.EditingLotId.HasValue)
            {
                this.Model.EditingLotId.Value = resp.EditingLotId;
                this.Model.EditingLotId.OriginalValue = this.Model.EditingLotId.Value;
            }

            // Id lists are not adapted but rebuilt. A new empty NodeBase replaces the previous
            // tree, and each id becomes one Int64ValueNode child, in the order Items enumerates
            // them. For example, Items 5, 9, 9 give three children, duplicates included, because
            // nothing filters them.
            if (resp.LotsSelected != null && resp.LotsSelected.Count > 0)
            {
                this.Model.LotsSelected.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is assigned from Value before the loop adds any children, while
                // the node is still empty. Moving this line after the loop changes what
                // OriginalValue is assigned from.
                this.Model.LotsSelected.OriginalValue = this.Model.LotsSelected.Value;

                foreach (var nodVal in resp.LotsSelected.Items)
                {
                    this.Model.LotsSelected.Value.AddChildNode(new Int64ValueNode(nodVal));
                }
            }

            // Same rebuild as LotsSelected. A response with zero lots leaves the old AllLots tree
            // in the model.
            if (resp.AllLots != null && resp.AllLots.Count > 0)
            {
                this.Model.AllLots.Value = new NodeBase<Int64ValueNode>();
                this.Model.AllLots.OriginalValue = this.Model.AllLots.Value;

                foreach (var nodVal in resp.AllLots.Items)
                {
                    this.Model.AllLots.Value.AddChildNode(new Int64ValueNode(nodVal));
                }
            }

            if (resp.CurrentCatalogData != null)
            {
                this.Model.CurrentCatalogData.Value = TenderingModelsAdapter.Transform(this.Model.CurrentCatalogData.Value, resp.CurrentCatalogData);
                this.Model.CurrentCatalogData.OriginalValue = this.Model.CurrentCatalogData.Value;
            }
            // The division lists go through CommonModelsAdapter, while the single current division
            // below goes through TenderingSupportModelsAdapter. The list and the current item are
            // therefore converted by separate adapters even though they are filled side by side.
            if (resp.RequestDivisions != null && resp.RequestDivisions.Count > 0)
            {
                this.Model.RequestDivisions.Value = CommonModelsAdapter.Transform(this.Model.RequestDivisions.Value, resp.RequestDivisions);
                this.Model.RequestDivisions.OriginalValue = this.Model.RequestDivisions.Value;
            }

            if (resp.CurrentRequestDivision != null)
            {
                this.Model.CurrentRequestDivision.Value = TenderingSupportModelsAdapter.Transform(this.Model.CurrentRequestDivision.Value, resp.CurrentRequestDivision);
                this.Model.CurrentRequestDivision.OriginalValue = this.Model.CurrentRequestDivision.Value;
            }

            // Only null is rejected here, so an empty identifier string is still copied and
            // becomes the new baseline.
            if (resp.CurrentRequestDivisionIdentifier != null)
            {
                this.Model.CurrentRequestDivisionIdentifier.Value = resp.CurrentRequestDivisionIdentifier;
                this.Model.CurrentRequestDivisionIdentifier.OriginalValue = this.Model.CurrentRequestDivisionIdentifier.Value;
            }

            // The reply divisions mirror the request divisions: the list is adapted only when
            // non-empty, and the current reply division and its identifier are filled
            // independently of it.
            if (resp.ReplyDivisions != null && resp.ReplyDivisions.Count > 0)
            {
                this.Model.ReplyDivisions.Value = CommonModelsAdapter.Transform(this.Model.ReplyDivisions.Value, resp.ReplyDivisions);
                this.Model.ReplyDivisions.OriginalValue = this.Model.ReplyDivisions.Value;
            }

            if (resp.CurrentReplyDivision != null)
            {
                this.Model.CurrentReplyDivision.Value = TenderingSupportModelsAdapter.Transform(this.Model.CurrentReplyDivision.Value, resp.CurrentReplyDivision);
                this.Model.CurrentReplyDivision.OriginalValue = this.Model.CurrentReplyDivision.Value;
            }

            if (resp.CurrentReplyDivisionIdentifier != null)
            {
                this.Model.CurrentReplyDivisionIdentifier.Value = resp.CurrentReplyDivisionIdentifier;
                this.Model.CurrentReplyDivisionIdentifier.OriginalValue = this.Model.CurrentReplyDivisionIdentifier.Value;
            }

            // Lookup lists such as CatalogTypes and CategorizationSystemTypes are filled only when
            // non-empty, so options from an earlier fill are kept when the service returns none.
            if (resp.CatalogTypes != null && resp.CatalogTypes.Count > 0)
            {
                this.Model.CatalogTypes.Value = TenderingModelsAdapter.Transform(this.Model.CatalogTypes.Value, resp.CatalogTypes);
                this.Model.CatalogTypes.OriginalValue = this.Model.CatalogTypes.Value;
            }

            if (resp.CategorizationSystemTypes != null && resp.CategorizationSystemTypes.Count > 0)
            {
                this.Model.CategorizationSystemTypes.Value = CategoriesModelsAdapter.Transform(this.Model.CategorizationSystemTypes.Value, resp.CategorizationSystemTypes);
                this.Model.CategorizationSystemTypes.OriginalValue = this.Model.CategorizationSystemTypes.Value;
            }

            // CategorizationSystemUniqueName, CategoryRefDataCode and FlatTreeClientId are copied
            // as given, and null is the only value skipped.
            if (resp.CategorizationSystemUniqueName != null)
            {
                this.Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
                this.Model.CategorizationSystemUniqueName.OriginalValue = this.Model.CategorizationSystemUniqueName.Value;
            }

            if (resp.CategoryRefDataCode != null)
            {
                this.Model.CategoryRefDataCode.Value = resp.CategoryRefDataCode;
                this.Model.CategoryRefDataCode.OriginalValue = this.Model.CategoryRefDataCode.Value;
            }

            if (resp.FlatTreeClientId != null)
            {
                this.Model.FlatTreeClientId.Value = resp.FlatTreeClientId;
                this.Model.FlatTreeClientId.OriginalValue = this.Model.FlatTreeClientId.Value;
            }

            // Rebuilt the same way as the other id lists: a fresh NodeBase, OriginalValue taken
            // from it, then one Int64ValueNode per item.
            if (resp.SelectedContractAuths != null && resp.SelectedContractAuths.Count > 0)
            {
                this.Model.SelectedContractAuths.Value = new NodeBase<Int64ValueNode>();
                this.Model.SelectedContractAuths.OriginalValue = this.Model.SelectedContractAuths.Value;

                foreach (var nodVal in resp.SelectedContractAuths.Items)
                {
                    this.Model.SelectedContractAuths.Value.AddChildNode(new Int64ValueNode(nodVal));
                }
            }

            // CompanyCode is copied unchanged whenever it is non-null.
            if (resp.CompanyCode != null)
            {
                this.Model.CompanyCode.Value = resp.CompanyCode;
                this.Model.CompanyCode.OriginalValue = this.Model.CompanyCode.Value;
            }

            // The search criteria are adapted whenever present, but the search result below needs
            // at least one entry. A search that finds nothing therefore keeps the previous result
            // list in the model.
            if (resp.CompaniesToInviteSearchCriteria != null)
            {
                this.Model.CompaniesToInviteSearchCriteria.Value = ReferencesModelsAdapter.Transform(this.Model.CompaniesToInviteSearchCriteria.Value, resp.CompaniesToInviteSearchCriteria);
                this.Model.CompaniesToInviteSearchCriteria.OriginalValue = this.Model.CompaniesToInviteSearchCriteria.Value;
            }

            if (resp.CompaniesToInviteSearchResult != null && resp.CompaniesToInviteSearchResult.Count > 0)
            {
                this.Model.CompaniesToInviteSearchResult.Value = ReferencesModelsAdapter.Transform(this.Model.CompaniesToInviteSearchResult.Value, resp.CompaniesToInviteSearchResult);
                this.Model.CompaniesToInviteSearchResult.OriginalValue = this.Model.CompaniesToInviteSearchResult.Value;
            }

            // The selected company ids are rebuilt as a new tree of Int64ValueNode children. An
            // empty selection in the response does not clear the selection already held.
            if (resp.SelectedCompaniesToInvite != null && resp.SelectedCompaniesToInvite.Count > 0)
            {
                this.Model.SelectedCompaniesToInvite.Value = new NodeBase<Int64ValueNode>();
                this.Model.SelectedCompaniesToInvite.OriginalValue = this.Model.SelectedCompaniesToInvite.Value;

                foreach (var nodVal in resp.SelectedCompaniesToInvite.Items)
                {
                    this.Model.SelectedCompaniesToInvite.Value.AddChildNode(new Int64ValueNode(nodVal));
                }
            }
            // The three paging values are checked independently. For example, a response carrying
            // only CompaniesToInvitePageNumber = 2 updates the page number and keeps the start and
            // end indexes from the earlier fill.
            if (resp.CompaniesToInviteStartIndex.HasValue)
            {
                this.Model.CompaniesToInviteStartIndex.Value = resp.CompaniesToInviteStartIndex;
                this.Model.CompaniesToInviteStartIndex.OriginalValue = this.Model.CompaniesToInviteStartIndex.Value;
            }

            if (resp.CompaniesToInviteEndIndex.HasValue)
            {
                this.Model.CompaniesToInviteEndIndex.Value = resp.CompaniesToInviteEndIndex;
                this.Model.CompaniesToInviteEndIndex.OriginalValue = this.Model.CompaniesToInviteEndIndex.Value;
            }

            if (resp.CompaniesToInvitePageNumber.HasValue)
            {
                this.Model.CompaniesToInvitePageNumber.Value = resp.CompaniesToInvitePageNumber;
                this.Model.CompaniesToInvitePageNumber.OriginalValue = this.Model.CompaniesToInvitePageNumber.Value;
            }

            // Supplier ids use the same rebuild pattern, including assigning OriginalValue before
            // the children are added.
            if (resp.SelectedQualifiedSuppliers != null && resp.SelectedQualifiedSuppliers.Count > 0)
            {
                this.Model.SelectedQualifiedSuppliers.Value = new NodeBase<Int64ValueNode>();
                this.Model.SelectedQualifiedSuppliers.OriginalValue = this.Model.SelectedQualifiedSuppliers.Value;

                foreach (var nodVal in resp.SelectedQualifiedSuppliers.Items)
                {
                    this.Model.SelectedQualifiedSuppliers.Value.AddChildNode(new Int64ValueNode(nodVal));
                }
            }

            // A missing SelectedPriceListSupplierId keeps whatever supplier id the model already
            // holds.
            if (resp.SelectedPriceListSupplierId.HasValue)
            {
                this.Model.SelectedPriceListSupplierId.Value = resp.SelectedPriceListSupplierId;
                this.Model.SelectedPriceListSupplierId.OriginalValue = this.Model.SelectedPriceListSupplierId.Value;
            }

            // LotsQuotationVisible is a nullable flag: false is copied just like true, and only a
            // missing value is skipped.
            if (resp.LotsQuotationVisible.HasValue)
            {
                this.Model.LotsQuotationVisible.Value = resp.LotsQuotationVisible;
                this.Model.LotsQuotationVisible.OriginalValue = this.Model.LotsQuotationVisible.Value;
            }

            if (resp.CurrentQuotationSupplier != null)
            {
                this.Model.CurrentQuotationSupplier.Value = TenderingModelsAdapter.Transform(this.Model.CurrentQuotationSupplier.Value, resp.CurrentQuotationSupplier);
                this.Model.CurrentQuotationSupplier.OriginalValue = this.Model.CurrentQuotationSupplier.Value;
            }

            // Data sheet types are nullable values copied directly when present. The request and
            // reply types are independent, so one can change while the other keeps its earlier
            // value.
            if (resp.RequestDataSheetType.HasValue)
            {
                this.Model.RequestDataSheetType.Value = resp.RequestDataSheetType;
                this.Model.RequestDataSheetType.OriginalValue = this.Model.RequestDataSheetType.Value;
            }

            if (resp.ReplyDataSheetType.HasValue)
            {
                this.Model.ReplyDataSheetType.Value = resp.ReplyDataSheetType;
                this.Model.ReplyDataSheetType.OriginalValue = this.Model.ReplyDataSheetType.Value;
            }

            // The question list is adapted only when it has entries.
            if (resp.QuestionsList != null && resp.QuestionsList.Count > 0)
            {
                this.Model.QuestionsList.Value = TenderingSupportModelsAdapter.Transform(this.Model.QuestionsList.Value, resp.QuestionsList);
                this.Model.QuestionsList.OriginalValue = this.Model.QuestionsList.Value;
            }

            // Currency goes through CoreModelsAdapter, the only use of that adapter in this
            // method.
            if (resp.CurrentCurrency != null)
            {
                this.Model.CurrentCurrency.Value = CoreModelsAdapter.Transform(this.Model.CurrentCurrency.Value, resp.CurrentCurrency);
                this.Model.CurrentCurrency.OriginalValue = this.Model.CurrentCurrency.Value;
            }

            // CurrentRequest is adapted whenever present, independently of CurrentCatalog and the
            // division data above.
            if (resp.CurrentRequest != null)
            {
                this.Model.CurrentRequest.Value = TenderingModelsAdapter.Transform(this.Model.CurrentRequest.Value, resp.CurrentRequest);
                this.Model.CurrentRequest.OriginalValue = this.Model.CurrentRequest.Value;
            }

            // Documents are converted by DocumentsModelsAdapter only when the list has entries.
            if (resp.DocumentList != null && resp.DocumentList.Count > 0)
            {
                this.Model.DocumentList.Value = DocumentsModelsAdapter.Transform(this.Model.DocumentList.Value, resp.DocumentList);
                this.Model.DocumentList.OriginalValue = this.Model.DocumentList.Value;
            }

            // The identifier and name fields below are copied as they come, and null is the only
            // value skipped.
            if (resp.BuyerCatalogUID != null)
            {
                this.Model.BuyerCatalogUID.Value = resp.BuyerCatalogUID;
                this.Model.BuyerCatalogUID.OriginalValue = this.Model.BuyerCatalogUID.Value;
            }

            if (resp.DocumentName != null)
            {
                this.Model.DocumentName.Value = resp.DocumentName;
                this.Model.DocumentName.OriginalValue = this.Model.DocumentName.Value;
            }

            if (resp.BuyerDossierUniqueIdentifier != null)
            {
                this.Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
                this.Model.BuyerDossierUniqueIdentifier.OriginalValue = this.Model.BuyerDossierUniqueIdentifier.Value;
            }

            // DivisionInformations is the last data property filled and the only one converted by
            // DataSheetModelsAdapter.
            if (resp.DivisionInformations != null && resp.DivisionInformations.Count > 0)
            {
                this.Model.DivisionInformations.Value = DataSheetModelsAdapter.Transform(this.Model.DivisionInformations.Value, resp.DivisionInformations);
                this.Model.DivisionInformations.OriginalValue = this.Model.DivisionInformations.Value;
            }

            // Runs after every property above has been written, so the hook sees the model with
            // Value and OriginalValue already set from this response. It runs even when the
            // response filled nothing.
            this.OnAfterFillModel();
        }

        #endregion
    }
}
