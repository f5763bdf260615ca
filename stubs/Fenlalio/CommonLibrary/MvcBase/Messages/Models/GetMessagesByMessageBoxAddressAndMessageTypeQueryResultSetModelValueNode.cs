// Stand-in for the maker's framework: a node of the model tree holding a GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode : MVCModelValueNodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel>
    {
        public GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode()
        {
        }

        public GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode(GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
