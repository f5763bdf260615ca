// Stand-in for the maker's framework: the factory of the service invokers that generated screens name by id (their routing). The
// screens call their services through the clients; no invoker is registered with it, so none is found for an id (null).
namespace Fenlalio.CommonLibrary.Service.Factories
{
    public static class ServiceClientFactory
    {
        // The invoker registered under the id, as the delegate type the caller declares it (dynamic: each screen has its own).
        public static dynamic GetInvokerById(string id, object parameters)
        {
            return null;
        }
    }
}
