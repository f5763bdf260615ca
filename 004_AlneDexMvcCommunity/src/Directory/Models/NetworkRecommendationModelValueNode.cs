/*
 * Concrete NetworkRecommendationModel value node; both constructors forward to the generated base,
 * the second handing it the model.
 */
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class NetworkRecommendationModelValueNode : Generated.NetworkRecommendationModelValueNodeGenerated
    {
        public NetworkRecommendationModelValueNode(){}
        public NetworkRecommendationModelValueNode(NetworkRecommendationModel value) : base(value){}
    }
}
