using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts.DocumentsDataContract;
using Fenlalio.ReferenceData.Mvc.Models.ArchiveReference;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.ProcedureProfile.MetaModels;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Perspective;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// MVCModelBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(Message)
    [Serializable]
    public class ProcedurePublicMessageDisplayModel : Generated.ProcedurePublicMessageDisplayModelGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="initAction"></param>
        /// <param name="initPerspective"></param>
        public ProcedurePublicMessageDisplayModel(ProcedurePublicMessageDisplayInitActionEnum? initAction, ProcedurePublicMessageDisplayPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {

        }
        
    }

    /// MVCModelValueNodeBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedurePublicMessageDisplayModelValueNode)
    [Serializable]
    public class ProcedurePublicMessageDisplayModelValueNode : Generated.ProcedurePublicMessageDisplayModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedurePublicMessageDisplayModelValueNode() : base()
        {
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedurePublicMessageDisplayModelValueNode(ProcedurePublicMessageDisplayModel value) : base(value)
        {
        }
    }

    /// MVCInstanceModelBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedurePublicMessageDisplayModelCollection)
    [Serializable]
    public class ProcedurePublicMessageDisplayModelCollection : Generated.ProcedurePublicMessageDisplayModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedurePublicMessageDisplayModelCollection() : base()
        {
        }
    }

    /// MVCModelValueNodeCollectionBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedurePublicMessageDisplayModelValueNodeCollectionValueNode)
    [Serializable]
    public class ProcedurePublicMessageDisplayModelValueNodeCollectionValueNode : Generated.ProcedurePublicMessageDisplayModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedurePublicMessageDisplayModelValueNodeCollectionValueNode() : base(){}
    }

    /// <summary>
    /// Validator for mvcInstanceModel ProcedurePublicMessageDisplayModel
    /// </summary>
    [Serializable]
    public class ProcedurePublicMessageDisplayModelValidator : Generated.ProcedurePublicMessageDisplayModelValidatorGenerated
    {
        
    }
}
