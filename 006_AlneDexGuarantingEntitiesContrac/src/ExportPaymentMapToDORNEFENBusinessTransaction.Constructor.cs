/*
 * Builds an XML document from the payment map, which also yields a file id. It stores the UTF-8
 * bytes in the archive as a temp file named after that id, then runs a child
 * CreateTempDocumentBusinessTransaction that registers the same id owned by the current user. The
 * child's DocumentID becomes the output DocId.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  using Fenlalio.CommonLibrary.BusinessTransactions;

  public class ExportPaymentMapToDORNEFENBusinessTransaction : ExportPaymentMapToDORNEFENBusinessTransactionGenerated {
    public ExportPaymentMapToDORNEFENBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo) {
      this.SetEventInfo();
    }

    public ExportPaymentMapToDORNEFENBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
      this.SetEventInfo();
    }

    public ExportPaymentMapToDORNEFENBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
      this.SetEventInfo();
    }

    protected override void ExecuteInternal() {
      string outFileID;
      // outFileID serves both as the stem of the file name and as the FileId of the temp document,
      // which ties the archive entry to the document record. For example, an id "F1" gives the
      // file name "F1.xml".
      string fileContent = ExportToDORNEFENHelper.CreateXMLfromPaymentMap(this.Input.PaymentMapId, BusinessTransaction.CurrentContext.GetUserCode(), out outFileID);

      string fileName = outFileID + ".xml";

      AlneDex.Archive.Client.ClientArchive archive = new AlneDex.Archive.Client.ClientArchive();
      // The archive call takes ResponsibleUser and LoginCompanyCode from the context, while the
      // document owner below uses GetUserCode.
      archive.StoreTempFileFromByteArr(fileName, System.Text.Encoding.UTF8.GetBytes(fileContent), BusinessTransaction.CurrentContext.ResponsibleUser, BusinessTransaction.CurrentContext.LoginCompanyCode);

      this.Output = new ExportPaymentMapToDORNEFENBusinessTransactionOuput();

      // The child is built with this transaction as its parent, so it shares the same application,
      // session and process info; the using block disposes it once DocId has been read.
      using (var tempDocBt = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CreateTempDocumentBusinessTransaction(this)) {
        tempDocBt.Input = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CreateTempDocumentBusinessTransactionInput();
        tempDocBt.Input.FileName = fileName;
        tempDocBt.Input.FileSize = 0;
        tempDocBt.Input.FileId = outFileID;
        tempDocBt.Input.Owners = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.Owner>();

        Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.Owner> ownerList = tempDocBt.Input.Owners;
        Fenlalio.CommonLibrary.Entities.Common.Owner owner = new Fenlalio.CommonLibrary.Entities.Common.Owner();
        owner.Code = Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetUserCode();
        // The list holds a single owner: the current user, marked with the owner type "User".
        owner.OwnerType = "User";
        ownerList.Add(owner);

        tempDocBt.Execute();
        // DocumentID is read after Execute and before disposal, while the child's Output is still
        // available.
        this.Output.DocId = tempDocBt.Output.DocumentID;
      }
    }
  }
}
