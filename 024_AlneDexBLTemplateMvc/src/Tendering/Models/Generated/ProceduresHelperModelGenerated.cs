#region Versions
// class: 'ProceduresHelperModelGenerated' namespace: 'AlneDex.BLTemplate.Mvc.Tendering.Models.Generated'
#endregion
#region Imports
using System;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.AccessControl;
using System.Xml.Serialization;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Tendering.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.DetailDatasources;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FormatStringWrappers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.PageFlow;
using Fenlalio.CommonLibrary.MvcLib.Rules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.ServiceProviderLC.Core.Contracts;
using Fenlalio.CommonLibrary.ServiceProviderLC.Core.Services.Storage.KeyValue;
using Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.ControllerTechno;
using Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.DataHandler;
using Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.Facade;
using Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.NavigationStateManager;
using Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.Scopes;
using Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.Services;
using Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.Storage;
using Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Core.ViewTechno;
using Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.Utilities;
using Fenlalio.CommonLibrary.ServiceProviderLC.Mvc.WebApp1.Services;
using Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Abstraction;
using Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Exceptions;
using Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Logging;
using Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Runtime;
using Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Security;
using Fenlalio.CommonLibrary.ServiceProviderLC.Services.Core.Logging;
using Fenlalio.CommonLibrary.ServiceProviderLC.Services.Core.Services;
using Fenlalio.CommonLibrary.ServiceProviderLC.Utilities;
using Fenlalio.CommonLibrary.ServiceProviderLC.Utilities.Serializers;
using Fenlalio.CommonLibrary.ServiceProviderLC.Utilities.Serializers.Binary;
using Fenlalio.CommonLibrary.ServiceProviderLC.Utilities.Serializers.Json;
using Fenlalio.CommonLibrary.ServiceProviderLC.Utilities.Serializers.Soap;
using Fenlalio.CommonLibrary.ServiceProviderLC.Utilities.Serializers.Xml;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.MVC;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Services.Storage.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Threading;
using Fenlalio.CommonLibrary.Services.Contracts.Work;
using AlneDex.BLTemplate.Services.Contracts.Work;
using AlneDex.Mvc.Community.Demo;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Views;
using DataSheetManager.Model;
using DataSheetManager.Result;
using AlneDex.CommonBusiness.Mvc.Web;
using AlneDex.CommonBusiness.Mvc.Web.Service;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.BI.MvcLib.PXTableUtils;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Services.Contracts.Pagging;
using Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.Pagging;
using System.Web;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.ServiceProviderLC.ServiceContracts.ServiceModel;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Tendering.Contracts.Enums;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.ServiceProviderLC.Components;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BusinessItemLibrary.MVC.BLControls.Controllers;
using AlneDex.BusinessItemLibrary.MVC.BLControls.Models;
using AlneDex.BusinessItemLibrary.MVC.BLControls.Service;
#endregion

// *************************************************************************
//                            Generated Code : DO NOT EDIT!
// *************************************************************************

#region Code
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// ViewModel
    /// </summary>
    [Serializable]
    public abstract class ProceduresHelperModelGenerated : MVCInstanceModelBase
    {
        #region PageFlow Attributes
        private ProceduresHelperInitActionEnum? _initAction;
        /// <summary>
        /// Gets or sets the 'InitAction' value.
        /// </summary>
        public ProceduresHelperInitActionEnum InitAction
        {
            get
            {
                if(!_initAction.HasValue)
                {
                	_initAction = ProceduresHelperInitActionEnum.Index;
                } 
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        #endregion
        #region Perspective Attributes
        public ProceduresHelperPerspectiveEnum CurrentPerspective
        {
            get
            {
                if(!_enumCurrentPerspective.HasValue)
                    return ProceduresHelperPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        private ProceduresHelperPerspectiveEnum? _enumCurrentPerspective = default(ProceduresHelperPerspectiveEnum?);
        
        #endregion
        #region Model Attributes
        private StringValueNode _dummy;
        /// <summary>
        /// Gets or sets the 'Dummy' value.
        /// </summary>
        public virtual StringValueNode Dummy
        {
            get
            {
                return _dummy;
            }
            protected set
            {
                _dummy = value;
            }
        }
        #endregion
        
        /// <summary>
        ///  Constructor.
        /// </summary>
        public ProceduresHelperModelGenerated(ProceduresHelperInitActionEnum? initAction , ProceduresHelperPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "ProceduresHelperModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;

            Dummy = new StringValueNode();
            this.AddChildNode(Dummy);
            Validator = new ProceduresHelperModelValidator() ;
        }
        
        /// <summary>
        ///  Flag to know if this model has values that was changed
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
                    _dummy.IsDirty ||
                    false;
            }
        }
    }

    
    /// <summary>
    /// InstanceModel Validator
    /// </summary>
    [Serializable]
    public abstract class ProceduresHelperModelValidatorGenerated : NodeValidator<ProceduresHelperModel>
    {
        /// <summary>
        /// Validate instance model.
        /// </summary>
        protected override bool OnValidate(ProceduresHelperModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    /// <summary>
    /// ModelValueNode
    /// </summary>
    [Serializable]
    public abstract class ProceduresHelperModelValueNodeGenerated : MVCModelValueNodeBase<ProceduresHelperModel>
    {
        public ProceduresHelperModelValueNodeGenerated()
        {

        }

        public ProceduresHelperModelValueNodeGenerated(ProceduresHelperModel  value)
            : base(value)
        {

        }
    }
    /// <summary>
    /// Model Node Collection.
    /// </summary>
    [Serializable]
    public abstract class ProceduresHelperModelCollectionGenerated : NodeBase<ProceduresHelperModel>
    {
    }

    /// <summary>
    /// ModelValueNode Collection.
    /// </summary>
    [Serializable]
    public abstract class ProceduresHelperModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProceduresHelperModelValueNode, ProceduresHelperModel>
    {

    }
}
#endregion
