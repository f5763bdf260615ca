/*
 * Acts as the certificate authority behind the EldeDex client in the tests. Every revoke-by-serial
 * call is recorded as serial/reason. It answers true only for a serial still in Issued, which it
 * removes, so a second revoke of the same serial gets false. The other operations throw
 * NotSupportedException.
 */
namespace AlneDex.Tests.EntitiesEldeDex
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using AlneDex.Community.EldeDex;

    // The tests' own certificate authority behind the EldeDex client: it revokes the serial numbers
    // it was told it issued and records every revocation asked of it.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class RecordingEldeDexService : IEldeDexService
    {
        /// <summary>
        /// Public so that tests can seed the serials the service should treat as issued.
        /// </summary>
        public readonly HashSet<string> Issued = new HashSet<string>();
        public readonly List<string> Revocations = new List<string>();

        public bool RevokeCertificateBySerialNumber(string serialNumber, int reason)
        {
            // The list is locked because the single instance accepts concurrent calls.
            lock (Revocations)
                Revocations.Add(serialNumber + "/" + reason);
            return Issued.Remove(serialNumber);
        }

        public GeneratedCertificate GenerateCertificate(string companyName, string countryCode, string organization, string documentUID)
        {
            throw new NotSupportedException();
        }

        public GeneratedCertificate GenerateCertificateFromRequest(string certificateRequest)
        {
            throw new NotSupportedException();
        }

        public string GetPrivateKey(long certificateId, string serialnumber)
        {
            throw new NotSupportedException();
        }

        public bool RevokeCertificateByData(byte[] certificateData, int reason)
        {
            throw new NotSupportedException();
        }
    }
}
