/*
 * Holds one log entry as a tree of value nodes: a user's display name and code, a document's
 * reference, unique identifier and type, the action type and description, and the log date. The
 * constructor creates each child node and registers it with AddChildNode. IsDirty ORs the base
 * flag with all eight children, so a change to any field marks the entry changed. The setters are
 * protected, so outside code changes a field through its node's Value rather than by swapping the
 * node. Clone copies the values into a fresh EldeDexLoggingModel, optionally as a new record with
 * a new Id.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 2008

    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common;        
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;   
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.Translator.Mvc.Helpers;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;    
    

    [System.Serializable]
    public abstract class EldeDexLoggingModelGenerated : MVCEntityModelBase
    {
        #region Members

        /// <summary>
        /// Each backing field is set once in the constructor. IsDirty reads these fields directly
        /// and dereferences every one of them, so none may be null when it is read.
        /// </summary>
        private StringValueNode _userDisplayName;
        private StringValueNode _userCode;
        private StringValueNode _documentReference;
        private StringValueNode _documentUniqueIdentifier;
        private DocumentTypeValueNode _documentType;
        private ActionTypeLoggingValueNode _actionType;
        private StringValueNode _actionDescription;
        private DateTimeValueNode _logDate;

        #endregion Members

        #region Properties

        public virtual StringValueNode UserDisplayName
		{
		    get { return _userDisplayName; }
		    protected set { _userDisplayName = value; }
		}

        public virtual StringValueNode UserCode
		{
		    get { return _userCode; }
		    protected set { _userCode = value; }
		}

        public virtual StringValueNode DocumentReference
		{
		    get { return _documentReference; }
		    protected set { _documentReference = value; }
		}

        public virtual StringValueNode DocumentUniqueIdentifier
		{
		    get { return _documentUniqueIdentifier; }
		    protected set { _documentUniqueIdentifier = value; }
		}

        public virtual DocumentTypeValueNode DocumentType
		{
		    get { return _documentType; }
		    protected set { _documentType = value; }
		}

        public virtual ActionTypeLoggingValueNode ActionType
		{
		    get { return _actionType; }
		    protected set { _actionType = value; }
		}

        public virtual StringValueNode ActionDescription
		{
		    get { return _actionDescription; }
		    protected set { _actionDescription = value; }
		}

        public virtual DateTimeValueNode LogDate
		{
		    get { return _logDate; }
		    protected set { _logDate = value; }
		}


        /// <summary>
        /// Gets a value indicating whether node or any of it's descendant is dirty (was changed)
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _userDisplayName.IsDirty || _userCode.IsDirty || _documentReference.IsDirty || _documentUniqueIdentifier.IsDirty || 
											_documentType.IsDirty || _actionType.IsDirty || _actionDescription.IsDirty || _logDate.IsDirty; } }

        #endregion Properties

        #region Constructors(1)

        /// <summary>
        /// Default constructor
        /// </summary>
        public EldeDexLoggingModelGenerated()
        : base()
        {
            // Each property is assigned before AddChildNode so that the call receives the new
            // node. The same assign-then-register pair repeats for all eight fields.
            UserDisplayName = new StringValueNode();
            AddChildNode(UserDisplayName);
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            DocumentReference = new StringValueNode();
            AddChildNode(DocumentReference);
            DocumentUniqueIdentifier = new StringValueNode();
            AddChildNode(DocumentUniqueIdentifier);
            DocumentType = new DocumentTypeValueNode();
            AddChildNode(DocumentType);
            ActionType = new ActionTypeLoggingValueNode();
            AddChildNode(ActionType);
            ActionDescription = new StringValueNode();
            AddChildNode(ActionDescription);
            LogDate = new DateTimeValueNode();
            AddChildNode(LogDate);
            
            // The constructor attaches the validator itself, so every instance, including clones,
            // is checked by EldeDexLoggingModelValidator.
            this.Validator = new EldeDexLoggingModelValidator();
        }

        #endregion Constructors

		#region Methods


        /// <summary>
		/// Returns a clone of the value
		/// </summary>
		public override object Clone()
		{   
		     // The parameterless Clone keeps the record's identity: it passes false, so the copy
		     // carries the same Id value and is not marked new.
		     return this.Clone(false);
		}

        /// <summary>
		/// Returns a clone of the value
		/// </summary>
		public virtual EldeDexLoggingModel Clone(bool markAsNew)
		{
		    // Building the concrete EldeDexLoggingModel runs its own constructor, which creates
		    // and registers fresh child nodes and a validator. Only the Value of each node is
		    // copied across, never the node objects themselves.
		    EldeDexLoggingModel newVal = new EldeDexLoggingModel();  
			newVal.UserDisplayName.Value = this.UserDisplayName.Value;
			newVal.UserCode.Value = this.UserCode.Value;
			newVal.DocumentReference.Value = this.DocumentReference.Value;
			newVal.DocumentUniqueIdentifier.Value = this.DocumentUniqueIdentifier.Value;
			newVal.DocumentType.Value = this.DocumentType.Value;
			newVal.ActionType.Value = this.ActionType.Value;
			newVal.ActionDescription.Value = this.ActionDescription.Value;
			newVal.LogDate.Value = this.LogDate.Value;
			// Id.Value is copied even when markAsNew is set; in that case it is replaced just
			// below.
			newVal.Id.Value = this.Id.Value;
            
            // With markAsNew, the copy is marked new and its Id node is replaced by one from
            // GenerateRandomId, so it no longer shares the source's identity.
            if (markAsNew)
            {
                newVal.MarkNew();
                newVal.Id = GenerateRandomId();
            }
            return newVal;
        }        
        #endregion Methods
    }
}
