// Stand-in for the product's own code: the response message of the Community Certificatekb service's InitRecognizedCertificateEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Certificatekb.Generated;

    [MessageContract]
    public class InitRecognizedCertificateEditModelResponseMessage : InitRecognizedCertificateEditModelResponseMessageGenerated
    {
    }
}
