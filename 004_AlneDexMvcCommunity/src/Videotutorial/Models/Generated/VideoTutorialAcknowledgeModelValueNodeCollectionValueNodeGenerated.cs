/*
 * Declares the abstract base for a collection of VideoTutorialAcknowledgeModelValueNode items,
 * each wrapping a VideoTutorialAcknowledgeModel, by closing MVCEntityModelValueNodeCollectionBase
 * over those two types; it adds no members, so all storage and behaviour come from that base.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated {
    /// <summary>
    /// Strongly-typed collection of <see cref="VideoTutorialAcknowledgeModel"/> value nodes.
    /// </summary>
    [Serializable]
    public abstract class VideoTutorialAcknowledgeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<VideoTutorialAcknowledgeModelValueNode, VideoTutorialAcknowledgeModel> {
        /// <summary>
        /// Protected, so only derived classes such as
        /// VideoTutorialAcknowledgeModelValueNodeCollectionValueNode can create it.
        /// </summary>
        protected VideoTutorialAcknowledgeModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
