// Stand-in for the product's own code: the output of the InitObjectContextDetailModel business transaction, with the members of its InitObjectContextDetailModelResponseMessage.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    /// <summary>
    /// InitObjectContextDetailModel fills only MetaObjectContext, PageIdentificationList and
    /// FieldsList; it leaves every other property here unset.
    /// </summary>
    [Serializable]
    public class InitObjectContextDetailModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        public MetaObjectContext MetaObjectContext { get; set; }

        /// <summary>
        /// Set from the found context's PageIdentification list.
        /// </summary>
        public CustomList<PageIdentification> PageIdentificationList { get; set; }

        /// <summary>
        /// Set from the found context's MetaUserAttribute list.
        /// </summary>
        public CustomList<MetaUserAttribute> FieldsList { get; set; }

        /// <summary>
        /// The detail transaction never sets this, so it stays null there.
        /// </summary>
        public bool? EditMode { get; set; }

        public CustomList<long> SelectedFieldsList { get; set; }

        public CustomList<MetaObjectContextOptionEnum> MetaObjectContextOptions { get; set; }

        public CustomList<string> ObjectTypes { get; set; }

        public CustomList<string> ObjectFieldNames { get; set; }

        public CustomList<string> FieldTypes { get; set; }

        public MetaUserAttribute CurrentUserAttribute { get; set; }

        public CustomList<ReportParameter> ValueParameters { get; set; }
    }
}
