// Stand-in for the product's own code (the business-line template's model, which no part ships): the release name its screens are
// kept under, as part 024's buyer dossier work area names it for its tool bar's folders.
namespace AlneDex.BLTemplate.Mvc
{
    public static class BusinessLineModel
    {
        public const string RELEASE_NAME = "BusinessLine";
    }
}
