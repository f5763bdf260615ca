// The value node of an ad campaign's target type, which the campaign models and the models adapter name and no file declares (as the
// area's other enum value nodes).
namespace AlneDex.Mvc.Community.Advertising.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AdCampaignTargetTypeValueNode : EnumValueNodeBase<AdCampaignTargetTypeDataContract>
    {
        public AdCampaignTargetTypeValueNode()
        {
        }

        public AdCampaignTargetTypeValueNode(AdCampaignTargetTypeDataContract value)
            : base(value)
        {
        }
    }
}
