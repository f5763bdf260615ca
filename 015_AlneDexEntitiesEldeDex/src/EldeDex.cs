/*
 * Defines business transactions that read certificate records and audit-log rows. Each pairs an
 * abstract base that fixes the transaction name and credit handling with a concrete class whose
 * ExecuteInternal does the work. Callers set Input before execution and read Output afterward, and
 * ExecuteInternal builds a new Output on every run. The three certificate transactions filter
 * FenlalioCertificateGenerated.Repository on the same four Input values, gather results into
 * Output, write Logging rows saying who asked for which document, and catch any exception into
 * Output.Error. The three logging transactions pass their input straight to
 * LoggingGenerated.Repository and let exceptions propagate.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel.Dispatcher;
using System.Transactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Configuration.Database;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;

using Microsoft.Practices.EnterpriseLibrary.Data;



namespace AlneDex.Entities.EldeDex
{
namespace Eldedex 
{
namespace BusinessTransactions
{
public partial class GetCertificateDataBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{


/// <summary>
/// List of raw byte arrays. Like the other certificate outputs, it sits beside an Error string for
/// failure text.
/// </summary>
public Fenlalio.CommonLibrary.Collections.CustomList<byte[]> CertificateData { get; set; }
public string Error { get; set; }

}

 public partial class GetCertificateDataBusinessTransactionOuput : GetCertificateDataBusinessTransactionOuputGenerated
{

public GetCertificateDataBusinessTransactionOuput()
{
}
}



public abstract partial class GetCertificateInformationBusinessTransactionGenerated : BusinessTransaction
{
/// <summary>
/// Runs the base constructor with the fixed name "EldeDex.Eldedex.GetCertificateInformation" and
/// isBillable false, then calls SetEventInfo. The concrete class calls SetEventInfo again after
/// this returns, so it runs twice per object.
/// </summary>
public GetCertificateInformationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("EldeDex.Eldedex.GetCertificateInformation", applicationInfo, sessionInfo, processInfo, false)
{
    this.SetEventInfo();

}
/// <summary>
/// Lets a caller supply its own transaction name and billing flag instead of the fixed defaults.
/// </summary>
public GetCertificateInformationBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();

}

/// <summary>
/// Must be set before execution. ExecuteInternal and InsertLog read it without a null check, so a
/// missing Input becomes an exception that the catch stores in Output.Error.
/// </summary>
public GetCertificateInformationBusinessTransactionInput Input { get; set; }
/// <summary>
/// Replaced by a new object at the start of each ExecuteInternal, so results from an earlier run
/// never carry over.
/// </summary>
public GetCertificateInformationBusinessTransactionOuput Output { get; set; }

protected override void CreditQueueManagement()
{
    // Sends a credit event whose name is the transaction Name with "Event" appended. The detail is
    // CreditInfoDetail, or the UniqueId text when that is null, empty or whitespace. Example: Name
    // "EldeDex.Eldedex.GetCertificateInformation" gives
    // "EldeDex.Eldedex.GetCertificateInformationEvent".
    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
}
}


public partial class GetCertificateInformationBusinessTransaction : GetCertificateInformationBusinessTransactionGenerated
{
/// <summary>
/// Reference and display name copied into each Logging row. They start as empty strings and change
/// only from query results, so a log written before the query carries empty values on a new
/// instance.
/// </summary>
private string documentReference = "";
private string userDisplayName = "";
public GetCertificateInformationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
{
    this.SetEventInfo();
}
/// <summary>
/// Constructor for a child transaction. It copies the parent's application, session and process
/// info and uses the default name and the non-billable flag.
/// </summary>
public GetCertificateInformationBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
{
    this.SetEventInfo();
}
public GetCertificateInformationBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();


}

/// <summary>
/// Writes a log row, queries certificates with the Input filters, stores the rows in Output, takes
/// the reference and display name from the first row, then writes a second log row with those
/// values.
/// </summary>
protected override void ExecuteInternal()
{
   // Output is created before the try so the catch can always write Error into it.
   Output = new GetCertificateInformationBusinessTransactionOuput();
    try
        {
            // First log row is written before the query runs. On a new instance its reference and
            // display name are still empty strings.
            InsertLog(ActionTypeLoggingEnum.RequestCertificateInfo);

            var fenlalioCertificateQueryParameters = new FenlalioCertificateQueryQueryParameters();
            fenlalioCertificateQueryParameters.DocumentUID = Input.DocumentUID;
            fenlalioCertificateQueryParameters.DocumentType = Input.DocumentType;
            fenlalioCertificateQueryParameters.Id = Input.Id;
            fenlalioCertificateQueryParameters.UserCode = Input.UserCode;
            // Each Input filter is copied as is, nulls included. How null filters narrow the
            // result is decided by the repository query.
            Output.CertificateInformation = FenlalioCertificateGenerated.Repository.FenlalioCertificateQuery(fenlalioCertificateQueryParameters);
            
            // Only the first row supplies the values for the second log row. With zero rows, both
            // fields keep their previous values.
            if(Output.CertificateInformation.Count > 0)
                {
                  documentReference = Output.CertificateInformation[0].DocumentReference;
                  userDisplayName = Output.CertificateInformation[0].UserDisplayName;
                }

             // Second row with the same action type, now carrying the first result's reference and
             // display name.
             InsertLog(ActionTypeLoggingEnum.RequestCertificateInfo);
        }
        catch (Exception ex)
        {
            // Any exception from the query or either log insert ends here. Whatever Output already
            // holds is kept, Error gets the full message chain and stack trace, and nothing is
            // rethrown.
            Output.Error = ex.GetAllMessagesAndStackTrace();
        }
}

/// <summary>
/// Builds one Logging row from Input plus the two captured fields, stamps it with the current UTC
/// time and inserts it at once. The fixed Description is what tells this transaction's rows apart
/// from the private-key and public-key rows.
/// </summary>
private void InsertLog(ActionTypeLoggingEnum action)
{
   Logging logging = new Logging();
                logging.ActionTypeLogging = action;
                logging.Description = "Get Certificate Information";
                logging.DocumentUID = Input.DocumentUID;
                logging.DocumentType = Input.DocumentType;
                logging.UserCode = Input.UserCode;
                logging.UserDisplayName = userDisplayName;
                logging.DocumentReference = documentReference;
                logging.LoggingDateTime = DateTime.UtcNow;
                LoggingGenerated.Repository.Insert(logging);

}

}



public partial class GetCertificateInformationBusinessTransactionInputGenerated
{


              /// <summary>
              /// Filters copied one for one into the certificate query parameters. The nullable
              /// types let a caller leave any of them unset.
              /// </summary>
              public Int64? Id { get; set; }
           public string UserCode { get; set; }
           public string DocumentUID { get; set; }
      public DocumentTypeEnum? DocumentType { get; set; }

}

 public partial class GetCertificateInformationBusinessTransactionInput : GetCertificateInformationBusinessTransactionInputGenerated
{

public GetCertificateInformationBusinessTransactionInput()
{
}
}

public partial class GetCertificateInformationBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{


/// <summary>
/// Certificate rows as returned by the query, in repository order. It stays null if an exception
/// happens before the assignment.
/// </summary>
public Fenlalio.CommonLibrary.Collections.CustomList<FenlalioCertificate> CertificateInformation { get; set; }
public string Error { get; set; }

}

 public partial class GetCertificateInformationBusinessTransactionOuput : GetCertificateInformationBusinessTransactionOuputGenerated
{

public GetCertificateInformationBusinessTransactionOuput()
{
}
}



public abstract partial class GetPrivateKeyBusinessTransactionGenerated : BusinessTransaction
{
/// <summary>
/// Same constructor pattern as the other transactions, with the fixed name
/// "EldeDex.Eldedex.GetPrivateKey" and isBillable false.
/// </summary>
public GetPrivateKeyBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("EldeDex.Eldedex.GetPrivateKey", applicationInfo, sessionInfo, processInfo, false)
{
    this.SetEventInfo();

}
public GetPrivateKeyBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();

}

public GetPrivateKeyBusinessTransactionInput Input { get; set; }
public GetPrivateKeyBusinessTransactionOuput Output { get; set; }

protected override void CreditQueueManagement()
{
    // Same credit rule as the other transactions: Name plus "Event", with CreditInfoDetail or the
    // UniqueId text as the detail.
    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
}
}


public partial class GetPrivateKeyBusinessTransaction : GetPrivateKeyBusinessTransactionGenerated
{
private string documentReference = "";
private string userDisplayName = "";
public GetPrivateKeyBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
{
    this.SetEventInfo();
}
public GetPrivateKeyBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
{
    this.SetEventInfo();
}
public GetPrivateKeyBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();


}

/// <summary>
/// Fetches one private key for each matching certificate by calling the EldeDex community service
/// with that certificate's id and serial number, then writes a single log row.
/// </summary>
protected override void ExecuteInternal()
{
    Output = new GetPrivateKeyBusinessTransactionOuput();
    try
        {
            // The list is created before any call that can fail. After an error, Output.PrivateKey
            // therefore holds the keys gathered so far instead of being null.
            Output.PrivateKey = new Fenlalio.CommonLibrary.Collections.CustomList<string>();
                        // Passes the current context, Input.PPI, the document UID and the
                        // procedure-request type name to the event helper. The two null arguments
                        // are passed unchanged.
                        Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventHelper.FillBusinessTransactionProcessInfo(BusinessTransaction.CurrentContext
					                        ,Input.PPI
                                            ,null
                                            ,Input.DocumentUID
                                            ,"AlneDex.Entities.Marketplace.Tendering.ProcedureRequest"
                                            ,null
                                            );
            var fenlalioCertificateQueryParameters = new FenlalioCertificateQueryQueryParameters();
            fenlalioCertificateQueryParameters.DocumentUID = Input.DocumentUID;
            fenlalioCertificateQueryParameters.DocumentType = Input.DocumentType;
            fenlalioCertificateQueryParameters.Id = Input.Id;
            fenlalioCertificateQueryParameters.UserCode = Input.UserCode;
             // A new service client is created for each execution. Close is reached only after the
             // loop finishes, so an exception from the query or from a GetPrivateKey call jumps to
             // the catch without closing it.
             AlneDex.Community.EldeDex.EldeDexServiceClient communityServiceClient = new AlneDex.Community.EldeDex.EldeDexServiceClient();

            foreach(FenlalioCertificate certificate in FenlalioCertificateGenerated.Repository.FenlalioCertificateQuery(fenlalioCertificateQueryParameters))
            {
                // Keys are appended in the order the query yields certificates, with one service
                // call per certificate. Example: three matching certificates give three calls and
                // a three-element list.
                Output.PrivateKey.Add(communityServiceClient.GetPrivateKey(certificate.CertificateId, certificate.SerialNumber));
                // Overwritten on every pass, so the log row gets the last certificate's reference
                // and display name. With no certificates, both keep their earlier values.
                documentReference = certificate.DocumentReference;
                userDisplayName = certificate.UserDisplayName;
            }
            communityServiceClient.Close();
            // Logged once, after all keys are fetched. If any step above throws, no log row is
            // written for this run.
            InsertLog(ActionTypeLoggingEnum.RequestProcedurePrivateKey);
        }
        catch (Exception ex)
        {
            // Error receives the full message chain and stack trace, and the exception is not
            // rethrown.
            Output.Error = ex.GetAllMessagesAndStackTrace();
        }
}

private void InsertLog(ActionTypeLoggingEnum action)
{
   Logging logging = new Logging();
                logging.ActionTypeLogging = action;
                // Differs from the other InsertLog methods only in this Description text and in
                // the action passed in.
                logging.Description = "Get Procedure Private Key";
                logging.DocumentUID = Input.DocumentUID;
                logging.DocumentType = Input.DocumentType;
                logging.UserCode = Input.UserCode;
                logging.UserDisplayName = userDisplayName;
                logging.DocumentReference = documentReference;
                logging.LoggingDateTime = DateTime.UtcNow;
                LoggingGenerated.Repository.Insert(logging);

}

}



public partial class GetPrivateKeyBusinessTransactionInputGenerated
{


              public Int64? Id { get; set; }
           public string UserCode { get; set; }
           public string DocumentUID { get; set; }
      public DocumentTypeEnum? DocumentType { get; set; }
           /// <summary>
           /// Only the private-key input carries PPI. It goes to the event helper, not into the
           /// certificate query filters.
           /// </summary>
           public string PPI { get; set; }

}

 public partial class GetPrivateKeyBusinessTransactionInput : GetPrivateKeyBusinessTransactionInputGenerated
{

public GetPrivateKeyBusinessTransactionInput()
{
}
}

public partial class GetPrivateKeyBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{


/// <summary>
/// One key string per matching certificate, in query order. It is an empty list when nothing
/// matches.
/// </summary>
public Fenlalio.CommonLibrary.Collections.CustomList<string> PrivateKey { get; set; }
public string Error { get; set; }

}

 public partial class GetPrivateKeyBusinessTransactionOuput : GetPrivateKeyBusinessTransactionOuputGenerated
{

public GetPrivateKeyBusinessTransactionOuput()
{
}
}



public abstract partial class GetPublicKeyBusinessTransactionGenerated : BusinessTransaction
{
/// <summary>
/// Same constructor pattern, with the fixed name "EldeDex.Eldedex.GetPublicKey" and isBillable
/// false.
/// </summary>
public GetPublicKeyBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("EldeDex.Eldedex.GetPublicKey", applicationInfo, sessionInfo, processInfo, false)
{
    this.SetEventInfo();

}
public GetPublicKeyBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();

}

public GetPublicKeyBusinessTransactionInput Input { get; set; }
public GetPublicKeyBusinessTransactionOuput Output { get; set; }

protected override void CreditQueueManagement()
{
    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
}
}


public partial class GetPublicKeyBusinessTransaction : GetPublicKeyBusinessTransactionGenerated
{
private string documentReference = "";
private string userDisplayName = "";
public GetPublicKeyBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
{
    this.SetEventInfo();
}
public GetPublicKeyBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
{
    this.SetEventInfo();
}
public GetPublicKeyBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();


}

/// <summary>
/// Returns the PublicKey stored on each matching certificate row, with no remote service call, then
/// writes one log row.
/// </summary>
protected override void ExecuteInternal()
{
   Output = new GetPublicKeyBusinessTransactionOuput();
    try
        {
            Output.PublicKey = new Fenlalio.CommonLibrary.Collections.CustomList<string>();
            // Same helper call as in the private-key transaction, but with null where PPI went and
            // with the procedure-reply type name.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventHelper.FillBusinessTransactionProcessInfo(BusinessTransaction.CurrentContext
                                            ,null
                                            ,null
                                            ,Input.DocumentUID
                                            ,"AlneDex.Entities.Marketplace.Tendering.ProcedureReply"
                                            ,null
                                            );

            var fenlalioCertificateQueryParameters = new FenlalioCertificateQueryQueryParameters();
            fenlalioCertificateQueryParameters.DocumentUID = Input.DocumentUID;
            fenlalioCertificateQueryParameters.DocumentType = Input.DocumentType;
            fenlalioCertificateQueryParameters.Id = Input.Id;
            fenlalioCertificateQueryParameters.UserCode = Input.UserCode;
            foreach (FenlalioCertificate certificate in FenlalioCertificateGenerated.Repository.FenlalioCertificateQuery(fenlalioCertificateQueryParameters))
            {
                // Each row's value is added as it stands, null included. After a completed loop,
                // the list length equals the number of certificates returned.
                Output.PublicKey.Add(certificate.PublicKey);
                // Last certificate wins: its reference and display name end up in the log row.
                documentReference = certificate.DocumentReference;
                userDisplayName = certificate.UserDisplayName;
            }
            InsertLog(ActionTypeLoggingEnum.RequestProcedurePublicKey);
        }
        catch (Exception ex)
        {
            // Unlike the other two certificate transactions, the exception also goes to LogHelper
            // before its text is stored in Error.
            Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);
            Output.Error = ex.GetAllMessagesAndStackTrace();
        }
}

private void InsertLog(ActionTypeLoggingEnum action)
{
   Logging logging = new Logging();
                logging.ActionTypeLogging = action;
                logging.Description = "Get Procedure Public Key";
                logging.DocumentUID = Input.DocumentUID;
                logging.DocumentType = Input.DocumentType;
                logging.UserCode = Input.UserCode;
                logging.UserDisplayName = userDisplayName;
                logging.DocumentReference = documentReference;
                logging.LoggingDateTime = DateTime.UtcNow;
                LoggingGenerated.Repository.Insert(logging);

}




}



public partial class GetPublicKeyBusinessTransactionInputGenerated
{


              public Int64? Id { get; set; }
           public string UserCode { get; set; }
           public string DocumentUID { get; set; }
      public DocumentTypeEnum? DocumentType { get; set; }

}

 public partial class GetPublicKeyBusinessTransactionInput : GetPublicKeyBusinessTransactionInputGenerated
{

public GetPublicKeyBusinessTransactionInput()
{
}
}

public partial class GetPublicKeyBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{


/// <summary>
/// One public key per matching certificate, in query order. It is empty when nothing matches.
/// </summary>
public Fenlalio.CommonLibrary.Collections.CustomList<string> PublicKey { get; set; }
public string Error { get; set; }

}

 public partial class GetPublicKeyBusinessTransactionOuput : GetPublicKeyBusinessTransactionOuputGenerated
{

public GetPublicKeyBusinessTransactionOuput()
{
}
}



public abstract partial class LoggingGetAllBusinessTransactionGenerated : BusinessTransaction
{
/// <summary>
/// Same constructor pattern, with the fixed name "EldeDex.Eldedex.LoggingGetAll" and isBillable
/// false.
/// </summary>
public LoggingGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("EldeDex.Eldedex.LoggingGetAll", applicationInfo, sessionInfo, processInfo, false)
{
    this.SetEventInfo();

}
public LoggingGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();

}

public LoggingGetAllBusinessTransactionInput Input { get; set; }
public LoggingGetAllBusinessTransactionOuput Output { get; set; }

/// <summary>
/// No try/catch here. A repository exception leaves a new Output with an unset QueryResult and
/// propagates to the caller.
/// </summary>
protected override void ExecuteInternal()
{
    Output = new LoggingGetAllBusinessTransactionOuput();
    // GetAuditFields is passed through as a nullable value. Input must be set, or this line
    // throws.
    Output.QueryResult = LoggingGenerated.Repository.GetAll(Input.GetAuditFields);
}

protected override void CreditQueueManagement()
{
    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
}
}


public partial class LoggingGetAllBusinessTransaction : LoggingGetAllBusinessTransactionGenerated
{
public LoggingGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
{
    this.SetEventInfo();


}
public LoggingGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
{
    this.SetEventInfo();
}
public LoggingGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();





}

}



public partial class LoggingGetAllBusinessTransactionInputGenerated 
{


               /// <summary>
               /// Nullable flag passed unchanged to the repository. Whether null means include or
               /// omit audit fields is decided there.
               /// </summary>
               public Boolean? GetAuditFields { get; set; }

}

 public partial class LoggingGetAllBusinessTransactionInput : LoggingGetAllBusinessTransactionInputGenerated
{

}

public partial class LoggingGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{


public Fenlalio.CommonLibrary.Collections.CustomList<Logging> QueryResult { get; set; }

}

 public partial class LoggingGetAllBusinessTransactionOuput : LoggingGetAllBusinessTransactionOuputGenerated
{

}



public abstract partial class LoggingGetByIdBusinessTransactionGenerated : BusinessTransaction
{
/// <summary>
/// Same constructor pattern, with the fixed name "EldeDex.Eldedex.LoggingGetById" and isBillable
/// false.
/// </summary>
public LoggingGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("EldeDex.Eldedex.LoggingGetById", applicationInfo, sessionInfo, processInfo, false)
{
    this.SetEventInfo();

}
public LoggingGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();

}

public LoggingGetByIdBusinessTransactionInput Input { get; set; }
public LoggingGetByIdBusinessTransactionOuput Output { get; set; }

protected override void ExecuteInternal()
{
    Output = new LoggingGetByIdBusinessTransactionOuput();
    // Both Input values go straight to the repository. Any exception propagates, because there is
    // no catch.
    Output.QueryResult = LoggingGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
}

protected override void CreditQueueManagement()
{
    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
}
}


public partial class LoggingGetByIdBusinessTransaction : LoggingGetByIdBusinessTransactionGenerated
{
public LoggingGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
{
    this.SetEventInfo();


}
public LoggingGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
{
    this.SetEventInfo();
}
public LoggingGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();





}

}



public partial class LoggingGetByIdBusinessTransactionInputGenerated 
{


               /// <summary>
               /// Non-nullable Int64, so an Input whose Id was never set reaches the repository as
               /// 0.
               /// </summary>
               public Int64 Id { get; set; }
                  public Boolean? GetAuditFields { get; set; }

}

 public partial class LoggingGetByIdBusinessTransactionInput : LoggingGetByIdBusinessTransactionInputGenerated
{

}

public partial class LoggingGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{


/// <summary>
/// Single Logging row rather than a list.
/// </summary>
public Logging QueryResult { get; set; }

}

 public partial class LoggingGetByIdBusinessTransactionOuput : LoggingGetByIdBusinessTransactionOuputGenerated
{

}



public abstract partial class LoggingSearchBusinessTransactionGenerated : BusinessTransaction
{
/// <summary>
/// Same constructor pattern, with the fixed name "EldeDex.Eldedex.LoggingSearch" and isBillable
/// false.
/// </summary>
public LoggingSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("EldeDex.Eldedex.LoggingSearch", applicationInfo, sessionInfo, processInfo, false)
{
    this.SetEventInfo();

}
public LoggingSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();

}

public LoggingSearchBusinessTransactionInput Input { get; set; }
public LoggingSearchBusinessTransactionOuput Output { get; set; }

protected override void ExecuteInternal()
{
    Output = new LoggingSearchBusinessTransactionOuput();
    // QueryParameters is handed over unchanged, null included. Filtering is done by the
    // repository's LoggingSearch, and errors propagate.
    Output.QueryResult = LoggingGenerated.Repository.LoggingSearch(Input.QueryParameters);
}

protected override void CreditQueueManagement()
{
    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
}
}


public partial class LoggingSearchBusinessTransaction : LoggingSearchBusinessTransactionGenerated
{
public LoggingSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
{
    this.SetEventInfo();


}
public LoggingSearchBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
{
    this.SetEventInfo();
}
public LoggingSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
{
    this.SetEventInfo();





}

}



public partial class LoggingSearchBusinessTransactionInputGenerated 
{


             /// <summary>
             /// Search criteria object passed as a whole to the repository search.
             /// </summary>
             public LoggingSearchQueryParameters QueryParameters { get; set; }

}

 public partial class LoggingSearchBusinessTransactionInput : LoggingSearchBusinessTransactionInputGenerated
{

}

public partial class LoggingSearchBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{


/// <summary>
/// Logging rows matching the search, in the order the repository returns them.
/// </summary>
public Fenlalio.CommonLibrary.Collections.CustomList<Logging> QueryResult { get; set; }

}

 public partial class LoggingSearchBusinessTransactionOuput : LoggingSearchBusinessTransactionOuputGenerated
{

}



}



}

}
