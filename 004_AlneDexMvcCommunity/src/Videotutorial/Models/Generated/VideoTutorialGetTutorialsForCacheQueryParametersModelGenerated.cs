/*
 * Abstract base for the parameters of the query that fetches tutorials for the cache: a start
 * index, an end index and an order parameter. The constructor creates and attaches each child
 * node, then sets the matching validator. IsDirty reports true when the base or any of the three
 * children is dirty.
 */
using System;
using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    [Serializable]
    public abstract class VideoTutorialGetTutorialsForCacheQueryParametersModelGenerated : MVCModelBase
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public VideoTutorialGetTutorialsForCacheQueryParametersModelGenerated()
        {
            // Node Initialization
            StartIdx = new Int64ValueNode();
            // The children are attached in the order StartIdx, EndIdx, OrderParam, and each is
            // assigned before IsDirty can read it.
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            OrderParam = new VideoTutorialGetTutorialsForCacheOrderParamValueNode();
            this.AddChildNode(OrderParam);
            // Initialize Validator
            this.Validator = new VideoTutorialGetTutorialsForCacheQueryParametersModelValidator();
        }

        #region Override Methods

        #endregion


        #region Child Nodes

        public virtual Int64ValueNode StartIdx
        {
            get;
            protected set;
        }

        public virtual Int64ValueNode EndIdx
        {
            get;
            protected set;
        }

        public virtual VideoTutorialGetTutorialsForCacheOrderParamValueNode OrderParam
        {
            get;
            protected set;
        }
        #endregion

        /// <summary>
        /// If object or any of it s nodes are dirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first dirty part. Nothing here checks how StartIdx
                // relates to EndIdx.
                return base.IsDirty || this.StartIdx.IsDirty || this.EndIdx.IsDirty || this.OrderParam.IsDirty;
            }
        }
    }
}
