/*
 * Defines the result set model of the contract-notice lookup by request unique identifier as
 * eighteen child value nodes: fifteen strings, one date-time, one 32-bit integer and one Boolean.
 * The constructor creates each node, assigns it through its property and registers it with
 * AddChildNode, then attaches a new validator. IsDirty ORs the base flag with each field's flag,
 * so the model reports a change as soon as any one field does. Every property is public to read
 * and protected to set, so only this class and its subclasses can replace a node.
 */
#region

using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// SerializableAttribute is not inherited, which is why the concrete subclass repeats it.
    /// Binary serialization of an instance also needs each field's node type to be serializable.
    /// </summary>
    [Serializable]
    public abstract class GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty reads this backing field directly rather than through the virtual property, so
        /// overriding the UniqueIdentifier getter does not change what IsDirty inspects.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Virtual with a protected setter. The base constructor assigns through this setter, so a
        /// subclass override runs before the subclass constructor body. An override that does not
        /// call base leaves the field null and makes IsDirty throw.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }

        private StringValueNode _requestName;
        public virtual StringValueNode RequestName
        {
            get
            {
                return _requestName;
            }
            protected set
            {
                _requestName = value;
            }
        }

        private StringValueNode _requestReference;
        public virtual StringValueNode RequestReference
        {
            get
            {
                return _requestReference;
            }
            protected set
            {
                _requestReference = value;
            }
        }

        private StringValueNode _description;
        public virtual StringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }

        private StringValueNode _pPI;
        public virtual StringValueNode PPI
        {
            get
            {
                return _pPI;
            }
            protected set
            {
                _pPI = value;
            }
        }

        private StringValueNode _fullLocation;
        public virtual StringValueNode FullLocation
        {
            get
            {
                return _fullLocation;
            }
            protected set
            {
                _fullLocation = value;
            }
        }

        private StringValueNode _timeZone;
        public virtual StringValueNode TimeZone
        {
            get
            {
                return _timeZone;
            }
            protected set
            {
                _timeZone = value;
            }
        }

        /// <summary>
        /// The only date-time node in the model, built with its parameterless constructor like the
        /// others. Nothing in this class relates it to the TimeZone string.
        /// </summary>
        private DateTimeValueNode _dueDateForReceivingReplies;
        public virtual DateTimeValueNode DueDateForReceivingReplies
        {
            get
            {
                return _dueDateForReceivingReplies;
            }
            protected set
            {
                _dueDateForReceivingReplies = value;
            }
        }

        /// <summary>
        /// Both message box addresses are plain string nodes, and nothing in this class checks
        /// their format or links them to each other.
        /// </summary>
        private StringValueNode _messageBoxRequestAddress;
        public virtual StringValueNode MessageBoxRequestAddress
        {
            get
            {
                return _messageBoxRequestAddress;
            }
            protected set
            {
                _messageBoxRequestAddress = value;
            }
        }

        private StringValueNode _messageBoxBuyerDossierAddress;
        public virtual StringValueNode MessageBoxBuyerDossierAddress
        {
            get
            {
                return _messageBoxBuyerDossierAddress;
            }
            protected set
            {
                _messageBoxBuyerDossierAddress = value;
            }
        }

        /// <summary>
        /// The managing and contracting authority codes are independent string nodes, and the class
        /// enforces no relation between them.
        /// </summary>
        private StringValueNode _managingAuthorityCompanyCode;
        public virtual StringValueNode ManagingAuthorityCompanyCode
        {
            get
            {
                return _managingAuthorityCompanyCode;
            }
            protected set
            {
                _managingAuthorityCompanyCode = value;
            }
        }

        private StringValueNode _contractingAuthorityCompanyCode;
        public virtual StringValueNode ContractingAuthorityCompanyCode
        {
            get
            {
                return _contractingAuthorityCompanyCode;
            }
            protected set
            {
                _contractingAuthorityCompanyCode = value;
            }
        }

        private StringValueNode _market;
        public virtual StringValueNode Market
        {
            get
            {
                return _market;
            }
            protected set
            {
                _market = value;
            }
        }

        private StringValueNode _procedureProfileName;
        public virtual StringValueNode ProcedureProfileName
        {
            get
            {
                return _procedureProfileName;
            }
            protected set
            {
                _procedureProfileName = value;
            }
        }

        /// <summary>
        /// The only 32-bit integer node in the model. It is constructed, registered and
        /// dirty-checked in the same way as the string nodes.
        /// </summary>
        private Int32ValueNode _procedureProfileVersion;
        public virtual Int32ValueNode ProcedureProfileVersion
        {
            get
            {
                return _procedureProfileVersion;
            }
            protected set
            {
                _procedureProfileVersion = value;
            }
        }

        /// <summary>
        /// The parameters model has a RequestUniqueIdentifier too, but the two are separate node
        /// instances, and nothing in this class copies one into the other.
        /// </summary>
        private StringValueNode _requestUniqueIdentifier;
        public virtual StringValueNode RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            protected set
            {
                _requestUniqueIdentifier = value;
            }
        }

        private StringValueNode _code;
        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }

        /// <summary>
        /// The only Boolean node. It is the last field checked by IsDirty and the last child added
        /// by the constructor.
        /// </summary>
        private BooleanValueNode _limitRepliesToSmallCompaniesByLot;
        public virtual BooleanValueNode LimitRepliesToSmallCompaniesByLot
        {
            get
            {
                return _limitRepliesToSmallCompaniesByLot;
            }
            protected set
            {
                _limitRepliesToSmallCompaniesByLot = value;
            }
        }

        /// <summary>
        /// Evaluated left to right with short-circuit ||. For example, if base.IsDirty is false and
        /// only _timeZone is dirty, the first seven field checks run (UniqueIdentifier through
        /// TimeZone), the result is true, and the remaining eleven fields are never read. Every
        /// field that is read must be non-null, or NullReferenceException is thrown.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _uniqueIdentifier.IsDirty ||
                    _requestName.IsDirty ||
                    _requestReference.IsDirty ||
                    _description.IsDirty ||
                    _pPI.IsDirty ||
                    _fullLocation.IsDirty ||
                    _timeZone.IsDirty ||
                    _dueDateForReceivingReplies.IsDirty ||
                    _messageBoxRequestAddress.IsDirty ||
                    _messageBoxBuyerDossierAddress.IsDirty ||
                    _managingAuthorityCompanyCode.IsDirty ||
                    _contractingAuthorityCompanyCode.IsDirty ||
                    _market.IsDirty ||
                    _procedureProfileName.IsDirty ||
                    _procedureProfileVersion.IsDirty ||
                    _requestUniqueIdentifier.IsDirty ||
                    _code.IsDirty ||
                    _limitRepliesToSmallCompaniesByLot.IsDirty;
            }
        }


        /// <summary>
        /// Each node is assigned through its property before AddChildNode receives the property's
        /// value, so the registered child is normally the same instance that IsDirty later reads
        /// from the backing field. If a line pair is removed, IsDirty would throw on the null
        /// field.
        /// </summary>
        public GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelGenerated() : base()
        {
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            RequestName = new StringValueNode();
            this.AddChildNode(RequestName);
            RequestReference = new StringValueNode();
            this.AddChildNode(RequestReference);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            PPI = new StringValueNode();
            this.AddChildNode(PPI);
            FullLocation = new StringValueNode();
            this.AddChildNode(FullLocation);
            TimeZone = new StringValueNode();
            this.AddChildNode(TimeZone);
            DueDateForReceivingReplies = new DateTimeValueNode();
            this.AddChildNode(DueDateForReceivingReplies);
            MessageBoxRequestAddress = new StringValueNode();
            this.AddChildNode(MessageBoxRequestAddress);
            MessageBoxBuyerDossierAddress = new StringValueNode();
            this.AddChildNode(MessageBoxBuyerDossierAddress);
            ManagingAuthorityCompanyCode = new StringValueNode();
            this.AddChildNode(ManagingAuthorityCompanyCode);
            ContractingAuthorityCompanyCode = new StringValueNode();
            this.AddChildNode(ContractingAuthorityCompanyCode);
            Market = new StringValueNode();
            this.AddChildNode(Market);
            ProcedureProfileName = new StringValueNode();
            this.AddChildNode(ProcedureProfileName);
            ProcedureProfileVersion = new Int32ValueNode();
            this.AddChildNode(ProcedureProfileVersion);
            RequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(RequestUniqueIdentifier);
            Code = new StringValueNode();
            this.AddChildNode(Code);
            LimitRepliesToSmallCompaniesByLot = new BooleanValueNode();
            this.AddChildNode(LimitRepliesToSmallCompaniesByLot);
            // Assigned after all eighteen children are registered. Each model instance gets its
            // own new validator, whose OnValidate accepts every node.
            Validator = new GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValidator();
        }
    }
}
