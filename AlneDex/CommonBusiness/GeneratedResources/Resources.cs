// Stand-in for the product's own code: the common business resources' generated keys (AlneDex.CommonBusiness.GeneratedResources,
// which no part holds), as part 024's procedure edit hands them to the string localization for the texts of a yes/no choice. Each
// key is its resource's name; the texts are the localization's, none is written here.
namespace AlneDex.CommonBusiness.GeneratedResources
{
    public static class Resources
    {
        public const string Yes = "Yes";

        public const string No = "No";
    }
}
