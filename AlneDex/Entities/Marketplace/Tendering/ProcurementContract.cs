// Stand-in for the product's marketplace entities: a procurement contract (what a financial dossier is of): its unique
// identifier, reference, description and the unique identifier of the procedure's request it came from (table
// dbo.procurementcontract of 006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql).
namespace AlneDex.Entities.Marketplace.Tendering
{
    using System;
    using System.Data;
    using System.IO;
    using System.Xml;
    using AlneDex.Entities.Marketplace.Guaranting;

    /// <summary>
    /// Each of the four string properties keeps its value in a private field. The setter passes the
    /// property's name and that field by reference to the base Set, so Set decides how the field
    /// changes. FillInternal assigns the fields directly, without going through Set. The names used
    /// in Set, FillInternal's columns, the XML attributes and the repository's parameters are the
    /// same four names.
    /// </summary>
    public class ProcurementContract : GuarantingEntity
    {
        /// <summary>
        /// One repository is shared by every contract. It stays null until the first read of
        /// Repository creates it.
        /// </summary>
        private static ProcurementContractRepository repository;

        private string uniqueIdentifier;
        private string reference;
        private string description;
        private string requestUniqueIdentifier;

        public static ProcurementContractRepository Repository
        {
            get
            {
                // The lock on the type object lets only one thread run the null check and creation
                // at a time. Without it, two first callers could both see null and each build and
                // initialize its own repository. Later callers also take the lock on every read.
                lock (typeof(ProcurementContract))
                {
                    if (repository == null)
                    {
                        repository = new ProcurementContractRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }

        public string UniqueIdentifier
        {
            get { return uniqueIdentifier; }
            set { Set("UniqueIdentifier", ref uniqueIdentifier, value); }
        }

        public string Reference
        {
            get { return reference; }
            set { Set("Reference", ref reference, value); }
        }

        public string Description
        {
            get { return description; }
            set { Set("Description", ref description, value); }
        }

        public string RequestUniqueIdentifier
        {
            get { return requestUniqueIdentifier; }
            set { Set("RequestUniqueIdentifier", ref requestUniqueIdentifier, value); }
        }

        /// <summary>Writes the contract as an XML element with its fields as attributes (the content its events time-stamp).</summary>
        public void SerializeToXml(Stream stream)
        {
            // Disposing the writer at the end of the using block flushes what was written to the
            // stream. With no settings given, XmlWriter does not close the stream, so the caller
            // still owns it.
            using (XmlWriter writer = XmlWriter.Create(stream))
            {
                writer.WriteStartElement("ProcurementContract");
                // The invariant culture keeps the Id text the same whatever culture the calling
                // thread has.
                writer.WriteAttributeString("Id", Id.ToString(System.Globalization.CultureInfo.InvariantCulture));
                // A null field is written as an empty attribute, so a null value and an empty
                // string give the same XML.
                writer.WriteAttributeString("UniqueIdentifier", UniqueIdentifier ?? string.Empty);
                writer.WriteAttributeString("Reference", Reference ?? string.Empty);
                writer.WriteAttributeString("Description", Description ?? string.Empty);
                writer.WriteAttributeString("RequestUniqueIdentifier", RequestUniqueIdentifier ?? string.Empty);
                writer.WriteEndElement();
            }
        }

        protected override void FillInternal(IDataReader dr)
        {
            // The base reads the columns it owns first. The fields below then take only this
            // class's four columns.
            base.FillInternal(dr);
            uniqueIdentifier = Text(dr, "UniqueIdentifier");
            reference = Text(dr, "Reference");
            description = Text(dr, "Description");
            requestUniqueIdentifier = Text(dr, "RequestUniqueIdentifier");
        }

        private static string Text(IDataReader dr, string column)
        {
            // GetOrdinal throws if the reader has no column of that name. A database null becomes
            // a null string, and any other value is turned into text by Convert.ToString, so a
            // non-string column still yields its string form.
            return dr.IsDBNull(dr.GetOrdinal(column)) ? null : Convert.ToString(dr.GetValue(dr.GetOrdinal(column)));
        }
    }
}
