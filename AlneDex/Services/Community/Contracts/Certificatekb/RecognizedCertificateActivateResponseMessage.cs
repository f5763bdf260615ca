// Stand-in for the product's own code: the response message of the Community Certificatekb service's RecognizedCertificateActivate, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RecognizedCertificateActivateResponseMessage : ResponseMessageDataContract
    {
    }
}
