/*
 * Exports blank company import templates for buyers or suppliers, and imports a filled-in Excel
 * file of companies. Each export asks the companies service to build the template and, when no
 * errors come back, writes a redirect to the archive URL of the exported document. Each import
 * takes the first uploaded document from the popup model and builds an XML column-mapping file
 * from the active registry configuration, storing it as a temporary archive file. It then waits
 * until the uploaded document is available, has the service check the workbook, and runs the
 * import with both file ids. Import errors fill the model's ErrImport tree and open a modal
 * report, while a success refreshes the search results grid.
 */
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Xml;
using System.IO;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class CompaniesManagementController : Generated.CompaniesManagementControllerGenerated
    {
        /// <summary>
        /// Sends an export request with TypeOfCompany "Buyers". The error list is copied out inside
        /// the using block, so the proxy is already disposed when the result is checked. The action
        /// always returns an EmptyResult, and all visible output goes through Messages and the HTML
        /// writer.
        /// </summary>
        public ActionResult ExportBuyersTemplate()
        {
            CustomListDataContract<string> errorList;
            ExportCompaniesFormTemplateToExcelResponseMessage response = new ExportCompaniesFormTemplateToExcelResponseMessage();
            using (CompaniesServiceClient proxy = new CompaniesServiceClient())
            {
                ExportCompaniesFormTemplateToExcelRequestMessage request = new ExportCompaniesFormTemplateToExcelRequestMessage(CurrentUserContext)
                {
                    TypeOfCompany = "Buyers"
                };
                response = proxy.ExportCompaniesFormTemplateToExcel(request);
                errorList = response.ErrorList;
            }
            // A null list, null Items or zero items all count as success; any item at all counts
            // as failure.
            if (errorList == null || errorList.Items == null || errorList.Items.Count == 0)
            {
                Messages.Add(new MVCViewMessage { Text = "Item successfully exported!", MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info });
                using (var html = CreateHtmlTextWriter())
                {
                    // ExportedDocId is read only on the success path. The redirect to the archive
                    // retrieval URL is written straight into the response.
                    WriteRedirectToUrl(html, ArchiveHelper.GetRetrieveFileURL(response.ExportedDocId, false, false, null), true);
                }
            }
            else
            {
                // Only the first error is shown, even when the service returns several.
                Messages.Add(new MVCViewMessage { Text = errorList.Items[0], MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Same flow as the buyers export, except that TypeOfCompany is "Suppliers"; a change to
        /// one export usually has to be made in the other too.
        /// </summary>
        public ActionResult ExportSuppliersTemplate()
        {
            CustomListDataContract<string> errorList;
            ExportCompaniesFormTemplateToExcelResponseMessage response = new ExportCompaniesFormTemplateToExcelResponseMessage();
            using (CompaniesServiceClient proxy = new CompaniesServiceClient())
            {
                ExportCompaniesFormTemplateToExcelRequestMessage request = new ExportCompaniesFormTemplateToExcelRequestMessage(CurrentUserContext)
                {
                    TypeOfCompany = "Suppliers"
                };
                response = proxy.ExportCompaniesFormTemplateToExcel(request);
                errorList = response.ErrorList;
            }
            if (errorList == null || errorList.Items == null || errorList.Items.Count == 0)
            {
                Messages.Add(new MVCViewMessage { Text = "Item successfully exported!", MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info });
                using (var html = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(html, ArchiveHelper.GetRetrieveFileURL(response.ExportedDocId, false, false, null), true);
                }
            }
            else
            {
                Messages.Add(new MVCViewMessage { Text = errorList.Items[0], MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
            return new EmptyResult();
        }
        /// <summary>
        /// "Buyers" is the key that GenerateConfigFileAndGetFileId compares against. "Buyer" is the
        /// side value sent to the validation and import services.
        /// </summary>
        protected override ActionResult ImportBuyersTemplateInternal()
        {
            return ImportFile(configFile: "Buyers", side: "Buyer", modelKey: ImportBuyersTemplatepopupModelKey);
        }
        /// <summary>
        /// Builds the import mapping XML for one side and returns the archive identifier of the
        /// stored file. Only the exact, case-sensitive string "Buyers" selects the buyer side; any
        /// other non-null value, including "Suppliers", selects suppliers.
        /// </summary>
        public string GenerateConfigFileAndGetFileId(string buyerOrSupplier)
        {
            WantToDODataContract wantToDO = buyerOrSupplier.Equals("Buyers") ? WantToDODataContract.Buyer : WantToDODataContract.Supplier;
            bool isBuyer = buyerOrSupplier.Equals("Buyers");
            GetActiveCompanyRegistryConfigResponseMessage response = new GetActiveCompanyRegistryConfigResponseMessage();
            using (CompaniesServiceClient proxy = new CompaniesServiceClient())
            {
                GetActiveCompanyRegistryConfigRequestMessage request = new GetActiveCompanyRegistryConfigRequestMessage(CurrentUserContext)
                {
                    PortalCode = ConfigurationManager.AppSettings["PortalCode"],
                    WantToDO = wantToDO
                };
                // The portal code comes from the PortalCode app setting. QueryResult is used below
                // with no null check, so a missing configuration surfaces as an exception while
                // the XML is built.
                response = proxy.GetActiveCompanyRegistryConfig(request);
            }
            CompanyRegistryConfigDataContract registryConfig = response.QueryResult;

            // Generate the XML
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", null, null);

            doc.AppendChild(xmldecl);

            // The root is filled first and only attached to the document after the nested Contact
            // list has been appended to it.
            XmlElement root = doc.CreateElement("ImportConfigurations");

            XmlElement element = null;

            // One-based spreadsheet column counter, with column 1 (A) fixed to Name. It advances
            // for every field that claims a column, including the skipped country, IPI and
            // unmapped fields, so those leave unmapped columns. Displayed fields that are not
            // available to the current side, or that have neither a known type nor a name, claim
            // no column.
            var indexColumns = 1;
            element = doc.CreateElement("FieldMap");
            element.SetAttribute("Path", "Name");
            element.SetAttribute("IsMandatory", "true");
            element.SetAttribute("ExcelColumn", "A");
            // Name is always mandatory and always the first mapping under the root.
            root.AppendChild(element);


            // Holds the ContactInfo mappings. It is appended to the root as one nested FieldMap
            // with Path "Contact" after all the other fields.
            XmlElement secondList = doc.CreateElement("FieldMap");
            secondList.SetAttribute("Path", "Contact");
            // Column order follows the group Ids and then the field Ids inside each group, so
            // renumbering Ids in the registry moves columns in the generated mapping. Null groups
            // and groups with no fields are skipped.
            foreach (var group in registryConfig.FieldGroups.ExistingEntities.Items.OrderBy(x => x.Id))
            {
                if (group != null && group.Fields != null && group.Fields.ExistingEntities.Items.Any())
                {
                    foreach (var field in group.Fields.ExistingEntities.Items.OrderBy(x => x.Id))
                    {
                        // Fields that are not shown in the registry claim no column.
                        if (field.DisplayInRegistry)
                        {
                            // This is made because the second field of the first list is the Country
                            // and it is different from the default configuration that always has the
                            // contact first
                            if ((field.KnownFieldType != null && field.KnownFieldType == CompanyRegistryKnownFieldDataContract.countryOfOrigin) || (field.KnownFieldType != null && field.KnownFieldType == CompanyRegistryKnownFieldDataContract.ipiOrganizationTypeCode))
                            {
                                // These fields get no mapping here but still use up a column.
                                // Example: if the country-of-origin field comes first, the counter
                                // goes from 1 to 2 and the next field triggers the CountryOrigin
                                // mapping below.
                                indexColumns++;
                                continue;
                            }
                            // This is made because the list always starts with the contact and in order
                            // to get rid of the country origin we need to emulate its presense with another
                            // field
                            if (indexColumns == 2)
                            {
                                // Runs at most once, because the counter only grows. Tracing from
                                // the example above, CountryOrigin takes column B, the counter
                                // becomes 3, and the current field then maps to column C.
                                element = doc.CreateElement("FieldMap");
                                element.SetAttribute("Path", "CountryOrigin");
                                element.SetAttribute("IsMandatory", "true");
                                element.SetAttribute("ExcelColumn", GetExcelColumnName(indexColumns));
                                root.AppendChild(element);

                                indexColumns++;
                            }
                            if (field.KnownFieldType != null)
                            {
                                // On the buyer side, a known field whose type name contains
                                // "PCICode" always maps as optional and ignores AvailableToBuyers.
                                // On the supplier side it falls through to the supplier block like
                                // any other field.
                                if (field.KnownFieldType.ToString().Contains("PCICode"))
                                {
                                    if (isBuyer)
                                    {
                                        element = doc.CreateElement("FieldMap");
                                        element.SetAttribute("Path", CompanyHelper.GetEntityFieldNameFromRegistryField(field.KnownFieldType.ToString()));
                                        element.SetAttribute("IsMandatory", "false");
                                        element.SetAttribute("ExcelColumn", GetExcelColumnName(indexColumns));
                                        root.AppendChild(element);

                                        indexColumns++;
                                        continue;
                                    }
                                }
                            }
                            // isBuyer makes this block and the supplier block mutually exclusive,
                            // so each field is mapped at most once even when it is available to
                            // both sides.
                            if (isBuyer && field.AvailableToBuyers)
                            {
                                if (field.KnownFieldType != null || field.FieldName != null)
                                {
                                    String entityField = null;
                                    element = doc.CreateElement("FieldMap");
                                    if (field.KnownFieldType != null)
                                    {
                                        entityField = CompanyHelper.GetEntityFieldNameFromRegistryField(field.KnownFieldType.ToString());
                                        // The known type has no entity mapping, so no element is
                                        // appended, but the column is still used up.
                                        if (entityField == null)
                                        {
                                            indexColumns++;
                                            continue;
                                        }
                                        element.SetAttribute("Path", entityField);
                                    }
                                    else if (field.FieldName != null && field.FieldName.CurrentValue.Length > 0)
                                    {
                                        // Custom fields (no known type, non-empty name) all share
                                        // the ExtraAttributes path and are told apart by the
                                        // ExtraAttributeField attribute set below. A named field
                                        // with an empty name and no known type gets no Path at
                                        // all.
                                        element.SetAttribute("Path", "ExtraAttributes");
                                    }
                                    element.SetAttribute("IsMandatory", field.IsMandatory ? "true" : "false");
                                    element.SetAttribute("ExcelColumn", GetExcelColumnName(indexColumns));
                                    if (field.FieldName != null && field.FieldName.CurrentValue.Length > 0)
                                    {
                                        if (field.KnownFieldType == null)
                                        {
                                            // The registry field Id goes into the mapping as text.
                                            // Only the four listed data types produce an
                                            // ExtraAttributeType; any other type leaves that
                                            // attribute off.
                                            element.SetAttribute("ExtraAttributeField", field.Id.ToString());
                                            if (field.DataType.Value.Equals(CompanyRegistryFieldDataTypeDataContract.Numeric))
                                            {
                                                element.SetAttribute("ExtraAttributeType", "numeric");
                                            }
                                            else if (field.DataType.Value.Equals(CompanyRegistryFieldDataTypeDataContract.Text))
                                            {
                                                element.SetAttribute("ExtraAttributeType", "text");
                                            }
                                            else if (field.DataType.Value.Equals(CompanyRegistryFieldDataTypeDataContract.Boolean))
                                            {
                                                element.SetAttribute("ExtraAttributeType", "bool");
                                            }
                                            else if (field.DataType.Value.Equals(CompanyRegistryFieldDataTypeDataContract.SelectOption))
                                            {
                                                element.SetAttribute("ExtraAttributeType", "selectoption");
                                            }
                                        }
                                    }
                                    // The counter moves on only after ExcelColumn has been set, so
                                    // the next mapped field takes the next letter.
                                    indexColumns++;
                                    // Contact fields are nested under the Contact list but take
                                    // their column from the same sequence as root-level fields.
                                    if (field.KnownFieldType != null && field.KnownFieldType.ToString().Contains("ContactInfo"))
                                    {
                                        secondList.AppendChild(element);
                                    }
                                    else
                                    {
                                        root.AppendChild(element);
                                    }
                                    // The element is already in the tree, so renaming its first
                                    // attribute changes the document. Attribute 0 is Path only
                                    // when a Path was set; if it wasn't, the first attribute is
                                    // IsMandatory.
                                    if (element.Attributes.Item(0).Value == "SelectedLocationCode")
                                    {
                                        element.Attributes.Item(0).Value = "SelectedLocation";
                                    }
                                    if (field.KnownFieldType == null)
                                    {
                                        // Custom fields stop here, which skips the
                                        // ContactInfoCountry rename that needs a known type.
                                        continue;
                                    }
                                    if (field.KnownFieldType.ToString() == "ContactInfoCountry")
                                    {
                                        // Overwrites whatever path the registry mapping returned
                                        // for the contact country.
                                        element.Attributes.Item(0).Value = "Country";
                                    }
                                }
                            }
                            // Mirrors the buyer block for suppliers. The one difference is that
                            // the country rename is guarded by a null check instead of an early
                            // continue, so changes to the mapping rules must be made in both
                            // blocks.
                            if (!isBuyer && field.AvailableToSuppliers)
                            {
                                if (field.KnownFieldType != null || field.FieldName != null)
                                {
                                    String entityField = null;
                                    element = doc.CreateElement("FieldMap");
                                    if (field.KnownFieldType != null)
                                    {
                                        entityField = CompanyHelper.GetEntityFieldNameFromRegistryField(field.KnownFieldType.ToString());
                                        if (entityField == null)
                                        {
                                            indexColumns++;
                                            continue;
                                        }
                                        element.SetAttribute("Path", entityField);
                                    }
                                    else if (field.FieldName != null && field.FieldName.CurrentValue.Length > 0)
                                    {
                                        element.SetAttribute("Path", "ExtraAttributes");
                                    }
                                    element.SetAttribute("IsMandatory", field.IsMandatory ? "true" : "false");
                                    element.SetAttribute("ExcelColumn", GetExcelColumnName(indexColumns));
                                    if (field.FieldName != null && field.FieldName.CurrentValue.Length > 0)
                                    {
                                        if (field.KnownFieldType == null)
                                        {
                                            element.SetAttribute("ExtraAttributeField", field.Id.ToString());
                                            if (field.DataType.Value.Equals(CompanyRegistryFieldDataTypeDataContract.Numeric))
                                            {
                                                element.SetAttribute("ExtraAttributeType", "numeric");
                                            }
                                            else if (field.DataType.Value.Equals(CompanyRegistryFieldDataTypeDataContract.Text))
                                            {
                                                element.SetAttribute("ExtraAttributeType", "text");
                                            }
                                            else if (field.DataType.Value.Equals(CompanyRegistryFieldDataTypeDataContract.Boolean))
                                            {
                                                element.SetAttribute("ExtraAttributeType", "bool");
                                            }
                                            else if (field.DataType.Value.Equals(CompanyRegistryFieldDataTypeDataContract.SelectOption))
                                            {
                                                element.SetAttribute("ExtraAttributeType", "selectoption");
                                            }
                                        }
                                    }
                                    indexColumns++;
                                    if (field.KnownFieldType != null && field.KnownFieldType.ToString().Contains("ContactInfo"))
                                    {
                                        secondList.AppendChild(element);
                                    }
                                    else
                                    {
                                        root.AppendChild(element);
                                    }
                                    if (element.Attributes.Item(0).Value == "SelectedLocationCode")
                                    {
                                        element.Attributes.Item(0).Value = "SelectedLocation";
                                    }
                                    if (field.KnownFieldType != null)
                                    {
                                        if (field.KnownFieldType.ToString() == "ContactInfoCountry")
                                        {
                                            element.Attributes.Item(0).Value = "Country";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // After the end of the list of fields, there is a second list related to the description
            // of the contact fields. This list cannot be mossed with the previous list
            root.AppendChild(secondList);

            // Because secondList was appended last, the Contact FieldMap is always the final child
            // of the root.
            doc.AppendChild(root);

            // Store the generated xml data and return its file id

            StringWriter stringWriter = new StringWriter();
            // The writer buffers into the StringWriter. WriteContentTo writes both the declaration
            // and the root element.
            XmlWriter xmlWriter = XmlWriter.Create(stringWriter, new XmlWriterSettings() { Indent = true});
            // Write the XML into a StringWriter
            doc.WriteContentTo(xmlWriter);
            
            // Without this Flush, the buffered output would be missing from the StringWriter when
            // it is read below.
            xmlWriter.Flush();
            
            // Get the string for XML content
            string ret = "<ImportConfigurations xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://www.indracompany.com/mdastudio/models/ImportConfiguration\" xsi:schemaLocation=\"http://www.indracompany.com/mdastudio/models/ImportConfiguration ..\\..\\..\\..\\4_Resources\\Schemas\\ImportConfigurationSchema.xsd\"  BeginDataLine=\"1\">";
              
            var xml = stringWriter.ToString();

            // Replaces the plain root start tag with one that carries namespaces, a schema
            // location and BeginDataLine="1". This works because the root never gets attributes
            // and always has children, so the writer emits exactly "<ImportConfigurations>". The
            // child elements have no namespace in the DOM but fall under the default namespace in
            // the stored text.
            xml = xml.Replace("<ImportConfigurations>", ret);

            // The format string has no placeholders, so every call uses the same name and only the
            // returned identifier tells stored files apart.
            var gID = string.Format("Company.importConfig");

            var archive = new ClientArchive();
            // Stores the UTF-8 bytes as a temporary file for the current user and company. Archive
            // failures surface as ArchiveClientException, which ImportFile catches.
            var guid = archive.StoreTempFileFromByteArr(gID, System.Text.Encoding.UTF8.GetBytes(xml), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
            
            return guid;
        }
        
        /// <summary>
        /// Return the excel column name from an Number Value
        /// </summary>
        /// <param name="columnNumber">Column number to get</param>
        /// <returns>Excel column name</returns>
        private string GetExcelColumnName(int columnNumber)
        {
            // Converts a one-based number to letters in bijective base 26, where 1 is A and 26 is
            // Z. Zero or a negative number gives an empty string.
            int dividend = columnNumber;
            string columnName = string.Empty;
            
            while (dividend > 0)
            {
                // Subtracting 1 before the modulo maps 1 to 26 onto the digits A to Z. Example:
                // for 28, (28-1)%26 = 1 gives "B"; then (28-1)/26 = 1 gives "A", so the result is
                // "AB".
                int modulo = (dividend - 1) % 26;
                columnName = Convert.ToChar(65 + modulo).ToString() + columnName;
                // Removing the digit before dividing keeps exact multiples right. Example: for 26,
                // the digit is 25 ("Z") and (26-25)/26 = 0 ends the loop, so the result is "Z"
                // rather than "AZ".
                dividend = (dividend - modulo) / 26;
            }

            return columnName;
        }

        /// <summary>
        /// "Suppliers" falls through to the supplier branch of the config generator, and "Supplier"
        /// is the side value sent to the services.
        /// </summary>
        protected override ActionResult ImportSuppliersTemplateInternal()
        {
            return ImportFile(configFile: "Suppliers", side: "Supplier", modelKey: ImportSuppliersTemplatepopupModelKey);
        }
        private ActionResult ImportFile(string configFile, string side, string modelKey)
        {
            // Both uploader model types are supported. For any other model type, the document
            // stays null and an error message is shown.
            MVCInstanceModelBase instanceModel = GetModelInstance<MVCInstanceModelBase>(modelKey);
            // Stays null unless one of the two uploader models yields a first document.
            DocumentModel document = null;
            if (instanceModel is DocumentUploaderModel)
            {
                var docModel = (DocumentUploaderModel)instanceModel;
                document = docModel.DocumentList.Value.FirstOrDefault()?.Value;
            }
            else if (instanceModel is DocumentAlternateUploadModel)
            {
                var virtualDoc = (DocumentAlternateUploadModel)instanceModel;
                // Like the branch above, an empty list produces null.
                document = virtualDoc.Documents.Value.FirstOrDefault()?.Value;
            }
            if (document == null)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommunitySentences.CompanyMessages.CompaniesImportFileError.Value);
                return new EmptyResult();
            }

            // Lowercasing makes the check case-insensitive, so ".XLSX" is accepted. Unsupported
            // extensions are rejected before anything is written to the archive.
            string extension = Path.GetExtension(document.Name).ToLowerInvariant();
            if (extension.ToLower() == ".xls" || extension.ToLower() == ".xlsx")
            {
                string generatedFileId = null;
                try
                {
                    // The mapping file is generated and stored before the upload is confirmed
                    // available, so a later failure still leaves the temporary file in the
                    // archive. Only archive client exceptions are caught here; any other exception
                    // propagates.
                    generatedFileId = GenerateConfigFileAndGetFileId(configFile);
                }
                catch (AlneDex.Archive.Client.Exceptions.ArchiveClientException ex)
                {
                    Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ArchiveStoringFileError.Value);
                    return new EmptyResult();
                }

                bool good = true;
                Fenlalio.CommonLibrary.Messages.MessageType documentMsgType = Fenlalio.CommonLibrary.Messages.MessageType.Info;
                string documentMsg = null;
                // Polls up to 10 times with a 2-second sleep after each miss, so a document that
                // never becomes available blocks the request thread for about 20 seconds before
                // the error is shown.
                for (int cnt = 0; cnt < 10; cnt++)
                {
                    good = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.DocumentAvailableWithMessage(document.Id.Value, null, out documentMsgType, out documentMsg);
                    if (good)
                    {
                        break;
                    }
                    Thread.Sleep(2000);
                }
                if (good)
                {
                    bool resp = false;
                    // The worksheet name comes from a translated sentence that defaults to
                    // "Companies". The import below uses the same key, so validation and import
                    // read the same sheet.
                    using (CompaniesServiceClient proxy = new CompaniesServiceClient())
                    {
                        var request = new IsCompanyExcelTemplateValidForImportRequestMessage(CurrentUserContext)
                        {
                            ExcelTemplateFileId = document.FileId.Value,
                            BuyerOrSupplier = side,
                            Worksheet = TranslatorManager.GetSentenceValue("Community.Companies.CompanyMessages.CompaniesFormTemplateToExcelSheetName", SentenceTypeDataContract.Message, "Companies")
                        };
                        try
                        {
                            // Any exception from validation is logged and shown as a generic
                            // import error, and the import is not attempted.
                            resp = proxy.IsCompanyExcelTemplateValidForImport(request).IsValidForImport;
                        }
                        catch (Exception ex)
                        {
                            Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);
                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommunitySentences.CompanyMessages.CompaniesImportFileError.Value);
                            return new EmptyResult();
                        }
                    }

                    if (resp)
                    {
                        CompanyImportFromExcelResponseMessage response = new CompanyImportFromExcelResponseMessage();
                        using (CompaniesServiceClient proxy = new CompaniesServiceClient())
                        {
                            // The generated mapping file id is what ties the XML built above to
                            // this import request.
                            var request = new CompanyImportFromExcelRequestMessage(CurrentUserContext)
                            {
                                ConfigurationFileId = generatedFileId,
                                BuyerOrSupplier = side,
                                ExcelFileId = document.FileId.Value,
                                SheetName = TranslatorManager.GetSentenceValue("Community.Companies.CompanyMessages.CompaniesFormTemplateToExcelSheetName", SentenceTypeDataContract.Message, "Companies"),
                                Marketplace = ConfigurationManager.AppSettings["DefaultMarketplaceConfig"]
                            };
                            // Unlike validation, exceptions from the import call are not caught in
                            // this method.
                            response = proxy.CompanyImportFromExcel(request);
                        }
                        // The error popup is shown only when both error messages and a modal list
                        // are present. Errors without a modal list, or a result that is not a
                        // success, show an error message in the panel.
                        if (response.ErrorMessages.Count > 0 && response.ListOfErrorsForModal != null)
                        {
                            //if Errors were found show the error message in a popup
                            Messages.Clear();
                            // Clearing first means only the import error message is shown,
                            // dropping any messages queued earlier in the request.
                            Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage { Text = CommunitySentences.UsersMessages.ErrorDuringImportExcel.Value, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
                            // A fresh tree replaces any errors left from a previous import, so the
                            // report shows only this run.
                            this.Model.ErrImport.Value = new NodeBase<ErrorsImportModelValueNode>();
                            foreach(var item in response.ListOfErrorsForModal.Items)
                            {
                                var error = new ErrorsImportModelValueNode();
                                error.Value = new ErrorsImportModel();
                                error.Value.IdError.Value = item.IdError;
                                error.Value.ErrorValue.Value = item.ErrorValue;
                                // Inserting at the current child count appends each error, which
                                // keeps the order the service returned.
                                this.Model.ErrImport.Value.InsertChildNode(this.Model.ErrImport.Value.ChildNodesCount, error);
                            }                               
                            // Writes the modal-dialog trigger into this same response, which opens
                            // the error report.
                            DisplayErrorsOnImport();
                        }
                        else
                        {
                            if (response.Success && response.ErrorMessages.Count == 0)
                            {
                                // PersistedEntities fills the placeholder in the success sentence.
                                // The grid title and the search are then reset so the result list
                                // shows the newly imported companies.
                                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(CommunitySentences.CompanyMessages.CompaniesImportSuccess.Value, response.PersistedEntities));

                                // Refresh Companies Result List
                                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                                ResetSearchAjaxInternal();
                            }
                            else
                            {
                                // Covers a result that did not succeed, and errors that came back
                                // without a modal list.
                                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommunitySentences.UsersMessages.ErrorDuringImportExcel.Value);
                            }
                        }

                    }
                    else
                    {
                        // The service judged that the workbook does not match the expected
                        // template layout.
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommunitySentences.CompanyMessages.CompaniesImportExcelTemplateMismatch.Value);
                    }
                }
                else
                {
                    // The uploaded document did not become available within the polling window.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommunitySentences.CompanyMessages.CompaniesImportFileError.Value);
                }
            }
            else
            {
                // Only .xls and .xlsx files reach the import path.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommunitySentences.CompanyMessages.CompaniesImportFileNotSupported.Value);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Renders a script that opens the Index action of ErrorsImportView in the Common area in
        /// an 800 by 600 modal. This model's key is passed as ParentModelKey. Escape and a click
        /// outside the dialog both close it.
        /// </summary>
        public ActionResult DisplayErrorsOnImport()
        {
            using (var html = CreateHtmlTextWriter())
            {
                // parameters passed to the popup page
                var err_arg_coll = new MVCViewArgumentCollection
                {
                    new MVCViewArgument { Name = "ParentModelKey", Value = Model.ModelKey },
                };
                var errTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ControllerName = "ErrorsImportView", // name of the controller to call
                    AreaName = "Common", // area of the controller
                    ActionName = "Index", // controller's action to render
                    DialogWidth = 800, // width of the popup, can be missing
                    DialogHeight = 600, //height of the popup, can be missing
                    ModalClose = true,
                    EscClose = true,
                    ModalDialogId = "DisplayErrorsOnImport",
                    IframeScrollBar = true,
                    Title = TranslatorManager.GetSentenceValue("CommonLibrary.Common.CommonMessages.ValidationErrorsReport"),
                    ShowTitle = true,
                    WrapWithScriptTags = true,
                    Arguments = err_arg_coll
                };
                // No parent element is passed, and WrapWithScriptTags makes the output a
                // self-contained script block in the response.
                errTrigger.Render(null, html);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Keeps the span built by the base method but replaces its text with the row's
        /// registration date converted by DateHelper.ConvertToTimeZone. The text becomes null when
        /// the row has no value or no registration date.
        /// </summary>
        public override MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreationDateColMatchingResultRegistrationDateElement(MVCViewElement creationDateColColumn, CompanySearchAllCompaniesQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var span = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreationDateColMatchingResultRegistrationDateElement(creationDateColColumn, item, rowIdxResultList);

            //Customize registration date only
            span.Text = item.HasValue && item.Value.RegistrationDate.HasValue ?
                new StringValueWrapper(DateHelper.ConvertToTimeZone(item.Value.RegistrationDate.Value.Value).ToString())
                : null;

            return span;
        }
    }
}
