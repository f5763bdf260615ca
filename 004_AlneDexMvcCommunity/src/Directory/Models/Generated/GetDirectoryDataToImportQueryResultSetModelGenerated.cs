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
  /// Abstract base for one import row, linking a company code and an external id to several Int64
  /// ids; each field is a tracked child node.
  /// </summary>
  [Serializable]
  public abstract class GetDirectoryDataToImportQueryResultSetModelGenerated: MVCModelBase {

    #region Fields

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _externalId;

    /// <summary>
    /// The Int64 nodes start at their default value until set, so an unset id cannot be told apart
    /// from a real one by this class alone.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyId;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyProfileId;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyRatingId;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyIconsId;

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets value of <c>Code</c> node. This node has the following inheritance hierarchy: StringValueNode<br />
    /// Descendant types are: NonEmptyStringValueNode
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code { 
      get {
        return _code;
      }
     // A protected setter that swaps a node does not register the new node as a child, so the tree
     // would keep the old one.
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
    /// Gets or sets value of <c>CompanyId</c> node. This node has the following inheritance hierarchy: Int64ValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyId { 
      get {
        return _companyId;
      }
     protected set {
        _companyId = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>CompanyProfileId</c> node. This node has the following inheritance hierarchy: Int64ValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyProfileId { 
      get {
        return _companyProfileId;
      }
     protected set {
        _companyProfileId = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>CompanyRatingId</c> node. This node has the following inheritance hierarchy: Int64ValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyRatingId { 
      get {
        return _companyRatingId;
      }
     protected set {
        _companyRatingId = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>CompanyIconsId</c> node. This node has the following inheritance hierarchy: Int64ValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyIconsId { 
      get {
        return _companyIconsId;
      }
     protected set {
        _companyIconsId = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is dirty.
    /// </summary>
    public override bool IsDirty { 
      // A field left out of this list would not make the row dirty when it changes; keep it in
      // step with the fields.
      get {
        return (base.IsDirty
               || _code.IsDirty
               || _externalId.IsDirty
               || _companyId.IsDirty
               || _companyProfileId.IsDirty
               || _companyRatingId.IsDirty
               || _companyIconsId.IsDirty
               );
      }
    }

    #endregion


    /// <summary>
    /// Creates every node before it is added as a child, so IsDirty never meets a null field after
    /// construction.
    /// </summary>
    public GetDirectoryDataToImportQueryResultSetModelGenerated() {
      Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      AddChildNode(Code);
      ExternalId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      AddChildNode(ExternalId);
      CompanyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
      AddChildNode(CompanyId);
      CompanyProfileId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
      AddChildNode(CompanyProfileId);
      CompanyRatingId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
      AddChildNode(CompanyRatingId);
      CompanyIconsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
      AddChildNode(CompanyIconsId);
      // Set last so the validator only ever sees a fully built row.
      Validator = new GetDirectoryDataToImportQueryResultSetModelValidator();
    }
  }
}
