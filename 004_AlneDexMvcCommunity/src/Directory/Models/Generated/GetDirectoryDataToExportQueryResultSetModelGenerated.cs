using System;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Globalization;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
  /// <summary>
  /// Abstract base for one export row; each field is a child value node, so validation and dirty
  /// tracking run per field instead of on plain values.
  /// </summary>
  [Serializable]
  public abstract class GetDirectoryDataToExportQueryResultSetModelGenerated: MVCModelBase {

    #region Fields

    /// <summary>
    /// Every field below is assigned and registered as a child in the constructor, and IsDirty
    /// reads them without null checks, so none may be left null.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _externalId;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode _companyRating;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _companyRatingEnabled;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode _b2BExpertiseRating;

    /// <summary>
    /// LatestSubmittedProposal and LatestAward use LatestTimePeriodValueNode rather than a library
    /// value node, so their value and dirty behaviour come from that type.
    /// </summary>
    private LatestTimePeriodValueNode _latestSubmittedProposal;

    private LatestTimePeriodValueNode _latestAward;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode _competitivenessRating;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _businessIndicatorsEnabled;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasCompanyLogo;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasFenlalioTrust;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _webSitesNumber;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasResponsibleUser;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _contactsNumber;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _expertiseNumber;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _financialRecordsNumber;

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets value of <c>Code</c> node. This node has the following inheritance hierarchy: StringValueNode<br />
    /// Descendant types are: NonEmptyStringValueNode
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code { 
      // Getters return the node object itself, so callers change the value through the node and
      // the node records the change for IsDirty.
      get {
        return _code;
      }
     // The setter is protected so only this class or subclasses can swap a node; a replacement is
     // not passed to AddChildNode, so the tree would still hold the old node.
     protected set {
        _code = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>ExternalId</c> node. This node has the following inheritance hierarchy: StringValueNode<br />
    /// Descendant types are: NonEmptyStringValueNode
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExternalId { 
      get {
        return _externalId;
      }
     protected set {
        _externalId = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>CompanyRating</c> node. This node has the following inheritance hierarchy: DoubleValueNode<br />
    /// Descendant types are: BoundedDoubleValueNode
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode CompanyRating { 
      // The summary lists BoundedDoubleValueNode as a descendant type, but the constructor creates
      // a plain DoubleValueNode, so no bound is applied here.
      get {
        return _companyRating;
      }
     protected set {
        _companyRating = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>CompanyRatingEnabled</c> node. This node has the following inheritance hierarchy: BooleanValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CompanyRatingEnabled { 
      get {
        return _companyRatingEnabled;
      }
     protected set {
        _companyRatingEnabled = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>B2BExpertiseRating</c> node. This node has the following inheritance hierarchy: DoubleValueNode<br />
    /// Descendant types are: BoundedDoubleValueNode
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode B2BExpertiseRating { 
      get {
        return _b2BExpertiseRating;
      }
     protected set {
        _b2BExpertiseRating = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>LatestSubmittedProposal</c> node. This node has the following inheritance hierarchy: LatestTimePeriodValueNode<br />
    public virtual LatestTimePeriodValueNode LatestSubmittedProposal { 
      get {
        return _latestSubmittedProposal;
      }
     protected set {
        _latestSubmittedProposal = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>LatestAward</c> node. This node has the following inheritance hierarchy: LatestTimePeriodValueNode<br />
    public virtual LatestTimePeriodValueNode LatestAward { 
      get {
        return _latestAward;
      }
     protected set {
        _latestAward = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>CompetitivenessRating</c> node. This node has the following inheritance hierarchy: DoubleValueNode<br />
    /// Descendant types are: BoundedDoubleValueNode
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode CompetitivenessRating { 
      get {
        return _competitivenessRating;
      }
     protected set {
        _competitivenessRating = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>BusinessIndicatorsEnabled</c> node. This node has the following inheritance hierarchy: BooleanValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode BusinessIndicatorsEnabled { 
      get {
        return _businessIndicatorsEnabled;
      }
     protected set {
        _businessIndicatorsEnabled = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>HasCompanyLogo</c> node. This node has the following inheritance hierarchy: BooleanValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasCompanyLogo { 
      get {
        return _hasCompanyLogo;
      }
     protected set {
        _hasCompanyLogo = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>HasFenlalioTrust</c> node. This node has the following inheritance hierarchy: BooleanValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasFenlalioTrust { 
      get {
        return _hasFenlalioTrust;
      }
     protected set {
        _hasFenlalioTrust = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>WebSitesNumber</c> node. This node has the following inheritance hierarchy: Int32ValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode WebSitesNumber { 
      get {
        return _webSitesNumber;
      }
     protected set {
        _webSitesNumber = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>HasResponsibleUser</c> node. This node has the following inheritance hierarchy: BooleanValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasResponsibleUser { 
      get {
        return _hasResponsibleUser;
      }
     protected set {
        _hasResponsibleUser = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>ContactsNumber</c> node. This node has the following inheritance hierarchy: Int32ValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ContactsNumber { 
      get {
        return _contactsNumber;
      }
     protected set {
        _contactsNumber = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>ExpertiseNumber</c> node. This node has the following inheritance hierarchy: Int32ValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ExpertiseNumber { 
      get {
        return _expertiseNumber;
      }
     protected set {
        _expertiseNumber = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>FinancialRecordsNumber</c> node. This node has the following inheritance hierarchy: Int32ValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode FinancialRecordsNumber { 
      get {
        return _financialRecordsNumber;
      }
     protected set {
        _financialRecordsNumber = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is dirty.
    /// </summary>
    public override bool IsDirty { 
      // The row counts as dirty when the base or any one field node is dirty. A new field must be
      // added to this list, or its edits will not mark the row dirty.
      get {
        return (base.IsDirty
               || _code.IsDirty
               || _externalId.IsDirty
               || _companyRating.IsDirty
               || _companyRatingEnabled.IsDirty
               || _b2BExpertiseRating.IsDirty
               || _latestSubmittedProposal.IsDirty
               || _latestAward.IsDirty
               || _competitivenessRating.IsDirty
               || _businessIndicatorsEnabled.IsDirty
               || _hasCompanyLogo.IsDirty
               || _hasFenlalioTrust.IsDirty
               || _webSitesNumber.IsDirty
               || _hasResponsibleUser.IsDirty
               || _contactsNumber.IsDirty
               || _expertiseNumber.IsDirty
               || _financialRecordsNumber.IsDirty
               );
      }
    }

    #endregion


    /// <summary>
    /// Each node is created and then added as a child straight away, so the tree always holds the
    /// same instances the properties return.
    /// </summary>
    public GetDirectoryDataToExportQueryResultSetModelGenerated() {
      Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      AddChildNode(Code);
      ExternalId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      AddChildNode(ExternalId);
      CompanyRating = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode();
      AddChildNode(CompanyRating);
      CompanyRatingEnabled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
      AddChildNode(CompanyRatingEnabled);
      B2BExpertiseRating = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode();
      AddChildNode(B2BExpertiseRating);
      LatestSubmittedProposal = new LatestTimePeriodValueNode();
      AddChildNode(LatestSubmittedProposal);
      LatestAward = new LatestTimePeriodValueNode();
      AddChildNode(LatestAward);
      CompetitivenessRating = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode();
      AddChildNode(CompetitivenessRating);
      BusinessIndicatorsEnabled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
      AddChildNode(BusinessIndicatorsEnabled);
      HasCompanyLogo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
      AddChildNode(HasCompanyLogo);
      HasFenlalioTrust = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
      AddChildNode(HasFenlalioTrust);
      WebSitesNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
      AddChildNode(WebSitesNumber);
      HasResponsibleUser = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
      AddChildNode(HasResponsibleUser);
      ContactsNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
      AddChildNode(ContactsNumber);
      ExpertiseNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
      AddChildNode(ExpertiseNumber);
      FinancialRecordsNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
      AddChildNode(FinancialRecordsNumber);
      // The validator is assigned last, after every child node exists, so validation can reach all
      // the fields.
      Validator = new GetDirectoryDataToExportQueryResultSetModelValidator();
    }
  }
}
