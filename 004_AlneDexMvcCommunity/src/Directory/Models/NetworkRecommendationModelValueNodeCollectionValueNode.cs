/*
 * Concrete serializable collection of NetworkRecommendationModelValueNode items, adding nothing to
 * its generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class NetworkRecommendationModelValueNodeCollectionValueNode : Generated.NetworkRecommendationModelValueNodeCollectionValueNodeGenerated
    {
    }
}
