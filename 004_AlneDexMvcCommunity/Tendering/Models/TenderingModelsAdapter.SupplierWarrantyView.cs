// The part's own code, for the supplier warranty view: the Tendering models adapter's transforms of its init's warranty types, subtypes
// and purpose types (lists of their enums) to the model's nodes. The pieces
// TenderingModelsAdapter.TransformAmendmentNoticeDetailPimTypeDataContract.cs, .SearchModelsTransformations.cs and
// .TransformAssessmentStateValueNode.cs hold them among transforms of other screens' models that are not in the build, so those
// pieces stay out and these three are here: a non-empty list gives a new list of its values.
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static NodeBase<WarrantyTypeValueNode> Transform(NodeBase<WarrantyTypeValueNode> list, CustomListDataContract<WarrantyTypeDataContract> enumDcList)
        {
            return EnumList(list, enumDcList, value => new WarrantyTypeValueNode(value));
        }

        public static NodeBase<WarrantySubTypeValueNode> Transform(NodeBase<WarrantySubTypeValueNode> list, CustomListDataContract<WarrantySubTypeDataContract> enumDcList)
        {
            return EnumList(list, enumDcList, value => new WarrantySubTypeValueNode(value));
        }

        public static NodeBase<WarrantyPurposeTypeValueNode> Transform(NodeBase<WarrantyPurposeTypeValueNode> list, CustomListDataContract<WarrantyPurposeTypeDataContract> enumDcList)
        {
            return EnumList(list, enumDcList, value => new WarrantyPurposeTypeValueNode(value));
        }

        private static NodeBase<TNode> EnumList<TNode, TEnum>(NodeBase<TNode> list, CustomListDataContract<TEnum> enumDcList, System.Func<TEnum, TNode> node) where TNode : INode
        {
            if (list == null)
            {
                list = new NodeBase<TNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<TNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (TEnum value in enumDcList.Items)
                {
                    list.AddChildNode(node(value));
                }
            }
            return list;
        }
    }
}
