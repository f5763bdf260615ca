#region Versions
// class: 'ProceduresHelperModel' namespace: 'AlneDex.BLTemplate.Mvc.Tendering.Models'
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
    public class ProceduresHelperModel : ProceduresHelperModelGenerated
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ProceduresHelperModel(ProceduresHelperInitActionEnum? initAction, ProceduresHelperPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
	    {
	    }
    }
    /// <summary>
    /// ModelValueNode.
    /// </summary>
    [Serializable]
    public class ProceduresHelperModelValueNode : ProceduresHelperModelValueNodeGenerated
    {

        /// <summary>
        /// Leaves the node without a wrapped ProceduresHelperModel, while the other constructor
        /// hands one to the generated base. A wrapped model has a single child, Dummy, a
        /// StringValueNode. Its IsDirty is therefore true only when the base reports dirty or Dummy
        /// has changed, and its validator's OnValidate returns true for every model. If that model
        /// was built with a null init action, InitAction reports Index and stores it on first read.
        /// A null perspective reads as Default without being stored.
        /// </summary>
        public ProceduresHelperModelValueNode()
        {
        }

        /// <summary>
        /// Constructor based on the ProceduresHelperModel.
        /// </summary>
        public ProceduresHelperModelValueNode(ProceduresHelperModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    /// Model Collection.
    /// </summary>
    [Serializable]
    public class ProceduresHelperModelCollection : ProceduresHelperModelCollectionGenerated{

    }

    /// <summary>
    /// ModelValueNode Collection.
    /// </summary>
    [Serializable]
    public class ProceduresHelperModelValueNodeCollectionValueNode : ProceduresHelperModelValueNodeCollectionValueNodeGenerated
    {

        /// <summary>
        /// Adds nothing to the generated base, whose generic arguments bind the items to
        /// ProceduresHelperModelValueNode and the wrapped type to ProceduresHelperModel, so
        /// renaming either class needs the generated base changed to match. The model-level
        /// ProceduresHelperModelCollection derives from NodeBase of the model itself. This type
        /// instead holds value nodes, each of which may wrap a model or be left empty by the
        /// parameterless node constructor, so callers iterating it should check HasValue first.
        /// </summary>
        public ProceduresHelperModelValueNodeCollectionValueNode()
        {

        }

    }
    /// <summary>
    /// The ProceduresHelperModel validator class.
    /// </summary>
    [Serializable]
    public class ProceduresHelperModelValidator : ProceduresHelperModelValidatorGenerated
    {
        /// <summary>
        /// The ProceduresHelperModelValidator constructor.
        /// </summary>
        public ProceduresHelperModelValidator()
	    {
	    }
    }
    #endregion
}
