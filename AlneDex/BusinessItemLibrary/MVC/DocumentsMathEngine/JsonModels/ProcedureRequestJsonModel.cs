// Stand-in for the product's own code: a procedure request as the JS math engine reads it: the key of its data sheet model, its
// prices and their choices, its lots and the sums of their prices.
namespace AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsonModels
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class ProcedureRequestJsonModel
    {
        public string ModelKey { get; set; }

        public JsonValueModel<decimal> BasePrice { get; set; } = new JsonValueModel<decimal>();

        public JsonValueModel<bool> DefineBasePrice { get; set; } = new JsonValueModel<bool>();

        public JsonValueModel<decimal> MinimumPrice { get; set; } = new JsonValueModel<decimal>();

        public JsonValueModel<bool> DefineMinimumPrice { get; set; } = new JsonValueModel<bool>();

        public JsonValueModel<bool> DefineLots { get; set; } = new JsonValueModel<bool>();

        public JsonValueModel<bool> DefineLotsPrices { get; set; } = new JsonValueModel<bool>();

        public JsonValueModel<bool> UsePriceListValues { get; set; } = new JsonValueModel<bool>();

        public List<LotJsonModel> Lots { get; set; } = new List<LotJsonModel>();

        public JsonValueModel<decimal> LotsBasePrice { get; set; } = new JsonValueModel<decimal>();

        public JsonValueModel<decimal> LotsMinimumPrice { get; set; } = new JsonValueModel<decimal>();
    }
}
