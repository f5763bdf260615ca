/*
 * Holds the transaction's input and output. Input carries the hash used to fetch the uploaded file
 * from the archive. Output carries an error message that the import sets when a document is
 * missing or its supplier differs, and leaves unset when the import succeeds.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
    
    public class ImportPaymentMapFromDORNEFENBusinessTransactionInputGenerated {
        public ImportPaymentMapFromDORNEFENBusinessTransactionInputGenerated() {
        }
        public string FileHash {
            get;
            set;
        }
    }
    
    public class ImportPaymentMapFromDORNEFENBusinessTransactionInput : ImportPaymentMapFromDORNEFENBusinessTransactionInputGenerated {
        public ImportPaymentMapFromDORNEFENBusinessTransactionInput() {
        }
    }
    
    public class ImportPaymentMapFromDORNEFENBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput {

        public ImportPaymentMapFromDORNEFENBusinessTransactionOuputGenerated() {
        }
        public string ErrorMessage {
            get;
            set;
        }
    }
    
    public class ImportPaymentMapFromDORNEFENBusinessTransactionOuput : ImportPaymentMapFromDORNEFENBusinessTransactionOuputGenerated {
        public ImportPaymentMapFromDORNEFENBusinessTransactionOuput() {
        }
    }
}
