/*
 * Revokes one stored certificate. It loads the certificate by Input.Id, then asks the remote
 * EldeDex service to revoke it by serial number with Input.Reason. When the service returns true,
 * it writes a Logging row of type RevokeCertificate. Every exception is caught and turned into
 * text in Output.Error instead of propagating, and Revoked stays false if the failure comes before
 * the service replies.
 */
using AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions.Helpers;
using AlneDex.Entities.EldeDex.EldeDex.BusinessTransactions.Helpers;
using System;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.AuditLogging;
using AlneDex.Community.EldeDex;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    /// <summary>
    /// Supplies the ExecuteInternal that the generated base does not define, while the base
    /// provides Input, Output and credit reporting.
    /// </summary>
    public class RevokeCeertificateBusinessTransaction : RevokeCeertificateBusinessTransactionGenerated
    {
        #region Variables

        /// <summary>
        /// Kept in a field so that InsertLog can read the document and user fields of the
        /// certificate loaded by ExecuteInternal.
        /// </summary>
        FenlalioCertificate certificate;
        /// <summary>
        /// Filled from the certificate before the remote call and later copied into the log entry.
        /// </summary>
        string documentReference = "";
        string userDisplayName = "";
        string userCode = "";

        #endregion

        /// <summary>
        /// Constructor 
        /// </summary>
        public RevokeCeertificateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public RevokeCeertificateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            //Mandatory Info on Constructors            
            SetEventInfo();
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public RevokeCeertificateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        /// <summary>
        /// Execute business logic
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new RevokeCeertificateBusinessTransactionOuput();

            try
            {
                // Called with the id only, without the audit-fields flag that the get-by-id
                // transaction passes.
                certificate = AlneDex.Entities.EldeDex.Eldedex.FenlalioCertificateGenerated.Repository.GetById(Input.Id);

                documentReference = certificate.DocumentReference;
                userDisplayName = certificate.UserDisplayName;
                userCode = certificate.UserCode;

                // The parameterless client uses the endpoint configured for IEldeDexService, so
                // the application configuration must define one.
                AlneDex.Community.EldeDex.EldeDexServiceClient serviceClient = new AlneDex.Community.EldeDex.EldeDexServiceClient();

                Output.Revoked = false;

                // Only the serial number and the raw reason code go to the service, and its bool
                // reply becomes Revoked.
                Output.Revoked = serviceClient.RevokeCertificateBySerialNumber(certificate.SerialNumber, Input.Reason);

                // A false reply writes no log, so only confirmed revocations are recorded.
                if (Output.Revoked)
                {
                    InsertLog(ActionTypeLoggingEnum.RevokeCertificate);
                }

                serviceClient.Close();
            }
            catch (Exception e)
            {
                // This is the only place that sets Error, so after a successful run it stays null.
                Output.Error = e.GetAllMessagesAndStackTrace();
            }
        }

        #region Private Methods

        /// <summary>
        /// Must run after ExecuteInternal has loaded certificate and copied its fields, because it
        /// reads both.
        /// </summary>
        private void InsertLog(ActionTypeLoggingEnum action)
        {
            Logging logging = new Logging();
            logging.ActionTypeLogging = action;
            logging.Description = "Revoke Certificate";

            // Each optional part is copied only when the certificate has it. DocumentReference is
            // tied to the DocumentType check, and UserDisplayName is tied to the UserCode check.
            if (certificate.DocumentUID != null)
            {
                logging.DocumentUID = certificate.DocumentUID;
            }
            if (certificate.DocumentType != null)
            {
                logging.DocumentType = certificate.DocumentType;
                logging.DocumentReference = documentReference;
            }
            if (certificate.UserCode != null)
            {
                logging.UserCode = userCode;
                logging.UserDisplayName = userDisplayName;
            }

            // The timestamp is taken in UTC after the service has confirmed the revocation.
            logging.LoggingDateTime = DateTime.UtcNow;

            LoggingGenerated.Repository.Insert(logging);
        }

        #endregion
    }
}
