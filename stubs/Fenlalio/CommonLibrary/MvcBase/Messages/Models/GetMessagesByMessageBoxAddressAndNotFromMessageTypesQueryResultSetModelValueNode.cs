// Stand-in for the maker's framework: a node of the model tree holding a GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode : MVCModelValueNodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel>
    {
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode()
        {
        }

        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
