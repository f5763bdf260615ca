namespace AlneDex.Mvc.Community.Common.Views
{
	/// <summary>
	/// View class for action Configuration Management.
	/// </summary>
    public class ConfigurationManagementView : Generated.ConfigurationManagementViewGenerated
    {
    }
}
