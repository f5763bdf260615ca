// Stand-in for the product's own code: the ProcessTimestampEvent business transaction: asks the server of the TSA provider named (setting TSAProvider.<name>) for an RFC 3161 time stamp of the hash (hex or base64; SHA-1, SHA-256, SHA-384 or SHA-512 by its length), checks the answer against the request and answers the token (base64), its time and the provider; an unknown provider or a refused request fails the call.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Net;
    using Org.BouncyCastle.Math;
    using Org.BouncyCastle.Tsp;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class ProcessTimestampEventBusinessTransaction : BusinessTransaction
    {
        public ProcessTimestampEventBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ProcessTimestampEvent", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public ProcessTimestampEventBusinessTransactionInput Input { get; set; }

        public ProcessTimestampEventBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            string serverUrl = ConfigurationManager.AppSettings["TSAProvider." + Input.ProviderName];
            if (string.IsNullOrEmpty(serverUrl))
                throw new KeyNotFoundException("TSA provider " + Input.ProviderName + " does not exist.");
            byte[] hash = Input.Hash.Length % 2 == 0 && Input.Hash.All(Uri.IsHexDigit)
                ? Enumerable.Range(0, Input.Hash.Length / 2).Select(i => Convert.ToByte(Input.Hash.Substring(i * 2, 2), 16)).ToArray()
                : Convert.FromBase64String(Input.Hash);
            string digest;
            switch (hash.Length)
            {
                case 20: digest = TspAlgorithms.Sha1; break;
                case 32: digest = TspAlgorithms.Sha256; break;
                case 48: digest = TspAlgorithms.Sha384; break;
                case 64: digest = TspAlgorithms.Sha512; break;
                default: throw new ArgumentException("The hash is no SHA-1, SHA-256, SHA-384 or SHA-512 digest.");
            }

            var requests = new TimeStampRequestGenerator();
            requests.SetCertReq(true);
            TimeStampRequest request = requests.Generate(digest, hash, BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            byte[] answer;
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/timestamp-query";
                answer = client.UploadData(serverUrl, request.GetEncoded());
            }
            var response = new TimeStampResponse(answer);
            response.Validate(request);
            if (response.TimeStampToken == null)
                throw new TspException("The TSA provider " + Input.ProviderName + " refused the time stamp: " + response.GetStatusString());
            Output = new ProcessTimestampEventBusinessTransactionOuput
            {
                TimestampToken = Convert.ToBase64String(response.TimeStampToken.GetEncoded()),
                GeneratedTime = response.TimeStampToken.TimeStampInfo.GenTime,
                ProviderName = Input.ProviderName,
            };
        }
    }
}
