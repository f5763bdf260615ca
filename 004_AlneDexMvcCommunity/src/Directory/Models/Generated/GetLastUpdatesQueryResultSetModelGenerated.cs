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
  /// Abstract base for one recent update row, holding an identifier, a label, an effective date and
  /// author details, each as a tracked child node.
  /// </summary>
  [Serializable]
  public abstract class GetLastUpdatesQueryResultSetModelGenerated: MVCModelBase {

    #region Fields

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;

    /// <summary>
    /// UniqueIdentifier and Id are separate nodes, so a row carries both a string key and a numeric
    /// key.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _label;

    /// <summary>
    /// EffectiveDate is a DateTimeValueNode; time zone handling is up to that node and the code
    /// that fills it, as nothing here converts it.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _effectiveDate;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _authorLoginName;

    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _authorCompanyCode;

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets value of <c>UniqueIdentifier</c> node. This node has the following inheritance hierarchy: StringValueNode<br />
    /// Descendant types are: NonEmptyStringValueNode
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { 
      get {
        return _uniqueIdentifier;
      }
     // A protected setter that swaps a node does not re-register it, so the tree would keep the
     // original node.
     protected set {
        _uniqueIdentifier = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>Id</c> node. This node has the following inheritance hierarchy: Int64ValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { 
      get {
        return _id;
      }
     protected set {
        _id = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>Label</c> node. This node has the following inheritance hierarchy: StringValueNode<br />
    /// Descendant types are: NonEmptyStringValueNode
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Label { 
      get {
        return _label;
      }
     protected set {
        _label = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>EffectiveDate</c> node. This node has the following inheritance hierarchy: DateTimeValueNode<br />
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EffectiveDate { 
      get {
        return _effectiveDate;
      }
     protected set {
        _effectiveDate = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>AuthorLoginName</c> node. This node has the following inheritance hierarchy: StringValueNode<br />
    /// Descendant types are: NonEmptyStringValueNode
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AuthorLoginName { 
      get {
        return _authorLoginName;
      }
     protected set {
        _authorLoginName = value;
      }
    }

    /// <summary>
    /// Gets or sets value of <c>AuthorCompanyCode</c> node. This node has the following inheritance hierarchy: StringValueNode<br />
    /// Descendant types are: NonEmptyStringValueNode
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AuthorCompanyCode { 
      get {
        return _authorCompanyCode;
      }
     protected set {
        _authorCompanyCode = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is dirty.
    /// </summary>
    public override bool IsDirty { 
      // The row is dirty when the base or any field node is; new fields must be added here too.
      get {
        return (base.IsDirty
               || _uniqueIdentifier.IsDirty
               || _id.IsDirty
               || _label.IsDirty
               || _effectiveDate.IsDirty
               || _authorLoginName.IsDirty
               || _authorCompanyCode.IsDirty
               );
      }
    }

    #endregion


    /// <summary>
    /// Each node is built and added as a child before the validator is set, keeping the tree and
    /// the properties pointing at the same instances.
    /// </summary>
    public GetLastUpdatesQueryResultSetModelGenerated() {
      UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      AddChildNode(UniqueIdentifier);
      Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
      AddChildNode(Id);
      Label = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      AddChildNode(Label);
      EffectiveDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
      AddChildNode(EffectiveDate);
      AuthorLoginName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      AddChildNode(AuthorLoginName);
      AuthorCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      AddChildNode(AuthorCompanyCode);
      Validator = new GetLastUpdatesQueryResultSetModelValidator();
    }
  }
}
