// Stand-in for the product's own code: how an evaluation configuration is defined, as the screens' models name it; its members are the data contract's
// (EvaluationConfigDefinitionTypeDataContract), in the same order, as the screens cast one to the other.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    public enum EvaluationConfigDefinitionTypeEnum
    {
        AuctionMethod,
        CHARACTERISTIC,
        EvaluationItems,
        Global,
        None,
        Simple,
        Standard,
        LowestPrice,
        trafficLight
    }
}
