/*
 * Holds the state of an announcements widget as a tree of value nodes. The nine child nodes are
 * four identifier strings, a list of announcement messages, a message box id, the current contract
 * notice, the current dossier and a time zone code. The constructor stores the requested init
 * action and perspective, names the node, creates each child and registers it with AddChildNode,
 * then attaches the validator. IsDirty reports a change when the base or any of the nine children
 * reports one. InitAction and CurrentPerspective fall back to Index and Default when no value was
 * supplied.
 */
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class WidgetAnnouncementsModelGenerated : MVCInstanceModelBase
    {
        #region Enums

        /// <summary>
        /// Null means no perspective was chosen; the CurrentPerspective getter then reports Default
        /// without storing it.
        /// </summary>
        WidgetAnnouncementsPerspectiveEnum? _enumCurrentPerspective = null;
        #endregion, Enums

        #region Fields

        /// <summary>
        /// Null until it is set or first read; the InitAction getter stores Index here on the first
        /// read.
        /// </summary>
        private WidgetAnnouncementsInitActionEnum? _initAction;
        private StringValueNode _dossierUniqueIdentifier;
        private StringValueNode _requestUniqueIdentifier;
        private StringValueNode _pPIUniqueIdentifier;
        private StringValueNode _contractNoticeUniqueIdentifier;
        private GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode _announcements;
        private Int64ValueNode _announcementsMsgBoxId;
        private ContractNoticeRefModelValueNode _currentContractNotice;
        private OpportunityDossierModelValueNode _currentDossier;
        private StringValueNode _timeZoneCode;
        #endregion, Fields

        #region Properties

        public WidgetAnnouncementsInitActionEnum InitAction
        {
            get
            {
                // Lazy default: a model built with a null init action gets Index written back on
                // the first read, so every later read returns that stored Index.
                if (!_initAction.HasValue)
                {
                    _initAction = WidgetAnnouncementsInitActionEnum.Index;
                }

                return _initAction.Value;
            }

            set
            {
                _initAction = value;
            }
        }
        public WidgetAnnouncementsPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default fallback is not written back, so the field stays
                // null until a value is set.
                if (_enumCurrentPerspective == null)
                {
                    return WidgetAnnouncementsPerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }

            set
            {
                _enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// The setters are protected, so only derived classes can swap a node. Setting a new node
        /// here does not call AddChildNode, so the constructor's registration covers only the nodes
        /// it created itself.
        /// </summary>
        public virtual StringValueNode DossierUniqueIdentifier
        {
            get { return _dossierUniqueIdentifier; }
            protected set { _dossierUniqueIdentifier = value; }
        }
        public virtual StringValueNode RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            protected set { _requestUniqueIdentifier = value; }
        }
        public virtual StringValueNode PPIUniqueIdentifier
        {
            get { return _pPIUniqueIdentifier; }
            protected set { _pPIUniqueIdentifier = value; }
        }
        public virtual StringValueNode ContractNoticeUniqueIdentifier
        {
            get { return _contractNoticeUniqueIdentifier; }
            protected set { _contractNoticeUniqueIdentifier = value; }
        }
        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Announcements
        {
            get { return _announcements; }
            protected set { _announcements = value; }
        }
        public virtual Int64ValueNode AnnouncementsMsgBoxId
        {
            get { return _announcementsMsgBoxId; }
            protected set { _announcementsMsgBoxId = value; }
        }
        public virtual ContractNoticeRefModelValueNode CurrentContractNotice
        {
            get { return _currentContractNotice; }
            protected set { _currentContractNotice = value; }
        }
        public virtual OpportunityDossierModelValueNode CurrentDossier
        {
            get { return _currentDossier; }
            protected set { _currentDossier = value; }
        }
        public virtual StringValueNode TimeZoneCode
        {
            get { return _timeZoneCode; }
            protected set { _timeZoneCode = value; }
        }
        #endregion, Properties

        /// <summary>
        /// Ors the base flag with each child's flag and stops at the first true. Every field must
        /// be non-null, which the constructor ensures by creating all nine nodes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                {
                    return
                        base.IsDirty
                    || _dossierUniqueIdentifier.IsDirty
                    || _requestUniqueIdentifier.IsDirty
                    || _pPIUniqueIdentifier.IsDirty
                    || _contractNoticeUniqueIdentifier.IsDirty
                    || _announcements.IsDirty
                    || _announcementsMsgBoxId.IsDirty
                    || _currentContractNotice.IsDirty
                    || _currentDossier.IsDirty
                    || _timeZoneCode.IsDirty
                    ;
                }
            }
        }
        // Init
        public WidgetAnnouncementsModelGenerated(WidgetAnnouncementsInitActionEnum? initAction, WidgetAnnouncementsPerspectiveEnum? initPerspective)
        {
            // The raw nullable arguments are kept as given; the property getters apply the Index
            // and Default fallbacks.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The node is identified by a fixed name, with this instance as its owner.
            this.NodeId = new NodeIdentifier()
            {
                Name = "WidgetAnnouncementsModel",
                Owner = this,
            };

            DossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(DossierUniqueIdentifier);

            RequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(RequestUniqueIdentifier);

            PPIUniqueIdentifier = new StringValueNode();
            this.AddChildNode(PPIUniqueIdentifier);

            ContractNoticeUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ContractNoticeUniqueIdentifier);

            Announcements = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Announcements);

            AnnouncementsMsgBoxId = new Int64ValueNode();
            this.AddChildNode(AnnouncementsMsgBoxId);

            CurrentContractNotice = new ContractNoticeRefModelValueNode();
            this.AddChildNode(CurrentContractNotice);

            CurrentDossier = new OpportunityDossierModelValueNode();
            this.AddChildNode(CurrentDossier);

            TimeZoneCode = new StringValueNode();
            this.AddChildNode(TimeZoneCode);

            // Assigned after all children exist. This validator's OnValidate accepts every model
            // without checking any field.
            Validator = new WidgetAnnouncementsModelValidator();
        }
    }
}
