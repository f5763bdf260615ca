// Namespaces that this part's files import and no project declares (none of their types is used): stand-ins for the product's own or outside code.
// Each line only makes one namespace exist. Where another assembly's files import it too, it keeps an internal class, so that the
// namespace reaches them (a namespace with no type does not).
namespace AlneDex.Services.Marketplace.Contracts.Tendering.IService { }
