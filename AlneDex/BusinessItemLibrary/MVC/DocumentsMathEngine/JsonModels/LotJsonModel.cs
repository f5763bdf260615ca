// Stand-in for the product's own code: a lot as the JS math engine reads it (its identifier and prices).
namespace AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsonModels
{
    using System;

    [Serializable]
    public class LotJsonModel
    {
        public string Identifier { get; set; }

        public JsonValueModel<decimal> BasePrice { get; set; } = new JsonValueModel<decimal>();

        public JsonValueModel<decimal> MinimumPrice { get; set; } = new JsonValueModel<decimal>();
    }
}
