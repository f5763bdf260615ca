// Stand-in for the product's own code: the general settings of the web application, read from its configuration (appSettings).
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Configuration;

    public static class GeneralConfigurationsSettings
    {
        // The code of the currency a screen takes when none is chosen (the setting "DefaultCurrency").
        public static string DEFAULT_CURRENCY => ConfigurationManager.AppSettings["DefaultCurrency"];
    }
}
