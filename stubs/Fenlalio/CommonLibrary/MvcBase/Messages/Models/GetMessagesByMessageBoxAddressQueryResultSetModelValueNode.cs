// Stand-in for the maker's framework: a node of the model tree holding a GetMessagesByMessageBoxAddressQueryResultSetModel.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetMessagesByMessageBoxAddressQueryResultSetModelValueNode : MVCModelValueNodeBase<GetMessagesByMessageBoxAddressQueryResultSetModel>
    {
        public GetMessagesByMessageBoxAddressQueryResultSetModelValueNode()
        {
        }

        public GetMessagesByMessageBoxAddressQueryResultSetModelValueNode(GetMessagesByMessageBoxAddressQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
