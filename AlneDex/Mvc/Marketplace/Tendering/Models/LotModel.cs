// Stand-in for the product's own code: a lot (of a catalogue or a procedure), as part 024's screens hold it: its identifier, name,
// description, content type and main category, and whether it inherits its category or holds its own.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class LotModel : Generated.LotModelGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode
    {
        public LotModel()
        {
            Identifier = new StringValueNode();
            AddChildNode(Identifier);
            Description = new StringValueNode();
            AddChildNode(Description);
            IsCategoryInherited = new BooleanValueNode();
            AddChildNode(IsCategoryInherited);
            CategoryId = new Int64ValueNode();
            AddChildNode(CategoryId);
            VirtualCategory = new CategorizationModelValueNode();
            AddChildNode(VirtualCategory);
            LotQuotedState = new LotQuotedStateEnumValueNode();
            AddChildNode(LotQuotedState);
            NumberOfItems = new Int32ValueNode();
            AddChildNode(NumberOfItems);
            BuyerCatalogLotsId = new Int64ValueNode();
            AddChildNode(BuyerCatalogLotsId);
            LotReplied = new BooleanValueNode();
            AddChildNode(LotReplied);
            LimitRepliesToSmallCompanies = new BooleanValueNode();
            AddChildNode(LimitRepliesToSmallCompanies);
            LastChangedInPhaseId = new Int64ValueNode();
            AddChildNode(LastChangedInPhaseId);
            LotNumber = new Int32ValueNode();
            AddChildNode(LotNumber);
            LotAssessmentState = new LotAssessmentStateEnumValueNode();
            AddChildNode(LotAssessmentState);
            BasePrice = new DecimalValueNode();
            AddChildNode(BasePrice);
            MinPrice = new DecimalValueNode();
            AddChildNode(MinPrice);
            Value = new DecimalValueNode();
            AddChildNode(Value);
            AddChildNode(MinimumPrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
        }

        public StringValueNode Identifier { get; set; }

        public StringValueNode Description { get; set; }

        // Whether the lot takes the category of its catalogue; if not, its own category (and that category's id) is held here.
        public BooleanValueNode IsCategoryInherited { get; set; }

        public Int64ValueNode CategoryId { get; set; }

        public CategorizationModelValueNode VirtualCategory { get; set; }

        // How far the supplier quoted the lot, its items count (a product lot holds one) and its catalogue's id.
        public LotQuotedStateEnumValueNode LotQuotedState { get; set; }

        public Int32ValueNode NumberOfItems { get; set; }

        public Int64ValueNode BuyerCatalogLotsId { get; set; }

        // Whether the supplier's reply answers the lot, and whether the lot takes replies of small companies only.
        public BooleanValueNode LotReplied { get; set; }

        public BooleanValueNode LimitRepliesToSmallCompanies { get; set; }

        public Int64ValueNode LastChangedInPhaseId { get; set; }

        // The lot's number in its procedure (part 024's lot rows label a lot by it).
        public Int32ValueNode LotNumber { get; set; }

        public LotAssessmentStateEnumValueNode LotAssessmentState { get; set; }

        // The lot's base and minimum prices (a procedure request's lots).
        public DecimalValueNode BasePrice { get; set; }

        public DecimalValueNode MinPrice { get; set; }

        // The lot's value in a reply (part 024's procedure reply edit takes it back from the reply's save); it stands for the node's
        // list of children on a lot.
        public new DecimalValueNode Value { get; set; }

        // The lot the marketplace Tendering service holds under the id (null when it holds none).
        public static LotModel GetById(long id)
        {
            using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                var response = client.LotGetById(new AlneDex.Services.Marketplace.Contracts.Tendering.LotGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext) { Id = id });
                return response.QueryResult == null ? null : TenderingModelsAdapter.Transform((LotModel)null, response.QueryResult);
            }
        }

        // A lot that does not inherit its category must have one of its own: the category node is required then.
        public void UpdateCategorizationIsRequired()
        {
            VirtualCategory.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => IsCategoryInherited.Value != true);
        }

        // Takes the lot's refreshed prices.
        public void UpdateLot(AlneDex.Services.Marketplace.Contracts.Tendering.LotRefreshDataContract lot)
        {
            BasePrice.Value = lot.BasePrice;
            MinPrice.Value = lot.MinPrice;
        }

        // The lot as the JS math engine reads it: its identifier and its prices, a missing price as 0.
        public AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsonModels.LotJsonModel GetJsonModel(AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsMathEngine engine)
        {
            var lot = new AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsonModels.LotJsonModel { Identifier = Identifier.Value };
            lot.BasePrice.Value = BasePrice.Value.GetValueOrDefault();
            lot.MinimumPrice.Value = MinPrice.Value.GetValueOrDefault();
            return lot;
        }
    

        // The lot's identifier as an HTML element's id takes it (its dots, which ids do not take, as underscores), and the code of its
        // row in a flat tree of lots (part 024's procedure reply edit's lots).
        // The key of a lot in the procedure request's page script (part 024's procedure edit and its lots' cells): its identifier.
        public static string GetLotKey(string identifier)
        {
            return identifier;
        }

        public static string GetLotKey(StringValueNode identifier)
        {
            return identifier == null ? null : identifier.Value;
        }

        // The ids of a lot's base price and minimum price boxes in the lots' flat tree (part 024's procedure edit's price cells), after
        // the labels' ids beside them ("lblLotBasePriceLabel_<key>"): no part gives the boxes' own, so they are written so.
        public static string GetLotBasePriceId(StringValueNode identifier)
        {
            return "cbxLotBasePrice_" + GetLotKeyForHtmlId(identifier == null ? null : identifier.Value);
        }

        public static string GetLotMinimumPriceId(StringValueNode identifier)
        {
            return "cbxLotMinimumPrice_" + GetLotKeyForHtmlId(identifier == null ? null : identifier.Value);
        }

        public static string GetLotKeyForHtmlId(string identifier)
        {
            return identifier == null ? null : identifier.Replace('.', '_');
        }

        public string GetFlatTreeUniqueCode()
        {
            return GetLotKeyForHtmlId(Identifier.Value);
        }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode MinimumPrice { get; set; }
    }
}
