// Stand-in for the part's own code: the configuration keys class that the simulation's model selection dialog's generated controller
// names by an alias (and reads nothing of).
namespace AlneDex.EvaluationManagement.Mvc.AppConfiguration
{
    internal static class ConfigurationKeys
    {
    }
}
