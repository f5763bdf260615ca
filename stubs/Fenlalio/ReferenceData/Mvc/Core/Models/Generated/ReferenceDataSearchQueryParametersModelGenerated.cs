// Stand-in for the maker's framework: the generated base of the search criteria of reference data (words, kind of list,
// order, rows).
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ReferenceDataSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        protected ReferenceDataSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search);
            AddChildNode(Type);
            AddChildNode(OrderParam);
            AddChildNode(StartIdx);
            AddChildNode(EndIdx);
        }

        public ReferenceDataTypeValueNode Type { get; } = new ReferenceDataTypeValueNode();

        public ReferenceDataSearchOrderParamValueNode OrderParam { get; } = new ReferenceDataSearchOrderParamValueNode();

        // The rows asked for, counted from 1.
        public Int64ValueNode StartIdx { get; } = new Int64ValueNode();

        public Int64ValueNode EndIdx { get; } = new Int64ValueNode();
    }
}
