/*
 * Builds hand-written XML export files that list a payment map's financial documents, writes them
 * into a configured working directory, then zips and archives them. CreateXMLfromPaymentMap and
 * ExportPaymentMapToBESsplitSuppliers each load the first buyer guaranting contract for the map's
 * owner and pass documents to CreateXMLfromFinancialDocuments, which renders the XML text line by
 * line through AppendXMLFileLine. The split export produces one UTF-8 file per supplier and
 * returns pairs of full path and file name. ZipAndStoreFiles takes that list, so it runs after the
 * split export has written the files.
 */
using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.Tendering;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using System.Configuration;
using System.Linq;
using AlneDex.Archive.Client;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class ExportToDORNEFENHelper
    {
        /// <summary>
        /// Read once from app settings. Paths are built by plain concatenation, so the value must
        /// end with a directory separator for files to land inside the directory.
        /// </summary>
        private static string workingDirectory = ConfigurationManager.AppSettings["MagicBucket"];

        public static string CreateXMLfromPaymentMap(long paymentMapId, string userCode, out string fileId)
        {
            PaymentMap paymentMap = PaymentMap.Repository.GetById(paymentMapId);
            BuyerGuarantingContract buyerGuarantingContract = BuyerGuarantingContract.Repository.GetByOwner(paymentMap.OwnerId).FirstOrDefault();
            // The whole map is exported in one file, so the file id carries this marker in place
            // of a supplier code.
            string supplierInfo = "AllSuppliers";

            // Passes every document of the map without the state filter that the per-supplier
            // export applies.
            return CreateXMLfromFinancialDocuments(paymentMap, paymentMap.Documents, buyerGuarantingContract, userCode, supplierInfo, out fileId);
        }

        public static string CreateXMLfromFinancialDocuments(PaymentMap paymentMap, EntityList<FinancialDocument> financialDocuments, BuyerGuarantingContract buyerGuarantingContract, string userCode, string supplierInfo, out string fileId)
        {
            StringBuilder xmlBuilder = new StringBuilder();

            int tipoOperacao = 1;
            string encoding = "UTF-8";
            string versao = "Versão 1.0";
            // The file id holds the map identifier, the supplier code or "AllSuppliers", and a UTC
            // timestamp, e.g. AlneDexGuaranting_X_AllSuppliers_2024-01-31_142500.
            fileId = string.Format("AlneDexGuaranting_{0}_{1}_{2:yyyy-MM-dd_HHmmss}", paymentMap.UniqueIdentifier, supplierInfo, DateTime.UtcNow);
            // The file date is day-month-year in UTC, while the file id above uses year-month-day
            // with time.
            string dataFicheiro = string.Format("{0:dd-MM-yyyy}", DateTime.UtcNow);
            string autor = "solvelin";

            // The purchase and contract ids and the purchase reference are always written as 0.
            int idCompra = 0;
            int refCompra = 0;
            int idContrato = 0;
            string refContrato = "0";
            string entCompradora = "";
            int ndoc = 0;
            // The contract reference is the dossier id of the first document that has one, and
            // stays "0" when none does.
            var firstFin = financialDocuments?.FirstOrDefault(doc => doc.FinancialDossierFinancialDocumentsId.HasValue);
            if (firstFin != null)
                refContrato = firstFin.FinancialDossierFinancialDocumentsId.ToString();
            entCompradora = paymentMap.Owner.Code;
            ndoc = financialDocuments.Count;
            // The sum is formatted with the current culture, and commas become dots so the decimal
            // separator is always a dot, e.g. "1234,50" becomes "1234.50".
            string totalValue = financialDocuments.Sum(doc => doc.Amount).ToString().Replace(",", ".");
            string unMonetaria = buyerGuarantingContract.PlafondCurrencyCode;

            AppendXMLFileLine(xmlBuilder, 0, "<?xml version=\"1.0\" encoding=\"{0}\"?>", encoding);
            // Interpolated lines are passed with no arguments, so AppendXMLFileLine writes them
            // verbatim instead of treating them as format strings.
            AppendXMLFileLine(xmlBuilder, 0, $"<Operation type=\"{tipoOperacao}\" version=\"{versao}\" idficheiro=\"{EscapeXml(fileId)}\" dataficheiro=\"{dataFicheiro}\" autor=\"{autor}\">");
            AppendXMLFileLine(xmlBuilder, 1, $"<Header/>");
            AppendXMLFileLine(xmlBuilder, 1, $"<Body>");
            // Text values from entities are escaped before going into attributes, while numeric
            // values are written as they are.
            AppendXMLFileLine(xmlBuilder, 2, $"<Contrato idcompra=\"{idCompra}\" refcompra=\"{refCompra}\" idcontrato=\"{idContrato}\" refcontrato=\"{EscapeXml(refContrato)}\" entcompradora=\"{EscapeXml(entCompradora)}\" ndoc=\"{ndoc}\" somavalortotal=\"{totalValue}\" UnMonetaria=\"{EscapeXml(unMonetaria)}\">");

            foreach (var financialDoc in financialDocuments)
            {
                AppendXMLFileLine(xmlBuilder, 3, $"<Documento>");
                // Each document becomes one Documento element whose child elements always appear
                // in this fixed order.
                AppendXMLFileLine(xmlBuilder, 4, "<IDDocumento>{0}</IDDocumento>", financialDoc.Id);
                AppendXMLFileLine(xmlBuilder, 4, "<TipoDocumento>{0}</TipoDocumento>", "FT");
                AppendXMLFileLine(xmlBuilder, 4, "<EntVendedora>{0}</EntVendedora>", EscapeXml(financialDoc.SupplierCompany.Code));
                AppendXMLFileLine(xmlBuilder, 4, "<RefDocumento>{0}</RefDocumento>", EscapeXml(financialDoc.Name));
                AppendXMLFileLine(xmlBuilder, 4, "<DataFactura>{0:dd-MM-yyyy}</DataFactura>", financialDoc.IssueDate);
                AppendXMLFileLine(xmlBuilder, 4, "<DataVencimento>{0:dd-MM-yyyy}</DataVencimento>", financialDoc.PaymentDeadline);
                AppendXMLFileLine(xmlBuilder, 4, "<ValorTotal>{0}</ValorTotal>", financialDoc.Amount.ToString().Replace(",", "."));
                // Code 3 marks an advance payment that was claimed by the company and accepted
                // with success; other documents get 1 with an advance payment and 2 without.
                if (financialDoc.AdvancePayment && financialDoc.State == FinancialDocumentStateEnum.CLAIMED_BY_COMPANY
                    && financialDoc.StateByFinancialEntity == FinancialDocumentStateByFinancialEntityEnum.ACCEPTED_WITH_SUCCESS)
                    AppendXMLFileLine(xmlBuilder, 4, "<Antecipacao>{0}</Antecipacao>", "3");
                else
                    AppendXMLFileLine(xmlBuilder, 4, "<Antecipacao>{0}</Antecipacao>", financialDoc.AdvancePayment ? "1" : "2");
                // For advance payments this is the export date, otherwise an empty element.
                AppendXMLFileLine(xmlBuilder, 4, "<DataAntecipacao>{0}</DataAntecipacao>", financialDoc.AdvancePayment ? string.Format("{0:dd-MM-yyyy}", DateTime.UtcNow) : string.Empty);
                AppendXMLFileLine(xmlBuilder, 4, "<DataPagamento>{0:dd-MM-yyyy}</DataPagamento>", financialDoc.PaymentDeadline);
                // An empty string is not null, so it takes the format path and yields an empty
                // element such as <ValorLiqPago></ValorLiqPago>.
                AppendXMLFileLine(xmlBuilder, 4, "<ValorLiqPago>{0}</ValorLiqPago>", string.Empty);
                AppendXMLFileLine(xmlBuilder, 4, "<CustosComGarantia>{0}</CustosComGarantia>", string.Empty);
                AppendXMLFileLine(xmlBuilder, 4, "<CustosComPagamento>{0}</CustosComPagamento>", string.Empty);
                AppendXMLFileLine(xmlBuilder, 4, "<CustosJuros>{0}</CustosJuros>", string.Empty);
                AppendXMLFileLine(xmlBuilder, 4, "<OutrosCustos>{0}</OutrosCustos>", string.Empty);
                AppendXMLFileLine(xmlBuilder, 4, "<Estado>{0}</Estado>", string.Empty);        
                AppendXMLFileLine(xmlBuilder, 4, "<Observacoes>{0}</Observacoes>", string.Empty);

                AppendXMLFileLine(xmlBuilder, 3, $"</Documento>");
            }

            AppendXMLFileLine(xmlBuilder, 2, $"</Contrato>");
            AppendXMLFileLine(xmlBuilder, 1, $"</Body>");
            AppendXMLFileLine(xmlBuilder, 0, $"</Operation>");

            return xmlBuilder.ToString();
        }

        private static string EscapeXml(string value)
        {
            // SecurityElement.Escape replaces <, >, &, " and ' with their XML entities.
            return value == null ? null : SecurityElement.Escape(value);
        }

        private static void TabifyLine(StringBuilder builder, int tabLevel)
        {
            builder.Append('\t', tabLevel);
        }

        /// <summary>
        /// Writes tabLevel tabs, then the line. With a non-null arg0 the format is filled with up
        /// to three arguments; otherwise the format string is written literally, braces included.
        /// </summary>
        private static void AppendXMLFileLine(StringBuilder builder, int tabLevel, string format, object arg0 = null, object arg1 = null, object arg2 = null)
        {
            if (tabLevel > 0)
            {
                TabifyLine(builder, tabLevel);
            }

            if (arg0 != null)
            {
                builder.AppendFormat(format, arg0, arg1, arg2);
                builder.AppendLine();
            }
            else
            {
                builder.AppendLine(format);
            }
        }

        /// <summary>
        /// Returns one pair per written file, where the key is the full path and the value is the
        /// bare file name, in the form ZipAndStoreFiles expects.
        /// </summary>
        public static List<KeyValuePair<string, string>> ExportPaymentMapToBESsplitSuppliers(PaymentMap paymentMap, string userCode)
        {
            List<KeyValuePair<string, string>> fileList = new List<KeyValuePair<string, string>>();

            BuyerGuarantingContract buyerGuarantingContract
                = BuyerGuarantingContract.Repository.GetByOwner(paymentMap.OwnerId).FirstOrDefault();

            // Documents are grouped by supplier id, so each supplier gets a separate file.
            var groupedSupplier = paymentMap.Documents.GroupBy(doc => doc.SupplierCompanyId);
            foreach (var supplierCompanySet in groupedSupplier)
            {
                var financialDocuments = new EntityList<FinancialDocument>();
                // Keeps documents claimed by the company that the financial entity has either not
                // judged yet or accepted with success.
                financialDocuments.AddRange(supplierCompanySet.Where(d => d.State == FinancialDocumentStateEnum.CLAIMED_BY_COMPANY && (!d.StateByFinancialEntity.HasValue || d.StateByFinancialEntity == FinancialDocumentStateByFinancialEntityEnum.ACCEPTED_WITH_SUCCESS)));

                // A supplier with no remaining documents produces no file and no list entry.
                if (financialDocuments.Count > 0)
                {
                    // This supplier code takes the place of "AllSuppliers" in the file id and
                    // therefore in the file name.
                    string supplierInfo = financialDocuments.FirstOrDefault().SupplierCompany.Code;
                    string fileId;
                    string content = CreateXMLfromFinancialDocuments(paymentMap, financialDocuments, buyerGuarantingContract, userCode, supplierInfo, out fileId);

                    string XMLFileName = fileId + ".xml";
                    UTF8Encoding encoding = new UTF8Encoding();
                    Byte[] encodedBytes = encoding.GetBytes(content);

                    // An existing file with the same name is not overwritten, but it is still
                    // added to the list. Names include a timestamp with second resolution.
                    if (!File.Exists(workingDirectory + XMLFileName))
                    {
                        FileStream xmlFile = File.Create(workingDirectory + XMLFileName);
                        xmlFile.Write(encodedBytes, 0, encodedBytes.Length);
                        xmlFile.Close();
                    }

                    fileList.Add(new KeyValuePair<string, string>(workingDirectory + XMLFileName, XMLFileName));
                }
            }

            return fileList;
        }

        public static string ZipAndStoreFiles(List<KeyValuePair<string, string>> fileList, string ZIPName, string userCode, string companyCode)
        {
            // The zip is written beside the XML files in the working directory, and it is then
            // stored and looked up by its bare name.
            ZIPHelper.Compress(fileList, workingDirectory + ZIPName);
            
            ClientArchive archive = new ClientArchive();
            archive.StoreTempFile(ZIPName, userCode, companyCode, false);
            // The value returned from the archive client is what the caller receives as the store
            // id.
            string storeId = archive.RetrieveTempFileURIParameters(ZIPName, ZIPName, userCode, companyCode);
            return storeId;
        }
    }
}
