// The rule edit's lookups dialog perspectives (SelectTSARuleLookupsSupport: which lookup it shows), which the rule edit's model and the dialog name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public enum TSARuleEditSelectTSARuleLookupsPerspectiveEnum
    {
        Default,
        Portal,
        Market,
        PPCatalog,
        Company,
        Event,
        Provider
    }
}
