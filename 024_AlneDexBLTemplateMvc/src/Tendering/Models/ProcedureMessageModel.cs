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
    public class ProcedureMessageModel : Generated.ProcedureMessageModelGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="initAction"></param>
        /// <param name="initPerspective"></param>
        public ProcedureMessageModel(ProcedureMessageInitActionEnum? initAction, ProcedureMessagePerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {

        }
        
    }

    /// MVCModelValueNodeBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageModelValueNode)
    [Serializable]
    public class ProcedureMessageModelValueNode : Generated.ProcedureMessageModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureMessageModelValueNode() : base()
        {
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureMessageModelValueNode(ProcedureMessageModel value) : base(value)
        {
        }
    }

    /// MVCInstanceModelBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageModelCollection)
    [Serializable]
    public class ProcedureMessageModelCollection : Generated.ProcedureMessageModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureMessageModelCollection() : base()
        {
        }
    }

    /// MVCModelValueNodeCollectionBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageModelValueNodeCollectionValueNode)
    [Serializable]
    public class ProcedureMessageModelValueNodeCollectionValueNode : Generated.ProcedureMessageModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureMessageModelValueNodeCollectionValueNode() : base(){}
    }

    /// <summary>
    /// Validator for mvcInstanceModel ProcedureMessageModel
    /// </summary>
    [Serializable]
    public class ProcedureMessageModelValidator : Generated.ProcedureMessageModelValidatorGenerated
    {
        
    }
}
