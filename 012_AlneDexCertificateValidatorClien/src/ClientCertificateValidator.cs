/*
 * Builds a request header for each certificate operation and forwards it, with the caller's
 * arguments, to one WCF client held for the instance's lifetime. GetAppletInitData,
 * ValidateCertificate and PreValidatecertificate each fill in the user code and a company code,
 * using the system company code when the given one is null or empty. Each then makes one service
 * call and returns its result unchanged. The client is never recreated, so calls made after
 * Dispose reach a closed or aborted channel.
 */
using System;
using System.ServiceModel;

namespace AlneDex.CertificateValidator.Client
{
    /// <summary>
    /// Wraps one WCF client created with the instance; dispose it so the channel is closed or
    /// aborted. Every call tags the request as the EldeDex application.
    /// </summary>
    public class ClientCertificateValidator : IDisposable
    {
        /// <summary>
        /// All calls on this instance share this one client; it is created once and never replaced.
        /// </summary>
        private CertificatekbServiceClient client = new CertificatekbServiceClient();

        public string GetAppletInitData(string chunksize, string signatureType ,string usercode  ,string companyCode )
        {
            string initData = "";
            RequestMessageInfo request = new RequestMessageInfo();
            request.ApplicationName = ApplicationNamesEnum.EldeDex;
            request.UserCode = usercode;
            //Default Value
            string companytocall = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode;
            // Both null and "" fall back to the system code; a whitespace value such as " " has
            // length 1 and is sent as given.
            if (companyCode != null && companyCode.Length > 0) { companytocall = companyCode; }
            request.CompanyCode = companytocall;

            // chunksize and signatureType are passed through unchecked; a service or communication
            // exception propagates to the caller.
            initData = client.GetCertificateInitData(chunksize, request, signatureType);
            return initData;
        }

        public BusinessCertificate ValidateCertificate(byte[] certificate, string deviceData,string usercode , string companyCode )
        {

            // The null OCSP request is passed unchanged to BusinessCertificateCreate.
            return ValidateCertificate(certificate, deviceData, null, usercode, companyCode);

        } 

        public BusinessCertificate ValidateCertificate(byte[] certificate, string deviceData, byte[] ocspRequest, string usercode , string companyCode )
        {

            BusinessCertificate businessCertificate = null;
            RequestMessageInfo request = new RequestMessageInfo();
            request.ApplicationName = ApplicationNamesEnum.EldeDex;
            request.UserCode = usercode;
            string companytocall = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode;
            if (companyCode != null && companyCode.Length > 0) { companytocall = companyCode; }
            request.CompanyCode = companytocall;  
            // The service result is returned as received, including null, with no check here.
            businessCertificate = client.BusinessCertificateCreate(certificate, deviceData, request, ocspRequest);
            return businessCertificate;

        }

        public BusinessCertificate PreValidatecertificate(byte[] certificate , string usercode , string companyCode  )
        {
            BusinessCertificate businessCertificate = null;
            RequestMessageInfo request = new RequestMessageInfo();
            request.ApplicationName = ApplicationNamesEnum.EldeDex;
            request.UserCode = usercode;
            string companytocall = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode;
            if(companyCode != null && companyCode.Length > 0){ companytocall   = companyCode; }
            request.CompanyCode = companytocall;
            businessCertificate = client.PreValidateCertificate(certificate, request);
            return businessCertificate;
        }

                    #region IDisposable
        public void Dispose()
        {
            // Stays false if the state check fails, or if the state check or Close throws, so the
            // finally block aborts in each of these cases.
            bool success = false;
            try
            {
                // Close is attempted only when the channel reports a healthy state; otherwise
                // control goes straight to Abort.
                if (client.IsInHealthyState(client.State))
                {
                    client.Close();
                    success = true;
                }
            }
            catch (Exception)
            {              
            }
            finally
            {
                //If the channels wasn't closed successfully, abort it. 
                if (!success)
                {
                    client.Abort();
                }
            }
        }
        #endregion
    }

}
