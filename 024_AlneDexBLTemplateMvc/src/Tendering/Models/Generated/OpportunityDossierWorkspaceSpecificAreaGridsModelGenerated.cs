/*
 * Holds the state of the opportunity dossier workspace specific-area grids screen as a tree of
 * typed value nodes under one abstract root model that subclasses build on. The constructor stores
 * the optional init action and perspective, names the root node, creates each value node and
 * registers it as a child in a fixed order, and then attaches the validator. InitAction and
 * CurrentPerspective fall back to fixed enum members while their nullable fields are empty.
 * IsDirty reports the model as changed when the base state or any child node is dirty. It relies
 * on the constructor having created every child before any read.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.SerializationSupport;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
  /// <summary>
  /// Generated base model class for the opportunity dossier workspace specific area grids
  /// </summary>
  [Serializable]
  public abstract class OpportunityDossierWorkspaceSpecificAreaGridsModelGenerated : MVCInstanceModelBase
  {
    /// <summary>
    /// This is that action to consider when this model is required.
    /// </summary>
    private OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum? _initAction;
    /// <summary>
    /// Null means no perspective has been chosen. Unlike the init action, the default is never
    /// written back here, so this field stays null until the constructor or the setter supplies a
    /// value.
    /// </summary>
    private OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum? _enumCurrentPerspective = default(OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum?);

    /// <summary>
    /// Reading this property fixes the default: the first get on an unset model stores RepliesBlock
    /// in the backing field. Later reads, and any serialization of the field, then see that value
    /// rather than null.
    /// </summary>
    public OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum InitAction
    {
      get 
      {
        // HasValue is false only when the constructor received null and the setter has not been
        // called since.
        if (!_initAction.HasValue)
        {
           // A read changes state here. For example, with a model built with a null init action,
           // the first get stores RepliesBlock and the second get returns the stored value
           // directly.
           _initAction = OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.RepliesBlock;
        }
        // By this point the field is guaranteed to hold a value, so .Value cannot throw.
        return _initAction.Value;
      }
      set
      {
        // Any set replaces the nullable with a concrete value, so the default branch above is
        // never reached again for this instance.
        _initAction = value;
      }
    }

    /// <summary>
    /// The default perspective is computed on every read and never cached, so an unset model keeps
    /// reporting Default while its field stays null.
    /// </summary>
    public OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum CurrentPerspective
    {
      get
      {
        if (!_enumCurrentPerspective.HasValue)
        {
          // For example, with a model constructed with a null perspective, every get returns
          // Default and the field is still null afterwards.
          return OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum.Default;
        }
        return _enumCurrentPerspective.Value;
      }
      set
      {
        // After any set, including an explicit Default, the field holds a value, so the internal
        // distinction between unset and Default is lost.
        _enumCurrentPerspective = value;
      }
    }
    /// <summary> OpportunityDossierUniqueIdentifier contains  OpportunityDossierUniqueIdentifier </summary>
    public virtual StringValueNode OpportunityDossierUniqueIdentifier { get ; protected set ; }
    /// <summary> SelectedRequestUniqueIdentifier contains  SelectedRequestUniqueIdentifier </summary>
    public virtual StringValueNode SelectedRequestUniqueIdentifier { get ; protected set ; }
    /// <summary> TotalDecimalPlaces contains  TotalDecimalPlaces </summary>
    public virtual Int16ValueNode TotalDecimalPlaces { get ; protected set ; }
    /// <summary> NumberOfResultsToShow contains  NumberOfResultsToShow </summary>
    public virtual Int32ValueNode NumberOfResultsToShow { get ; protected set ; }
    /// <summary> CurrencyCode contains  CurrencyCode </summary>
    public virtual StringValueNode CurrencyCode { get ; protected set ; }
    /// <summary> PPI contains  PPI </summary>
    public virtual StringValueNode PPI { get ; protected set ; }
    /// <summary> DocCreateReplyUniqueName contains  DocCreateReplyUniqueName </summary>
    public virtual StringValueNode DocCreateReplyUniqueName { get ; protected set ; }
    /// <summary> SelectedContractNoticeUniqueIdentifier contains  SelectedContractNoticeUniqueIdentifier </summary>
    public virtual StringValueNode SelectedContractNoticeUniqueIdentifier { get ; protected set ; }
    /// <summary> SelectedContractNoticeCurrentVersion contains  SelectedContractNoticeCurrentVersion </summary>
    public virtual Int32ValueNode SelectedContractNoticeCurrentVersion { get ; protected set ; }
    /// <summary> SelectedContractNoticeOpeningRepliesDate contains  SelectedContractNoticeOpeningRepliesDate </summary>
    public virtual DateTimeValueNode SelectedContractNoticeOpeningRepliesDate { get ; protected set ; }
    /// <summary> Replies contains  Replies </summary>
    public virtual ProcedureReplyModelValueNodeCollectionValueNode Replies { get ; protected set ; }
    /// <summary> IsCreateReplyActionAvailable contains  IsCreateReplyActionAvailable </summary>
    public virtual BooleanValueNode IsCreateReplyActionAvailable { get ; protected set ; }
    /// <summary> OpportunityDossierBaseState contains  OpportunityDossierBaseState </summary>
    public virtual OpportunityDossierStateValueNode OpportunityDossierBaseState { get ; protected set ; }
    /// <summary> SalesContracts contains  SalesContracts </summary>
    public virtual SalesContractModelValueNodeCollectionValueNode SalesContracts { get ; protected set ; }
    /// <summary> SalesContractsTotal contains  SalesContractsTotal </summary>
    public virtual Int32ValueNode SalesContractsTotal { get ; protected set ; }
    /// <summary> SalesContractsReplies contains  SalesContractsReplies </summary>
    public virtual ProcedureReplyModelValueNodeCollectionValueNode SalesContractsReplies { get ; protected set ; }
    /// <summary> AmendmentReplies contains  AmendmentReplies </summary>
    public virtual StringValueNodeCollection AmendmentReplies { get ; protected set ; }
    /// <summary> AvailablePoints contains  AvailablePoints </summary>
    public virtual Int32ValueNode AvailablePoints { get ; protected set ; }
    /// <summary> PointPerUse contains  PointPerUse </summary>
    public virtual Int32ValueNode PointPerUse { get ; protected set ; }
    /// <summary> FindingInSelectedFolderCode contains  FindingInSelectedFolderCode </summary>
    public virtual StringValueNode FindingInSelectedFolderCode { get ; protected set ; }
    /// <summary> SelectedSort contains  SelectedSort </summary>
    public virtual OpportunityDossierWorkspaceSortingValueNode SelectedSort { get ; protected set ; }
    /// <summary> ShowAdvancedSearch contains  ShowAdvancedSearch </summary>
    public virtual BooleanValueNode ShowAdvancedSearch { get ; protected set ; }
    /// <summary> ShowAdvancedSearchFields contains  ShowAdvancedSearchFields </summary>
    public virtual BooleanValueNode ShowAdvancedSearchFields { get ; protected set ; }
    /// <summary> SelectedFilter contains  SelectedFilter </summary>
    public virtual Int32ValueNode SelectedFilter { get ; protected set ; }
    /// <summary> SelectedFolderCode contains  SelectedFolderCode </summary>
    public virtual StringValueNode SelectedFolderCode { get ; protected set ; }
    /// <summary> GlobalKeyword contains  GlobalKeyword </summary>
    public virtual StringValueNode GlobalKeyword { get ; protected set ; }
    /// <summary> NameToSearch contains  NameToSearch </summary>
    public virtual StringValueNode NameToSearch { get ; protected set ; }
    /// <summary> BuyerToSearch contains  BuyerToSearch </summary>
    public virtual StringValueNode BuyerToSearch { get ; protected set ; }
    /// <summary> ProcedureProfileToSearchUniqueName contains  ProcedureProfileToSearchUniqueName </summary>
    public virtual StringValueNode ProcedureProfileToSearchUniqueName { get ; protected set ; }
    /// <summary> CreateDateFromToSearch contains  CreateDateFromToSearch </summary>
    public virtual DateTimeValueNode CreateDateFromToSearch { get ; protected set ; }
    /// <summary> CreateDateToToSearch contains  CreateDateToToSearch </summary>
    public virtual DateTimeValueNode CreateDateToToSearch { get ; protected set ; }
    /// <summary> ReplyDeadlineFromToSearch contains  ReplyDeadlineFromToSearch </summary>
    public virtual DateTimeValueNode ReplyDeadlineFromToSearch { get ; protected set ; }
    /// <summary> ReplyDeadlineToToSearch contains  ReplyDeadlineToToSearch </summary>
    public virtual DateTimeValueNode ReplyDeadlineToToSearch { get ; protected set ; }
    /// <summary> ReferenceToSearch contains  ReferenceToSearch </summary>
    public virtual StringValueNode ReferenceToSearch { get ; protected set ; }
    /// <summary> LocationToSearch contains  LocationToSearch </summary>
    public virtual StringValueNode LocationToSearch { get ; protected set ; }
    /// <summary> ViewedByUserList contains  ViewedByUserList </summary>
    public virtual StringValueNode ViewedByUserList { get ; protected set ; }
    /// <summary> ViewedByUserListJSON contains  ViewedByUserListJSON </summary>
    public virtual StringValueNode ViewedByUserListJSON { get ; protected set ; }
    /// <summary> StateToSearch contains  StateToSearch </summary>
    public virtual OpportunityDossierStateValueNode StateToSearch { get ; protected set ; }
    /// <summary> FolderViewState contains  FolderViewState </summary>
    public virtual StringValueNode FolderViewState { get ; protected set ; }
    /// <summary> DescriptionToSearch contains  DescriptionToSearch </summary>
    public virtual StringValueNode DescriptionToSearch { get ; protected set ; }
    /// <summary> RepliedByUserList contains  RepliedByUserList </summary>
    public virtual StringValueNode RepliedByUserList { get ; protected set ; }
    /// <summary> RepliedByUserListJSON contains  RepliedByUserListJSON </summary>
    public virtual StringValueNode RepliedByUserListJSON { get ; protected set ; }
    /// <summary> HasTotalFeedback contains  HasTotalFeedback </summary>
    public virtual BooleanValueNode HasTotalFeedback { get ; protected set ; }
    /// <summary> SelectedAmendmentUniqueIdentifier contains  SelectedAmendmentUniqueIdentifier </summary>
    public virtual StringValueNode SelectedAmendmentUniqueIdentifier { get ; protected set ; }
    /// <summary> EAuctions contains  EAuctions </summary>
    public virtual GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode EAuctions { get ; protected set ; }
    /// <summary> EAuctionsTotal contains  EAuctionsTotal </summary>
    public virtual Int32ValueNode EAuctionsTotal { get ; protected set ; }

    /// <summary>
    /// creates the node identifier, every child value node and the validator of the model
    /// </summary>
    public OpportunityDossierWorkspaceSpecificAreaGridsModelGenerated (OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum? initAction, OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum? initPerspective)
    {
      // Null arguments are kept as null so that the property getters apply their defaults.
      // Non-null arguments take effect immediately, without going through the setters.
      _initAction = initAction;
      _enumCurrentPerspective = initPerspective;
      // The identifier names this root node and points its Owner back at this instance. It is
      // assigned before any child is added.
      NodeId = new NodeIdentifier()
        {
            Name = "OpportunityDossierWorkspaceSpecificAreaGridsModel",
            Owner = this
        };
      // Every property is assigned in this constructor because IsDirty dereferences each one
      // without a null check. Each node is created on one line and passed to AddChildNode on the
      // next.
      OpportunityDossierUniqueIdentifier = new StringValueNode ();
      this.AddChildNode (OpportunityDossierUniqueIdentifier);
      SelectedRequestUniqueIdentifier = new StringValueNode ();
      this.AddChildNode (SelectedRequestUniqueIdentifier);
      // TotalDecimalPlaces is the only Int16 node; the other numeric children use Int32ValueNode.
      TotalDecimalPlaces = new Int16ValueNode ();
      this.AddChildNode (TotalDecimalPlaces);
      NumberOfResultsToShow = new Int32ValueNode ();
      this.AddChildNode (NumberOfResultsToShow);
      CurrencyCode = new StringValueNode ();
      this.AddChildNode (CurrencyCode);
      PPI = new StringValueNode ();
      this.AddChildNode (PPI);
      DocCreateReplyUniqueName = new StringValueNode ();
      this.AddChildNode (DocCreateReplyUniqueName);
      SelectedContractNoticeUniqueIdentifier = new StringValueNode ();
      this.AddChildNode (SelectedContractNoticeUniqueIdentifier);
      SelectedContractNoticeCurrentVersion = new Int32ValueNode ();
      this.AddChildNode (SelectedContractNoticeCurrentVersion);
      SelectedContractNoticeOpeningRepliesDate = new DateTimeValueNode ();
      this.AddChildNode (SelectedContractNoticeOpeningRepliesDate);
      // Replies and SalesContractsReplies share one collection node type but are built as separate
      // instances, so the two never refer to the same node.
      Replies = new ProcedureReplyModelValueNodeCollectionValueNode ();
      this.AddChildNode (Replies);
      IsCreateReplyActionAvailable = new BooleanValueNode ();
      this.AddChildNode (IsCreateReplyActionAvailable);
      // OpportunityDossierBaseState and StateToSearch below share the same state node type, but
      // each gets its own instance.
      OpportunityDossierBaseState = new OpportunityDossierStateValueNode ();
      this.AddChildNode (OpportunityDossierBaseState);
      SalesContracts = new SalesContractModelValueNodeCollectionValueNode ();
      this.AddChildNode (SalesContracts);
      // Nothing in this class links SalesContractsTotal to the number of items in SalesContracts;
      // each value is set independently.
      SalesContractsTotal = new Int32ValueNode ();
      this.AddChildNode (SalesContractsTotal);
      SalesContractsReplies = new ProcedureReplyModelValueNodeCollectionValueNode ();
      this.AddChildNode (SalesContractsReplies);
      // AmendmentReplies is a plain string node collection, not a reply model collection like
      // Replies.
      AmendmentReplies = new StringValueNodeCollection ();
      this.AddChildNode (AmendmentReplies);
      AvailablePoints = new Int32ValueNode ();
      this.AddChildNode (AvailablePoints);
      PointPerUse = new Int32ValueNode ();
      this.AddChildNode (PointPerUse);
      FindingInSelectedFolderCode = new StringValueNode ();
      this.AddChildNode (FindingInSelectedFolderCode);
      // SelectedSort is a dedicated sorting node type rather than a string or integer node.
      SelectedSort = new OpportunityDossierWorkspaceSortingValueNode ();
      this.AddChildNode (SelectedSort);
      ShowAdvancedSearch = new BooleanValueNode ();
      this.AddChildNode (ShowAdvancedSearch);
      ShowAdvancedSearchFields = new BooleanValueNode ();
      this.AddChildNode (ShowAdvancedSearchFields);
      SelectedFilter = new Int32ValueNode ();
      this.AddChildNode (SelectedFilter);
      SelectedFolderCode = new StringValueNode ();
      this.AddChildNode (SelectedFolderCode);
      GlobalKeyword = new StringValueNode ();
      this.AddChildNode (GlobalKeyword);
      NameToSearch = new StringValueNode ();
      this.AddChildNode (NameToSearch);
      BuyerToSearch = new StringValueNode ();
      this.AddChildNode (BuyerToSearch);
      ProcedureProfileToSearchUniqueName = new StringValueNode ();
      this.AddChildNode (ProcedureProfileToSearchUniqueName);
      // The date bounds come in From/To pairs built as separate DateTimeValueNode instances.
      // Nothing in this class orders a pair relative to each other.
      CreateDateFromToSearch = new DateTimeValueNode ();
      this.AddChildNode (CreateDateFromToSearch);
      CreateDateToToSearch = new DateTimeValueNode ();
      this.AddChildNode (CreateDateToToSearch);
      ReplyDeadlineFromToSearch = new DateTimeValueNode ();
      this.AddChildNode (ReplyDeadlineFromToSearch);
      ReplyDeadlineToToSearch = new DateTimeValueNode ();
      this.AddChildNode (ReplyDeadlineToToSearch);
      ReferenceToSearch = new StringValueNode ();
      this.AddChildNode (ReferenceToSearch);
      LocationToSearch = new StringValueNode ();
      this.AddChildNode (LocationToSearch);
      // ViewedByUserList and ViewedByUserListJSON are independent string nodes. Nothing here
      // derives one from the other, so they stay in step only if callers write both.
      ViewedByUserList = new StringValueNode ();
      this.AddChildNode (ViewedByUserList);
      ViewedByUserListJSON = new StringValueNode ();
      this.AddChildNode (ViewedByUserListJSON);
      StateToSearch = new OpportunityDossierStateValueNode ();
      this.AddChildNode (StateToSearch);
      FolderViewState = new StringValueNode ();
      this.AddChildNode (FolderViewState);
      DescriptionToSearch = new StringValueNode ();
      this.AddChildNode (DescriptionToSearch);
      RepliedByUserList = new StringValueNode ();
      this.AddChildNode (RepliedByUserList);
      // The same holds for RepliedByUserList and its JSON partner: two unrelated nodes as far as
      // this class is concerned.
      RepliedByUserListJSON = new StringValueNode ();
      this.AddChildNode (RepliedByUserListJSON);
      HasTotalFeedback = new BooleanValueNode ();
      this.AddChildNode (HasTotalFeedback);
      SelectedAmendmentUniqueIdentifier = new StringValueNode ();
      this.AddChildNode (SelectedAmendmentUniqueIdentifier);
      // Nothing discovers children automatically. A new child needs an assignment and an
      // AddChildNode call here, plus its own term in IsDirty.
      EAuctions = new GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode ();
      this.AddChildNode (EAuctions);
      EAuctionsTotal = new Int32ValueNode ();
      this.AddChildNode (EAuctionsTotal);
      // The validator is attached only after every child node exists.
      Validator = new OpportunityDossierWorkspaceSpecificAreaGridsModelValidator();
    }

    /// <summary>
    /// this override handles all top level sub properties as those are object that have internal dirty property
    /// </summary>
    public override bool IsDirty
    {
      // Evaluation short-circuits: base.IsDirty is checked first, and the chain stops at the first
      // dirty child. For example, with a clean base where only EAuctionsTotal changed, every term
      // is evaluated before true is returned.
      get  
      {
        // Each term dereferences its property, so a subclass that replaces a child through the
        // protected setter must not leave it null, or this getter throws NullReferenceException. A
        // replacement node is also never passed to AddChildNode by this class. The init action and
        // perspective fields are not among these terms.
        return base.IsDirty || OpportunityDossierUniqueIdentifier.IsDirty || SelectedRequestUniqueIdentifier.IsDirty || TotalDecimalPlaces.IsDirty || NumberOfResultsToShow.IsDirty || CurrencyCode.IsDirty || PPI.IsDirty || DocCreateReplyUniqueName.IsDirty || SelectedContractNoticeUniqueIdentifier.IsDirty || SelectedContractNoticeCurrentVersion.IsDirty || SelectedContractNoticeOpeningRepliesDate.IsDirty || Replies.IsDirty || IsCreateReplyActionAvailable.IsDirty || OpportunityDossierBaseState.IsDirty || SalesContracts.IsDirty || SalesContractsTotal.IsDirty || SalesContractsReplies.IsDirty || AmendmentReplies.IsDirty || AvailablePoints.IsDirty || PointPerUse.IsDirty || FindingInSelectedFolderCode.IsDirty || SelectedSort.IsDirty || ShowAdvancedSearch.IsDirty || ShowAdvancedSearchFields.IsDirty || SelectedFilter.IsDirty || SelectedFolderCode.IsDirty || GlobalKeyword.IsDirty || NameToSearch.IsDirty || BuyerToSearch.IsDirty || ProcedureProfileToSearchUniqueName.IsDirty || CreateDateFromToSearch.IsDirty || CreateDateToToSearch.IsDirty || ReplyDeadlineFromToSearch.IsDirty || ReplyDeadlineToToSearch.IsDirty || ReferenceToSearch.IsDirty || LocationToSearch.IsDirty || ViewedByUserList.IsDirty || ViewedByUserListJSON.IsDirty || StateToSearch.IsDirty || FolderViewState.IsDirty || DescriptionToSearch.IsDirty || RepliedByUserList.IsDirty || RepliedByUserListJSON.IsDirty || HasTotalFeedback.IsDirty || SelectedAmendmentUniqueIdentifier.IsDirty || EAuctions.IsDirty || EAuctionsTotal.IsDirty;
      }
    }
  }
}
