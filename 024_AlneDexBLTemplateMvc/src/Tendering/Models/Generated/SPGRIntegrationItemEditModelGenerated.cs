using System;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    /// <summary>
    /// This class is a MVCInstanceModelBase# model that represents the SPGRIntegrationItemEditModel model
    /// Usage: to represent a message model that is used when a single instance of a particular model is required.
    /// </summary>
    [Serializable]
    public abstract class SPGRIntegrationItemEditModelGenerated : MVCInstanceModelBase
    {

        /// <summary>
        /// Null until read or set. The InitAction getter fills it in on first read.
        /// </summary>
        private SPGRIntegrationItemEditInitActionEnum? _initAction;
        /// <summary>
        /// Indicates if the model is initialized with the create or edit mode.
        /// <br /><br />
        /// <b>CREATE_VIEW</b> - creation of a new instance of the modelthe model is created in the create mode.
        /// <b>EDIT_VIEW</b> - modification of an existing instance of the modelthe model and all of its model children are in edit mode.        /// </summary>
        public SPGRIntegrationItemEditInitActionEnum InitAction
        {
            // A missing init action falls back to Edit. The default is stored in the field, so
            // later reads return that same value and an explicit set can still replace it.
            get
            {
                if (!_initAction.HasValue)
                {
                    this._initAction = SPGRIntegrationItemEditInitActionEnum.Edit;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
        
        /// <summary>
        /// Null means no perspective was requested.
        /// </summary>
        private System.Nullable<SPGRIntegrationItemEditPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// Holds the current requested perspective for the model
        /// </summary>
        public SPGRIntegrationItemEditPerspectiveEnum CurrentPerspective
        {
            // A missing perspective reads as Default. Unlike InitAction, the default is not
            // written back, so the field stays null until something sets it.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return SPGRIntegrationItemEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }


        #region Child nodes initialization
        /// <summary>
        /// The child node fields below are assigned once in the constructor. IsDirty reads every
        /// one of them without a null check, so a derived class that uses a protected setter to put
        /// null here would make IsDirty throw.
        /// </summary>
        private SPGRIntegrationItemModelValueNode _currentSPGRIntegrationItem;
        /// <summary>
        /// Child node representing the CurrentSPGRIntegrationItem property of model SPGRIntegrationItemEditModel.
        /// <br />
        /// </summary>
        public  virtual SPGRIntegrationItemModelValueNode CurrentSPGRIntegrationItem
        {
            get { return _currentSPGRIntegrationItem; }
            // A replacement node is not passed to AddChildNode. Only the instance made in the
            // constructor is registered as a child.
            protected set { _currentSPGRIntegrationItem = value; }
        }

        private StringValueNode _pCICode;
        /// <summary>
        /// Child node representing the PCICode property of model SPGRIntegrationItemEditModel.
        /// <br />
        /// </summary>
        public  virtual StringValueNode PCICode
        {
            get { return _pCICode; }
            protected set { _pCICode = value; }
        }

        private StringValueNodeCollection _bPINCodes;
        /// <summary>
        /// Child node representing the BPINCodes property of model SPGRIntegrationItemEditModel.
        /// <br />
        /// </summary>
        public  virtual StringValueNodeCollection BPINCodes
        {
            get { return _bPINCodes; }
            protected set { _bPINCodes = value; }
        }

        private Int64ValueNode _requestId;
        /// <summary>
        /// Child node representing the RequestId property of model SPGRIntegrationItemEditModel.
        /// <br />
        /// </summary>
        public  virtual Int64ValueNode RequestId
        {
            get { return _requestId; }
            protected set { _requestId = value; }
        }

        private StringValueNode _requestModelKey;
        /// <summary>
        /// Child node representing the RequestModelKey property of model SPGRIntegrationItemEditModel.
        /// <br />
        /// </summary>
        public  virtual StringValueNode RequestModelKey
        {
            get { return _requestModelKey; }
            protected set { _requestModelKey = value; }
        }

        private CurrencyRefDataModelValueNode _currentCurrency;
        /// <summary>
        /// Child node representing the CurrentCurrency property of model SPGRIntegrationItemEditModel.
        /// <br />
        /// </summary>
        public  virtual CurrencyRefDataModelValueNode CurrentCurrency
        {
            get { return _currentCurrency; }
            protected set { _currentCurrency = value; }
        }

        private ProcedureRequestModelValueNode _currentRequest;
        /// <summary>
        /// Child node representing the CurrentRequest property of model SPGRIntegrationItemEditModel.
        /// <br />
        /// </summary>
        public  virtual ProcedureRequestModelValueNode CurrentRequest
        {
            get { return _currentRequest; }
            protected set { _currentRequest = value; }
        }

        private RequestAmendmentModelValueNode _currentAmendment;
        /// <summary>
        /// Child node representing the CurrentAmendment property of model SPGRIntegrationItemEditModel.
        /// <br />
        /// </summary>
        public  virtual RequestAmendmentModelValueNode CurrentAmendment
        {
            get { return _currentAmendment; }
            protected set { _currentAmendment = value; }
        }

        private BooleanValueNode _isBPINVisible;
        /// <summary>
        /// Child node representing the IsBPINVisible property of model SPGRIntegrationItemEditModel.
        /// <br />
        /// </summary>
        public  virtual BooleanValueNode IsBPINVisible
        {
            get { return _isBPINVisible; }
            protected set { _isBPINVisible = value; }
        }
        #endregion

        /// <summary>
        /// Indicates if the model or any of its child nodes has changed.
        /// </summary>
        public override bool IsDirty
        {
            // The model is dirty if the base model or any of its nine child nodes has changed.
            // Each child added in the constructor must also appear in this chain, or edits to that
            // child go unnoticed.
            get
            {
                return base.IsDirty
                    || _currentSPGRIntegrationItem.IsDirty
                    || _pCICode.IsDirty
                    || _bPINCodes.IsDirty
                    || _requestId.IsDirty
                    || _requestModelKey.IsDirty
                    || _currentCurrency.IsDirty
                    || _currentRequest.IsDirty
                    || _currentAmendment.IsDirty
                    || _isBPINVisible.IsDirty;
            }
        }

        /// <summary>
        /// Constructor for SPGRIntegrationItemEditModel that takes 2 parameters.
        /// </summary>
        public SPGRIntegrationItemEditModelGenerated(SPGRIntegrationItemEditInitActionEnum? initAction, SPGRIntegrationItemEditPerspectiveEnum? initPerspective)
        {
            // Null arguments are kept as null, so the InitAction and CurrentPerspective getters
            // apply their defaults on read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Identifies this model in the node tree and names it as the owner.
            NodeId = new NodeIdentifier() { Name = "SPGRIntegrationItemEditModel", Owner = this };

			// Each child is created before it is added, and every property is filled before the
			// validator is set. IsDirty and FillRequiredModelAttributes dereference these nodes,
			// so any constructor path must fill them all.
			CurrentSPGRIntegrationItem = new SPGRIntegrationItemModelValueNode();
            AddChildNode(CurrentSPGRIntegrationItem);
			PCICode = new StringValueNode();
            AddChildNode(PCICode);
			BPINCodes = new StringValueNodeCollection();
            AddChildNode(BPINCodes);
			RequestId = new Int64ValueNode();
            AddChildNode(RequestId);
			RequestModelKey = new StringValueNode();
            AddChildNode(RequestModelKey);
			CurrentCurrency = new CurrencyRefDataModelValueNode();
            AddChildNode(CurrentCurrency);
			CurrentRequest = new ProcedureRequestModelValueNode();
            AddChildNode(CurrentRequest);
			CurrentAmendment = new RequestAmendmentModelValueNode();
            AddChildNode(CurrentAmendment);
			IsBPINVisible = new BooleanValueNode();
            AddChildNode(IsBPINVisible);
			// The validator is set last, after the tree it checks is complete.
			Validator = new SPGRIntegrationItemEditModelValidator();
        }

        /// <summary>
        /// Override to assure fill of required attributes
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
			// Marks CDPCode as required only when an integration item value is present. With no
			// value, nothing is marked and no exception is thrown.
			if (CurrentSPGRIntegrationItem.HasValue)
			{
                // The delegate always returns true, so the attribute stays required whenever it is
                // read.
                CurrentSPGRIntegrationItem.Value.CDPCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate() { return true;});
			}
			if (CurrentSPGRIntegrationItem.HasValue)
			{
                // ValueToUse becomes required under the same condition as CDPCode.
                CurrentSPGRIntegrationItem.Value.ValueToUse.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate() { return true;});
			}
        }
    }
}
