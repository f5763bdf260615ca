// Stand-in for the product's own code: the piece of the generated opportunity work area's specific area grids controller that holds
// what the first commit's pieces name but do not hold: its release, area, controller and view names, the fields of its elements and of
// its actions' arguments (their types as the pieces' initializers and actions give them), and the initializer of its no-access block,
// written as the pieces write their other blocks' divs (the div, its children as the pieces' initializers build them, in the order its
// clean-up names them, the div published in the view data under its id). The no-access texts of spnNoAccess, brknoAccessBr,
// spnNoAccessWithCredits and spnNoAccessContactAdmin, which the clean-up names, are in no piece (no initializer): their fields only.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class OpportunityWorkAreaSpecificAreaGridsControllerGenerated
    {
        private const string AREA_NAME = "Tendering";

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return "OpportunityWorkAreaSpecificAreaGrids"; } }

        public override string ViewName { get { return "OpportunityWorkAreaSpecificAreaGrids"; } }

        // The no-access block: the upgrade link, the contact text, the buy button and the credits message.
        public virtual void InitializeWidgetOpportunityDossierNoAccessElement()
        {
            if (this._divWidgetOpportunityDossierNoAccess == null)
            {
                this._divWidgetOpportunityDossierNoAccess = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divWidgetOpportunityDossierNoAccess",
                };
                this._divWidgetOpportunityDossierNoAccess.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUpgradeServiceButtonElement();
                this._divWidgetOpportunityDossierNoAccess.ChildElements.Add(this._lnkUpgradeServiceButton);
                this.InitializeNoAccessContactAdmin2Element();
                this._divWidgetOpportunityDossierNoAccess.ChildElements.Add(this._spnNoAccessContactAdmin2);
                this.InitializenoAccessBr2Element();
                this._divWidgetOpportunityDossierNoAccess.ChildElements.Add(this._brknoAccessBr2);
                this.InitializeWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunityElement();
                this._divWidgetOpportunityDossierNoAccess.ChildElements.Add(this._btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity);
                this.InitializeWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessageElement();
                this._divWidgetOpportunityDossierNoAccess.ChildElements.Add(this._divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage);

                this.ViewData["divWidgetOpportunityDossierNoAccess"] = this._divWidgetOpportunityDossierNoAccess;
            }
        }

        // The elements.
        protected MVCViewDiv _divWidgetOpportunityDossierNoAccess;
        protected MVCViewSpan _spnNoAccess;
        protected MVCViewBreakline _brknoAccessBr;
        protected MVCViewSpan _spnNoAccessWithCredits;
        protected MVCViewSpan _spnNoAccessContactAdmin;
        protected MVCViewLink _lnkUpgradeServiceButton;
        protected MVCViewSpan _spnNoAccessContactAdmin2;
        protected MVCViewBreakline _brknoAccessBr2;
        protected MVCViewButton _btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity;
        protected MVCViewDiv _divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage;
        protected MVCViewSpan _spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Label;
        protected MVCViewSpan _spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space;
        protected MVCViewLink _lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink;
        protected MVCViewDiv _divRepliesWidgetDiv;
        protected MVCViewInclude<WidgetRepliesForSupplierController, WidgetRepliesForSupplierModel, OpportunityWorkAreaSpecificAreaGridsModel> _incRepliesWidget;
        protected MVCViewDiv _divMyBudgetsWidgetDiv;
        protected MVCViewInclude<WidgetBudgetsController, WidgetBudgetsModel, OpportunityWorkAreaSpecificAreaGridsModel> _incMyBudgetsWidget;
        protected MVCViewDiv _divEAuctionDiv;
        protected MVCViewInclude<WidgetAuctionController, WidgetAuctionModel, OpportunityWorkAreaSpecificAreaGridsModel> _incWidgetAuction;
        protected MVCViewDiv _divContractsDiv;
        protected MVCViewInclude<WidgetContractsController, WidgetContractsModel, OpportunityWorkAreaSpecificAreaGridsModel> _incContractsDivWidget;

        // The screen's init action and perspective as the request gives them (none: the model's defaults).
        protected OpportunityWorkAreaSpecificAreaGridsInitActionEnum? _currentInitAction;
        protected OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum? _currentPerspective;

        // The arguments of the blocks' actions, kept for the model's initialization after the action is called.
        protected int? _opportunityDossierNoAccessBlockOpportunityPointPerUse;
        protected string _repliesWidgetBlockOpportunityDossierUniqueIdentifier;
        protected string _repliesWidgetBlockContractNoticeUniqueIdentifier;
        protected bool? _repliesWidgetBlockIsDeliveryPanelAvailable;
        protected string _repliesWidgetBlockPPI;
        protected string _repliesWidgetBlockSelectedAmendmentUniqueIdentifier;
        protected DateTime? _repliesWidgetBlockSelectedAmendmentDate;
        protected string _repliesWidgetBlockTimeZoneCode;
        protected string _repliesWidgetBlockPrevCtxUrl;
        protected bool? _repliesWidgetBlockLimitRepliesToSmallCompanies;
        protected bool? _repliesWidgetBlockIsSmallCompany;
        protected bool? _repliesWidgetBlockAllowCreateReply;
        protected string _repliesWidgetBlockCurrentDossierUniqueIdentifier;
        protected string _repliesWidgetBlockSelectedContractNotice;
        protected bool? _repliesWidgetBlockIsCreateReplyActionAvailable;
        protected string _myBudgetsWidgetBlockCurrentDossierUniqueIdentifier;
        protected string _myBudgetsWidgetBlockCurrentContractNoticeUniqueIdentifier;
        protected string _eAuctionBlockCurrentDossierUniqueIdentifier;
        protected StepMetaDataModel _eAuctionBlockCurrentStep;
        protected string _eAuctionBlockCurrentContractNoticeUniqueIdentifier;
        protected string _contractsBlockCurrentDossierUniqueIdentifier;
        protected string _contractsBlockCurrentContractNoticeUniqueIdentifier;
    }
}
