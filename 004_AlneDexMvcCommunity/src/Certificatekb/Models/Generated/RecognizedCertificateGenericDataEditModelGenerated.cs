/*
 * Holds the node tree behind the generic-data edit screen for a recognized certificate: each child
 * value node is created once in the constructor, registered with AddChildNode, and exposed through
 * a virtual property with a protected setter. Two enum settings sit outside the tree, an init
 * action and a perspective, each kept as a nullable field and given a fallback when it is read.
 * IsDirty folds the base flag together with every child node's flag, so it needs the constructor
 * to have filled every field first. Validation goes to the paired validator assigned at the end of
 * the constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{    
    /// <summary>
    /// Represents generated Model for 'RecognizedCertificateGenericDataEdit'
    /// </summary>
    [System.Serializable]
    public abstract class RecognizedCertificateGenericDataEditModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        #region Nodes
        
        /// <summary>
        /// Null means no init action was passed in; the InitAction getter replaces null with Create
        /// the first time it is read.
        /// </summary>
        private System.Nullable<RecognizedCertificateGenericDataEditInitActionEnum> _initAction; 
        private RecognizedCertificateModelValueNode _currentRecognizedCertificate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _rCDREModelKey;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uploadFileId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _backUrl;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _issuer;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _importData;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _driverName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _driverLocation;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _driverManualPassword;
        private OperatingSystemValueNode _driverOS;
        /// <summary>
        /// List nodes for markets and portals, typed from the Administration models namespace; like
        /// the single-value nodes they are built and registered in the constructor.
        /// </summary>
        private AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode _marketsList;
        private AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode _portalsList;
        /// <summary>
        /// Two collections of 64-bit ids, kept as separate nodes so each one reports its own dirty
        /// state to IsDirty.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _certificateIssuersId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _driversId;
        private CertificateTypeValueNodeCollection _certificateTypeList;
        private OperatingSystemValueNodeCollection _oSList;
        #endregion
        
        #region Properties
                        
        /// <summary>
        /// Property for accessing model Init Action.
        /// </summary>
        public RecognizedCertificateGenericDataEditInitActionEnum InitAction
        { 
            get
            {				
				// Lazy default: if the constructor was given null, the first read stores Create in
				// _initAction and returns it, so from then on HasValue is true and later reads
				// skip this branch.
				if (!_initAction.HasValue)
				{
					_initAction = global::AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditInitActionEnum.Create;
				}

				return _initAction.Value;
				
            }
            // Assigning here overrides both the constructor value and any default the getter has
            // already stored.
            set { _initAction = value; }
        }
         
        
        /// <summary>
        /// Property for accessing model CurrentPerspective.
        /// </summary>
        public RecognizedCertificateGenericDataEditPerspectiveEnum CurrentPerspective
        { 
            get
            {				
				// Unlike InitAction, a missing perspective is not written back: with null passed
				// to the constructor, every read returns Default while _enumCurrentPerspective
				// stays null until the setter assigns a value.
				if (!_enumCurrentPerspective.HasValue)
				{					
					return global::AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditPerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
				
            }
            set { _enumCurrentPerspective = value; }
        }
        
        /// <summary>
        /// Property for accessing model node CurrentRecognizedCertificate.
        /// </summary>
        public virtual RecognizedCertificateModelValueNode CurrentRecognizedCertificate
        {
            // The setter is protected, so only this class and subclasses can swap the node;
            // swapping writes the backing field that IsDirty reads, but the setter does not pass
            // the new node to AddChildNode.
            get { return _currentRecognizedCertificate; }
            protected set { _currentRecognizedCertificate = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node RCDREModelKey.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RCDREModelKey
        {
            get { return _rCDREModelKey; }
            protected set { _rCDREModelKey = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node UploadFileId.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UploadFileId
        {
            get { return _uploadFileId; }
            protected set { _uploadFileId = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node BackUrl.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BackUrl
        {
            get { return _backUrl; }
            protected set { _backUrl = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node Issuer.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Issuer
        {
            get { return _issuer; }
            protected set { _issuer = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node ImportData.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ImportData
        {
            get { return _importData; }
            protected set { _importData = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node DriverName.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DriverName
        {
            get { return _driverName; }
            protected set { _driverName = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node DriverLocation.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DriverLocation
        {
            get { return _driverLocation; }
            protected set { _driverLocation = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node DriverManualPassword.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DriverManualPassword
        {
            get { return _driverManualPassword; }
            protected set { _driverManualPassword = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node DriverOS.
        /// </summary>
        public virtual OperatingSystemValueNode DriverOS
        {
            get { return _driverOS; }
            protected set { _driverOS = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node MarketsList.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode MarketsList
        {
            get { return _marketsList; }
            protected set { _marketsList = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node PortalsList.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode PortalsList
        {
            get { return _portalsList; }
            protected set { _portalsList = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node CertificateIssuersId.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection CertificateIssuersId
        {
            get { return _certificateIssuersId; }
            protected set { _certificateIssuersId = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node DriversId.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection DriversId
        {
            get { return _driversId; }
            protected set { _driversId = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node CertificateTypeList.
        /// </summary>
        public virtual CertificateTypeValueNodeCollection CertificateTypeList
        {
            get { return _certificateTypeList; }
            protected set { _certificateTypeList = value; }
        }
         
        
        /// <summary>
        /// Property for accessing value node OSList.
        /// </summary>
        public virtual OperatingSystemValueNodeCollection OSList
        {
            get { return _oSList; }
            protected set { _oSList = value; }
        }
         
        /// <summary>
        /// Provides information if the model is dirty
        /// </summary>         
        public override bool IsDirty
        {
            get
            {
                // Ors the base flag with each child node's flag in field order and stops at the
                // first true one; for example, if only DriverName was edited, the check returns
                // true at _driverName without reading the later nodes. Every field must be
                // non-null here, since each one is dereferenced directly; the constructor sets all
                // of them before this can be read.
                return base.IsDirty || this._currentRecognizedCertificate.IsDirty || this._rCDREModelKey.IsDirty || this._uploadFileId.IsDirty || this._backUrl.IsDirty || this._issuer.IsDirty || this._importData.IsDirty || this._driverName.IsDirty || this._driverLocation.IsDirty || this._driverManualPassword.IsDirty || this._driverOS.IsDirty || this._marketsList.IsDirty || this._portalsList.IsDirty || this._certificateIssuersId.IsDirty || this._driversId.IsDirty || this._certificateTypeList.IsDirty || this._oSList.IsDirty;
            }
        }
         
        /// <summary>
        /// The field initializer runs before the constructor body, so the initPerspective argument
        /// always replaces this null default.
        /// </summary>
        private System.Nullable<RecognizedCertificateGenericDataEditPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<RecognizedCertificateGenericDataEditPerspectiveEnum>);        
        #endregion

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public RecognizedCertificateGenericDataEditModelGenerated(System.Nullable<RecognizedCertificateGenericDataEditInitActionEnum> initAction, System.Nullable<RecognizedCertificateGenericDataEditPerspectiveEnum> initPerspective)
        {
            // Both nullable arguments are stored as given, null included; the fallbacks are
            // applied only in the property getters.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;            
            // The node identifier names this model and points back to this instance as its owner.
            this.NodeId = new NodeIdentifier() { Name = "RecognizedCertificateGenericDataEditModel", Owner = this };
			// Each child node is created through its property and handed to AddChildNode right
			// after, in the same order as the fields and the IsDirty check; a new node for this
			// model needs a field, a property, a pair of lines here and a term in IsDirty. Because
			// the properties are virtual, a subclass override of a getter runs at this point,
			// before any subclass constructor body.
			CurrentRecognizedCertificate = new RecognizedCertificateModelValueNode();
            this.AddChildNode(CurrentRecognizedCertificate);
			RCDREModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(RCDREModelKey);
			UploadFileId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(UploadFileId);
			BackUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BackUrl);
			Issuer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Issuer);
			ImportData = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ImportData);
			DriverName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(DriverName);
			DriverLocation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(DriverLocation);
			DriverManualPassword = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(DriverManualPassword);
			DriverOS = new OperatingSystemValueNode();
            this.AddChildNode(DriverOS);
			// The list and id collections start out as freshly constructed nodes; nothing in this
			// class fills them.
			MarketsList = new AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode();
            this.AddChildNode(MarketsList);
			PortalsList = new AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode();
            this.AddChildNode(PortalsList);
			CertificateIssuersId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(CertificateIssuersId);
			DriversId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(DriversId);
			CertificateTypeList = new CertificateTypeValueNodeCollection();
            this.AddChildNode(CertificateTypeList);
			OSList = new OperatingSystemValueNodeCollection();
            this.AddChildNode(OSList);
			// The validator is assigned last, after all child nodes exist; its class adds nothing
			// to the generated base, whose OnValidate returns true for any node, so this model
			// gets no field checks from it.
			this.Validator = new AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModelValidator();
		}
    }
}
