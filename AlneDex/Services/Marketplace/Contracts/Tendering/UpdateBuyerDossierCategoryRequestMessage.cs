// Product stand-in: the marketplace tendering service (AlneDex.Services.Marketplace.Contracts.Tendering), a backend the first commit does not hold;
// the operations and members that part 027's category screens call, written from those callers (in AlneDex/, which references part 028: they carry its categorization contract).
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    /// <summary>
    /// Saves a categorization as the category of a buyer dossier (tender file).
    /// </summary>
    [MessageContract()]
    public class UpdateBuyerDossierCategoryRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// Needed by deserialization.
        /// </summary>
        protected UpdateBuyerDossierCategoryRequestMessage() : base()
        {
        }

        public UpdateBuyerDossierCategoryRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember()]
        public AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract CategorizationToSave { get; set; }

        [MessageBodyMember()]
        public long BuyerDossierId { get; set; }
    }
}
