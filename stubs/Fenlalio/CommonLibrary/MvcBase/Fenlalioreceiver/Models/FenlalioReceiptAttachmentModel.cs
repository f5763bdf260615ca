// Stand-in for the maker's framework: the model FenlalioReceiptAttachmentModel (its members are in its generated base).
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;

    [Serializable]
    public class FenlalioReceiptAttachmentModel : FenlalioReceiptAttachmentModelGenerated
    {
    }
}
