/*
 * Concrete value node that wraps a total-size result model. Both constructors only forward to the
 * generated base, one without a model and one passing the given model, so storage and null
 * handling happen in the base classes.
 */
#pragma warning disable CS1591
#pragma warning disable CS1998
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// </summary>
    [System.Serializable]
    public class GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValueNode : GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValueNodeGenerated
    {
        public GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValueNode() : base()
        {
        }

        public GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValueNode(GetContractNoticeAttachmentsSizebyPPIQueryResultSetModel value) : base(value)
        {
        }
    }
}

#pragma warning restore CS1998
#pragma warning restore CS1591
