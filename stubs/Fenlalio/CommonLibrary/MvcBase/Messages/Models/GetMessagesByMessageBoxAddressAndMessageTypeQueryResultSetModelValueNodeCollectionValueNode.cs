// Stand-in for the maker's framework: a node of the model tree holding a list of GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel>
    {
    }
}
