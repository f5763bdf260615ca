// Stand-in for the product's own code: puts the tendering data contracts of the sales contract
// integration search into the screens' models (part 022), and those of the other searches and
// lists the screens of part 024 read (the comparative evaluation and buyer catalogue searches among them).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // A buyer dossier read from the service into the screen's dossier model (the procedure inbox's award and comparative
        // analysis read it so, and the buyer dossier creation): whether it falls under a commercial agreement, when the service says;
        // its identifier, PPI and general message box, when the service gives them (the buyer messages widget's init); the flags the
        // buyer dossier edit's first step reads (same address as its operation, managing authority, exact value, related); the plan its
        // acquisitions come from (the planned acquisitions search's add); an empty list of phases (the award edit's post-it counts them). The model is
        // given back (a new one when none is given and the service gives a dossier).
        public static BuyerDossierModel Transform(this BuyerDossierModel model, BuyerDossierDataContract dataContract)
        {
            // The contract is tested before any model is made, so a null contract returns whatever
            // model came in, null included, and only a real contract can cause a new model to be
            // made. As an extension method this can be called on a null model variable, which is
            // why the null model is handled only after this test.
            if (dataContract == null)
                return model;
            // Reached only with a non-null contract, so a caller that passes no model but does
            // pass a contract always gets back a new model filled from it.
            if (model == null)
                model = new BuyerDossierModel();
            // From here on, each member is copied only when the contract carries it, so values
            // already on a reused model survive a partial contract. For example, a model with
            // CommercialAgreement true, read against a contract whose CommercialAgreement is null,
            // keeps true.
            if (dataContract.CommercialAgreement.HasValue)
            model.CommercialAgreement.Value = dataContract.CommercialAgreement;
            // UniqueIdentifier and PPI are tested against null instead of with HasValue. Either
            // way, a missing value leaves the model's current one in place instead of clearing it.
            if (dataContract.UniqueIdentifier != null)
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            // PPI follows the same keep-when-missing rule on the way in, but the save overload
            // below sends it back unconditionally, so a model that never held a PPI sends null.
            if (dataContract.PPI != null)
            model.PPI.Value = dataContract.PPI;
            // BaseState and Id are copied only when present. Reading a contract that has no id
            // into the model of a dossier that already has one therefore keeps the model's id.
            if (dataContract.BaseState.HasValue)
            model.BaseState.Value = dataContract.BaseState;
            if (dataContract.Id.HasValue)
            model.Id.Value = dataContract.Id;
            if (dataContract.GeneralMessageBoxId.HasValue)
            model.GeneralMessageBoxId.Value = dataContract.GeneralMessageBoxId;
            // The four flags read by the edit's first step are guarded one by one, so a contract
            // may set some of them and leave the others as the model already had them.
            if (dataContract.SameAddressOfOperation.HasValue)
            model.SameAddressOfOperation.Value = dataContract.SameAddressOfOperation;
            if (dataContract.ContractingAuthorityIsTheManagingAuthority.HasValue)
            model.ContractingAuthorityIsTheManagingAuthority.Value = dataContract.ContractingAuthorityIsTheManagingAuthority;
            if (dataContract.IsEstimatedValueExact.HasValue)
            model.IsEstimatedValueExact.Value = dataContract.IsEstimatedValueExact;
            if (dataContract.IsRelatedToBuyerDossier.HasValue)
            model.IsRelatedToBuyerDossier.Value = dataContract.IsRelatedToBuyerDossier;
            // APPIdId is written again by the save overload's object initializer, so a value read
            // here makes the round trip unchanged.
            if (dataContract.APPIdId.HasValue)
            model.APPIdId.Value = dataContract.APPIdId;
            // The contract carries no phases: the dossier's list of phases is an empty one.
            if (model.Phases.Value == null)
                model.Phases.Value = new NodeBase<DossierPhaseConfigurationModelValueNode>();
            // When a model was passed in, that same object is returned, so callers that ignore the
            // return value still see the changes. A caller that passed null must use the returned
            // model.
            return model;
        }

        // The screen's dossier as the service saves it (part 024's buyer dossier creation): the contract holds its team, given by its id
        // (none while the dossier has no team), whether it falls under a commercial agreement and the plan its acquisitions come from, and
        // what the model reads back from a saved one (its identifiers, state and the first step's flags: the buyer dossier edits' save),
        // and its reference and name.
        public static BuyerDossierDataContract Transform(this BuyerDossierModel model)
        {
            // A null model gives a null contract, not an empty one, so nothing is built for the
            // service when the screen has no dossier.
            if (model == null)
                return null;
            // CommercialAgreement and APPIdId are set in the initializer and the rest by the
            // assignments below. Both forms fill the same new contract, so splitting them this way
            // does not change the result.
            var dataContract = new BuyerDossierDataContract { CommercialAgreement = model.CommercialAgreement.Value, APPIdId = model.APPIdId.Value };
            // Unlike the read overload above, every member from here on is copied unconditionally.
            // A null on the model is sent as a null on the contract instead of being skipped.
            dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
            dataContract.PPI = model.PPI.Value;
            // Reference and Name are sent to the service, but the read overload above never copies
            // them onto the model. A model filled only by that overload therefore sends whatever
            // Reference and Name it already held.
            dataContract.Reference = model.Reference.Value;
            dataContract.Name = model.Name.Value;
            dataContract.BaseState = model.BaseState.Value;
            dataContract.Id = model.Id.Value;
            dataContract.GeneralMessageBoxId = model.GeneralMessageBoxId.Value;
            dataContract.SameAddressOfOperation = model.SameAddressOfOperation.Value;
            dataContract.ContractingAuthorityIsTheManagingAuthority = model.ContractingAuthorityIsTheManagingAuthority.Value;
            dataContract.IsEstimatedValueExact = model.IsEstimatedValueExact.Value;
            dataContract.IsRelatedToBuyerDossier = model.IsRelatedToBuyerDossier.Value;
            // Three tests are chained with short-circuit evaluation: the Team holder must exist,
            // it must hold a value, and that team's Id must hold a value. Only then is a team
            // contract made, carrying the id alone; in any other case the contract's Team keeps
            // its default.
            if (model.Team != null && model.Team.HasValue && model.Team.Value.Id.HasValue)
                dataContract.Team = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract { Id = model.Team.Value.Id.Value.Value };
            // Phases are never read here, so the empty phase list that the read overload puts on
            // the model does not travel back to the service.
            return dataContract;
        }

        // The rows of a search page: added to the given list (a new one when none is given), which
        // says whether the service holds more rows than it sent.
        public static NodeBase<SalesContractIntegrationSearchQueryResultSetModelValueNode> Transform(
            NodeBase<SalesContractIntegrationSearchQueryResultSetModelValueNode> models,
            CustomListDataContract<SalesContractIntegrationSearchQueryResultSetDataContract> dataContracts)
        {
            // A given list is extended, never cleared, so rows from an earlier call stay ahead of
            // the new ones.
            if (models == null)
                models = new NodeBase<SalesContractIntegrationSearchQueryResultSetModelValueNode>();
            // With no contracts the list comes back untouched, HasMoreChildNodes included, because
            // the flag is set only after the loop.
            if (dataContracts == null)
                return models;
            // Rows are appended in the order the service sends them. Transform(null, dataContract)
            // resolves to the single-row overload just below through the contract's type, and its
            // null model makes that overload create a fresh model for each row.
            foreach (SalesContractIntegrationSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new SalesContractIntegrationSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            // The flag is taken from the service after the rows are added, so on a reused list it
            // reflects the last page read. For example, a list fed two pages of 10, the second
            // marked as having no more, ends with 20 children and the flag false.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// Maps one row of the sales contract integration search. The contract's members are read
        /// at once with no null test, so callers pass a non-null contract; only a null model is
        /// replaced by a new one.
        /// </summary>
        public static SalesContractIntegrationSearchQueryResultSetModel Transform(
            SalesContractIntegrationSearchQueryResultSetModel model,
            SalesContractIntegrationSearchQueryResultSetDataContract dataContract)
        {
            if (model == null)
                model = new SalesContractIntegrationSearchQueryResultSetModel();
            // The six members copied here are overwritten, nulls included, so a reused model shows
            // this row's values and nothing of an earlier row's in those six fields.
            model.Id.Value = dataContract.Id;
            model.Reference.Value = dataContract.Reference;
            model.BuyerName.Value = dataContract.BuyerName;
            model.OperationName.Value = dataContract.OperationName;
            model.Type.Value = dataContract.Type;
            model.State.Value = dataContract.State;
            return model;
        }

        /// <summary>
        /// Fills the criteria model of the sales contract integration search. As in the row adapter
        /// above, the contract is read without a null test, so it must be non-null here.
        /// </summary>
        public static SalesContractIntegrationSearchQueryParametersModel Transform(
            SalesContractIntegrationSearchQueryParametersModel model,
            SalesContractIntegrationSearchQueryParametersDataContract dataContract)
        {
            if (model == null)
                model = new SalesContractIntegrationSearchQueryParametersModel();
            // The nine criteria are copied one to one with no conversion. A null on the contract
            // becomes a null on the model, and no default is put in its place.
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.Reference.Value = dataContract.Reference;
            model.State.Value = dataContract.State;
            model.CreatedFrom.Value = dataContract.CreatedFrom;
            model.CreatedTo.Value = dataContract.CreatedTo;
            model.OrderParam.Value = dataContract.OrderParam;
            model.CompanyCode.Value = dataContract.CompanyCode;
            // StartIdx and EndIdx are copied as the contract holds them; nothing here checks that
            // the start is below the end.
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The detail of a document group: the given model (a new one when none is given) with its places.
        public static DocumentGroupDetailModel Transform(DocumentGroupDetailModel model, DocumentGroupDetailDataContract dataContract)
        {
            // The model is made before the contract is checked, so a call with no model and no
            // contract returns a new, empty model rather than null. The note, envelope and sales
            // contract adapters use the opposite order.
            if (model == null)
                model = new DocumentGroupDetailModel();
            // A contract without places returns the model unchanged, so places already on a reused
            // model stay; nothing is cleared.
            if (dataContract == null || dataContract.Places == null)
                return model;
            // Each place becomes a new place model that carries only its main document name and
            // its first place reference. Nodes are appended to the model's existing Places list,
            // so reading the same detail twice into one model lists each place twice.
            foreach (DocumentGroupPlaceDataContract place in dataContract.Places)
            {
                DocumentGroupPlaceModel placeModel = new DocumentGroupPlaceModel();
                placeModel.MainDocumentName.Value = place.MainDocumentName;
                placeModel.PlaceReference1.Value = place.PlaceReference1;
                // The node is added under Places.Value, which is dereferenced here without a test,
                // so the model must already hold a list there. This method does not create one.
                model.Places.Value.AddChildNode(new DocumentGroupPlaceModelValueNode(placeModel));
            }
            return model;
        }

        // The parameters of the buyer dossier workspace search: the given model (a new one when none is given) with the data contract's values.
        public static BuyerDossierWorkspaceSearchQueryParametersModel Transform(BuyerDossierWorkspaceSearchQueryParametersModel model, BuyerDossierWorkspaceSearchQueryParametersDataContract dataContract)
        {
            // The model comes first and the contract second, so a null contract returns a new,
            // empty criteria model, not null.
            if (model == null)
                model = new BuyerDossierWorkspaceSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            // From here the contract's values overwrite the model's, nulls included. There is no
            // keep-when-missing guard here like the one in the buyer dossier read.
            model.LoggedCompanyCode.Value = dataContract.LoggedCompanyCode;
            model.UserCode.Value = dataContract.UserCode;
            model.UserCodeFilter.Value = dataContract.UserCodeFilter;
            model.LoggedCompanyCodeFilter.Value = dataContract.LoggedCompanyCodeFilter;
            model.BaseState.Value = dataContract.BaseState;
            model.BusinessOperationId.Value = dataContract.BusinessOperationId;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            // The two user-code selections are filled through the field's
            // SetValueFromSelectionList instead of a plain Value assignment. The reverse overload
            // below turns the field's child nodes back into a StringListDataRecord.
            model.CreatedByUserCodes.SetValueFromSelectionList(dataContract.CreatedByUserCodes);
            model.Description.Value = dataContract.Description;
            model.Name.Value = dataContract.Name;
            model.ProcedureProfileType.Value = dataContract.ProcedureProfileType;
            model.PublishedByUserCodes.SetValueFromSelectionList(dataContract.PublishedByUserCodes);
            model.Reference.Value = dataContract.Reference;
            model.TotalRepliesFrom.Value = dataContract.TotalRepliesFrom;
            model.TotalRepliesTo.Value = dataContract.TotalRepliesTo;
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.OrderParam.Value = dataContract.OrderParam;
            // ForDelete and OnlyShowReplyDeadlineInFuture are both copied as they come. On the way
            // back, ForDelete is collapsed with GetValueOrDefault while
            // OnlyShowReplyDeadlineInFuture keeps its nullability, so only the second can reach
            // the service as null.
            model.ForDelete.Value = dataContract.ForDelete;
            model.OnlyShowReplyDeadlineInFuture.Value = dataContract.OnlyShowReplyDeadlineInFuture;
            // The indexes are copied as nullable values. The reverse overload turns a missing
            // index into its type's default, so an unset index read here and sent back goes out as
            // that default rather than as null.
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The parameters of the buyer dossier workspace search on the wire, from the model.
        public static BuyerDossierWorkspaceSearchQueryParametersDataContract Transform(BuyerDossierWorkspaceSearchQueryParametersModel model)
        {
            // Builds a new contract from the model in one initializer. The model is read without a
            // null test, so it must be non-null. The same 22 criteria as in the read overload are
            // sent. OrderParam, ForDelete, StartIdx and EndIdx use GetValueOrDefault, so an unset
            // one goes out as its type's default: 0 for a number, false for a bool. A user-code
            // selection with no list, or with no child nodes, goes out as null rather than an
            // empty record. A selection of two codes goes out as a record of those two node
            // values, in node order.
            return new BuyerDossierWorkspaceSearchQueryParametersDataContract
            {
                LoggedCompanyCode = model.LoggedCompanyCode.Value,
                UserCode = model.UserCode.Value,
                UserCodeFilter = model.UserCodeFilter.Value,
                LoggedCompanyCodeFilter = model.LoggedCompanyCodeFilter.Value,
                BaseState = model.BaseState.Value,
                BusinessOperationId = model.BusinessOperationId.Value,
                CreateDateFrom = model.CreateDateFrom.Value,
                CreateDateTo = model.CreateDateTo.Value,
                CreatedByUserCodes = model.CreatedByUserCodes.Value == null || model.CreatedByUserCodes.Value.ChildNodesCount == 0 ? null : new StringListDataRecord(model.CreatedByUserCodes.Value.Select(node => node.Value)),
                Description = model.Description.Value,
                Name = model.Name.Value,
                ProcedureProfileType = model.ProcedureProfileType.Value,
                PublishedByUserCodes = model.PublishedByUserCodes.Value == null || model.PublishedByUserCodes.Value.ChildNodesCount == 0 ? null : new StringListDataRecord(model.PublishedByUserCodes.Value.Select(node => node.Value)),
                Reference = model.Reference.Value,
                TotalRepliesFrom = model.TotalRepliesFrom.Value,
                TotalRepliesTo = model.TotalRepliesTo.Value,
                AllWords2Search = model.AllWords2Search.Value,
                OrderParam = model.OrderParam.Value.GetValueOrDefault(),
                ForDelete = model.ForDelete.Value.GetValueOrDefault(),
                OnlyShowReplyDeadlineInFuture = model.OnlyShowReplyDeadlineInFuture.Value,
                StartIdx = model.StartIdx.Value.GetValueOrDefault(),
                EndIdx = model.EndIdx.Value.GetValueOrDefault(),
            };
        }

        // The parameters of the opportunity dossier workspace search: the given model (a new one when none is given) with the data contract's values.
        public static OpportunityDossierWorkspaceSearchQueryParametersModel Transform(OpportunityDossierWorkspaceSearchQueryParametersModel model, AlneDex.Services.Marketplace.Contracts.References.OpportunityDossierWorkspaceSearchQueryParametersDataContract dataContract)
        {
            // Same shape as the buyer dossier workspace criteria. The contract type lives in the
            // References namespace, so it is written in full.
            if (model == null)
                model = new OpportunityDossierWorkspaceSearchQueryParametersModel();
            // A null contract leaves the new or given model as it was; the 22 criteria below are
            // then copied unconditionally, overwriting with nulls.
            if (dataContract == null)
                return model;
            model.DueDateForReceivingReplies.Value = dataContract.DueDateForReceivingReplies;
            model.ReplyDeadlineFrom.Value = dataContract.ReplyDeadlineFrom;
            model.ReplyDeadlineTo.Value = dataContract.ReplyDeadlineTo;
            model.State.Value = dataContract.State;
            model.UserCode.Value = dataContract.UserCode;
            model.FolderViewValue.Value = dataContract.FolderViewValue;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.Description.Value = dataContract.Description;
            model.Name.Value = dataContract.Name;
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.OrderParam.Value = dataContract.OrderParam;
            model.ProcedureProfileType.Value = dataContract.ProcedureProfileType;
            model.StartIdx.Value = dataContract.StartIdx;
            model.BuyerCompanyName.Value = dataContract.BuyerCompanyName;
            model.CompanyCode.Value = dataContract.CompanyCode;
            model.EndIdx.Value = dataContract.EndIdx;
            model.FilteringState.Value = dataContract.FilteringState;
            model.Location.Value = dataContract.Location;
            model.Reference.Value = dataContract.Reference;
            // The viewed-by and replied-by selections are filled through
            // SetValueFromSelectionList. The reverse overload below rebuilds both from the field's
            // child nodes.
            model.ViewedByUserCodes.SetValueFromSelectionList(dataContract.ViewedByUserCodes);
            model.RepliedByUserCodes.SetValueFromSelectionList(dataContract.RepliedByUserCodes);
            return model;
        }

        // The parameters of the opportunity dossier workspace search on the wire, from the model.
        public static AlneDex.Services.Marketplace.Contracts.References.OpportunityDossierWorkspaceSearchQueryParametersDataContract Transform(OpportunityDossierWorkspaceSearchQueryParametersModel model)
        {
            // The model is read without a null test, so it must be non-null. OrderParam, StartIdx
            // and EndIdx use GetValueOrDefault, so only these three are collapsed to their type's
            // default when unset; the rest, dates included, keep null. Each user-code selection
            // with no list or no child nodes goes out as null. Otherwise it goes out as a
            // StringListDataRecord of the node values, in node order, for example three selected
            // codes give a record of three.
            return new AlneDex.Services.Marketplace.Contracts.References.OpportunityDossierWorkspaceSearchQueryParametersDataContract
            {
                DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value,
                ReplyDeadlineFrom = model.ReplyDeadlineFrom.Value,
                ReplyDeadlineTo = model.ReplyDeadlineTo.Value,
                State = model.State.Value,
                UserCode = model.UserCode.Value,
                FolderViewValue = model.FolderViewValue.Value,
                CreateDateFrom = model.CreateDateFrom.Value,
                CreateDateTo = model.CreateDateTo.Value,
                Description = model.Description.Value,
                Name = model.Name.Value,
                AllWords2Search = model.AllWords2Search.Value,
                OrderParam = model.OrderParam.Value.GetValueOrDefault(),
                ProcedureProfileType = model.ProcedureProfileType.Value,
                StartIdx = model.StartIdx.Value.GetValueOrDefault(),
                BuyerCompanyName = model.BuyerCompanyName.Value,
                CompanyCode = model.CompanyCode.Value,
                EndIdx = model.EndIdx.Value.GetValueOrDefault(),
                FilteringState = model.FilteringState.Value,
                Location = model.Location.Value,
                Reference = model.Reference.Value,
                ViewedByUserCodes = model.ViewedByUserCodes.Value == null || model.ViewedByUserCodes.Value.ChildNodesCount == 0 ? null : new StringListDataRecord(model.ViewedByUserCodes.Value.Select(node => node.Value)),
                RepliedByUserCodes = model.RepliedByUserCodes.Value == null || model.RepliedByUserCodes.Value.ChildNodesCount == 0 ? null : new StringListDataRecord(model.RepliedByUserCodes.Value.Select(node => node.Value)),
            };
        }

        // The procedure request: the given model (a new one when none is given) with the data contract's members.
        public static ProcedureRequestModel Transform(ProcedureRequestModel model, ProcedureRequestDataContract dataContract)
        {
            // The model is made before the contract is checked, so a call with no model and no
            // contract still returns a new, empty request model.
            if (model == null)
                model = new ProcedureRequestModel();
            if (dataContract == null)
                return model;
            // Members are copied as the contract holds them, nulls included. The two nested
            // settings below are the only members that are guarded or converted.
            model.Id.Value = dataContract.Id;
            model.ShowAdditionalInformation.Value = dataContract.ShowAdditionalInformation;
            model.ShowSubmissionAlsoInPaper.Value = dataContract.ShowSubmissionAlsoInPaper;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.BaseState.Value = dataContract.BaseState;
            model.ExternalComments.Value = dataContract.ExternalComments;
            model.Name.Value = dataContract.Name;
            model.Reference.Value = dataContract.Reference;
            model.State.Value = dataContract.State;
            // Financial settings are converted only when the contract has them, so a contract
            // without them leaves the model's current settings in place. The conversion is called
            // as an extension on the model's current value, and its result is stored back as the
            // field's value.
            if (dataContract.FinancialSettings != null)
                model.FinancialSettings.Value = model.FinancialSettings.Value.Transform(dataContract.FinancialSettings);
            // The external integration follows the same guard. It is converted by that area's own
            // adapter, with the model's current value passed in, and the result is stored back.
            if (dataContract.SIIFIntegration != null)
                model.SIIFIntegration.Value = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(model.SIIFIntegration.Value, dataContract.SIIFIntegration);
            // The rest of the request is a flat member-for-member copy; no member here is derived
            // from another or checked against one.
            model.CancelReason.Value = dataContract.CancelReason;
            model.Justification.Value = dataContract.Justification;
            model.PPI.Value = dataContract.PPI;
            model.SerialNumber.Value = dataContract.SerialNumber;
            model.Market.Value = dataContract.Market;
            model.StateLabel.Value = dataContract.StateLabel;
            model.BuyerDossierUniqueIdentifier.Value = dataContract.BuyerDossierUniqueIdentifier;
            // The request's dates are copied without any time-zone or culture conversion.
            // TimeZoneCode and TimeZone are carried as separate members and are not applied to any
            // date here.
            model.RequestOnlinePublishingDate.Value = dataContract.RequestOnlinePublishingDate;
            model.DueDateForReceivingClarifications.Value = dataContract.DueDateForReceivingClarifications;
            model.DueDateForReceivingReplies.Value = dataContract.DueDateForReceivingReplies;
            model.OpeningRepliesDate.Value = dataContract.OpeningRepliesDate;
            model.IsPublic.Value = dataContract.IsPublic;
            model.CopiedFrom.Value = dataContract.CopiedFrom;
            model.AnnouncementId.Value = dataContract.AnnouncementId;
            model.ProcedureCountryCode.Value = dataContract.ProcedureCountryCode;
            model.TimeZoneCode.Value = dataContract.TimeZoneCode;
            model.NationalOfficialPlatformOriginated.Value = dataContract.NationalOfficialPlatformOriginated;
            // The lot and price settings arrive as separate members. Nothing here clears BasePrice
            // when DefineBasePrice is off, or MinPrice when DefineMinimumPrice is off; each value
            // passes as the service sent it.
            model.DefineLots.Value = dataContract.DefineLots;
            model.PriceBoundariesPerLot.Value = dataContract.PriceBoundariesPerLot;
            model.DefineBasePrice.Value = dataContract.DefineBasePrice;
            model.BasePrice.Value = dataContract.BasePrice;
            model.DefineMinimumPrice.Value = dataContract.DefineMinimumPrice;
            model.MinPrice.Value = dataContract.MinPrice;
            model.UsePriceListValues.Value = dataContract.UsePriceListValues;
            model.LimitRepliesToSmallCompanies.Value = dataContract.LimitRepliesToSmallCompanies;
            model.LimitRepliesToSmallCompaniesByLot.Value = dataContract.LimitRepliesToSmallCompaniesByLot;
            // The decimal-place counts are only carried onto the model. No value of the request is
            // rounded with them here, IntermediumDecimalPlaces further down included.
            model.TotalsDecimalPlaces.Value = dataContract.TotalsDecimalPlaces;
            model.NationalOfficialNoticeNumber.Value = dataContract.NationalOfficialNoticeNumber;
            model.NationalOfficialNoticeYear.Value = dataContract.NationalOfficialNoticeYear;
            model.NationalOfficialPublishingDate.Value = dataContract.NationalOfficialPublishingDate;
            model.ProfileDocUniqueName.Value = dataContract.ProfileDocUniqueName;
            model.OperationId.Value = dataContract.OperationId;
            // ContractNoticeVersion is copied as a plain member; nothing here compares it with the
            // version of a reply.
            model.ContractNoticeVersion.Value = dataContract.ContractNoticeVersion;
            model.IsFromConnect.Value = dataContract.IsFromConnect;
            model.DueDateForReceivingObjections.Value = dataContract.DueDateForReceivingObjections;
            model.AllowAuction.Value = dataContract.AllowAuction;
            model.IntermediumDecimalPlaces.Value = dataContract.IntermediumDecimalPlaces;
            model.LotteryDate.Value = dataContract.LotteryDate;
            model.LotteryPublication.Value = dataContract.LotteryPublication;
            model.Description.Value = dataContract.Description;
            model.RenewableContract.Value = dataContract.RenewableContract;
            model.DueDateRenewingContract.Value = dataContract.DueDateRenewingContract;
            model.ProcedureCurrencyCode.Value = dataContract.ProcedureCurrencyCode;
            model.ExternalReferences.Value = dataContract.ExternalReferences;
            model.PublicScope.Value = dataContract.PublicScope;
            // The Accept flags are copied one by one, and none of them sets or clears another
            // here.
            model.AcceptAlternativeItems.Value = dataContract.AcceptAlternativeItems;
            model.AcceptBundleItems.Value = dataContract.AcceptBundleItems;
            model.AcceptExtraItems.Value = dataContract.AcceptExtraItems;
            model.AcceptPartialBids.Value = dataContract.AcceptPartialBids;
            model.AcceptSplitItems.Value = dataContract.AcceptSplitItems;
            model.AcceptVariantBids.Value = dataContract.AcceptVariantBids;
            model.AcceptVolumeDiscount.Value = dataContract.AcceptVolumeDiscount;
            model.AdditionalInformation.Value = dataContract.AdditionalInformation;
            model.AllowAuctionInfo.Value = dataContract.AllowAuctionInfo;
            model.AllowNegotiation.Value = dataContract.AllowNegotiation;
            model.AllowVisitsToThePlaceOfWork.Value = dataContract.AllowVisitsToThePlaceOfWork;
            model.AwardDecisioPublishingDate.Value = dataContract.AwardDecisioPublishingDate;
            model.AwardDecisionMeetingDate.Value = dataContract.AwardDecisionMeetingDate;
            model.AwardExpeditionDate.Value = dataContract.AwardExpeditionDate;
            model.AwardsByArticle.Value = dataContract.AwardsByArticle;
            model.ComplyWithMinimalPurchaseFromSmallProducers.Value = dataContract.ComplyWithMinimalPurchaseFromSmallProducers;
            model.ContractSignatureDate.Value = dataContract.ContractSignatureDate;
            model.ContractWarrantyApprovalDateAndContractExecutionStartDate.Value = dataContract.ContractWarrantyApprovalDateAndContractExecutionStartDate;
            model.ContractWarrantyDeliveryDate.Value = dataContract.ContractWarrantyDeliveryDate;
            model.CustomerCategoryCode.Value = dataContract.CustomerCategoryCode;
            // The deadlines are copied without any ordering check, so a deadline the service sends
            // before a related date reaches the model as it is.
            model.Deadline2ReplyClarificationsAboutFinalSpecs.Value = dataContract.Deadline2ReplyClarificationsAboutFinalSpecs;
            model.Deadline2SubmitClarificationsAboutFinalSpecs.Value = dataContract.Deadline2SubmitClarificationsAboutFinalSpecs;
            model.DeadlineForContractSubscription.Value = dataContract.DeadlineForContractSubscription;
            model.DeadlineToEvaluateInterestedSuppliers.Value = dataContract.DeadlineToEvaluateInterestedSuppliers;
            model.DeadlineToMakeAmendments.Value = dataContract.DeadlineToMakeAmendments;
            model.DeadlineToPublicateSMELimitationNotice.Value = dataContract.DeadlineToPublicateSMELimitationNotice;
            model.DeadlineToReplyClarificationsAboutDraftSpecifications.Value = dataContract.DeadlineToReplyClarificationsAboutDraftSpecifications;
            model.DeadlineToRequireSMELimitation.Value = dataContract.DeadlineToRequireSMELimitation;
            model.DeadlineToShowInterest.Value = dataContract.DeadlineToShowInterest;
            model.DeadlineToSubmitClarificationsAboutReplies.Value = dataContract.DeadlineToSubmitClarificationsAboutReplies;
            model.DeadlineToSubmitDocuments.Value = dataContract.DeadlineToSubmitDocuments;
            model.DeadlineToSubmitObjectionsToEvaluationReport.Value = dataContract.DeadlineToSubmitObjectionsToEvaluationReport;
            model.DeadlineToSubmitObjectionsToTheAccreditationReport.Value = dataContract.DeadlineToSubmitObjectionsToTheAccreditationReport;
            model.DeadlineToSubmitShortlistReportObjections.Value = dataContract.DeadlineToSubmitShortlistReportObjections;
            model.DefineAdvancedSettings.Value = dataContract.DefineAdvancedSettings;
            model.DeliveryExecutionEndDate.Value = dataContract.DeliveryExecutionEndDate;
            model.DeliveryExecutionStartDate.Value = dataContract.DeliveryExecutionStartDate;
            model.DocumentsTypeClass.Value = dataContract.DocumentsTypeClass;
            model.DraftDocumentsPublishingDate.Value = dataContract.DraftDocumentsPublishingDate;
            model.DueDateForReceivingObservations.Value = dataContract.DueDateForReceivingObservations;
            model.DueDateForReplyObservations.Value = dataContract.DueDateForReplyObservations;
            model.DueDateForVisits.Value = dataContract.DueDateForVisits;
            model.EligibilityDate.Value = dataContract.EligibilityDate;
            model.EvaluationReportPublishingDate.Value = dataContract.EvaluationReportPublishingDate;
            model.ExecutionOfContractTerm.Value = dataContract.ExecutionOfContractTerm;
            model.FinalSpecificationsPublishingDateEstimate.Value = dataContract.FinalSpecificationsPublishingDateEstimate;
            model.HasDocumentsTypeClass.Value = dataContract.HasDocumentsTypeClass;
            model.HasItemsNotRelatedToTheArticle.Value = dataContract.HasItemsNotRelatedToTheArticle;
            model.InternationalOfficialNoticeNumber.Value = dataContract.InternationalOfficialNoticeNumber;
            model.InternationalOfficialPublishingDate.Value = dataContract.InternationalOfficialPublishingDate;
            model.InvitationPublishingDate.Value = dataContract.InvitationPublishingDate;
            model.LegalAnnouncementPublishingDate.Value = dataContract.LegalAnnouncementPublishingDate;
            model.NationalOfficialNoticePlatform.Value = dataContract.NationalOfficialNoticePlatform;
            model.OfferAcceptancePublishingDate.Value = dataContract.OfferAcceptancePublishingDate;
            model.OfficialStartDateForSelectionProcess.Value = dataContract.OfficialStartDateForSelectionProcess;
            model.OpeningOfProposalsIsAPublicEvent.Value = dataContract.OpeningOfProposalsIsAPublicEvent;
            model.OpeningProposalsEventNotes.Value = dataContract.OpeningProposalsEventNotes;
            model.PaymentMethod.Value = dataContract.PaymentMethod;
            model.PaymentTerm.Value = dataContract.PaymentTerm;
            model.ProcessAssociatedWithSentenceT302.Value = dataContract.ProcessAssociatedWithSentenceT302;
            model.PublicAnnouncementForPreQualificationPublishingDate.Value = dataContract.PublicAnnouncementForPreQualificationPublishingDate;
            model.PublicAnnouncementPublishingDate.Value = dataContract.PublicAnnouncementPublishingDate;
            model.QualifyingRequirmentsReportPublishingDate.Value = dataContract.QualifyingRequirmentsReportPublishingDate;
            model.RepliesListPublishingDate.Value = dataContract.RepliesListPublishingDate;
            model.RequireSubmissionOfSamples.Value = dataContract.RequireSubmissionOfSamples;
            model.ResponsibleUserCode.Value = dataContract.ResponsibleUserCode;
            model.RiskAssessmentMeetingDate.Value = dataContract.RiskAssessmentMeetingDate;
            model.SampleSubmissionNotes.Value = dataContract.SampleSubmissionNotes;
            model.ShortlistApprovalDate.Value = dataContract.ShortlistApprovalDate;
            model.ShortlistReportPublishingDate.Value = dataContract.ShortlistReportPublishingDate;
            model.ShowAwardDetailsOnPublicSearch.Value = dataContract.ShowAwardDetailsOnPublicSearch;
            model.StartDateExecutionOfContract.Value = dataContract.StartDateExecutionOfContract;
            model.TargetDateForReplyRegistration.Value = dataContract.TargetDateForReplyRegistration;
            model.OriginBuyerCatalogName.Value = dataContract.OriginBuyerCatalogName;
            model.OriginBuyerCatalogId.Value = dataContract.OriginBuyerCatalogId;
            model.Integrate.Value = dataContract.Integrate;
            model.IntegrateNational.Value = dataContract.IntegrateNational;
            model.IntegrateInternational.Value = dataContract.IntegrateInternational;
            model.PublishReponsibleUserToContractNotice.Value = dataContract.PublishReponsibleUserToContractNotice;
            model.ExpectedAwardDate.Value = dataContract.ExpectedAwardDate;
            model.UnderRequestDataCreation.Value = dataContract.UnderRequestDataCreation;
            model.RequestPlatformPublishingDate.Value = dataContract.RequestPlatformPublishingDate;
            model.OriginatedFromBuyerCatalog.Value = dataContract.OriginatedFromBuyerCatalog;
            model.NationalOfficialPublishingDateBOEBOP.Value = dataContract.NationalOfficialPublishingDateBOEBOP;
            model.AuctionPublishingDate.Value = dataContract.AuctionPublishingDate;
            model.BidMaintenanceTerm.Value = dataContract.BidMaintenanceTerm;
            // QuestionnaireHTMLHash is copied as a value; it is not computed or compared against
            // any questionnaire here.
            model.QuestionnaireHTMLHash.Value = dataContract.QuestionnaireHTMLHash;
            model.OnlineNegotiation.Value = dataContract.OnlineNegotiation;
            model.TimeZone.Value = dataContract.TimeZone;
            model.ImportRequestLotsStatus.Value = dataContract.ImportRequestLotsStatus;
            // The model passed in is the one returned, so a caller that passed its own model can
            // ignore the result.
            return model;
        }

        // The procedure request as the service saves it (none for no model; part 024's procedure edit's buyer dossier edit dialog saves
        // it with its dossier's name and reference): the contract holds its unique identifier, name, reference, base state, show flags
        // and comments.
        public static ProcedureRequestDataContract Transform(this ProcedureRequestModel model)
        {
            // No model gives no contract, so the caller sends null rather than an empty request.
            if (model == null)
                return null;
            // Only seven members are sent. A model filled by the read overload above loses
            // everything else on the way back, so a contract built here carries, for example, no
            // Description, no dates and no financial settings.
            return new ProcedureRequestDataContract
            {
                UniqueIdentifier = model.UniqueIdentifier.Value,
                Name = model.Name.Value,
                Reference = model.Reference.Value,
                BaseState = model.BaseState.Value,
                ShowAdditionalInformation = model.ShowAdditionalInformation.Value,
                ShowSubmissionAlsoInPaper = model.ShowSubmissionAlsoInPaper.Value,
                ExternalComments = model.ExternalComments.Value,
            };
        }

        // The procedures that can be selected: added to the given list (a new one when none is given).
        public static NodeBase<ProcedureToSelectModelValueNode> Transform(
            NodeBase<ProcedureToSelectModelValueNode> models, CustomListDataContract<ProcedureToSelectDataContract> dataContracts)
        {
            // The list is extended, never cleared, so rows from an earlier call stay ahead of the
            // new ones.
            if (models == null)
                models = new NodeBase<ProcedureToSelectModelValueNode>();
            if (dataContracts == null)
                return models;
            // Transform(null, dataContract) resolves to the row overload below through the
            // contract's type, so each selectable procedure gets a fresh model.
            foreach (ProcedureToSelectDataContract dataContract in dataContracts)
                models.AddChildNode(new ProcedureToSelectModelValueNode(Transform(null, dataContract)));
            // Set after the rows are added, so the flag always follows this call's list; with a
            // null list the given flag stays as it was.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// Maps one selectable procedure. The contract is read with no null test, so it must be
        /// non-null; a null model is replaced by a new one.
        /// </summary>
        public static ProcedureToSelectModel Transform(ProcedureToSelectModel model, ProcedureToSelectDataContract dataContract)
        {
            if (model == null)
                model = new ProcedureToSelectModel();
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Description.Value = dataContract.Description;
            model.HelpMessage.Value = dataContract.HelpMessage;
            // WarningMessages and BlockerMessages are assigned as whole values, not entry by
            // entry, so the model holds whatever the contract gives, null included.
            model.WarningMessages.Value = dataContract.WarningMessages;
            model.BlockerMessages.Value = dataContract.BlockerMessages;
            model.EditRequest.Value = dataContract.EditRequest;
            model.CatalogName.Value = dataContract.CatalogName;
            return model;
        }

        // The reply options of a comparative analysis: added to the given list (a new one when none is given).
        public static NodeBase<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode> Transform(
            NodeBase<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode> models,
            CustomListDataContract<GetOptions4ComparativeAnalysisQueryResultSetDataContract> dataContracts)
        {
            // The list is extended and never cleared; with a null contract list it is returned
            // untouched, flag included.
            if (models == null)
                models = new NodeBase<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            // Each option row is mapped by the row overload below, with a null model so that a new
            // model is made per row.
            foreach (GetOptions4ComparativeAnalysisQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new GetOptions4ComparativeAnalysisQueryResultSetModelValueNode(Transform(null, dataContract)));
            // The service's HasMoreEntities is copied after the rows are added, so the flag
            // describes the page just read.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// Maps one comparative analysis option. The contract is read with no null test, so it must
        /// be non-null. All twenty members are overwritten, nulls included.
        /// </summary>
        public static GetOptions4ComparativeAnalysisQueryResultSetModel Transform(
            GetOptions4ComparativeAnalysisQueryResultSetModel model, GetOptions4ComparativeAnalysisQueryResultSetDataContract dataContract)
        {
            if (model == null)
                model = new GetOptions4ComparativeAnalysisQueryResultSetModel();
            // The inclusion, selection and kind flags (reply analysis, comparative analysis,
            // counter proposal, external proposal) are copied separately; none is derived from
            // another here.
            model.IsIncluded.Value = dataContract.IsIncluded;
            model.CompanyCode.Value = dataContract.CompanyCode;
            model.SupplierEvaluation.Value = dataContract.SupplierEvaluation;
            model.IsReplyAnalysis.Value = dataContract.IsReplyAnalysis;
            model.IsComparativeAnalysis.Value = dataContract.IsComparativeAnalysis;
            model.IsCounterProposal.Value = dataContract.IsCounterProposal;
            model.IsExternalProposal.Value = dataContract.IsExternalProposal;
            model.ReplyAnalysisReference.Value = dataContract.ReplyAnalysisReference;
            model.ReplySubmissionDate.Value = dataContract.ReplySubmissionDate;
            model.DirectInvitation.Value = dataContract.DirectInvitation;
            model.GlobalValue.Value = dataContract.GlobalValue;
            model.IsSelected.Value = dataContract.IsSelected;
            model.QualificationState.Value = dataContract.QualificationState;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.LotAssessmentState.Value = dataContract.LotAssessmentState;
            model.ClassName.Value = dataContract.ClassName;
            model.InvalidatedByAmendment.Value = dataContract.InvalidatedByAmendment;
            model.CompanyName.Value = dataContract.CompanyName;
            model.ProcedureReplyUniqueIdentifier.Value = dataContract.ProcedureReplyUniqueIdentifier;
            model.ReplyAnalysisUniqueIdentifier.Value = dataContract.ReplyAnalysisUniqueIdentifier;
            return model;
        }

        // The closed user tasks of a request: added to the given list (a new one when none is given).
        public static NodeBase<UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode> Transform(
            NodeBase<UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode> models,
            CustomListDataContract<UserTaskWithBusinessTypeAndStateClosedQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            if (models == null)
                models = new NodeBase<UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (UserTaskWithBusinessTypeAndStateClosedQueryResultSetDataContract dataContract in dataContracts)
            {
                // Each row gets its own new model inside the loop rather than through a row
                // overload, and only PerformerCode and TaskCode are copied onto it.
                UserTaskWithBusinessTypeAndStateClosedQueryResultSetModel model = new UserTaskWithBusinessTypeAndStateClosedQueryResultSetModel();
            model.PerformerCode.Value = dataContract.PerformerCode;
            model.TaskCode.Value = dataContract.TaskCode;
                models.AddChildNode(new UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode(model));
            }
            // The flag is taken from the service after the loop, so a reused list shows the last
            // page's flag.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The buyer catalogs found: added to the given list (a new one when none is given).
        public static NodeBase<BuyerCatalogSimpleSearchQueryResultSetModelValueNode> Transform(
            NodeBase<BuyerCatalogSimpleSearchQueryResultSetModelValueNode> models,
            CustomListDataContract<BuyerCatalogSimpleSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched, flag
            // included.
            if (models == null)
                models = new NodeBase<BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (BuyerCatalogSimpleSearchQueryResultSetDataContract dataContract in dataContracts)
            {
                // A fresh model per row carries only the catalogue's Id and CatalogTitle.
                BuyerCatalogSimpleSearchQueryResultSetModel model = new BuyerCatalogSimpleSearchQueryResultSetModel();
            model.Id.Value = dataContract.Id;
            model.CatalogTitle.Value = dataContract.CatalogTitle;
                models.AddChildNode(new BuyerCatalogSimpleSearchQueryResultSetModelValueNode(model));
            }
            // The service's HasMoreEntities is copied after the rows, as in the other search
            // lists.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The user tasks of an object: added to the given list (a new one when none is given).
        public static NodeBase<GetUserTaskByObjectKeyQueryResultSetModelValueNode> Transform(
            NodeBase<GetUserTaskByObjectKeyQueryResultSetModelValueNode> models,
            CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            if (models == null)
                models = new NodeBase<GetUserTaskByObjectKeyQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetUserTaskByObjectKeyQueryResultSetDataContract dataContract in dataContracts)
            {
                // Each task row is built inline, with a new model whose first three members are
                // copied as they come.
                GetUserTaskByObjectKeyQueryResultSetModel model = new GetUserTaskByObjectKeyQueryResultSetModel();
            model.TaskId.Value = dataContract.TaskId;
            model.TaskSubject.Value = dataContract.TaskSubject;
            model.LimitDate.Value = dataContract.LimitDate;
                // TaskState and TaskPriority are cast to int, so the model holds each one's
                // numeric value instead of the contract's own type. For example, a state whose
                // underlying value is 2 is stored as 2.
                model.TaskState.Value = (int)dataContract.TaskState;
                model.TaskPriority.Value = (int)dataContract.TaskPriority;
                models.AddChildNode(new GetUserTaskByObjectKeyQueryResultSetModelValueNode(model));
            }
            // The flag is set after the loop from the service's HasMoreEntities.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The lots of a procedure request: added to the given list (a new one when none is given).
        public static NodeBase<GetProcedureRequestLotsQueryResultSetModelValueNode> Transform(
            NodeBase<GetProcedureRequestLotsQueryResultSetModelValueNode> models,
            CustomListDataContract<AlneDex.Services.Marketplace.Contracts.GetProcedureRequestLotsQueryResultSetDataContract> dataContracts)
        {
            // The lot contract type sits in the Contracts namespace rather than Tendering, so it
            // is written in full here and in the loop.
            if (models == null)
                models = new NodeBase<GetProcedureRequestLotsQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (AlneDex.Services.Marketplace.Contracts.GetProcedureRequestLotsQueryResultSetDataContract dataContract in dataContracts)
            {
                // Each lot row is a new model that carries only its Identifier and Name.
                GetProcedureRequestLotsQueryResultSetModel model = new GetProcedureRequestLotsQueryResultSetModel();
            model.Identifier.Value = dataContract.Identifier;
            model.Name.Value = dataContract.Name;
                models.AddChildNode(new GetProcedureRequestLotsQueryResultSetModelValueNode(model));
            }
            // The service's flag is copied after the rows are added.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The suppliers interested in a request: added to the given list (a new one when none is given).
        public static NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode> Transform(
            NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode> models,
            CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            if (models == null)
                models = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetRequestInterestedSuppliersQueryResultSetDataContract dataContract in dataContracts)
            {
                // A new model per interested supplier carries eleven members: the company, the
                // first and last viewer with their dates, the last attached message and the custom
                // contact details.
                GetRequestInterestedSuppliersQueryResultSetModel model = new GetRequestInterestedSuppliersQueryResultSetModel();
            model.CompanyCode.Value = dataContract.CompanyCode;
            model.Name.Value = dataContract.Name;
            model.FirstViewerDate.Value = dataContract.FirstViewerDate;
            model.LastAttachedMessage.Value = dataContract.LastAttachedMessage;
            model.FirstViewerUserCode.Value = dataContract.FirstViewerUserCode;
            model.FirstViewerUserName.Value = dataContract.FirstViewerUserName;
            model.LastViewerUserCode.Value = dataContract.LastViewerUserCode;
            model.LastViewerUserName.Value = dataContract.LastViewerUserName;
            model.LastViewerDate.Value = dataContract.LastViewerDate;
            model.CustomEmailAddress.Value = dataContract.CustomEmailAddress;
            model.CustomMobilePhone.Value = dataContract.CustomMobilePhone;
                models.AddChildNode(new GetRequestInterestedSuppliersQueryResultSetModelValueNode(model));
            }
            // The flag is copied after the rows, so it describes this page.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The receipts found: added to the given list (a new one when none is given), which says whether the service holds more.
        public static NodeBase<GeneralReceiptSearchQueryResultSetModelValueNode> Transform(
            NodeBase<GeneralReceiptSearchQueryResultSetModelValueNode> models,
            CustomListDataContract<GeneralReceiptSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched, flag
            // included.
            if (models == null)
                models = new NodeBase<GeneralReceiptSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GeneralReceiptSearchQueryResultSetDataContract dataContract in dataContracts)
            {
                // A new model per receipt carries its eight members as the service sends them,
                // CreatedDate included, without conversion.
                GeneralReceiptSearchQueryResultSetModel model = new GeneralReceiptSearchQueryResultSetModel();
            model.ReceiptId.Value = dataContract.ReceiptId;
            model.DocumentReference.Value = dataContract.DocumentReference;
            model.DocumentType.Value = dataContract.DocumentType;
            model.EventType.Value = dataContract.EventType;
            model.UserCreator.Value = dataContract.UserCreator;
            model.CompanyCreator.Value = dataContract.CompanyCreator;
            model.CompanyDestination.Value = dataContract.CompanyDestination;
            model.CreatedDate.Value = dataContract.CreatedDate;
                models.AddChildNode(new GeneralReceiptSearchQueryResultSetModelValueNode(model));
            }
            // The flag is set after the loop from HasMoreEntities.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // An opportunity dossier: the data contract's values set on the given model (a new one when none is given).
        public static OpportunityDossierModel Transform(OpportunityDossierModel model, OpportunityDossierDataContract dataContract)
        {
            // The contract is read with no null test, so it must be non-null; only a null model is
            // replaced by a new one.
            if (model == null)
                model = new OpportunityDossierModel();
            // The eleven members are overwritten, nulls included. BaseState, ManualStateOverride
            // and BaseStateOverride are copied side by side, and no state is worked out from the
            // override here.
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.PPI.Value = dataContract.PPI;
            model.Name.Value = dataContract.Name;
            model.InterestState.Value = dataContract.InterestState;
            model.Source.Value = dataContract.Source;
            model.ConfirmedInterestInReplying.Value = dataContract.ConfirmedInterestInReplying;
            model.BaseState.Value = dataContract.BaseState;
            model.ManualStateOverride.Value = dataContract.ManualStateOverride;
            model.BaseStateOverride.Value = dataContract.BaseStateOverride;
            model.StateLabel.Value = dataContract.StateLabel;
            model.ContractingEntityCode.Value = dataContract.ContractingEntityCode;
            return model;
        }

        // A buyer catalogue: the data contract's values set on the given model (a new one when none is given).
        public static BuyerCatalogModel Transform(BuyerCatalogModel model, BuyerCatalogDataContract dataContract)
        {
            // The contract is read with no null test, so it must be non-null; a null model is
            // replaced by a new one.
            if (model == null)
                model = new BuyerCatalogModel();
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.CatalogTitle.Value = dataContract.CatalogTitle;
            model.CatalogType.Value = dataContract.CatalogType;
            model.SelectedMainCategory.Value = dataContract.SelectedMainCategory;
            model.CompanyCreationCode.Value = dataContract.CompanyCreationCode;
            model.BaseState.Value = dataContract.BaseState;
            model.StartDate.Value = dataContract.StartDate;
            model.EndDate.Value = dataContract.EndDate;
            model.IsEndDateRenewable.Value = dataContract.IsEndDateRenewable;
            model.DueDateForRenew.Value = dataContract.DueDateForRenew;
            model.HasLimitedQuantities.Value = dataContract.HasLimitedQuantities;
            // The virtual category is converted by the categories adapter, with the model's
            // current value passed in and the result stored back.
            model.VirtualCategory.Value = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value, dataContract.VirtualCategory);
            // The typed null picks the lots overload below and makes it start a fresh list, so the
            // model's lots are replaced rather than extended. A contract without lots still gives
            // an empty list, not null.
            model.Lots.Value = Transform(null as NodeBase<LotModelValueNode>, dataContract.Lots);
            // The supplier data list is replaced by a new, empty one before the contract's
            // suppliers are checked, so a contract without supplier data leaves an empty list and
            // never an old one.
            model.CatalogSupplierData.Value = new NodeBase<CatalogSupplierDataModelValueNode>();
            if (dataContract.CatalogSupplierData != null)
            {
                // Each supplier gets a new model holding its party id and its own fresh lots list,
                // which is built the same way as the catalogue's lots.
                foreach (CatalogSupplierDataDataContract supplier in dataContract.CatalogSupplierData)
                {
                    CatalogSupplierDataModel supplierModel = new CatalogSupplierDataModel();
                    supplierModel.SupplierPartyId.Value = supplier.SupplierPartyId;
                    supplierModel.LotsDataSource.Value = Transform(null as NodeBase<LotModelValueNode>, supplier.LotsDataSource);
                    // Suppliers are appended to the list made just above, in the order the service
                    // sends them.
                    model.CatalogSupplierData.Value.AddChildNode(new CatalogSupplierDataModelValueNode(supplierModel));
                }
            }
            return model;
        }

        // The replies of the delivery panel: a node per reply added to the given list (a new one when none is given), with its lots and
        // the actions it offers.
        public static NodeBase<ProposalDeliveryModelValueNode> Transform(NodeBase<ProposalDeliveryModelValueNode> models, CustomListDataContract<ProposalDeliveryDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            if (models == null)
                models = new NodeBase<ProposalDeliveryModelValueNode>();
            if (dataContracts == null)
                return models;
            // Unlike the search lists, HasMoreChildNodes is never set here, so the given list's
            // flag stays as it was.
            foreach (ProposalDeliveryDataContract dataContract in dataContracts)
            {
                // Each reply gets a new model, so the lots and actions added below start from that
                // model's own fields.
                ProposalDeliveryModel model = new ProposalDeliveryModel();
            model.Id.Value = dataContract.Id;
            model.Name.Value = dataContract.Name;
            model.Reference.Value = dataContract.Reference;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.ReplyType.Value = dataContract.ReplyType;
            model.TotalValue.Value = dataContract.TotalValue;
            model.State.Value = dataContract.State;
            model.BaseState.Value = dataContract.BaseState;
            model.SubmissionType.Value = dataContract.SubmissionType;
            model.SubmissionDateTime.Value = dataContract.SubmissionDateTime;
            model.ContractNoticeVersion.Value = dataContract.ContractNoticeVersion;
            model.ReplyVersion.Value = dataContract.ReplyVersion;
            model.StateLabel.Value = dataContract.StateLabel;
            model.ActionsEnabled.Value = dataContract.ActionsEnabled;
            model.SelectedAction.Value = dataContract.SelectedAction;
            model.HasUnappliedAmendments.Value = dataContract.HasUnappliedAmendments;
                // The new model's own Lots value is passed to the lots overload, which adds to it,
                // or makes a list when it is null, and the result is stored back.
                model.Lots.Value = Transform(model.Lots.Value, dataContract.Lots);
                // Each action contract is wrapped as it is in a DeliveryActionsValueNode, with no
                // model conversion. It is added to the new model's AvailableActions value, which
                // is dereferenced without a test and so must already be a list.
                if (dataContract.AvailableActions != null)
                    foreach (DeliveryActionsDataContract action in dataContract.AvailableActions)
                        model.AvailableActions.Value.AddChildNode(new DeliveryActionsValueNode(action));
                // Replies are appended in service order, each with its lots and actions already
                // attached.
                models.AddChildNode(new ProposalDeliveryModelValueNode(model));
            }
            return models;
        }

        // The replies of the delivery panel as the service takes them back, each with the action chosen for it.
        public static CustomListDataContract<ProposalDeliveryDataContract> Transform(NodeBase<ProposalDeliveryModelValueNode> models)
        {
            // The result list exists before the null test, so no models give an empty contract
            // list, never null.
            var dataContracts = new CustomListDataContract<ProposalDeliveryDataContract>();
            if (models == null)
                return dataContracts;
            // Nodes are read in list order, so the contracts keep the order of the replies on
            // screen.
            foreach (ProposalDeliveryModelValueNode node in models)
            {
                // A node without a value is skipped instead of sending an empty reply. A list of
                // three nodes with one empty value gives two contracts.
                if (node.Value == null)
                    continue;
                // Only the sixteen scalar members are sent back, SelectedAction among them. Lots
                // and AvailableActions stay on the model.
                dataContracts.Add(new ProposalDeliveryDataContract
                {
                    Id = node.Value.Id.Value,
                    Name = node.Value.Name.Value,
                    Reference = node.Value.Reference.Value,
                    UniqueIdentifier = node.Value.UniqueIdentifier.Value,
                    ReplyType = node.Value.ReplyType.Value,
                    TotalValue = node.Value.TotalValue.Value,
                    State = node.Value.State.Value,
                    BaseState = node.Value.BaseState.Value,
                    SubmissionType = node.Value.SubmissionType.Value,
                    SubmissionDateTime = node.Value.SubmissionDateTime.Value,
                    ContractNoticeVersion = node.Value.ContractNoticeVersion.Value,
                    ReplyVersion = node.Value.ReplyVersion.Value,
                    StateLabel = node.Value.StateLabel.Value,
                    ActionsEnabled = node.Value.ActionsEnabled.Value,
                    SelectedAction = node.Value.SelectedAction.Value,
                    HasUnappliedAmendments = node.Value.HasUnappliedAmendments.Value
                });
            }
            // The list holds one contract for each node that had a value.
            return dataContracts;
        }

        // The documents of a document group as the service takes them (part 024's reply envelope adds them to an envelope item).
        public static CustomListDataContract<DocumentGroupDocumentDataContract> Transform(NodeBase<DocumentGroupDocumentModelValueNode> models)
        {
            // The result list exists before the null test, so no models give an empty list rather
            // than null.
            var dataContracts = new CustomListDataContract<DocumentGroupDocumentDataContract>();
            if (models == null)
                return dataContracts;
            foreach (DocumentGroupDocumentModelValueNode node in models)
            {
                // Nodes without a value are skipped, so only filled documents reach the service.
                if (node.Value == null)
                    continue;
                // Each document is sent with four members, DocumentId, DetailId, Name and
                // Description, in node order.
                dataContracts.Add(new DocumentGroupDocumentDataContract
                {
                    DocumentId = node.Value.DocumentId.Value,
                    DetailId = node.Value.DetailId.Value,
                    Name = node.Value.Name.Value,
                    Description = node.Value.Description.Value
                });
            }
            return dataContracts;
        }

        // Lots: a node per lot added to the given list (a new one when none is given).
        public static NodeBase<LotModelValueNode> Transform(this NodeBase<LotModelValueNode> models, CustomListDataContract<LotDataContract> dataContracts)
        {
            // Being an extension on the lots list, this is the overload that the catalogue adapter
            // above reaches with a typed null, which makes it return a fresh list.
            if (models == null)
                models = new NodeBase<LotModelValueNode>();
            // A null contract list returns the list as given, or the new empty one, so callers
            // never get null back.
            if (dataContracts == null)
                return models;
            foreach (LotDataContract dataContract in dataContracts)
            {
                // Each lot gets a new model that carries five members, including its LotReplied
                // flag and its small-company limit.
                LotModel model = new LotModel();
            model.Identifier.Value = dataContract.Identifier;
            model.Name.Value = dataContract.Name;
            model.SelectedMainCategory.Value = dataContract.SelectedMainCategory;
            model.LotReplied.Value = dataContract.LotReplied;
            model.LimitRepliesToSmallCompanies.Value = dataContract.LimitRepliesToSmallCompanies;
                // Lots are appended after any already in the list, and no HasMoreChildNodes flag
                // is set.
                models.AddChildNode(new LotModelValueNode(model));
            }
            return models;
        }

        // An envelope's notes: a node per note added to the given list (a new one when none is given).
        public static NodeBase<InboxEnvelopeNoteModelValueNode> Transform(NodeBase<InboxEnvelopeNoteModelValueNode> models, CustomListDataContract<InboxEnvelopeNoteDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            if (models == null)
                models = new NodeBase<InboxEnvelopeNoteModelValueNode>();
            if (dataContracts == null)
                return models;
            // Each note goes through the note overload below with a null model. A null element in
            // the contract list therefore gives a node holding null, because that overload returns
            // the model it was given when the contract is null.
            foreach (InboxEnvelopeNoteDataContract dataContract in dataContracts)
                models.AddChildNode(new InboxEnvelopeNoteModelValueNode(Transform((InboxEnvelopeNoteModel)null, dataContract)));
            return models;
        }

        // A note of an envelope: into the given model (a new one when none is given).
        public static InboxEnvelopeNoteModel Transform(InboxEnvelopeNoteModel model, InboxEnvelopeNoteDataContract dataContract)
        {
            // The contract is tested before any model is made, so a call with no model and no
            // contract returns null, whereas the search row adapters further down return a new,
            // empty model for the same call.
            if (dataContract == null)
                return model;
            // Reached only with a contract, so a null model is replaced and all five members are
            // filled.
            if (model == null)
                model = new InboxEnvelopeNoteModel();
            model.Id.Value = dataContract.Id;
            model.InboxEnvelopeNotesId.Value = dataContract.InboxEnvelopeNotesId;
            model.Content.Value = dataContract.Content;
            model.EffectiveDateTime.Value = dataContract.EffectiveDateTime;
            model.RoleName.Value = dataContract.RoleName;
            return model;
        }

        // An envelope's non-compliances: a node per non-compliance added to the given list (a new one when none is given).
        public static NodeBase<InboxEnvelopeNonComplianceModelValueNode> Transform(NodeBase<InboxEnvelopeNonComplianceModelValueNode> models, CustomListDataContract<InboxEnvelopeNonComplianceDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            if (models == null)
                models = new NodeBase<InboxEnvelopeNonComplianceModelValueNode>();
            if (dataContracts == null)
                return models;
            // As with the notes, a null element gives a node holding null, since the
            // non-compliance overload below returns its null model for a null contract.
            foreach (InboxEnvelopeNonComplianceDataContract dataContract in dataContracts)
                models.AddChildNode(new InboxEnvelopeNonComplianceModelValueNode(Transform((InboxEnvelopeNonComplianceModel)null, dataContract)));
            return models;
        }

        // A non-compliance of an envelope: into the given model (a new one when none is given).
        public static InboxEnvelopeNonComplianceModel Transform(InboxEnvelopeNonComplianceModel model, InboxEnvelopeNonComplianceDataContract dataContract)
        {
            // The contract is tested first, so no model and no contract give null back.
            if (dataContract == null)
                return model;
            if (model == null)
                model = new InboxEnvelopeNonComplianceModel();
            model.Id.Value = dataContract.Id;
            model.InboxEnvelopeNonCompliancesId.Value = dataContract.InboxEnvelopeNonCompliancesId;
            model.NonComplianceType.Value = dataContract.NonComplianceType;
            model.OtherNonCompliance.Value = dataContract.OtherNonCompliance;
            model.Notes.Value = dataContract.Notes;
            model.UserCode.Value = dataContract.UserCode;
            return model;
        }

        // A non-compliance of an envelope, as the service takes it (none for no model).
        public static InboxEnvelopeNonComplianceDataContract Transform(InboxEnvelopeNonComplianceModel model)
        {
            // No model gives no contract, so nothing is sent for an empty slot.
            if (model == null)
                return null;
            // A model without an Id is sent with 0 through the ?? operator, while
            // InboxEnvelopeNonCompliancesId and the other members keep their values, nulls
            // included.
            return new InboxEnvelopeNonComplianceDataContract
            {
                Id = model.Id.Value ?? 0,
                InboxEnvelopeNonCompliancesId = model.InboxEnvelopeNonCompliancesId.Value,
                NonComplianceType = model.NonComplianceType.Value,
                OtherNonCompliance = model.OtherNonCompliance.Value,
                Notes = model.Notes.Value,
                UserCode = model.UserCode.Value
            };
        }

        // The user's tasks of a page of the user task search: added to the given list (a new one when none is given).
        public static NodeBase<UserTaskSearchQueryResultSetModelValueNode> Transform(
            NodeBase<UserTaskSearchQueryResultSetModelValueNode> models,
            CustomListDataContract<UserTaskSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            if (models == null)
                models = new NodeBase<UserTaskSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (UserTaskSearchQueryResultSetDataContract dataContract in dataContracts)
            {
                // A new model per task carries its six members, Url and EditorType included, as
                // the service sends them.
                UserTaskSearchQueryResultSetModel model = new UserTaskSearchQueryResultSetModel();
            model.TaskCode.Value = dataContract.TaskCode;
            model.Subject.Value = dataContract.Subject;
            model.TaskState.Value = dataContract.TaskState;
            model.LimitDate.Value = dataContract.LimitDate;
            model.EditorType.Value = dataContract.EditorType;
            model.Url.Value = dataContract.Url;
                models.AddChildNode(new UserTaskSearchQueryResultSetModelValueNode(model));
            }
            // The flag is copied after the loop, so a reused list shows the last page's flag.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The user's processes of a page of the process instance search (the start date as the current culture writes it): added to
        // the given list (a new one when none is given).
        public static NodeBase<ProcessInstanceSearchQueryResultSetModelValueNode> Transform(
            NodeBase<ProcessInstanceSearchQueryResultSetModelValueNode> models,
            CustomListDataContract<ProcessInstanceSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched, flag
            // included.
            if (models == null)
                models = new NodeBase<ProcessInstanceSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ProcessInstanceSearchQueryResultSetDataContract dataContract in dataContracts)
            {
                // The process code, name and state are copied as they come; only the start date is
                // converted.
                ProcessInstanceSearchQueryResultSetModel model = new ProcessInstanceSearchQueryResultSetModel();
            model.ProcessCode.Value = dataContract.ProcessCode;
            model.ProcessName.Value = dataContract.ProcessName;
            model.ProcessState.Value = dataContract.ProcessState;
                // The ?. operator keeps a missing start date as null. A present one becomes text
                // in the "g" format, the culture's short date followed by its short time, so the
                // same instant reads differently under different current cultures. The model holds
                // that text, not a date.
                model.StartDate.Value = dataContract.StartDate?.ToString("g", System.Globalization.CultureInfo.CurrentCulture);
                models.AddChildNode(new ProcessInstanceSearchQueryResultSetModelValueNode(model));
            }
            // The flag is taken from the service after the rows are added.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The actions made on an inbox envelope: added to the given list (a new one when none is given).
        public static NodeBase<InboxEnvelopeActionModelValueNode> Transform(
            NodeBase<InboxEnvelopeActionModelValueNode> models,
            CustomListDataContract<InboxEnvelopeActionDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            if (models == null)
                models = new NodeBase<InboxEnvelopeActionModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (InboxEnvelopeActionDataContract dataContract in dataContracts)
            {
                // A new model per action carries its date, role name and description, without
                // conversion.
                InboxEnvelopeActionModel model = new InboxEnvelopeActionModel();
            model.EffectiveDateTime.Value = dataContract.EffectiveDateTime;
            model.RoleName.Value = dataContract.RoleName;
            model.Description.Value = dataContract.Description;
                models.AddChildNode(new InboxEnvelopeActionModelValueNode(model));
            }
            // The flag is copied after the loop, so it follows the page just read.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The comparative evaluations found by the search: a node each added to the given list (a new one when none is given); the
        // list says whether the service holds more.
        public static NodeBase<ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode> models, CustomListDataContract<ComparativeEvaluationIndexedSearchQueryResultSetDataContract> dataContracts)
        {
            // The ?? operator does the same as the if statements of the earlier adapters: a null
            // list becomes a new one.
            models = models ?? new NodeBase<ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ComparativeEvaluationIndexedSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            // Set only when the contract list exists, after its rows are added.
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// The model is made before the contract is checked, so a null contract gives a new, empty
        /// row model, not null. This differs from the note and envelope adapters.
        /// </summary>
        public static ComparativeEvaluationIndexedSearchQueryResultSetModel Transform(ComparativeEvaluationIndexedSearchQueryResultSetModel model, ComparativeEvaluationIndexedSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new ComparativeEvaluationIndexedSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Name.Value = dataContract.Name;
            model.BaseState.Value = dataContract.BaseState;
            model.PPI.Value = dataContract.PPI;
            return model;
        }

        // The criteria of the comparative evaluation search put into the model (a new model when none is given).
        public static ComparativeEvaluationIndexedSearchQueryParametersModel Transform(ComparativeEvaluationIndexedSearchQueryParametersModel model, ComparativeEvaluationIndexedSearchQueryParametersDataContract dataContract)
        {
            // A null model is replaced first, so even a null contract gives a criteria model back.
            model = model ?? new ComparativeEvaluationIndexedSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            // The eight criteria are overwritten, nulls included; none is given a default here.
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Name.Value = dataContract.Name;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The evaluation sheets found by the search: a node each added to the given list (a new one when none is given); the
        // list says whether the service holds more.
        public static NodeBase<EvaluationSheetIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<EvaluationSheetIndexedSearchQueryResultSetModelValueNode> models, CustomListDataContract<EvaluationSheetIndexedSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            models = models ?? new NodeBase<EvaluationSheetIndexedSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (EvaluationSheetIndexedSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new EvaluationSheetIndexedSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// A null contract still returns a model, because the model is made first; only four
        /// members are copied.
        /// </summary>
        public static EvaluationSheetIndexedSearchQueryResultSetModel Transform(EvaluationSheetIndexedSearchQueryResultSetModel model, EvaluationSheetIndexedSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new EvaluationSheetIndexedSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Name.Value = dataContract.Name;
            model.BaseState.Value = dataContract.BaseState;
            model.PPI.Value = dataContract.PPI;
            return model;
        }

        // The awards found by the search: a node each added to the given list (a new one when none is given); the list says whether
        // the service holds more.
        public static NodeBase<AwardSearchQueryResultSetModelValueNode> Transform(NodeBase<AwardSearchQueryResultSetModelValueNode> models, CustomListDataContract<AwardSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched, flag
            // included.
            models = models ?? new NodeBase<AwardSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (AwardSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new AwardSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// A null contract gives a new, empty award row, not null. Six members are copied, the two
        /// references among them.
        /// </summary>
        public static AwardSearchQueryResultSetModel Transform(AwardSearchQueryResultSetModel model, AwardSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new AwardSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.BuyerDossierReference.Value = dataContract.BuyerDossierReference;
            model.RequestReference.Value = dataContract.RequestReference;
            model.StateLabel.Value = dataContract.StateLabel;
            model.BaseState.Value = dataContract.BaseState;
            model.PPI.Value = dataContract.PPI;
            return model;
        }

        // The criteria of the award search put into the model (a new model when none is given).
        public static AwardSearchQueryParametersModel Transform(AwardSearchQueryParametersModel model, AwardSearchQueryParametersDataContract dataContract)
        {
            // The model is made before the contract is checked; a null contract gives an empty
            // criteria model.
            model = model ?? new AwardSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            // Each of the nine criteria overwrites the model's value; a null on the contract
            // clears the matching criterion.
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.BuyerDossierUniqueIdentifier.Value = dataContract.BuyerDossierUniqueIdentifier;
            model.RequestUniqueIdentifier.Value = dataContract.RequestUniqueIdentifier;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The criteria of the evaluation sheet search put into the model (a new model when none is given).
        public static EvaluationSheetIndexedSearchQueryParametersModel Transform(EvaluationSheetIndexedSearchQueryParametersModel model, EvaluationSheetIndexedSearchQueryParametersDataContract dataContract)
        {
            // A null model is replaced first, so a null contract gives an empty criteria model.
            model = model ?? new EvaluationSheetIndexedSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Name.Value = dataContract.Name;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The buyer catalogues found by the search: a node each added to the given list (a new one when none is given); the list says
        // whether the service holds more.
        public static NodeBase<BuyerCatalogIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<BuyerCatalogIndexedSearchQueryResultSetModelValueNode> models, CustomListDataContract<BuyerCatalogIndexedSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            models = models ?? new NodeBase<BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (BuyerCatalogIndexedSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new BuyerCatalogIndexedSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // A catalogue found: its type and state as the names the screen's sentences end with.
        public static BuyerCatalogIndexedSearchQueryResultSetModel Transform(BuyerCatalogIndexedSearchQueryResultSetModel model, BuyerCatalogIndexedSearchQueryResultSetDataContract dataContract)
        {
            // The model is made before the contract is checked, so a null contract gives an empty
            // row.
            model = model ?? new BuyerCatalogIndexedSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.Id.Value = dataContract.Id;
            model.CatalogReference.Value = dataContract.CatalogReference;
            model.CatalogTitle.Value = dataContract.CatalogTitle;
            // The ?. operator keeps a missing type or state as null. A present one becomes its
            // ToString text, so the model holds text rather than the contract's own type.
            model.CatalogType.Value = dataContract.CatalogType?.ToString();
            model.State.Value = dataContract.State?.ToString();
            model.MainCategoryCode.Value = dataContract.MainCategoryCode;
            model.MainCategoryTypeCode.Value = dataContract.MainCategoryTypeCode;
            // IsOwner is copied as it comes; nothing here works it out from the company codes.
            model.IsOwner.Value = dataContract.IsOwner;
            return model;
        }

        // The criteria of the buyer catalogue search put into the model (a new model when none is given).
        public static BuyerCatalogIndexedSearchQueryParametersModel Transform(BuyerCatalogIndexedSearchQueryParametersModel model, BuyerCatalogIndexedSearchQueryParametersDataContract dataContract)
        {
            // A null model is replaced first, so a null contract still gives a criteria model.
            model = model ?? new BuyerCatalogIndexedSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            // The fourteen criteria are copied one to one. CatalogType and State keep the
            // contract's own values here, with no text conversion like the one in the row adapter
            // above.
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.CatalogTitle.Value = dataContract.CatalogTitle;
            model.CatalogReference.Value = dataContract.CatalogReference;
            model.MainCategoryCPV.Value = dataContract.MainCategoryCPV;
            model.MainCategoryCALVALIO.Value = dataContract.MainCategoryCALVALIO;
            model.SupplierName.Value = dataContract.SupplierName;
            model.ContractingAuthName.Value = dataContract.ContractingAuthName;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.CatalogType.Value = dataContract.CatalogType;
            model.State.Value = dataContract.State;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The catalogue types offered: a non-empty list replaces the node with a new one holding a node per type; a null or empty
        // list leaves the node as it is (a new node when it is null).
        public static NodeBase<BuyerCatalogTypeValueNode> Transform(NodeBase<BuyerCatalogTypeValueNode> list, CustomListDataContract<BuyerCatalogTypeDataContract> dataContracts)
        {
            // The null test runs first, so a null list is replaced by an empty one even when the
            // contract list is empty too.
            list = list ?? new NodeBase<BuyerCatalogTypeValueNode>();
            // A null or empty contract list returns the list as it was, so existing types are
            // kept. A list holding three types read against an empty contract list still holds
            // three.
            if (dataContracts == null || dataContracts.Count == 0)
                return list;
            // A non-empty contract list replaces the list with a new object, and the given list is
            // not changed, so callers must use the return value. A given list of three types read
            // against two contracts returns a new list of two, while the old one still holds
            // three.
            list = new NodeBase<BuyerCatalogTypeValueNode>();
            // The flag is set on the new list before any types are added.
            list.HasMoreChildNodes = dataContracts.HasMoreEntities;
            foreach (BuyerCatalogTypeDataContract value in dataContracts)
                list.AddChildNode(new BuyerCatalogTypeValueNode(value));
            return list;
        }

        // The supplier evaluations found by the search: a node each added to the given list (a new one when none is given); the list
        // says whether the service holds more.
        public static NodeBase<SupplierEvaluationIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<SupplierEvaluationIndexedSearchQueryResultSetModelValueNode> models, CustomListDataContract<SupplierEvaluationIndexedSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            models = models ?? new NodeBase<SupplierEvaluationIndexedSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (SupplierEvaluationIndexedSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new SupplierEvaluationIndexedSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// A null contract gives a new, empty row. Seven members are copied, EvaluationLocation and
        /// DocumentUniqueIdentifier among them.
        /// </summary>
        public static SupplierEvaluationIndexedSearchQueryResultSetModel Transform(SupplierEvaluationIndexedSearchQueryResultSetModel model, SupplierEvaluationIndexedSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new SupplierEvaluationIndexedSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.Name.Value = dataContract.Name;
            model.RequestName.Value = dataContract.RequestName;
            model.DocumentUniqueIdentifier.Value = dataContract.DocumentUniqueIdentifier;
            model.EvaluationLocation.Value = dataContract.EvaluationLocation;
            return model;
        }

        // The criteria of the supplier evaluation search put into the model (a new model when none is given).
        public static SupplierEvaluationIndexedSearchQueryParametersModel Transform(SupplierEvaluationIndexedSearchQueryParametersModel model, SupplierEvaluationIndexedSearchQueryParametersDataContract dataContract)
        {
            // The model is made first, so a null contract gives an empty criteria model.
            model = model ?? new SupplierEvaluationIndexedSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            // The twelve criteria overwrite the model's values, nulls included.
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.SupplierCompany.Value = dataContract.SupplierCompany;
            model.RequestName.Value = dataContract.RequestName;
            model.DocumentUniqueIdentifier.Value = dataContract.DocumentUniqueIdentifier;
            model.EvaluationLocation.Value = dataContract.EvaluationLocation;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The comparative analyses found by the search: a node each added to the given list (a new one when none is given); the
        // list says whether the service holds more.
        public static NodeBase<ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode> models, CustomListDataContract<ComparativeAnalysisIndexedSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            models = models ?? new NodeBase<ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ComparativeAnalysisIndexedSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// A null contract gives a new, empty analysis row; four members are copied.
        /// </summary>
        public static ComparativeAnalysisIndexedSearchQueryResultSetModel Transform(ComparativeAnalysisIndexedSearchQueryResultSetModel model, ComparativeAnalysisIndexedSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new ComparativeAnalysisIndexedSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Name.Value = dataContract.Name;
            model.BaseState.Value = dataContract.BaseState;
            model.PPI.Value = dataContract.PPI;
            return model;
        }

        // The criteria of the comparative analysis search put into the model (a new model when none is given).
        public static ComparativeAnalysisIndexedSearchQueryParametersModel Transform(ComparativeAnalysisIndexedSearchQueryParametersModel model, ComparativeAnalysisIndexedSearchQueryParametersDataContract dataContract)
        {
            // A null model is replaced first; a null contract returns it empty.
            model = model ?? new ComparativeAnalysisIndexedSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Name.Value = dataContract.Name;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            // PPI is one of the criteria of this search only, among the indexed searches shown
            // here.
            model.PPI.Value = dataContract.PPI;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The supplier evaluation questionnaires found by the search: a node each added to the given list (a new one when none is
        // given); the list says whether the service holds more.
        public static NodeBase<SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode> models, CustomListDataContract<SupplierEvaluationQuestIndexedSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            models = models ?? new NodeBase<SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (SupplierEvaluationQuestIndexedSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// A null contract gives a new, empty questionnaire row; only four members are copied.
        /// </summary>
        public static SupplierEvaluationQuestIndexedSearchQueryResultSetModel Transform(SupplierEvaluationQuestIndexedSearchQueryResultSetModel model, SupplierEvaluationQuestIndexedSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new SupplierEvaluationQuestIndexedSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.EvaluationLocation.Value = dataContract.EvaluationLocation;
            return model;
        }

        // The criteria of the supplier evaluation questionnaire search put into the model (a new model when none is given).
        public static SupplierEvaluationQuestIndexedSearchQueryParametersModel Transform(SupplierEvaluationQuestIndexedSearchQueryParametersModel model, SupplierEvaluationQuestIndexedSearchQueryParametersDataContract dataContract)
        {
            // The model is made first, so a null contract gives an empty criteria model.
            model = model ?? new SupplierEvaluationQuestIndexedSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.Description.Value = dataContract.Description;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The buyer dossiers found by the search (part 024's buyer dossier bulk action): a node each added to the given list (a new one
        // when none is given); the list says whether the service holds more.
        public static NodeBase<BuyerDossierSearchQueryResultSetModelValueNode> Transform(NodeBase<BuyerDossierSearchQueryResultSetModelValueNode> models, CustomListDataContract<BuyerDossierSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched, flag
            // included.
            models = models ?? new NodeBase<BuyerDossierSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (BuyerDossierSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new BuyerDossierSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // A buyer dossier found.
        public static BuyerDossierSearchQueryResultSetModel Transform(BuyerDossierSearchQueryResultSetModel model, BuyerDossierSearchQueryResultSetDataContract dataContract)
        {
            // A null contract gives a new, empty row, since the model is made before the contract
            // is checked.
            model = model ?? new BuyerDossierSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            // The fifteen members are copied as they come. StateLabel and State arrive side by
            // side, and neither is derived from the other here.
            model.BuyerDossierId.Value = dataContract.BuyerDossierId;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.Name.Value = dataContract.Name;
            model.Description.Value = dataContract.Description;
            model.BO.Value = dataContract.BO;
            model.CatalogLabel.Value = dataContract.CatalogLabel;
            model.StateLabel.Value = dataContract.StateLabel;
            model.ActualPhase.Value = dataContract.ActualPhase;
            model.TotalReplies.Value = dataContract.TotalReplies;
            model.DueDateForReceivingReplies.Value = dataContract.DueDateForReceivingReplies;
            model.CatalogName.Value = dataContract.CatalogName;
            model.ProfileDocUniqueName.Value = dataContract.ProfileDocUniqueName;
            model.State.Value = dataContract.State;
            model.ContractNoticeUniqueIdentifier.Value = dataContract.ContractNoticeUniqueIdentifier;
            return model;
        }

        // The criteria of the buyer dossier search put into the model (a new model when none is given).
        public static BuyerDossierSearchQueryParametersModel Transform(BuyerDossierSearchQueryParametersModel model, BuyerDossierSearchQueryParametersDataContract dataContract)
        {
            // A null model is replaced first, so even a null contract gives a criteria model.
            model = model ?? new BuyerDossierSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            // The fourteen criteria overwrite the model's values, nulls included.
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.Reference.Value = dataContract.Reference;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Name.Value = dataContract.Name;
            model.Description.Value = dataContract.Description;
            model.BusinessOperationId.Value = dataContract.BusinessOperationId;
            model.ProcedureProfileType.Value = dataContract.ProcedureProfileType;
            model.TotalReplies.Value = dataContract.TotalReplies;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.BaseState.Value = dataContract.BaseState;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The procedure replies found by the search: a node each added to the given list (a new one when none is given); the list
        // says whether the service holds more.
        public static NodeBase<ProcedureReplyIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<ProcedureReplyIndexedSearchQueryResultSetModelValueNode> models, CustomListDataContract<ProcedureReplyIndexedSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            models = models ?? new NodeBase<ProcedureReplyIndexedSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ProcedureReplyIndexedSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new ProcedureReplyIndexedSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// A null contract gives a new, empty reply row. Eleven members are copied, BaseState and
        /// BuyerState among them, with no conversion.
        /// </summary>
        public static ProcedureReplyIndexedSearchQueryResultSetModel Transform(ProcedureReplyIndexedSearchQueryResultSetModel model, ProcedureReplyIndexedSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new ProcedureReplyIndexedSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.RequestName.Value = dataContract.RequestName;
            model.CatalogName.Value = dataContract.CatalogName;
            model.BuyerName.Value = dataContract.BuyerName;
            model.BaseState.Value = dataContract.BaseState;
            model.BuyerState.Value = dataContract.BuyerState;
            model.SubmissionDateTime.Value = dataContract.SubmissionDateTime;
            model.DueDateForReceivingReplies.Value = dataContract.DueDateForReceivingReplies;
            model.PPI.Value = dataContract.PPI;
            return model;
        }

        // The criteria of the procedure reply search put into the model (a new model when none is given).
        public static ProcedureReplyIndexedSearchQueryParametersModel Transform(ProcedureReplyIndexedSearchQueryParametersModel model, ProcedureReplyIndexedSearchQueryParametersDataContract dataContract)
        {
            // The model is made first, so a null contract gives an empty criteria model.
            model = model ?? new ProcedureReplyIndexedSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            // The nineteen criteria overwrite the model's values one by one, nulls included.
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.ReplyReference.Value = dataContract.ReplyReference;
            model.Name.Value = dataContract.Name;
            model.RequestUniqueIdentifier.Value = dataContract.RequestUniqueIdentifier;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.RequestName.Value = dataContract.RequestName;
            model.OpportunityType.Value = dataContract.OpportunityType;
            model.ReplySubmissionDeadlineFrom.Value = dataContract.ReplySubmissionDeadlineFrom;
            model.ReplySubmissionDeadlineTo.Value = dataContract.ReplySubmissionDeadlineTo;
            model.ReplyType.Value = dataContract.ReplyType;
            model.BuyerCompany.Value = dataContract.BuyerCompany;
            model.SubmissionDateFrom.Value = dataContract.SubmissionDateFrom;
            model.SubmissionDateTo.Value = dataContract.SubmissionDateTo;
            model.BaseState.Value = dataContract.BaseState;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The request amendments found by the search: a node each added to the given list (a new one when none is given); the list
        // says whether the service holds more.
        public static NodeBase<RequestAmendmentIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<RequestAmendmentIndexedSearchQueryResultSetModelValueNode> models, CustomListDataContract<RequestAmendmentIndexedSearchQueryResultSetDataContract> dataContracts)
        {
            // A null list becomes a new one; a null contract list returns it untouched.
            models = models ?? new NodeBase<RequestAmendmentIndexedSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (RequestAmendmentIndexedSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new RequestAmendmentIndexedSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        /// <summary>
        /// A null contract gives a new, empty amendment row; eight members are copied as they come.
        /// </summary>
        public static RequestAmendmentIndexedSearchQueryResultSetModel Transform(RequestAmendmentIndexedSearchQueryResultSetModel model, RequestAmendmentIndexedSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new RequestAmendmentIndexedSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.Name.Value = dataContract.Name;
            model.ProcedureRequestRef.Value = dataContract.ProcedureRequestRef;
            model.RequestTitle.Value = dataContract.RequestTitle;
            model.CreateDate.Value = dataContract.CreateDate;
            model.BaseState.Value = dataContract.BaseState;
            return model;
        }

        // The criteria of the request amendment search as the service gives them (a new model when none is given).
        public static RequestAmendmentIndexedSearchQueryParametersModel Transform(RequestAmendmentIndexedSearchQueryParametersModel model, RequestAmendmentIndexedSearchQueryParametersDataContract dataContract)
        {
            // A null model is replaced first, so a null contract still gives a criteria model.
            model = model ?? new RequestAmendmentIndexedSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.ProcedureRequestRef.Value = dataContract.ProcedureRequestRef;
            model.RequestTitle.Value = dataContract.RequestTitle;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.BaseState.Value = dataContract.BaseState;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // The request amendment states offered: a non-empty list replaces the node with a new one holding a node per state; a null
        // or empty list leaves the node as it is (a new node when it is null).
        public static NodeBase<RequestAmendmentStateValueNode> Transform(NodeBase<RequestAmendmentStateValueNode> list, CustomListDataContract<RequestAmendmentStateDataContract> dataContracts)
        {
            // The null test runs first, so a null list is replaced by an empty one even when no
            // states are given.
            list = list ?? new NodeBase<RequestAmendmentStateValueNode>();
            // A null or empty contract list keeps the list and its states as they were.
            if (dataContracts == null || dataContracts.Count == 0)
                return list;
            // A non-empty contract list gives a new list object and leaves the given one
            // unchanged, so only the return value holds the new states. A given list of four
            // states read against one contract returns a list of one.
            list = new NodeBase<RequestAmendmentStateValueNode>();
            // The service's flag is set on the new list before its states are added.
            list.HasMoreChildNodes = dataContracts.HasMoreEntities;
            foreach (RequestAmendmentStateDataContract value in dataContracts)
                list.AddChildNode(new RequestAmendmentStateValueNode(value));
            return list;
        }

        // An envelope's document read from the service into the model (a new one when none is given), and the model put back into its
        // contract (none for no model): the members both hold.
        public static ReplyEnvelopeItemDocModel Transform(ReplyEnvelopeItemDocModel model, ReplyEnvelopeItemDocDataContract dataContract)
        {
            // The contract is tested first, so no model and no contract give null back, not an
            // empty document model.
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ReplyEnvelopeItemDocModel();
            model.Id.Value = dataContract.Id;
            model.HideOnScreen.Value = dataContract.HideOnScreen;
            model.OriginalDocumentId.Value = dataContract.OriginalDocumentId;
            // The auxiliary document is converted only when the contract has one. It goes through
            // the documents adapter with a null model, so it replaces the model's previous value;
            // without one, the model's previous value stays.
            if (dataContract.OriginalDocumentAux != null)
                model.OriginalDocumentAux.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(null, dataContract.OriginalDocumentAux);
            // All the other members are copied as they come, nulls included, and match those the
            // reverse overload sends.
            model.Description.Value = dataContract.Description;
            model.TranslatedDescription.Value = dataContract.TranslatedDescription;
            model.ProcessedDescription.Value = dataContract.ProcessedDescription;
            model.AdditionalInformation.Value = dataContract.AdditionalInformation;
            model.Observations.Value = dataContract.Observations;
            model.RelatedDocuments.Value = dataContract.RelatedDocuments;
            model.IsEncrypted.Value = dataContract.IsEncrypted;
            model.CipheredFileId.Value = dataContract.CipheredFileId;
            model.IsQuestionnaire.Value = dataContract.IsQuestionnaire;
            model.IsQuestionnairePDF.Value = dataContract.IsQuestionnairePDF;
            model.QuestionnaireDivisionIdentifier.Value = dataContract.QuestionnaireDivisionIdentifier;
            model.OrderNumber.Value = dataContract.OrderNumber;
            model.EvidencePIMId.Value = dataContract.EvidencePIMId;
            model.PlaceReferenceId.Value = dataContract.PlaceReferenceId;
            model.IsConfidential.Value = dataContract.IsConfidential;
            model.IsConfidentialityAccepted.Value = dataContract.IsConfidentialityAccepted;
            model.IsOriginatorPartyIdentification.Value = dataContract.IsOriginatorPartyIdentification;
            model.IsAdHocDocument.Value = dataContract.IsAdHocDocument;
            model.AddedOnContractModification.Value = dataContract.AddedOnContractModification;
            model.HasValidationErrors.Value = dataContract.HasValidationErrors;
            model.ValidationText.Value = dataContract.ValidationText;
            model.SubmissionAlsoInPaper.Value = dataContract.SubmissionAlsoInPaper;
            model.HideWarrantyNumberAndWarrantyValidUntil.Value = dataContract.HideWarrantyNumberAndWarrantyValidUntil;
            model.WarrantyNumber.Value = dataContract.WarrantyNumber;
            model.WarrantyValidUntil.Value = dataContract.WarrantyValidUntil;
            model.WarrantyValue.Value = dataContract.WarrantyValue;
            return model;
        }

        /// <summary>
        /// Turns the document model back into its contract, member for member.
        /// </summary>
        public static ReplyEnvelopeItemDocDataContract Transform(ReplyEnvelopeItemDocModel model)
        {
            // No model gives no contract, so an empty slot sends nothing.
            if (model == null)
                return null;
            var dataContract = new ReplyEnvelopeItemDocDataContract();
            dataContract.Id = model.Id.Value;
            dataContract.HideOnScreen = model.HideOnScreen.Value;
            dataContract.OriginalDocumentId = model.OriginalDocumentId.Value;
            // The auxiliary document is sent only when the model's field holds a value. Otherwise
            // the contract keeps its own default, and nothing is sent for it.
            if (model.OriginalDocumentAux.HasValue)
                dataContract.OriginalDocumentAux = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.OriginalDocumentAux.Value);
            dataContract.Description = model.Description.Value;
            dataContract.TranslatedDescription = model.TranslatedDescription.Value;
            dataContract.ProcessedDescription = model.ProcessedDescription.Value;
            dataContract.AdditionalInformation = model.AdditionalInformation.Value;
            dataContract.Observations = model.Observations.Value;
            dataContract.RelatedDocuments = model.RelatedDocuments.Value;
            dataContract.IsEncrypted = model.IsEncrypted.Value;
            dataContract.CipheredFileId = model.CipheredFileId.Value;
            dataContract.IsQuestionnaire = model.IsQuestionnaire.Value;
            dataContract.IsQuestionnairePDF = model.IsQuestionnairePDF.Value;
            dataContract.QuestionnaireDivisionIdentifier = model.QuestionnaireDivisionIdentifier.Value;
            dataContract.OrderNumber = model.OrderNumber.Value;
            dataContract.EvidencePIMId = model.EvidencePIMId.Value;
            dataContract.PlaceReferenceId = model.PlaceReferenceId.Value;
            dataContract.IsConfidential = model.IsConfidential.Value;
            dataContract.IsConfidentialityAccepted = model.IsConfidentialityAccepted.Value;
            dataContract.IsOriginatorPartyIdentification = model.IsOriginatorPartyIdentification.Value;
            dataContract.IsAdHocDocument = model.IsAdHocDocument.Value;
            dataContract.AddedOnContractModification = model.AddedOnContractModification.Value;
            dataContract.HasValidationErrors = model.HasValidationErrors.Value;
            dataContract.ValidationText = model.ValidationText.Value;
            dataContract.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value;
            dataContract.HideWarrantyNumberAndWarrantyValidUntil = model.HideWarrantyNumberAndWarrantyValidUntil.Value;
            dataContract.WarrantyNumber = model.WarrantyNumber.Value;
            dataContract.WarrantyValidUntil = model.WarrantyValidUntil.Value;
            dataContract.WarrantyValue = model.WarrantyValue.Value;
            // A new contract is returned each time; the model is only read.
            return dataContract;
        }

        // A reply envelope read from the service into the model (a new one when none is given), with its items and their documents
        // (each item's list made anew from what the service gives).
        public static ReplyEnvelopeModel Transform(ReplyEnvelopeModel model, ReplyEnvelopeDataContract dataContract)
        {
            // The contract is tested before any model is made, so no model and no contract give
            // null back.
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ReplyEnvelopeModel();
            // The envelope's ten own members are copied unconditionally, nulls included.
            model.Id.Value = dataContract.Id;
            model.Reference.Value = dataContract.Reference;
            model.Description.Value = dataContract.Description;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.IsSubmitted.Value = dataContract.IsSubmitted;
            model.IsEncrypted.Value = dataContract.IsEncrypted;
            model.IsSigned.Value = dataContract.IsSigned;
            model.ReplyNotesIsClosed.Value = dataContract.ReplyNotesIsClosed;
            model.ExpandedOnScreen.Value = dataContract.ExpandedOnScreen;
            model.ReplyEnvelopeEncrypt.Value = dataContract.ReplyEnvelopeEncrypt;
            // Items are rebuilt only when the contract has a list. A contract without one leaves
            // the model's current items in place.
            if (dataContract.Items != null)
            {
                // A new list is filled and then stored, so items from an earlier read never mix
                // with the new ones.
                var items = new NodeBase<ReplyEnvelopeItemModelValueNode>();
                foreach (ReplyEnvelopeItemDataContract itemContract in dataContract.Items)
                    items.AddChildNode(new ReplyEnvelopeItemModelValueNode(Transform(null, itemContract)));
                // Storing the new list replaces the old one as a whole.
                model.Items.Value = items;
            }
            return model;
        }

        /// <summary>
        /// Maps one envelope item and its documents.
        /// </summary>
        public static ReplyEnvelopeItemModel Transform(ReplyEnvelopeItemModel model, ReplyEnvelopeItemDataContract dataContract)
        {
            // The contract is tested first, so a null item contract returns the model it was
            // given. Inside the envelope loop that model is null, so the item node holds null.
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ReplyEnvelopeItemModel();
            model.Id.Value = dataContract.Id;
            model.Type.Value = dataContract.Type;
            model.Label.Value = dataContract.Label;
            model.TranslatedLabel.Value = dataContract.TranslatedLabel;
            model.AdHocDocumentsItem.Value = dataContract.AdHocDocumentsItem;
            model.IsQuestionnaireItem.Value = dataContract.IsQuestionnaireItem;
            model.HideOnPrepareToSubmit.Value = dataContract.HideOnPrepareToSubmit;
            // Documents are rebuilt only when the contract has them; a contract without any keeps
            // the item's current documents.
            if (dataContract.Documents != null)
            {
                var documents = new NodeBase<ReplyEnvelopeItemDocModelValueNode>();
                foreach (ReplyEnvelopeItemDocDataContract docContract in dataContract.Documents)
                    documents.AddChildNode(new ReplyEnvelopeItemDocModelValueNode(Transform(null, docContract)));
                // The new list replaces the item's documents as a whole, in the order the service
                // sent them.
                model.Documents.Value = documents;
            }
            return model;
        }
    }
}
