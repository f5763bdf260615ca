// Stand-in for the product's own code: the keys of the common business texts (its generated resources), which no part ships; part
// 024's procedure edit has its yes/no radio buttons' texts localized from them. No part gives the texts: each key stands as its own
// default text.
namespace AlneDex.CommonBusiness.GeneratedResources
{
    public static class Resources
    {
        public const string Yes = "Yes";

        public const string No = "No";
    }
}
