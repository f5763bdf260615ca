// Stand-in for the product's marketplace entities: makes the unique identifier of a connect (e-commerce API) message.
namespace AlneDex.Entities.Marketplace.Fenlalioconnect.BusinessTransactions
{
    public interface IECAPIUniqueIdentifierCreator
    {
        string CreateUniqueID(string rootElementName);
    }
}
