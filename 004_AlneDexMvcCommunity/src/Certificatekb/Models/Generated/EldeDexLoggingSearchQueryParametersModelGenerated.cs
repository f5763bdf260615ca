/*
 * Holds the search filters for log entries as child value nodes. It has the same text,
 * document-type and action-type fields as a log entry, a pair of dates in place of the single log
 * date, two Int64 index nodes and an order-parameter node. The constructor creates and registers
 * every node and attaches EldeDexLoggingSearchQueryParametersModelValidator. IsDirty ORs the base
 * flag with all twelve children, so editing any filter marks the query as changed. The setters are
 * protected, so callers change a filter through the node's Value.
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
    using AlneDex.Services.Community.Contracts.Certificatekb;

    [System.Serializable]
    public abstract class EldeDexLoggingSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Members

        private StringValueNode _userDisplayName;
        /// <summary>
        /// The field is named _usercode and exposed as Usercode, unlike UserCode on the log entry
        /// model. Code that maps between the two types must use each spelling as it stands.
        /// </summary>
        private StringValueNode _usercode;
        private StringValueNode _documentReference;
        private StringValueNode _documentUniqueIdentifier;
        private DocumentTypeValueNode _documentType;
        private ActionTypeLoggingValueNode _actionType;
        private StringValueNode _actionDescription;
        /// <summary>
        /// Two date nodes, LogDateFrom and LogDateTo, stand where the log entry has a single
        /// LogDate, and each is a separate child that can be set on its own.
        /// </summary>
        private DateTimeValueNode _logDateFrom;
        private DateTimeValueNode _logDateTo;
        /// <summary>
        /// StartIdx and EndIdx are plain Int64 nodes. The paired validator adds no rule comparing
        /// them, so any pair of values, including negative or reversed ones, passes its OnValidate.
        /// </summary>
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        /// <summary>
        /// The order node compares with a string through its own == and != operators, which treat
        /// an unset value and a null or blank string as equal.
        /// </summary>
        private EldeDexLoggingSearchOrderParamValueNode _orderParam;

        #endregion Members

        #region Properties

        public virtual StringValueNode UserDisplayName
		{
		    get { return _userDisplayName; }
		    protected set { _userDisplayName = value; }
		}

        public virtual StringValueNode Usercode
		{
		    get { return _usercode; }
		    protected set { _usercode = value; }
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

        public virtual DateTimeValueNode LogDateFrom
		{
		    get { return _logDateFrom; }
		    protected set { _logDateFrom = value; }
		}

        public virtual DateTimeValueNode LogDateTo
		{
		    get { return _logDateTo; }
		    protected set { _logDateTo = value; }
		}

        public virtual Int64ValueNode StartIdx
		{
		    get { return _startIdx; }
		    protected set { _startIdx = value; }
		}

        public virtual Int64ValueNode EndIdx
		{
		    get { return _endIdx; }
		    protected set { _endIdx = value; }
		}

        public virtual EldeDexLoggingSearchOrderParamValueNode OrderParam
		{
		    get { return _orderParam; }
		    protected set { _orderParam = value; }
		}


        /// <summary>
        /// Gets a value indicating whether node or any of it's descendant is dirty (was changed)
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _userDisplayName.IsDirty || _usercode.IsDirty || _documentReference.IsDirty || _documentUniqueIdentifier.IsDirty || 
											_documentType.IsDirty || _actionType.IsDirty || _actionDescription.IsDirty || _logDateFrom.IsDirty || _logDateTo.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || 
											_orderParam.IsDirty; } }

        #endregion Properties

        #region Constructors(1)

        /// <summary>
        /// Default constructor
        /// </summary>
        public EldeDexLoggingSearchQueryParametersModelGenerated()
        : base()
        {
            // As in the log entry model, each node is assigned through its property before
            // AddChildNode. All twelve must exist before IsDirty is read, because it dereferences
            // every field directly.
            UserDisplayName = new StringValueNode();
            AddChildNode(UserDisplayName);
            Usercode = new StringValueNode();
            AddChildNode(Usercode);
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
            LogDateFrom = new DateTimeValueNode();
            AddChildNode(LogDateFrom);
            LogDateTo = new DateTimeValueNode();
            AddChildNode(LogDateTo);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            OrderParam = new EldeDexLoggingSearchOrderParamValueNode();
            AddChildNode(OrderParam);
            
            // Every instance gets this validator at construction, so a search model never exists
            // without one.
            this.Validator = new EldeDexLoggingSearchQueryParametersModelValidator();
        }

        #endregion Constructors
    }
}
