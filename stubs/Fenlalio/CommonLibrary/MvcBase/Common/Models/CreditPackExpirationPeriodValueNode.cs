// Stand-in for the maker's framework: a value node holding a CreditPackExpirationPeriodDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class CreditPackExpirationPeriodValueNode : EnumValueNodeBase<CreditPackExpirationPeriodDataContract>
    {
        public CreditPackExpirationPeriodValueNode()
        {
        }

        public CreditPackExpirationPeriodValueNode(CreditPackExpirationPeriodDataContract? value)
            : base(value)
        {
        }
    }
}
