/*
 * Holds the state of a procedure edit form as a set of typed value nodes, each reached through a
 * public virtual property that reads and writes one private backing field. The getters return the
 * field as stored, and the setters replace it. Neither side checks, defaults, derives or signals
 * anything, so the content of each node depends only on the code that assigns it. Every setter is
 * protected except the one on StepManager, which means that outside code can read every node but
 * can replace only the step manager. The class is abstract, so a concrete subclass must be
 * created, and because the properties are virtual, that subclass can override any of them so that
 * it no longer reads from the field.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region ProcedureEditModelGenerated
    public abstract partial class ProcedureEditModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        /// <value>Data Type : <c>Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode</c>
        /// located in Namespace <c>Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SVOperationId
        {
            // Returns the Int64 node in _sVOperationId directly, with no lookup, fallback or null
            // check, so readers see whatever node was last assigned through the setter.
            get
            {
                return _sVOperationId;
            }
            // Protected, so only this class or a subclass can swap in a different node; code
            // outside the hierarchy can read the property but cannot replace what it holds.
            protected set
            {
                _sVOperationId = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode SVPlanedAcquisitionCount
        {
            // The count, page number, start index and end index for the planned acquisition list
            // are four separate Int32 nodes, and nothing here derives one from another; code that
            // pages SVPlanedAcquisitionResult has to keep them consistent itself.
            get
            {
                return _sVPlanedAcquisitionCount;
            }
            protected set
            {
                _sVPlanedAcquisitionCount = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode SVPlanedAcquisitionPageNumber
        {
            // Reads the page-number node only; assigning a new node here leaves
            // SVPlanedAcquisitionStartIndex and SVPlanedAcquisitionEndIndex unchanged, because
            // each has its own field.
            get
            {
                return _sVPlanedAcquisitionPageNumber;
            }
            protected set
            {
                _sVPlanedAcquisitionPageNumber = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode SVPlanedAcquisitionStartIndex
        {
            // Start and end index live in distinct fields, so this getter never checks that the
            // start comes before the end or lies inside the result list.
            get
            {
                return _sVPlanedAcquisitionStartIndex;
            }
            protected set
            {
                _sVPlanedAcquisitionStartIndex = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode SVPlanedAcquisitionEndIndex
        {
            // Returns the end-index node as stored; no bound against SVPlanedAcquisitionCount is
            // applied here, so an out-of-range value passes through unchanged.
            get
            {
                return _sVPlanedAcquisitionEndIndex;
            }
            protected set
            {
                _sVPlanedAcquisitionEndIndex = value;
            }
        }
        /// <value>Data Type : <c>global::AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNodeCollectionValueNode</c>
        /// located in Namespace <c>global::AlneDex.Mvc.Marketplace.App.Models</c>
        /// </value>
        public virtual global::AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNodeCollectionValueNode SVPlanedAcquisitionResult
        {
            // Returns the result collection node as stored; reading it does not run a search or
            // refresh, so its rows are only those that were placed in the node last assigned here.
            get
            {
                return _sVPlanedAcquisitionResult;
            }
            // Replacing the result node does not update the count, page or index nodes above, so a
            // subclass that swaps the list should set those as well if it relies on them.
            protected set
            {
                _sVPlanedAcquisitionResult = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SVSelectAllAcq
        {
            // Separate from SelectAllAcq, which has its own field; setting either boolean node
            // leaves the other as it was, so code must read the one its screen actually binds to.
            get
            {
                return _sVSelectAllAcq;
            }
            protected set
            {
                _sVSelectAllAcq = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SVSelectAllAcqItems
        {
            // Paired by name with SelectAllAcqItems but backed by a different field, so the two
            // flags can disagree and nothing in this class reconciles them.
            get
            {
                return _sVSelectAllAcqItems;
            }
            protected set
            {
                _sVSelectAllAcqItems = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SVExcludedAcquisitions
        {
            // An Int64 node collection kept apart from ExcludedAcquisitions; nothing here merges
            // the two or stops the same id from appearing in both this and SVSelectedAcquisitions.
            get
            {
                return _sVExcludedAcquisitions;
            }
            protected set
            {
                _sVExcludedAcquisitions = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SVSelectedAcquisitions
        {
            // Returns the selected-id collection as stored; it is not filtered against
            // SVExcludedAcquisitions or SVSelectAllAcq, so any such rule has to be applied by the
            // caller.
            get
            {
                return _sVSelectedAcquisitions;
            }
            protected set
            {
                _sVSelectedAcquisitions = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SVAcquisitionsQuickSearchText
        {
            // String node read as stored; no trimming, empty-string handling or length limit is
            // applied in this accessor before the text is used for searching.
            get
            {
                return _sVAcquisitionsQuickSearchText;
            }
            protected set
            {
                _sVAcquisitionsQuickSearchText = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SVType
        {
            // Although the name does not say so, the node here is a BooleanValueNode, so it holds
            // a true or false value and not a text or numeric code.
            get
            {
                return _sVType;
            }
            protected set
            {
                _sVType = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CanChangeDefineLots
        {
            // Boolean node returned as stored; the getter does not compute the flag from any other
            // property here, so it changes only when the stored node is replaced or modified.
            get
            {
                return _canChangeDefineLots;
            }
            protected set
            {
                _canChangeDefineLots = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SVShowTipMessage
        {
            // The show flag and SVTipPlannedAcquisitionsText are independent nodes; the getter
            // does not clear or hide the text when this flag is false.
            get
            {
                return _sVShowTipMessage;
            }
            protected set
            {
                _sVShowTipMessage = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SVTipPlannedAcquisitionsText
        {
            // Returns the tip text node as stored; it is not looked up or formatted here, and it
            // stays set regardless of SVShowTipMessage.
            get
            {
                return _sVTipPlannedAcquisitionsText;
            }
            protected set
            {
                _sVTipPlannedAcquisitionsText = value;
            }
        }


        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SelectAllAcq
        {
            // Has its own field, distinct from SVSelectAllAcq, so a subclass that sets one of the
            // pair must set the other itself if both are meant to match.
            get
            {
                return _selectAllAcq;
            }
            protected set
            {
                _selectAllAcq = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SelectAllAcqItems
        {
            // Boolean node returned directly; it is held apart from SVSelectAllAcqItems and from
            // SelectAllAcq, so the three flags never update one another.
            get
            {
                return _selectAllAcqItems;
            }
            protected set
            {
                _selectAllAcqItems = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection ExcludedAcquisitions
        {
            // Int64 node collection of its own; it shares no storage with SVExcludedAcquisitions,
            // so adding an id to one list does not add it to the other.
            get
            {
                return _excludedAcquisitions;
            }
            protected set
            {
                _excludedAcquisitions = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedAcquisitions
        {
            // Returns the selected-id collection as stored, with no check against
            // ExcludedAcquisitions, so an id may appear in both lists at once.
            get
            {
                return _selectedAcquisitions;
            }
            protected set
            {
                _selectedAcquisitions = value;
            }
        }
        /// <value>Data Type : <c>global::AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode</c>
        /// located in Namespace <c>global::AlneDex.Mvc.Community.SupportData.Models</c>
        /// </value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual global::AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode APPSubProcedureTypeList
        {
            // XmlSerializer skips this property because of the XmlIgnore attribute above, so an
            // instance built by XML deserialization does not get this node from the XML; it is the
            // only property here carrying that attribute.
            get
            {
                return _aPPSubProcedureTypeList;
            }
            // Protected like most setters here, so the sub-procedure type list can only be filled
            // in by this class or a subclass.
            protected set
            {
                _aPPSubProcedureTypeList = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PublishAction
        {
            // Boolean node returned as stored; the getter triggers no publishing, so reading or
            // replacing this node has no effect beyond the value it holds.
            get
            {
                return _publishAction;
            }
            protected set
            {
                _publishAction = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationMainIdentifier
        {
            // String node read as stored; no format, case or emptiness check is applied in this
            // accessor.
            get
            {
                return _categorizationMainIdentifier;
            }
            protected set
            {
                _categorizationMainIdentifier = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedAmortizationPlans
        {
            // Int64 node collection returned as stored; the AmortizationPlan start, end and page
            // nodes below are separate and are not derived from this list.
            get
            {
                return _selectedAmortizationPlans;
            }
            protected set
            {
                _selectedAmortizationPlans = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AmortizationPlanStartIndex
        {
            // Start index, end index and page number for amortization plans are three separate
            // Int32 nodes; nothing here keeps them consistent with each other or with
            // SelectedAmortizationPlans.
            get
            {
                return _amortizationPlanStartIndex;
            }
            protected set
            {
                _amortizationPlanStartIndex = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AmortizationPlanEndIndex
        {
            // Returns the end-index node with no range check, so it may be smaller than
            // AmortizationPlanStartIndex if whatever assigns the nodes allows it.
            get
            {
                return _amortizationPlanEndIndex;
            }
            protected set
            {
                _amortizationPlanEndIndex = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AmortizationPlanPageNumber
        {
            // The page-number node is independent of the two index nodes, so changing the page
            // here does not move the start or end index.
            get
            {
                return _amortizationPlanPageNumber;
            }
            protected set
            {
                _amortizationPlanPageNumber = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection IntegrationErrors
        {
            // String node collection returned as stored; this accessor does not add, remove or
            // de-duplicate entries, so repeated error texts stay repeated.
            get
            {
                return _integrationErrors;
            }
            protected set
            {
                _integrationErrors = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode EnforceCityOnPlaceOfDeliveryValidation
        {
            // Boolean node returned as stored; the getter performs no validation itself and only
            // supplies the flag for whatever validation code reads it.
            get
            {
                return _enforceCityOnPlaceOfDeliveryValidation;
            }
            protected set
            {
                _enforceCityOnPlaceOfDeliveryValidation = value;
            }
        }
        /// <value>Data Type : <c>global::AlneDex.Mvc.Marketplace.Tendering.Models.SpecialProceduralInstrumentTypeLovValueNodeCollection</c>
        /// located in Namespace <c>global::AlneDex.Mvc.Marketplace.Tendering.Models</c>
        /// </value>
        public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.SpecialProceduralInstrumentTypeLovValueNodeCollection SpecialProceduralInstrumentTypes
        {
            // Returns the collection node of special procedural instrument types as stored; its
            // items are not loaded or refreshed when the property is read.
            get
            {
                return _specialProceduralInstrumentTypes;
            }
            protected set
            {
                _specialProceduralInstrumentTypes = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryTypeCode
        {
            // String node read as stored; it is not checked against
            // SpecialProceduralInstrumentTypes or any other list in this class.
            get
            {
                return _categoryTypeCode;
            }
            protected set
            {
                _categoryTypeCode = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfRequests
        {
            // Int32 node returned as stored; no lower bound is applied, so zero or a negative
            // value passes through unchanged.
            get
            {
                return _numberOfRequests;
            }
            protected set
            {
                _numberOfRequests = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AppId
        {
            // Int64 node returned as stored with no null check; it is separate from SVOperationId,
            // so the two identifiers never update each other.
            get
            {
                return _appId;
            }
            protected set
            {
                _appId = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode EnforceContractingAuthorityContactValidation
        {
            // Boolean node returned as stored; like EnforceCityOnPlaceOfDeliveryValidation, it
            // only holds a flag and does not validate anything itself.
            get
            {
                return _enforceContractingAuthorityContactValidation;
            }
            protected set
            {
                _enforceContractingAuthorityContactValidation = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue
        {
            // Boolean node returned as stored; the value it carries is not tied to any numeric
            // property in this class.
            get
            {
                return _complianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue;
            }
            protected set
            {
                _complianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsImportMultipleLotsAvailable
        {
            // Boolean availability flag returned as stored; it does not enable or clear
            // ImportMultipleLotsModes, which is a separate node.
            get
            {
                return _isImportMultipleLotsAvailable;
            }
            protected set
            {
                _isImportMultipleLotsAvailable = value;
            }
        }
        /// <value>Data Type : <c>global::AlneDex.Mvc.Marketplace.Tendering.Models.ImportMultipleLotsModeValueNodeCollection</c>
        /// located in Namespace <c>global::AlneDex.Mvc.Marketplace.Tendering.Models</c>
        /// </value>
        public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.ImportMultipleLotsModeValueNodeCollection ImportMultipleLotsModes
        {
            // Returns the collection node of import modes as stored; it is not filtered by
            // IsImportMultipleLotsAvailable.
            get
            {
                return _importMultipleLotsModes;
            }
            protected set
            {
                _importMultipleLotsModes = value;
            }
        }
        /// <value>Data Type : <c>global::AlneDex.Mvc.Marketplace.Tendering.Models.ImportMultipleLotsModeValueNode</c>
        /// located in Namespace <c>global::AlneDex.Mvc.Marketplace.Tendering.Models</c>
        /// </value>
        public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.ImportMultipleLotsModeValueNode SelectedImportMultipleLotsMode
        {
            // The selected mode is held in its own node, apart from ImportMultipleLotsModes;
            // nothing here checks that it is one of the listed modes or that it is set at all.
            get
            {
                return _selectedImportMultipleLotsMode;
            }
            protected set
            {
                _selectedImportMultipleLotsMode = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsImportLotsSupportModal
        {
            // Boolean node returned as stored; it is independent of IsImportMultipleLotsAvailable
            // and OnLotImport.
            get
            {
                return _isImportLotsSupportModal;
            }
            protected set
            {
                _isImportLotsSupportModal = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IntegrationPortalName
        {
            // The portal, national and international names are three independent string nodes; the
            // getter does not fall back from one to another when one is empty.
            get
            {
                return _integrationPortalName;
            }
            protected set
            {
                _integrationPortalName = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IntegrationNationalName
        {
            // Returns the national name node as stored, with no trimming or default text.
            get
            {
                return _integrationNationalName;
            }
            protected set
            {
                _integrationNationalName = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IntegrationInternationalName
        {
            // Returns the international name node as stored; it shares no field with the other two
            // integration names.
            get
            {
                return _integrationInternationalName;
            }
            protected set
            {
                _integrationInternationalName = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AdvancedContractManagementExpired
        {
            // Boolean node returned as stored; it and WithoutAdvancedContractManagement have
            // separate fields, so both can be true or both false, and nothing here forbids that.
            get
            {
                return _advancedContractManagementExpired;
            }
            protected set
            {
                _advancedContractManagementExpired = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode WithoutAdvancedContractManagement
        {
            // Independent boolean node; reading it does not consult
            // AdvancedContractManagementExpired.
            get
            {
                return _withoutAdvancedContractManagement;
            }
            protected set
            {
                _withoutAdvancedContractManagement = value;
            }
        }


        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode JSONEvaluationData
        {
            // Held as a plain string node; nothing here parses or validates it as JSON, so
            // malformed text reaches callers unchanged and any parse error surfaces where it is
            // read.
            get
            {
                return _jSONEvaluationData;
            }
            protected set
            {
                _jSONEvaluationData = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AuctionDetailsVisible
        {
            // Boolean node returned as stored; it is independent of
            // ShowFlatTreeHeaderOptionForAuctions.
            get
            {
                return _auctionDetailsVisible;
            }
            protected set
            {
                _auctionDetailsVisible = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowFlatTreeHeaderOptionForAuctions
        {
            // Boolean node returned as stored; it is not derived from AuctionDetailsVisible, so
            // each flag has to be set on its own.
            get
            {
                return _showFlatTreeHeaderOptionForAuctions;
            }
            protected set
            {
                _showFlatTreeHeaderOptionForAuctions = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPCDefaultLanguage
        {
            // String node read as stored; no language code check or default is applied in this
            // accessor.
            get
            {
                return _pPCDefaultLanguage;
            }
            protected set
            {
                _pPCDefaultLanguage = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ContractNoticeCreate
        {
            // Boolean node returned as stored; reading it creates nothing and has no effect beyond
            // the value it holds.
            get
            {
                return _contractNoticeCreate;
            }
            protected set
            {
                _contractNoticeCreate = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode LockPastDates
        {
            // The lock flag and AmendmentEditablePastDates are independent; this getter does not
            // filter that list when the flag is set.
            get
            {
                return _lockPastDates;
            }
            protected set
            {
                _lockPastDates = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection AmendmentEditablePastDates
        {
            // String node collection returned as stored; its entries are not parsed as dates or
            // checked against LockPastDates here.
            get
            {
                return _amendmentEditablePastDates;
            }
            protected set
            {
                _amendmentEditablePastDates = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode IsAmendmentLimitType
        {
            // Despite the Is prefix, this is an Int32 node, so callers compare a number rather
            // than test a boolean.
            get
            {
                return _isAmendmentLimitType;
            }
            protected set
            {
                _isAmendmentLimitType = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode MiniAditamento
        {
            // Boolean node returned as stored; no other property here reads or sets it.
            get
            {
                return _miniAditamento;
            }
            protected set
            {
                _miniAditamento = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ChangeRequestSettingsIsEnabled
        {
            // Boolean node returned as stored; it is separate from
            // AmendmentRequestSettingsEditable and RequestSettingsEditable, so enabling one does
            // not change the others.
            get
            {
                return _changeRequestSettingsIsEnabled;
            }
            protected set
            {
                _changeRequestSettingsIsEnabled = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode OnLotImport
        {
            // Boolean node returned as stored; it is not linked to IsImportMultipleLotsAvailable
            // or SelectedImportMultipleLotsMode.
            get
            {
                return _onLotImport;
            }
            protected set
            {
                _onLotImport = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode WithProposalsPresentationPhaseDefaultValue
        {
            // Boolean node holding a default value as stored; nothing here applies that default to
            // any other property.
            get
            {
                return _withProposalsPresentationPhaseDefaultValue;
            }
            protected set
            {
                _withProposalsPresentationPhaseDefaultValue = value;
            }
        }
        /// <value>Data Type : <c>global::AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPointItemModelValueNodeCollectionValueNode</c>
        /// located in Namespace <c>global::AlneDex.Mvc.Community.SupportData.Models</c>
        /// </value>
        public virtual global::AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPointItemModelValueNodeCollectionValueNode FrameworkAgreementPoints
        {
            // Returns the collection node of framework agreement points as stored; it is kept
            // apart from FrameworkAgreementPillars, and no link between the two lists is enforced
            // here.
            get
            {
                return _frameworkAgreementPoints;
            }
            protected set
            {
                _frameworkAgreementPoints = value;
            }
        }
        /// <value>Data Type : <c>global::AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModelValueNodeCollectionValueNode</c>
        /// located in Namespace <c>global::AlneDex.Mvc.Community.SupportData.Models</c>
        /// </value>
        public virtual global::AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModelValueNodeCollectionValueNode FrameworkAgreementPillars
        {
            // Returns the pillar collection node as stored; it does not filter by
            // FrameworkAgreementPoints.
            get
            {
                return _frameworkAgreementPillars;
            }
            protected set
            {
                _frameworkAgreementPillars = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode SumOfBugetOrigin
        {
            // Decimal node returned as stored; the getter does not add anything up, so the sum is
            // whatever value the assigned node holds, separate from SumOfBugetOriginAmendment.
            get
            {
                return _sumOfBugetOrigin;
            }
            protected set
            {
                _sumOfBugetOrigin = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BugetOriginStepName
        {
            // String node read as stored; it is not looked up from StepManager or any step list.
            get
            {
                return _bugetOriginStepName;
            }
            protected set
            {
                _bugetOriginStepName = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode LauchBudgetSettingsInformationMessage
        {
            // Boolean node returned as stored; it does not display a message itself and only
            // carries the flag.
            get
            {
                return _lauchBudgetSettingsInformationMessage;
            }
            protected set
            {
                _lauchBudgetSettingsInformationMessage = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultProcedureRequestTimeZoneCode
        {
            // String node read as stored; the code is not checked against any list of time zones
            // in this class.
            get
            {
                return _defaultProcedureRequestTimeZoneCode;
            }
            protected set
            {
                _defaultProcedureRequestTimeZoneCode = value;
            }
        }
        /// <value>Data Type : <c>global::AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNodeCollectionValueNode</c>
        /// located in Namespace <c>global::AlneDex.Mvc.Marketplace.Tendering.Models</c>
        /// </value>
        public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNodeCollectionValueNode WarrantyDocuments
        {
            // WarrantyDocuments and AmendmentWarrantyDocuments use the same node type but separate
            // fields, so an item added to one does not appear in the other.
            get
            {
                return _warrantyDocuments;
            }
            protected set
            {
                _warrantyDocuments = value;
            }
        }
        /// <value>Data Type : <c>global::AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNodeCollectionValueNode</c>
        /// located in Namespace <c>global::AlneDex.Mvc.Marketplace.Tendering.Models</c>
        /// </value>
        public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNodeCollectionValueNode AmendmentWarrantyDocuments
        {
            // Returns the amendment document collection as stored, independent of
            // WarrantyDocuments.
            get
            {
                return _amendmentWarrantyDocuments;
            }
            protected set
            {
                _amendmentWarrantyDocuments = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedWarrantyDocs
        {
            // Int64 node collection of selections; nothing here checks that each id belongs to
            // WarrantyDocuments or AmendmentWarrantyDocuments.
            get
            {
                return _selectedWarrantyDocs;
            }
            protected set
            {
                _selectedWarrantyDocs = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AmendmentRequestSettingsEditable
        {
            // Boolean node returned as stored; it is independent of RequestSettingsEditable, so
            // the two editing flags can differ.
            get
            {
                return _amendmentRequestSettingsEditable;
            }
            protected set
            {
                _amendmentRequestSettingsEditable = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RequestSettingsEditable
        {
            // Boolean node returned as stored; it does not read ChangeRequestSettingsIsEnabled or
            // HasOnGoingRequestModification.
            get
            {
                return _requestSettingsEditable;
            }
            protected set
            {
                _requestSettingsEditable = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedBPINItems
        {
            // Int64 node collection returned as stored; its ids are not checked against
            // BPINItemConsulted or BPINYearsList.
            get
            {
                return _selectedBPINItems;
            }
            protected set
            {
                _selectedBPINItems = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection BPINYearsList
        {
            // String node collection returned as stored, so years are held as text and are not
            // sorted or de-duplicated here.
            get
            {
                return _bPINYearsList;
            }
            protected set
            {
                _bPINYearsList = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasOnGoingRequestModification
        {
            // Boolean node returned as stored; it is not computed from any request data in this
            // class.
            get
            {
                return _hasOnGoingRequestModification;
            }
            protected set
            {
                _hasOnGoingRequestModification = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode BPINShouldBeValidatedInCurrentPhase
        {
            // Boolean node returned as stored; it does not run any validation and is independent
            // of BPINTableIsVisible.
            get
            {
                return _bPINShouldBeValidatedInCurrentPhase;
            }
            protected set
            {
                _bPINShouldBeValidatedInCurrentPhase = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode BPINTableIsVisible
        {
            // Boolean node returned as stored; visibility is not derived from SelectedBPINItems
            // being empty or not.
            get
            {
                return _bPINTableIsVisible;
            }
            protected set
            {
                _bPINTableIsVisible = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BPINCode
        {
            // String node read as stored; no format check is applied to the code here.
            get
            {
                return _bPINCode;
            }
            protected set
            {
                _bPINCode = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BPINYear
        {
            // Held as a string node rather than a number, and not checked against BPINYearsList,
            // so a year missing from that list still passes through.
            get
            {
                return _bPINYear;
            }
            protected set
            {
                _bPINYear = value;
            }
        }
        /// <value>Data Type : <c>global::AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode</c>
        /// located in Namespace <c>global::AlneDex.Mvc.Marketplace.ExternalIntegration.Models</c>
        /// </value>
        public virtual global::AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode BPINItemConsulted
        {
            // Returns the consulted item node as stored; it is not fetched or refreshed when read.
            get
            {
                return _bPINItemConsulted;
            }
            protected set
            {
                _bPINItemConsulted = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CallBPINWebService
        {
            // Only a boolean node; reading or replacing it does not call any service, it just
            // holds the flag for whatever code acts on it.
            get
            {
                return _callBPINWebService;
            }
            protected set
            {
                _callBPINWebService = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode SumOfBugetOriginAmendment
        {
            // Decimal node separate from SumOfBugetOrigin; neither sum is computed from the other
            // or from any list here.
            get
            {
                return _sumOfBugetOriginAmendment;
            }
            protected set
            {
                _sumOfBugetOriginAmendment = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsInScheduleModal
        {
            // Boolean node returned as stored; it is independent of IsOnPrintMode.
            get
            {
                return _isInScheduleModal;
            }
            protected set
            {
                _isInScheduleModal = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsOnPrintMode
        {
            // Boolean node returned as stored; it does not change which nodes the other getters
            // return.
            get
            {
                return _isOnPrintMode;
            }
            protected set
            {
                _isOnPrintMode = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasBudgetSettingsDetails
        {
            // Boolean node returned as stored; it is not derived from SumOfBugetOrigin or
            // BugetOriginStepName.
            get
            {
                return _hasBudgetSettingsDetails;
            }
            protected set
            {
                _hasBudgetSettingsDetails = value;
            }
        }
        /// <value>Data Type : <c>global::AlneDex.Mvc.Community.Companies.Models.CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeCollectionValueNode</c>
        /// located in Namespace <c>global::AlneDex.Mvc.Community.Companies.Models</c>
        /// </value>
        public virtual global::AlneDex.Mvc.Community.Companies.Models.CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeCollectionValueNode AwardedCompanySearchResults
        {
            // Returns the company result collection node as stored; no search runs when it is
            // read.
            get
            {
                return _awardedCompanySearchResults;
            }
            protected set
            {
                _awardedCompanySearchResults = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsLastPhase
        {
            // Boolean node returned as stored; it is not computed from StepManager, so it can
            // disagree with the step state if the two are set apart.
            get
            {
                return _isLastPhase;
            }
            protected set
            {
                _isLastPhase = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsPublicityAmendment
        {
            // Boolean node returned as stored; no other property here reads or sets it.
            get
            {
                return _isPublicityAmendment;
            }
            protected set
            {
                _isPublicityAmendment = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.Models</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager StepManager
        {
            // Returns the step manager as stored; it is held in _stepManager and is not created
            // when the property is read.
            get
            {
                return _stepManager;
            }
            // Public, unlike every other setter here, so code outside this class and its
            // subclasses can replace the step manager at any time.
            set
            {
                _stepManager = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DataSheetManagerItemsBoxModelKey
        {
            // String node holding a key, read as stored; the getter does not resolve the key to a
            // model or check that one exists.
            get
            {
                return _dataSheetManagerItemsBoxModelKey;
            }
            protected set
            {
                _dataSheetManagerItemsBoxModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierCategorizationModelKey
        {
            // Like the other single ModelKey properties, this holds one string node and does no
            // lookup when read.
            get
            {
                return _dossierCategorizationModelKey;
            }
            protected set
            {
                _dossierCategorizationModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierLocationDetailsModelKey
        {
            // Key string node returned as stored; it shares no field with
            // DossierCategorizationModelKey.
            get
            {
                return _dossierLocationDetailsModelKey;
            }
            protected set
            {
                _dossierLocationDetailsModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureWorkflowDossierViewModelKey
        {
            // Key string node returned as stored; no check is made that it differs from the other
            // model keys in this class.
            get
            {
                return _procedureWorkflowDossierViewModelKey;
            }
            protected set
            {
                _procedureWorkflowDossierViewModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode GridDocumentListSortOrder
        {
            // String node read as stored; the sort order text is not parsed or validated here,
            // unlike nothing else in this class.
            get
            {
                return _gridDocumentListSortOrder;
            }
            protected set
            {
                _gridDocumentListSortOrder = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IdentifiersSummaryWidgetModelKey
        {
            // Key string node returned as stored with no lookup.
            get
            {
                return _identifiersSummaryWidgetModelKey;
            }
            protected set
            {
                _identifiersSummaryWidgetModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionnaireModelKey
        {
            // Key string node returned as stored; it is independent of EvaluationModelKey.
            get
            {
                return _questionnaireModelKey;
            }
            protected set
            {
                _questionnaireModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluationModelKey
        {
            // Key string node returned as stored; it is not tied to JSONEvaluationData.
            get
            {
                return _evaluationModelKey;
            }
            protected set
            {
                _evaluationModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractDocumentsModelKey
        {
            // Key string node returned as stored; separate from AttestationDocumentsModelKey.
            get
            {
                return _contractDocumentsModelKey;
            }
            protected set
            {
                _contractDocumentsModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AttestationDocumentsModelKey
        {
            // Key string node returned as stored with no lookup or fallback.
            get
            {
                return _attestationDocumentsModelKey;
            }
            protected set
            {
                _attestationDocumentsModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EnvelopesModelKey
        {
            // Key string node returned as stored; it is independent of OpeningPhasesModelKey.
            get
            {
                return _envelopesModelKey;
            }
            protected set
            {
                _envelopesModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OpeningPhasesModelKey
        {
            // Key string node returned as stored with no lookup.
            get
            {
                return _openingPhasesModelKey;
            }
            protected set
            {
                _openingPhasesModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InvitationsModelKey
        {
            // Key string node returned as stored; it is independent of
            // BiddersInterestedInvitedGridSortOrder.
            get
            {
                return _invitationsModelKey;
            }
            protected set
            {
                _invitationsModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProceduresToChooseModelKey
        {
            // Key string node returned as stored with no lookup.
            get
            {
                return _proceduresToChooseModelKey;
            }
            protected set
            {
                _proceduresToChooseModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SupplierBusinessCard2ModelKey
        {
            // Unlike the single-key properties around it, this is a StringValueNodeCollection, so
            // it can hold several keys at once, and none is resolved here.
            get
            {
                return _supplierBusinessCard2ModelKey;
            }
            protected set
            {
                _supplierBusinessCard2ModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SupplierContactsIncludeModelKey
        {
            // Also a StringValueNodeCollection, kept apart from SupplierBusinessCard2ModelKey;
            // keys are not de-duplicated across or within the two lists.
            get
            {
                return _supplierContactsIncludeModelKey;
            }
            protected set
            {
                _supplierContactsIncludeModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BiddersInterestedInvitedGridSortOrder
        {
            // String node read as stored; the sort order text is not parsed here and is separate
            // from GridDocumentListSortOrder.
            get
            {
                return _biddersInterestedInvitedGridSortOrder;
            }
            protected set
            {
                _biddersInterestedInvitedGridSortOrder = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CreateEditLotModelKey
        {
            // Key string node returned as stored with no lookup.
            get
            {
                return _createEditLotModelKey;
            }
            protected set
            {
                _createEditLotModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CancelProcedureRequestAfterPublishModelKey
        {
            // The after-publish and before-publish cancel keys are separate string nodes; nothing
            // here picks one based on PublishAction.
            get
            {
                return _cancelProcedureRequestAfterPublishModelKey;
            }
            protected set
            {
                _cancelProcedureRequestAfterPublishModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TreeViewModelKey
        {
            // Key string node returned as stored with no lookup.
            get
            {
                return _treeViewModelKey;
            }
            protected set
            {
                _treeViewModelKey = value;
            }
        }
        /// <value>Data Type : <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode</c>
        /// located in Namespace <c>global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes</c>
        /// </value>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CancelProcedureRequestBeforePublishModelKey
        {
            // Returns the before-publish cancel key as stored; it is independent of
            // CancelProcedureRequestAfterPublishModelKey.
            get
            {
                return _cancelProcedureRequestBeforePublishModelKey;
            }
            protected set
            {
                _cancelProcedureRequestBeforePublishModelKey = value;
            }
        }
    }
    #endregion
}
