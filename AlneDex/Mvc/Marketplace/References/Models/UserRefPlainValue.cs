// Stand-in for the product's own code: a user reference's plain values, its code and name (another generator version's grid of the
// users chosen reads them: part 024's buyer dossier management).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;

    [Serializable]
    public class UserRefPlainValue
    {
        public string Code { get; set; }

        public string UserName { get; set; }
    }
}
