/*
 * Declares the AddDocumentPlaceToDocumentGroup response message contract, taking every body member
 * from the generated base class it extends.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[System.ServiceModel.MessageContract]
    public class AddDocumentPlaceToDocumentGroupResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddDocumentPlaceToDocumentGroupResponseMessageGenerated
    {
        public AddDocumentPlaceToDocumentGroupResponseMessage() : base() { }
    }
}
