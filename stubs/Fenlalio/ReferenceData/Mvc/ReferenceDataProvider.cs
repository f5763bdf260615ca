// Stand-in for the maker's framework: the reference data provider of the screens; only the prefix of the service actions' codes
// that the award bulk action's buttons ask the configuration of ("<prefix><Controller>.<Action>").
namespace Fenlalio.ReferenceData.Mvc
{
    public static class ReferenceDataProvider
    {
        // No prefix: the action configuration (MVCControllerBase.GetServiceActionConfiguration) keys the actions by controller and action.
        public const string BASE_PATH = "";
    }
}
