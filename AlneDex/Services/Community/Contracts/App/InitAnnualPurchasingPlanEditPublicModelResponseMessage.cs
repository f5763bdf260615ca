// Stand-in for the product's own code: the response message InitAnnualPurchasingPlanEditPublicModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plan edit screen's model (its members are those of its generated base).</summary>
    [MessageContract]
    public class InitAnnualPurchasingPlanEditPublicModelResponseMessage : InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated
    {
    }
}
