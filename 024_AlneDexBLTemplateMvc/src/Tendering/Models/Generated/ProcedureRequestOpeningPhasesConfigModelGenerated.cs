#region Versions
// class: 'ProcedureRequestOpeningPhasesConfigModelGenerated' namespace: 'AlneDex.BLTemplate.Mvc.Tendering.Models.Generated'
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
    public abstract class ProcedureRequestOpeningPhasesConfigModelGenerated : MVCInstanceModelBase
    {
        #region PageFlow Attributes
        private ProcedureRequestOpeningPhasesConfigInitActionEnum? _initAction;
        /// <summary>
        /// Gets or sets the 'InitAction' value.
        /// </summary>
        public ProcedureRequestOpeningPhasesConfigInitActionEnum InitAction
        {
            get
            {
                if(!_initAction.HasValue)
                {
                _initAction = ProcedureRequestOpeningPhasesConfigInitActionEnum.Update;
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
        public ProcedureRequestOpeningPhasesConfigPerspectiveEnum CurrentPerspective
        {
            get
            {
                if(!_enumCurrentPerspective.HasValue)
                    return ProcedureRequestOpeningPhasesConfigPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        private ProcedureRequestOpeningPhasesConfigPerspectiveEnum? _enumCurrentPerspective = default(ProcedureRequestOpeningPhasesConfigPerspectiveEnum?);
        public ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum CurrentPerspective_AddPhaseToRequest
        {
            get
            {
                if(!_enumCurrentPerspective_AddPhaseToRequest.HasValue)
                    return ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.Default;
                return _enumCurrentPerspective_AddPhaseToRequest.Value;
            }
            set
            {
                _enumCurrentPerspective_AddPhaseToRequest = value;
            }
        }
        
        private ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum? _enumCurrentPerspective_AddPhaseToRequest = default(ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum?);
        #endregion
        #region Model Attributes
        private ProcedureRequestModelValueNode _currentRequest;
        /// <summary>
        /// Gets or sets the 'CurrentRequest' value.
        /// </summary>
        public virtual ProcedureRequestModelValueNode CurrentRequest
        {
            get
            {
                return _currentRequest;
            }
            protected set
            {
                _currentRequest = value;
            }
        }
        
        private RequestAmendmentModelValueNode _currentAmendment;
        /// <summary>
        /// Gets or sets the 'CurrentAmendment' value.
        /// </summary>
        public virtual RequestAmendmentModelValueNode CurrentAmendment
        {
            get
            {
                return _currentAmendment;
            }
            protected set
            {
                _currentAmendment = value;
            }
        }
        
        private StepMetaDataModelValueNode _currentStep;
        /// <summary>
        /// Gets or sets the 'CurrentStep' value.
        /// </summary>
        public virtual StepMetaDataModelValueNode CurrentStep
        {
            get
            {
                return _currentStep;
            }
            protected set
            {
                _currentStep = value;
            }
        }
        
        private OpeningPhaseConfigModelValueNodeCollectionValueNode _phases;
        /// <summary>
        /// Gets or sets the 'Phases' value.
        /// </summary>
        public virtual OpeningPhaseConfigModelValueNodeCollectionValueNode Phases
        {
            get
            {
                return _phases;
            }
            protected set
            {
                _phases = value;
            }
        }
        
        private Int32ValueNode _lastPhaseIndex;
        /// <summary>
        /// Gets or sets the 'LastPhaseIndex' value.
        /// </summary>
        public virtual Int32ValueNode LastPhaseIndex
        {
            get
            {
                return _lastPhaseIndex;
            }
            protected set
            {
                _lastPhaseIndex = value;
            }
        }
        
        private OpeningPhaseConfigModelValueNode _phaseInEdition;
        /// <summary>
        /// Gets or sets the 'PhaseInEdition' value.
        /// </summary>
        public virtual OpeningPhaseConfigModelValueNode PhaseInEdition
        {
            get
            {
                return _phaseInEdition;
            }
            protected set
            {
                _phaseInEdition = value;
            }
        }
        
        private Int64ValueNode _requestId;
        /// <summary>
        /// Gets or sets the 'RequestId' value.
        /// </summary>
        public virtual Int64ValueNode RequestId
        {
            get
            {
                return _requestId;
            }
            protected set
            {
                _requestId = value;
            }
        }
        
        private GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNodeCollectionValueNode _envelopesList;
        /// <summary>
        /// Gets or sets the 'EnvelopesList' value.
        /// </summary>
        public virtual GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNodeCollectionValueNode EnvelopesList
        {
            get
            {
                return _envelopesList;
            }
            protected set
            {
                _envelopesList = value;
            }
        }
        
        private Int64ValueNodeCollection _selectedEnvelopes;
        /// <summary>
        /// Gets or sets the 'SelectedEnvelopes' value.
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedEnvelopes
        {
            get
            {
                return _selectedEnvelopes;
            }
            protected set
            {
                _selectedEnvelopes = value;
            }
        }
        
        private BooleanValueNode _canAddOrRemovePhases;
        /// <summary>
        /// Gets or sets the 'CanAddOrRemovePhases' value.
        /// </summary>
        public virtual BooleanValueNode CanAddOrRemovePhases
        {
            get
            {
                return _canAddOrRemovePhases;
            }
            protected set
            {
                _canAddOrRemovePhases = value;
            }
        }
        
        private BooleanValueNode _showOpenOnlyAfterPreviousEnvelopesCheckBox;
        /// <summary>
        /// Gets or sets the 'ShowOpenOnlyAfterPreviousEnvelopesCheckBox' value.
        /// </summary>
        public virtual BooleanValueNode ShowOpenOnlyAfterPreviousEnvelopesCheckBox
        {
            get
            {
                return _showOpenOnlyAfterPreviousEnvelopesCheckBox;
            }
            protected set
            {
                _showOpenOnlyAfterPreviousEnvelopesCheckBox = value;
            }
        }
        #endregion
        
        /// <summary>
        ///  Constructor.
        /// </summary>
        public ProcedureRequestOpeningPhasesConfigModelGenerated(ProcedureRequestOpeningPhasesConfigInitActionEnum? initAction , ProcedureRequestOpeningPhasesConfigPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "ProcedureRequestOpeningPhasesConfigModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;

            CurrentRequest = new ProcedureRequestModelValueNode();
            this.AddChildNode(CurrentRequest);

            CurrentAmendment = new RequestAmendmentModelValueNode();
            this.AddChildNode(CurrentAmendment);

            CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);

            Phases = new OpeningPhaseConfigModelValueNodeCollectionValueNode();
            this.AddChildNode(Phases);

            LastPhaseIndex = new Int32ValueNode();
            this.AddChildNode(LastPhaseIndex);

            PhaseInEdition = new OpeningPhaseConfigModelValueNode();
            this.AddChildNode(PhaseInEdition);

            RequestId = new Int64ValueNode();
            this.AddChildNode(RequestId);

            EnvelopesList = new GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(EnvelopesList);

            SelectedEnvelopes = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedEnvelopes);

            CanAddOrRemovePhases = new BooleanValueNode();
            this.AddChildNode(CanAddOrRemovePhases);

            ShowOpenOnlyAfterPreviousEnvelopesCheckBox = new BooleanValueNode();
            this.AddChildNode(ShowOpenOnlyAfterPreviousEnvelopesCheckBox);
            Validator = new ProcedureRequestOpeningPhasesConfigModelValidator() ;
        }
        /// <summary>
        /// Fill the attributes that is required.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            if (PhaseInEdition.HasValue)
            {
                PhaseInEdition.Value.Label.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate () { return true; });
            }
            if (PhaseInEdition.HasValue)
            {
                PhaseInEdition.Value.EstimatedOpeningDateTime.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate () { return true; });
            }
        }
        
        /// <summary>
        ///  Flag to know if this model has values that was changed
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
                    _currentRequest.IsDirty ||
                    _currentAmendment.IsDirty ||
                    _currentStep.IsDirty ||
                    _phases.IsDirty ||
                    _lastPhaseIndex.IsDirty ||
                    _phaseInEdition.IsDirty ||
                    _requestId.IsDirty ||
                    _envelopesList.IsDirty ||
                    _selectedEnvelopes.IsDirty ||
                    _canAddOrRemovePhases.IsDirty ||
                    _showOpenOnlyAfterPreviousEnvelopesCheckBox.IsDirty ||
                    false;
            }
        }
    }

    
    /// <summary>
    /// InstanceModel Validator
    /// </summary>
    [Serializable]
    public abstract class ProcedureRequestOpeningPhasesConfigModelValidatorGenerated : NodeValidator<ProcedureRequestOpeningPhasesConfigModel>
    {
        /// <summary>
        /// Validate instance model.
        /// </summary>
        protected override bool OnValidate(ProcedureRequestOpeningPhasesConfigModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    /// <summary>
    /// ModelValueNode
    /// </summary>
    [Serializable]
    public abstract class ProcedureRequestOpeningPhasesConfigModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureRequestOpeningPhasesConfigModel>
    {
        public ProcedureRequestOpeningPhasesConfigModelValueNodeGenerated()
        {

        }

        public ProcedureRequestOpeningPhasesConfigModelValueNodeGenerated(ProcedureRequestOpeningPhasesConfigModel  value)
            : base(value)
        {

        }
    }
    /// <summary>
    /// Model Node Collection.
    /// </summary>
    [Serializable]
    public abstract class ProcedureRequestOpeningPhasesConfigModelCollectionGenerated : NodeBase<ProcedureRequestOpeningPhasesConfigModel>
    {
    }

    /// <summary>
    /// ModelValueNode Collection.
    /// </summary>
    [Serializable]
    public abstract class ProcedureRequestOpeningPhasesConfigModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureRequestOpeningPhasesConfigModelValueNode, ProcedureRequestOpeningPhasesConfigModel>
    {

    }
}
#endregion
