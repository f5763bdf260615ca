// Stands in for the product's marketplace security provider: the access plugin a screen's controller names in its access
// mark (MVCControllerAccessPluginRequired); the mark is data only here, so the plugin is named and nothing calls it.
namespace AlneDex.Mvc.Marketplace.Provider.Security
{
    public class SecurityRequestHandler
    {
    }
}
