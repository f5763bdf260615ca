#region Versions
// class: 'ProcedureRequestOpeningPhasesConfigModel' namespace: 'AlneDex.BLTemplate.Mvc.Tendering.Models'
#endregion
#region Imports
using System;
using System.Collections.ObjectModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.QueryCriteria;
using Fenlalio.CommonLibrary.Services.Contracts.Services.Storage.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.Services.QueryCriterionFactory;
using Fenlalio.CommonLibrary.Services.Contracts.QueryCriteria;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.PageFlow;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.ServiceModel;
using Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Behaviors.ActivityFrameworksProvider;
using Fenlalio.CommonLibrary.MvcLib.Services;
using System.Xml.Serialization;
using DataSheetManager.Model;
using DataSheetManager.Result;
using Fenlalio.CommonLibrary.EntitiesBase.DataStrategyFilters;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
#endregion

// *************************************************************************
//                            Implementation : This file is NEVER generated
// *************************************************************************
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    #region Code
    /// <summary>
    /// Model Definition.
    /// </summary>
    [Serializable]
    public class ProcedureRequestOpeningPhasesConfigModel : ProcedureRequestOpeningPhasesConfigModelGenerated
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ProcedureRequestOpeningPhasesConfigModel(ProcedureRequestOpeningPhasesConfigInitActionEnum? initAction, ProcedureRequestOpeningPhasesConfigPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
	    {
	    }
    }
    /// <summary>
    /// ModelValueNode.
    /// </summary>
    [Serializable]
    public class ProcedureRequestOpeningPhasesConfigModelValueNode : ProcedureRequestOpeningPhasesConfigModelValueNodeGenerated
    {

        /// <summary>
        /// Leaves the node without a wrapped ProcedureRequestOpeningPhasesConfigModel, while the
        /// other constructor hands one to the generated base. The generated models create each
        /// child node with a parameterless new, attach it with AddChildNode, and check HasValue
        /// before touching Value, so treat a node built here the same way. If the wrapped model was
        /// built with a null init action, InitAction reports Update and stores it on first read. A
        /// null perspective reads as Default each time and is never stored.
        /// </summary>
        public ProcedureRequestOpeningPhasesConfigModelValueNode()
        {
        }

        /// <summary>
        /// Constructor based on the ProcedureRequestOpeningPhasesConfigModel.
        /// </summary>
        public ProcedureRequestOpeningPhasesConfigModelValueNode(ProcedureRequestOpeningPhasesConfigModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    /// Model Collection.
    /// </summary>
    [Serializable]
    public class ProcedureRequestOpeningPhasesConfigModelCollection : ProcedureRequestOpeningPhasesConfigModelCollectionGenerated{

    }

    /// <summary>
    /// ModelValueNode Collection.
    /// </summary>
    [Serializable]
    public class ProcedureRequestOpeningPhasesConfigModelValueNodeCollectionValueNode : ProcedureRequestOpeningPhasesConfigModelValueNodeCollectionValueNodeGenerated
    {

        /// <summary>
        /// Adds nothing to the generated base, whose generic arguments fix the items to
        /// ProcedureRequestOpeningPhasesConfigModelValueNode and the wrapped type to
        /// ProcedureRequestOpeningPhasesConfigModel, so renaming either class means the base,
        /// marked as generated, must change to match. In the shown models, collection children such
        /// as Phases and EnvelopesList are created empty with new and attached with AddChildNode.
        /// Their IsDirty is then ORed into the model's IsDirty, so any edit to such a collection
        /// marks the whole model as changed.
        /// </summary>
        public ProcedureRequestOpeningPhasesConfigModelValueNodeCollectionValueNode()
        {

        }

    }
    /// <summary>
    /// The ProcedureRequestOpeningPhasesConfigModel validator class.
    /// </summary>
    [Serializable]
    public class ProcedureRequestOpeningPhasesConfigModelValidator : ProcedureRequestOpeningPhasesConfigModelValidatorGenerated
    {
        /// <summary>
        /// The ProcedureRequestOpeningPhasesConfigModelValidator constructor.
        /// </summary>
        public ProcedureRequestOpeningPhasesConfigModelValidator()
	    {
	    }
    }
    #endregion
}
