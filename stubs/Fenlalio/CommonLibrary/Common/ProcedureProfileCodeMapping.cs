// Stand-in for the maker's framework: the sentences that name the procedure profiles of the catalogue.
namespace Fenlalio.CommonLibrary.Common
{
    public static class ProcedureProfileCodeMapping
    {
        // The code of the sentence of a procedure profile's label: the translator names it after the profile's code.
        public static string GetPpcLabelSentenceCodeByPpcCode(string ppcCode)
        {
            return ppcCode;
        }
    }
}
