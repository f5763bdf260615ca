namespace AlneDex.Mvc.Community.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.UIClient;
    using AlneDex.CommonBusiness.Mvc.Common.Models;


    /// <summary>
    /// A model representing the result set for query model 'ContractNoticeWidgetOpportunitiesQueryModel'.
    /// Do not modify this file, as changes will get overwritten.
    /// </summary>
    [System.Serializable()]
    public class ContractNoticeWidgetOpportunitiesQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeWidgetOpportunitiesQueryResultSetModelGenerated
    {
    }

    /// <summary>
    /// ValueNode wrapping the model ContractNoticeWidgetOpportunitiesQueryResultSetModel.
    /// Do not modify this file, as changes will get overwritten.
    /// </summary>
    [System.Serializable()]
    public class ContractNoticeWidgetOpportunitiesQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeWidgetOpportunitiesQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// These constructors only forward to the generated base so the wrapper can be built empty
        /// or around a row.
        /// </summary>
        public ContractNoticeWidgetOpportunitiesQueryResultSetModelValueNode():base() 
        {
        }

        /// <summary>
        /// The row is handed to the generated base unchanged.
        /// </summary>
        public ContractNoticeWidgetOpportunitiesQueryResultSetModelValueNode(ContractNoticeWidgetOpportunitiesQueryResultSetModel value):base(value) 
        {
        }
     }

    /// <summary>
    /// Collection class containing model ContractNoticeWidgetOpportunitiesQueryResultSetModel.
    /// Do not modify this file, as changes will get overwritten.
    /// </summary>
    [System.Serializable()]
    public class ContractNoticeWidgetOpportunitiesQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeWidgetOpportunitiesQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary>
    /// Collection class containing ValueNodeCollection of Models.ContractNoticeWidgetOpportunitiesQueryResultSetModel.
    /// Do not modify this file, as changes will get overwritten.
    /// </summary>
    [System.Serializable()]
    public class ContractNoticeWidgetOpportunitiesQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeWidgetOpportunitiesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Validator class for model ContractNoticeWidgetOpportunitiesQueryResultSetModel.
    /// Do not modify this file, as changes will get overwritten.
    /// </summary>
    [System.Serializable()]
    public class ContractNoticeWidgetOpportunitiesQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeWidgetOpportunitiesQueryResultSetModelValidatorGenerated
    {
    }
}
