// Stand-in for the product's own generated code (not in the first commit): the members of the plan edit's model that its dialog
// relating an acquisition with procedures (RelateWithProcedureSupport) reads and the model's other piece does not declare (typed as
// the edit's init answer types them), each node made and added to the tree when the model is made, and the dialog's perspective
// (Default while none is set).
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    public abstract partial class AnnualPurchasingPlanEditModelGenerated
    {
        private AnnualPurchasingPlanEditRelateWithProcedurePerspectiveEnum? _enumCurrentPerspective_RelateWithProcedure;

        // Called by the constructor.
        private void InitializeRelateWithProcedureNodes()
        {
            SelectYear = new Int32ValueNode();
            this.AddChildNode(SelectYear);
            PPCActionRelateWithProcedures = new BooleanValueNode();
            this.AddChildNode(PPCActionRelateWithProcedures);
            ShowRelatedProceduresConfirmDifferentCategoriesMessage = new BooleanValueNode();
            this.AddChildNode(ShowRelatedProceduresConfirmDifferentCategoriesMessage);
            ShowRelatedProceduresConfirmDifferentTypesMessage = new BooleanValueNode();
            this.AddChildNode(ShowRelatedProceduresConfirmDifferentTypesMessage);
            RelateWithProcedureSelectedCategoryDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
            this.AddChildNode(RelateWithProcedureSelectedCategoryDelete);
            RelateWithProceduresSearchResult = new AlneDex.Mvc.Marketplace.Tendering.Models.GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(RelateWithProceduresSearchResult);
            RelateWithProceduresSearchResultTotalRows = new Int32ValueNode();
            this.AddChildNode(RelateWithProceduresSearchResultTotalRows);
        }

        // The perspective of its dialog relating an acquisition with procedures (Default while none is set).
        public AnnualPurchasingPlanEditRelateWithProcedurePerspectiveEnum CurrentPerspective_RelateWithProcedure
        {
            get { return _enumCurrentPerspective_RelateWithProcedure ?? AnnualPurchasingPlanEditRelateWithProcedurePerspectiveEnum.Default; }
            set { _enumCurrentPerspective_RelateWithProcedure = value; }
        }

        public virtual Int32ValueNode SelectYear { get; protected set; }

        public virtual BooleanValueNode PPCActionRelateWithProcedures { get; protected set; }

        public virtual BooleanValueNode ShowRelatedProceduresConfirmDifferentCategoriesMessage { get; protected set; }

        public virtual BooleanValueNode ShowRelatedProceduresConfirmDifferentTypesMessage { get; protected set; }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode RelateWithProcedureSelectedCategoryDelete { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNodeCollectionValueNode RelateWithProceduresSearchResult { get; protected set; }

        public virtual Int32ValueNode RelateWithProceduresSearchResultTotalRows { get; protected set; }
    }
}
