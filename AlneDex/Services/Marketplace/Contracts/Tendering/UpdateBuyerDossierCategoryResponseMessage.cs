// Product stand-in: the marketplace tendering service (AlneDex.Services.Marketplace.Contracts.Tendering), a backend the first commit does not hold;
// the operations and members that part 027's category screens call, written from those callers (in AlneDex/, which references part 028: they carry its categorization contract).
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    /// <summary>
    /// The categorization as saved on the buyer dossier.
    /// </summary>
    [MessageContract()]
    public class UpdateBuyerDossierCategoryResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember()]
        public AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract SavedCategorization { get; set; }
    }
}
