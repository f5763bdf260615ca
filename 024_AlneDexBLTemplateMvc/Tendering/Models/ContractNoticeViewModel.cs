// Stands in for the product's own code (not in the first commit): part 024's contract notice view model, on which the view's two
// dialogs (ContractNoticeViewAddtionalInformationSupport, ContractNoticeAdditionalLocationViewSupport, and ViewNonComplianceSupport)
// work; their views and pieces
// name it. Part 004's ContractNoticeViewModel is another version (it lacks most of these nodes). Written with the nodes the dialogs'
// files read, each made and added as the part's generated models do.
using System;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using CommunityModels = AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Represents a model for ContractNoticeView.
    /// </summary>
    [Serializable]
    public class ContractNoticeViewModel : MVCInstanceModelBase
    {
        private ContractNoticeViewInitActionEnum? _initAction;

        private ContractNoticeViewPerspectiveEnum? _currentPerspective;

        public ContractNoticeViewModel(ContractNoticeViewInitActionEnum? initAction, ContractNoticeViewPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _currentPerspective = initPerspective;
            CurrentNotice = new CommunityModels.ContractNoticeModelValueNode();
            AddChildNode(CurrentNotice);
            AdditionalInformation = new StringValueNode();
            AddChildNode(AdditionalInformation);
            CanReadContractNotice = new BooleanValueNode();
            AddChildNode(CanReadContractNotice);
            HasDocsToDeliverOnReply = new BooleanValueNode();
            AddChildNode(HasDocsToDeliverOnReply);
            IsExportableToExcel = new BooleanValueNode();
            AddChildNode(IsExportableToExcel);
            InterestedListToPublishPageNumber = new Int32ValueNode();
            AddChildNode(InterestedListToPublishPageNumber);
            InterestedListToPublishStartIdx = new Int32ValueNode();
            AddChildNode(InterestedListToPublishStartIdx);
            InterestedListToPublishEndIdx = new Int32ValueNode();
            AddChildNode(InterestedListToPublishEndIdx);
            InterestStepMetaData = new StepMetaDataModelValueNode();
            AddChildNode(InterestStepMetaData);
            CurrentBiddersRepliesList = new CommunityModels.ProcedureBiddersRepliesListModelValueNode();
            AddChildNode(CurrentBiddersRepliesList);
            BuyerDossierCommercialAgreements = new CommercialAgreementItemModelValueNodeCollectionValueNode();
            AddChildNode(BuyerDossierCommercialAgreements);
            CurrentPublishedInterestedList = new CommunityModels.PublishedProcedureInterestedListModelValueNode();
            AddChildNode(CurrentPublishedInterestedList);
            CurrentPublishedInterestedListItems = new CommunityModels.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(CurrentPublishedInterestedListItems);
            FinancialSettingsDoc = new DocumentModelValueNode();
            AddChildNode(FinancialSettingsDoc);
            AdditionalLocationSelectedCountry = new StringValueNode();
            AddChildNode(AdditionalLocationSelectedCountry);
            AdditionalLocationSelectedState = new StringValueNode();
            AddChildNode(AdditionalLocationSelectedState);
            AdditionalLocationSelectedProvince = new StringValueNode();
            AddChildNode(AdditionalLocationSelectedProvince);
            CurrentEAuctionRequest = new EAuctionRequestModelValueNode();
            AddChildNode(CurrentEAuctionRequest);
            CurrentLocation = new LocationModelValueNode();
            AddChildNode(CurrentLocation);
            AdditionalLocationsList = new LocationModelValueNodeCollectionValueNode();
            AddChildNode(AdditionalLocationsList);
            SelectedItemId = new Int64ValueNode();
            AddChildNode(SelectedItemId);
            AllNonCompliances = new CommunityModels.ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode();
            AddChildNode(AllNonCompliances);
        }

        public ContractNoticeViewInitActionEnum InitAction
        {
            get { return _initAction ?? ContractNoticeViewInitActionEnum.Index; }
            set { _initAction = value; }
        }

        public ContractNoticeViewPerspectiveEnum CurrentPerspective
        {
            get { return _currentPerspective ?? ContractNoticeViewPerspectiveEnum.Default; }
            set { _currentPerspective = value; }
        }

        // The perspective of the additional location dialog.
        public ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum CurrentPerspective_ContractNoticeAdditionalLocationView { get; set; }

        // The published contract notice.
        public virtual CommunityModels.ContractNoticeModelValueNode CurrentNotice { get; protected set; }

        // The additional information of the document the dialog shows.
        public virtual StringValueNode AdditionalInformation { get; protected set; }

        public virtual BooleanValueNode CanReadContractNotice { get; protected set; }

        public virtual BooleanValueNode HasDocsToDeliverOnReply { get; protected set; }

        public virtual BooleanValueNode IsExportableToExcel { get; protected set; }

        // The page and row indexes of the interested list to publish.
        public virtual Int32ValueNode InterestedListToPublishPageNumber { get; protected set; }

        public virtual Int32ValueNode InterestedListToPublishStartIdx { get; protected set; }

        public virtual Int32ValueNode InterestedListToPublishEndIdx { get; protected set; }

        public virtual StepMetaDataModelValueNode InterestStepMetaData { get; protected set; }

        public virtual CommunityModels.ProcedureBiddersRepliesListModelValueNode CurrentBiddersRepliesList { get; protected set; }

        public virtual CommercialAgreementItemModelValueNodeCollectionValueNode BuyerDossierCommercialAgreements { get; protected set; }

        public virtual CommunityModels.PublishedProcedureInterestedListModelValueNode CurrentPublishedInterestedList { get; protected set; }

        // The published interested list's rows.
        public virtual CommunityModels.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeCollectionValueNode CurrentPublishedInterestedListItems { get; protected set; }

        public virtual DocumentModelValueNode FinancialSettingsDoc { get; protected set; }

        // The names of the additional location's country, state and province.
        public virtual StringValueNode AdditionalLocationSelectedCountry { get; protected set; }

        public virtual StringValueNode AdditionalLocationSelectedState { get; protected set; }

        public virtual StringValueNode AdditionalLocationSelectedProvince { get; protected set; }

        public virtual EAuctionRequestModelValueNode CurrentEAuctionRequest { get; protected set; }

        // The additional location the location dialog shows, and the notice's additional locations.
        public virtual LocationModelValueNode CurrentLocation { get; protected set; }

        public virtual LocationModelValueNodeCollectionValueNode AdditionalLocationsList { get; protected set; }

        // The bidders' replies list item whose non-compliances the non-compliance dialog shows, and those non-compliances.
        public virtual Int64ValueNode SelectedItemId { get; protected set; }

        public virtual CommunityModels.ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode AllNonCompliances { get; protected set; }
    }
}
