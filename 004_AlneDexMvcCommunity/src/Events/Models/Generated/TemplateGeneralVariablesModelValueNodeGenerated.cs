using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Models.Generated;
using AlneDex.Services.Community.Contracts.Events;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extenssions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.CommunityFramework;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    /// <summary>
    /// This class is auto generated. Do not modify.
    /// To override it, please modify TemplateGeneralVariablesModelValueNode, found in the same folder.
    /// </summary>
    [Serializable]
    public abstract class TemplateGeneralVariablesModelValueNodeGenerated : MVCEntityModelValueNodeBase<TemplateGeneralVariablesModel>
    {
        /// <summary>
        /// Forwarding constructors for the entity value node. The parameterless one wraps no model.
        /// </summary>
        public TemplateGeneralVariablesModelValueNodeGenerated() : base() { }
        public TemplateGeneralVariablesModelValueNodeGenerated(TemplateGeneralVariablesModel value) : base(value) { }
    }
}
