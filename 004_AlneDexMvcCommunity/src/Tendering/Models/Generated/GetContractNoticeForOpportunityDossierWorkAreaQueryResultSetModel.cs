/*
 * Defines a tree-structured model for one row of a contract-notice query result, plus its
 * validator, a single-value wrapper and two collection types. The abstract generated base holds 27
 * child nodes: eight date-time, eight string, eight boolean and three of specialised node types.
 * Its constructor creates each node, registers it with AddChildNode and then installs the
 * validator. IsDirty reports a change when the base or any one of those nodes reports one. The
 * concrete classes at the end add no behaviour; they close the generic types so that the
 * validator, value node and collections all refer to the same concrete model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region Base Class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelGenerated
  
  /// <summary>
  /// Abstract base that owns every field node of the model; the concrete
  /// GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel below only inherits it.
  /// Every class in this file is marked Serializable, so runtime serialization also needs each node
  /// type held in a field to be serializable.
  /// </summary>
  [Serializable]
  public abstract class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelGenerated : MVCModelBase
  {

    #region DueDateForReceivingClarifications

    /// <summary>
    /// Backing field for the first date node; like every field in this class it is null until the
    /// constructor assigns a new node, and nothing else in the class changes it afterwards.
    /// </summary>
    private DateTimeValueNode _dueDateForReceivingClarifications;

    /// <summary>
    /// Each property follows the same pattern: a virtual getter returning the backing field and a
    /// protected setter. The setter only stores the reference and does not call AddChildNode, so a
    /// node swapped in later by a derived class is not registered as a child the way the
    /// constructor's node was.
    /// </summary>
    public virtual DateTimeValueNode DueDateForReceivingClarifications
    {
      get 
      { 
        return this._dueDateForReceivingClarifications; 
      }

      protected set
      {
        this._dueDateForReceivingClarifications = value;
      }
    }

    #endregion
    
    #region DueDateForReceivingReplies

    private DateTimeValueNode _dueDateForReceivingReplies;

    public virtual DateTimeValueNode DueDateForReceivingReplies
    {
      get 
      { 
        return this._dueDateForReceivingReplies; 
      }

      protected set
      {
        this._dueDateForReceivingReplies = value;
      }
    }

    #endregion
    
    #region DueDateForReceivingObjections

    private DateTimeValueNode _dueDateForReceivingObjections;

    public virtual DateTimeValueNode DueDateForReceivingObjections
    {
      get 
      { 
        return this._dueDateForReceivingObjections; 
      }

      protected set
      {
        this._dueDateForReceivingObjections = value;
      }
    }

    #endregion
    
    #region DeadlineToShowInterest

    private DateTimeValueNode _deadlineToShowInterest;

    public virtual DateTimeValueNode DeadlineToShowInterest
    {
      get 
      { 
        return this._deadlineToShowInterest; 
      }

      protected set
      {
        this._deadlineToShowInterest = value;
      }
    }

    #endregion
    
    #region DeadlineToSubmitClarificationsAboutReplies

    /// <summary>
    /// Unlike the neighbouring date fields, this one and the next are not named DueDate..., but
    /// they use the same DateTimeValueNode type and are built and dirty-checked the same way.
    /// </summary>
    private DateTimeValueNode _deadlineToSubmitClarificationsAboutReplies;

    public virtual DateTimeValueNode DeadlineToSubmitClarificationsAboutReplies
    {
      get 
      { 
        return this._deadlineToSubmitClarificationsAboutReplies; 
      }

      protected set
      {
        this._deadlineToSubmitClarificationsAboutReplies = value;
      }
    }

    #endregion
    
    #region Deadline2SubmitClarificationsAboutFinalSpecs

    private DateTimeValueNode _deadline2SubmitClarificationsAboutFinalSpecs;

    public virtual DateTimeValueNode Deadline2SubmitClarificationsAboutFinalSpecs
    {
      get 
      { 
        return this._deadline2SubmitClarificationsAboutFinalSpecs; 
      }

      protected set
      {
        this._deadline2SubmitClarificationsAboutFinalSpecs = value;
      }
    }

    #endregion
    
    #region TimeZone

    /// <summary>
    /// Stored as a plain string node next to the date-time nodes; nothing in this class converts or
    /// checks the dates against it.
    /// </summary>
    private StringValueNode _timeZone;

    public virtual StringValueNode TimeZone
    {
      get 
      { 
        return this._timeZone; 
      }

      protected set
      {
        this._timeZone = value;
      }
    }

    #endregion
    
    #region ContractNoticeState

    /// <summary>
    /// One of three fields with a specialised node type rather than a date, string or boolean node;
    /// it is created and dirty-checked the same way as the others.
    /// </summary>
    private ContractNoticeStateValueNode _contractNoticeState;

    public virtual ContractNoticeStateValueNode ContractNoticeState
    {
      get 
      { 
        return this._contractNoticeState; 
      }

      protected set
      {
        this._contractNoticeState = value;
      }
    }

    #endregion
    
    #region CancelDate

    /// <summary>
    /// Date node that is independent of ContractNoticeState; this class does not require the two to
    /// agree.
    /// </summary>
    private DateTimeValueNode _cancelDate;

    public virtual DateTimeValueNode CancelDate
    {
      get 
      { 
        return this._cancelDate; 
      }

      protected set
      {
        this._cancelDate = value;
      }
    }

    #endregion
    
    #region CancelCompanyName

    private StringValueNode _cancelCompanyName;

    public virtual StringValueNode CancelCompanyName
    {
      get 
      { 
        return this._cancelCompanyName; 
      }

      protected set
      {
        this._cancelCompanyName = value;
      }
    }

    #endregion
    
    #region LegalFrameWorkName

    private StringValueNode _legalFrameWorkName;

    public virtual StringValueNode LegalFrameWorkName
    {
      get 
      { 
        return this._legalFrameWorkName; 
      }

      protected set
      {
        this._legalFrameWorkName = value;
      }
    }

    #endregion
    
    #region Market

    private StringValueNode _market;

    public virtual StringValueNode Market
    {
      get 
      { 
        return this._market; 
      }

      protected set
      {
        this._market = value;
      }
    }

    #endregion
    
    #region ProcedureCountryCode

    private StringValueNode _procedureCountryCode;

    public virtual StringValueNode ProcedureCountryCode
    {
      get 
      { 
        return this._procedureCountryCode; 
      }

      protected set
      {
        this._procedureCountryCode = value;
      }
    }

    #endregion
    
    #region IsPublic

    /// <summary>
    /// First of eight boolean nodes. Each one is a separate child, so changing any of them alone
    /// marks the whole model dirty.
    /// </summary>
    private BooleanValueNode _isPublic;

    public virtual BooleanValueNode IsPublic
    {
      get 
      { 
        return this._isPublic; 
      }

      protected set
      {
        this._isPublic = value;
      }
    }

    #endregion
    
    #region InvitationScope

    /// <summary>
    /// Specialised node type; it takes part in IsDirty like every other node.
    /// </summary>
    private InvitationScopeTypeValueNode _invitationScope;

    public virtual InvitationScopeTypeValueNode InvitationScope
    {
      get 
      { 
        return this._invitationScope; 
      }

      protected set
      {
        this._invitationScope = value;
      }
    }

    #endregion
    
    #region AllowNegotiation

    private BooleanValueNode _allowNegotiation;

    public virtual BooleanValueNode AllowNegotiation
    {
      get 
      { 
        return this._allowNegotiation; 
      }

      protected set
      {
        this._allowNegotiation = value;
      }
    }

    #endregion
    
    #region IsSuspended

    private BooleanValueNode _isSuspended;

    public virtual BooleanValueNode IsSuspended
    {
      get 
      { 
        return this._isSuspended; 
      }

      protected set
      {
        this._isSuspended = value;
      }
    }

    #endregion
    
    #region LimitRepliesToSmallCompanies

    private BooleanValueNode _limitRepliesToSmallCompanies;

    public virtual BooleanValueNode LimitRepliesToSmallCompanies
    {
      get 
      { 
        return this._limitRepliesToSmallCompanies; 
      }

      protected set
      {
        this._limitRepliesToSmallCompanies = value;
      }
    }

    #endregion
    
    #region AllowReplies

    private BooleanValueNode _allowReplies;

    public virtual BooleanValueNode AllowReplies
    {
      get 
      { 
        return this._allowReplies; 
      }

      protected set
      {
        this._allowReplies = value;
      }
    }

    #endregion
    
    #region ProfileDocUniqueName

    private StringValueNode _profileDocUniqueName;

    public virtual StringValueNode ProfileDocUniqueName
    {
      get 
      { 
        return this._profileDocUniqueName; 
      }

      protected set
      {
        this._profileDocUniqueName = value;
      }
    }

    #endregion
    
    #region ClosedForClarifications

    private BooleanValueNode _closedForClarifications;

    public virtual BooleanValueNode ClosedForClarifications
    {
      get 
      { 
        return this._closedForClarifications; 
      }

      protected set
      {
        this._closedForClarifications = value;
      }
    }

    #endregion
    
    #region PreviousPhaseContractNotice

    /// <summary>
    /// Held as a string node rather than as a nested model, so this model does not contain the
    /// notice it names.
    /// </summary>
    private StringValueNode _previousPhaseContractNotice;

    public virtual StringValueNode PreviousPhaseContractNotice
    {
      get 
      { 
        return this._previousPhaseContractNotice; 
      }

      protected set
      {
        this._previousPhaseContractNotice = value;
      }
    }

    #endregion
    
    #region RequestUniqueIdentifier

    private StringValueNode _requestUniqueIdentifier;

    public virtual StringValueNode RequestUniqueIdentifier
    {
      get 
      { 
        return this._requestUniqueIdentifier; 
      }

      protected set
      {
        this._requestUniqueIdentifier = value;
      }
    }

    #endregion
    
    #region ClarificationFormat

    /// <summary>
    /// The third specialised node type; its values come from ClarificationTypeValueNode, which this
    /// class only creates and registers.
    /// </summary>
    private ClarificationTypeValueNode _clarificationFormat;

    public virtual ClarificationTypeValueNode ClarificationFormat
    {
      get 
      { 
        return this._clarificationFormat; 
      }

      protected set
      {
        this._clarificationFormat = value;
      }
    }

    #endregion
    
    #region AllowAuctionInfo

    private BooleanValueNode _allowAuctionInfo;

    public virtual BooleanValueNode AllowAuctionInfo
    {
      get 
      { 
        return this._allowAuctionInfo; 
      }

      protected set
      {
        this._allowAuctionInfo = value;
      }
    }

    #endregion
    
    #region AllowAuction

    private BooleanValueNode _allowAuction;

    public virtual BooleanValueNode AllowAuction
    {
      get 
      { 
        return this._allowAuction; 
      }

      protected set
      {
        this._allowAuction = value;
      }
    }

    #endregion
    
    #region DueDateForReceivingObservations

    /// <summary>
    /// The last node in both the constructor and the IsDirty chain. A new field needs a backing
    /// field, a property, a create-and-register pair in the constructor and a term in IsDirty;
    /// leaving out the last step would let edits to that node go unreported.
    /// </summary>
    private DateTimeValueNode _dueDateForReceivingObservations;

    public virtual DateTimeValueNode DueDateForReceivingObservations
    {
      get 
      { 
        return this._dueDateForReceivingObservations; 
      }

      protected set
      {
        this._dueDateForReceivingObservations = value;
      }
    }

    #endregion

    /// <summary>
    /// Combines the base flag with all 27 child flags using ||, which stops at the first true. For
    /// example, if only Market changed, the base and the eleven nodes before Market return false,
    /// Market returns true, and the remaining fifteen are not read. Every property is dereferenced,
    /// so none may be null when this runs.
    /// </summary>
    public override bool IsDirty
    {
      get { return base.IsDirty || DueDateForReceivingClarifications.IsDirty || DueDateForReceivingReplies.IsDirty || DueDateForReceivingObjections.IsDirty || DeadlineToShowInterest.IsDirty || DeadlineToSubmitClarificationsAboutReplies.IsDirty || Deadline2SubmitClarificationsAboutFinalSpecs.IsDirty || TimeZone.IsDirty || ContractNoticeState.IsDirty || CancelDate.IsDirty || CancelCompanyName.IsDirty || LegalFrameWorkName.IsDirty || Market.IsDirty || ProcedureCountryCode.IsDirty || IsPublic.IsDirty || InvitationScope.IsDirty || AllowNegotiation.IsDirty || IsSuspended.IsDirty || LimitRepliesToSmallCompanies.IsDirty || AllowReplies.IsDirty || ProfileDocUniqueName.IsDirty || ClosedForClarifications.IsDirty || PreviousPhaseContractNotice.IsDirty || RequestUniqueIdentifier.IsDirty || ClarificationFormat.IsDirty || AllowAuctionInfo.IsDirty || AllowAuction.IsDirty || DueDateForReceivingObservations.IsDirty; }
    }

    /// <summary>
    /// Builds the node tree in a fixed order: each node is created, then passed to AddChildNode, in
    /// the same sequence as the IsDirty chain. The assignments go through the virtual properties,
    /// so an override in a derived class runs here, before that class's own constructor body.
    /// </summary>
    public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelGenerated() : base()
    {
                  // Creating the node before AddChildNode matters: calling AddChildNode first
                  // would pass the still-null property value.
                  DueDateForReceivingClarifications = new DateTimeValueNode();
                this.AddChildNode(DueDateForReceivingClarifications);
                DueDateForReceivingReplies = new DateTimeValueNode();
                this.AddChildNode(DueDateForReceivingReplies);
                DueDateForReceivingObjections = new DateTimeValueNode();
                this.AddChildNode(DueDateForReceivingObjections);
                DeadlineToShowInterest = new DateTimeValueNode();
                this.AddChildNode(DeadlineToShowInterest);
                DeadlineToSubmitClarificationsAboutReplies = new DateTimeValueNode();
                this.AddChildNode(DeadlineToSubmitClarificationsAboutReplies);
                Deadline2SubmitClarificationsAboutFinalSpecs = new DateTimeValueNode();
                this.AddChildNode(Deadline2SubmitClarificationsAboutFinalSpecs);
                TimeZone = new StringValueNode();
                this.AddChildNode(TimeZone);
                ContractNoticeState = new ContractNoticeStateValueNode();
                this.AddChildNode(ContractNoticeState);
                CancelDate = new DateTimeValueNode();
                this.AddChildNode(CancelDate);
                CancelCompanyName = new StringValueNode();
                this.AddChildNode(CancelCompanyName);
                LegalFrameWorkName = new StringValueNode();
                this.AddChildNode(LegalFrameWorkName);
                Market = new StringValueNode();
                this.AddChildNode(Market);
                ProcedureCountryCode = new StringValueNode();
                this.AddChildNode(ProcedureCountryCode);
                IsPublic = new BooleanValueNode();
                this.AddChildNode(IsPublic);
                InvitationScope = new InvitationScopeTypeValueNode();
                this.AddChildNode(InvitationScope);
                AllowNegotiation = new BooleanValueNode();
                this.AddChildNode(AllowNegotiation);
                IsSuspended = new BooleanValueNode();
                this.AddChildNode(IsSuspended);
                LimitRepliesToSmallCompanies = new BooleanValueNode();
                this.AddChildNode(LimitRepliesToSmallCompanies);
                AllowReplies = new BooleanValueNode();
                this.AddChildNode(AllowReplies);
                ProfileDocUniqueName = new StringValueNode();
                this.AddChildNode(ProfileDocUniqueName);
                ClosedForClarifications = new BooleanValueNode();
                this.AddChildNode(ClosedForClarifications);
                PreviousPhaseContractNotice = new StringValueNode();
                this.AddChildNode(PreviousPhaseContractNotice);
                RequestUniqueIdentifier = new StringValueNode();
                this.AddChildNode(RequestUniqueIdentifier);
                ClarificationFormat = new ClarificationTypeValueNode();
                this.AddChildNode(ClarificationFormat);
                AllowAuctionInfo = new BooleanValueNode();
                this.AddChildNode(AllowAuctionInfo);
                AllowAuction = new BooleanValueNode();
                this.AddChildNode(AllowAuction);
                DueDateForReceivingObservations = new DateTimeValueNode();
                this.AddChildNode(DueDateForReceivingObservations);      
        // The validator is assigned last, after all children exist. Its OnValidate returns true
        // for every input, so validating this model gives no errors.
        Validator = new GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValidator();
      }
  }
  #endregion
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region Base Class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValidatorGenerated
  /// <summary>
  /// Generic over the concrete model type, so OnValidate receives a
  /// GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel directly and needs no cast.
  /// </summary>
  [Serializable]
  public abstract class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel>
  {
    /// <summary>
    /// Never reads node, so it returns true even for a null argument. A rule would be added by
    /// setting result to false when a check fails before the return.
    /// </summary>
    protected override bool OnValidate(GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel node)
    {
      bool result = true;

      return result;
    }
  }
  #endregion
}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {


  #region Base Class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNodeGenerated
  
  /// <summary>
  /// Wraps one model instance as a value node. The generated base keeps the constructors and the
  /// concrete class of the same name repeats them.
  /// </summary>
  [Serializable]
  public abstract class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel>
  {
    /// <summary>
    /// Leaves the wrapped value to MVCModelValueNodeBase's parameterless constructor.
    /// </summary>
    public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNodeGenerated () : base ()
    {
    }
    
    /// <summary>
    /// Passes the given model to the base as the wrapped value; this constructor does not copy or
    /// inspect it.
    /// </summary>
    public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNodeGenerated (GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel value) : base (value)
    {
    }
  }

  #endregion

  #region Base Class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelCollectionGenerated
  
  /// <summary>
  /// Node base typed to the concrete model. Its constructor is protected, so only the concrete
  /// ...Collection class below can be created.
  /// </summary>
  [Serializable]
  public abstract class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel>
  {
    protected GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelCollectionGenerated () : base ()
    {
    }
  }
  
  #endregion

  #region Base Class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNodeCollectionValueNodeGenerated
  
  /// <summary>
  /// Collection node whose first type argument is the element value-node type and whose second is
  /// the model type, so elements are
  /// GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode wrappers.
  /// </summary>
  [Serializable]
  public abstract class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode, GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel>
  {
    /// <summary>
    /// Protected for the same reason as the other generated bases: only the concrete subclass can
    /// be created.
    /// </summary>
    protected GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNodeCollectionValueNodeGenerated () : base ()
    {
    }
  }
  #endregion
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
  /// <summary>
  /// Concrete model named as the type argument in the validator, value node and collections; it
  /// adds nothing, so all nodes and the validator come from the base constructor.
  /// </summary>
  [Serializable]
  public class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel : Generated.GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelGenerated
  {
    public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel () : base ()
    {
    }
  }

  /// <summary>
  /// Concrete value node that repeats both base constructors so callers can build an empty wrapper
  /// or one around an existing model.
  /// </summary>
  [Serializable]
  public class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode : Generated.GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNodeGenerated
  {
    public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode () : base ()
    {
    }

    public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode (GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel value) : base (value)
    {
    }
  }

  /// <summary>
  /// Public entry point for the protected generated collection constructor; it adds no members.
  /// </summary>
  [Serializable]
  public class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelCollection : Generated.GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelCollectionGenerated
  {
    public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelCollection () : base ()
    {
    }
  }

  /// <summary>
  /// Concrete value-node collection; like the other concrete classes it only makes the generated
  /// base creatable.
  /// </summary>
  [Serializable]
  public class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNodeCollectionValueNode : Generated.GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
    public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNodeCollectionValueNode () : base ()
    {
    }
  }

  /// <summary>
  /// Concrete validator created by the model constructor. It does not override OnValidate, so it
  /// keeps the generated base's always-true result.
  /// </summary>
  [Serializable]
  public class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValidator : Generated.GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValidatorGenerated
  {
    public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValidator () : base ()
    {
    }
  }
}
