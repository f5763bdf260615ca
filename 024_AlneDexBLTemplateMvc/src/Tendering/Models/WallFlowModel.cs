/*
 * Declares the concrete WallFlow classes that the generated bases in WallFlowModelGenerated.cs
 * name, such as the WallFlowModelValidator the model constructor attaches. Each class only
 * forwards to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class WallFlowModel : BLTemplate.Mvc.Tendering.Models.Generated.WallFlowModelGenerated {
        /// <summary>
        /// Null arguments are allowed; the base then reports View as the action and Default as the
        /// perspective.
        /// </summary>
        public WallFlowModel(WallFlowInitActionEnum? initAction, WallFlowPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { 
        }

    }
    [Serializable]
    public class WallFlowModelValueNode : BLTemplate.Mvc.Tendering.Models.Generated.WallFlowModelValueNodeGenerated {
        public WallFlowModelValueNode() : base() { }

        public WallFlowModelValueNode(WallFlowModel value)
            : base(value) { }
    }

    [Serializable]
    public class WallFlowModelCollection : BLTemplate.Mvc.Tendering.Models.Generated.WallFlowModelCollectionGenerated {
        public WallFlowModelCollection() : base() { }
    }

    [Serializable]
    public class WallFlowModelValueNodeCollectionValueNode : BLTemplate.Mvc.Tendering.Models.Generated.WallFlowModelValueNodeCollectionValueNodeGenerated {
        public WallFlowModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// Inherits the generated OnValidate, which makes no checks and accepts every model.
    /// </summary>
    [Serializable]
    public class WallFlowModelValidator : BLTemplate.Mvc.Tendering.Models.Generated.WallFlowModelValidatorGenerated {
        public WallFlowModelValidator() : base() { }
    }

}
