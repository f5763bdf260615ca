// Stand-in for the product's own generated code (not in the first commit): the buyer catalogue edit's model base, with the nodes
// that the dialogs on its stored model (AddQualifiedEntitySupport, LotRequirementsQuestionSupport) and its pieces in src/ read: the
// catalogue in edition, its lots chosen, the company search of the qualified entity dialog and its paging, the qualified authorities
// and the selections. Its generated piece in src/ holds only the value node and collection bases.
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerCatalogEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        private Nullable<BuyerCatalogEditInitActionEnum> _initAction;
        private Nullable<BuyerCatalogEditPerspectiveEnum> _enumCurrentPerspective;
        private Nullable<BuyerCatalogEditAddQualifiedEntityPerspectiveEnum> _enumCurrentPerspective_AddQualifiedEntity;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _allLots;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companiesToInviteEndIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companiesToInvitePageNumber;
        private AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryParametersModelValueNode _companiesToInviteSearchCriteria;
        private AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNodeCollectionValueNode _companiesToInviteSearchResult;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companiesToInviteStartIndex;
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode _currentCatalog;
        private AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNodeCollectionValueNode _currentQualifiedCntAuth;
        private AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode _currentQuotationSupplier;
        private AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode _editingLot;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _lotsQuotationVisible;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _lotsSelected;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedCompaniesToInvite;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedContractAuths;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedQualifiedSuppliers;

        protected BuyerCatalogEditModelGenerated(Nullable<BuyerCatalogEditInitActionEnum> initAction, Nullable<BuyerCatalogEditPerspectiveEnum> initPerspective) : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "BuyerCatalogEditModel", Owner = this };
            this.AllLots = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.AllLots);
            this.CompaniesToInviteEndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CompaniesToInviteEndIndex);
            this.CompaniesToInvitePageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CompaniesToInvitePageNumber);
            this.CompaniesToInviteSearchCriteria = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryParametersModelValueNode();
            this.AddChildNode(this.CompaniesToInviteSearchCriteria);
            this.CompaniesToInviteSearchResult = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompaniesToInviteSearchResult);
            this.CompaniesToInviteStartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CompaniesToInviteStartIndex);
            this.CurrentCatalog = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode();
            this.AddChildNode(this.CurrentCatalog);
            this.CurrentQualifiedCntAuth = new AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CurrentQualifiedCntAuth);
            this.CurrentQuotationSupplier = new AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode();
            this.AddChildNode(this.CurrentQuotationSupplier);
            this.EditingLot = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode();
            this.AddChildNode(this.EditingLot);
            this.LotsQuotationVisible = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.LotsQuotationVisible);
            this.LotsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.LotsSelected);
            this.SelectedCompaniesToInvite = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.SelectedCompaniesToInvite);
            this.SelectedContractAuths = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.SelectedContractAuths);
            this.SelectedQualifiedSuppliers = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.SelectedQualifiedSuppliers);
            this.Validator = new BuyerCatalogEditModelValidator();
        }

        public BuyerCatalogEditInitActionEnum InitAction
        {
            get
            {
                if (!this._initAction.HasValue)
                {
                    this._initAction = BuyerCatalogEditInitActionEnum.View;
                }
                return this._initAction.Value;
            }
            set { this._initAction = value; }
        }

        public BuyerCatalogEditPerspectiveEnum CurrentPerspective
        {
            get { return this._enumCurrentPerspective ?? BuyerCatalogEditPerspectiveEnum.Default; }
            set { this._enumCurrentPerspective = value; }
        }

        public BuyerCatalogEditAddQualifiedEntityPerspectiveEnum CurrentPerspective_AddQualifiedEntity
        {
            get { return this._enumCurrentPerspective_AddQualifiedEntity ?? BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.Default; }
            set { this._enumCurrentPerspective_AddQualifiedEntity = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection AllLots
        {
            get { return this._allLots; }
            protected set { this._allLots = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompaniesToInviteEndIndex
        {
            get { return this._companiesToInviteEndIndex; }
            protected set { this._companiesToInviteEndIndex = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompaniesToInvitePageNumber
        {
            get { return this._companiesToInvitePageNumber; }
            protected set { this._companiesToInvitePageNumber = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryParametersModelValueNode CompaniesToInviteSearchCriteria
        {
            get { return this._companiesToInviteSearchCriteria; }
            protected set { this._companiesToInviteSearchCriteria = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNodeCollectionValueNode CompaniesToInviteSearchResult
        {
            get { return this._companiesToInviteSearchResult; }
            protected set { this._companiesToInviteSearchResult = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompaniesToInviteStartIndex
        {
            get { return this._companiesToInviteStartIndex; }
            protected set { this._companiesToInviteStartIndex = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode CurrentCatalog
        {
            get { return this._currentCatalog; }
            protected set { this._currentCatalog = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNodeCollectionValueNode CurrentQualifiedCntAuth
        {
            get { return this._currentQualifiedCntAuth; }
            protected set { this._currentQualifiedCntAuth = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode CurrentQuotationSupplier
        {
            get { return this._currentQuotationSupplier; }
            protected set { this._currentQuotationSupplier = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode EditingLot
        {
            get { return this._editingLot; }
            protected set { this._editingLot = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode LotsQuotationVisible
        {
            get { return this._lotsQuotationVisible; }
            protected set { this._lotsQuotationVisible = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection LotsSelected
        {
            get { return this._lotsSelected; }
            protected set { this._lotsSelected = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedCompaniesToInvite
        {
            get { return this._selectedCompaniesToInvite; }
            protected set { this._selectedCompaniesToInvite = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedContractAuths
        {
            get { return this._selectedContractAuths; }
            protected set { this._selectedContractAuths = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedQualifiedSuppliers
        {
            get { return this._selectedQualifiedSuppliers; }
            protected set { this._selectedQualifiedSuppliers = value; }
        }

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || this._allLots.IsDirty
                    || this._companiesToInviteEndIndex.IsDirty
                    || this._companiesToInvitePageNumber.IsDirty
                    || this._companiesToInviteSearchCriteria.IsDirty
                    || this._companiesToInviteSearchResult.IsDirty
                    || this._companiesToInviteStartIndex.IsDirty
                    || this._currentCatalog.IsDirty
                    || this._currentQualifiedCntAuth.IsDirty
                    || this._currentQuotationSupplier.IsDirty
                    || this._editingLot.IsDirty
                    || this._lotsQuotationVisible.IsDirty
                    || this._lotsSelected.IsDirty
                    || this._selectedCompaniesToInvite.IsDirty
                    || this._selectedContractAuths.IsDirty
                    || this._selectedQualifiedSuppliers.IsDirty;
            }
        }
    }
}
