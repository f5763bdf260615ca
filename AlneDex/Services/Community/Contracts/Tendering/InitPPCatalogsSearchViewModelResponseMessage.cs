// Stand-in for the product's own code: the response message InitPPCatalogsSearchViewModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The procedure profile catalogs search dialog's model: nothing beyond the common response (the dialog searches on open).</summary>
    [MessageContract]
    public class InitPPCatalogsSearchViewModelResponseMessage : ResponseMessageDataContract
    {
    }
}
