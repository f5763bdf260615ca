/*
 * Defines the result row for the user-code company lookup as a model with five child value nodes:
 * a 64-bit CompanyId, two strings for code and name, and two booleans for IsBuyer and IsSupplier.
 * The constructor creates each node, adds it as a child and then attaches a validator, and IsDirty
 * reports true when the base or any of the five nodes does.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
  [System.Serializable]
  public abstract class RENVITECGetUserCompaniesByUserCodeQueryResultSetModelGenerated : MVCModelBase
  {
    #region Constructors

    public RENVITECGetUserCompaniesByUserCodeQueryResultSetModelGenerated()
      : base() 
    {
      // Each node is assigned before AddChildNode so the call receives the new node; because the
      // getter is virtual, a derived override decides what actually gets added.
      CompanyId = new Int64ValueNode();
      this.AddChildNode(CompanyId);

      CompanyCode = new StringValueNode();
      this.AddChildNode(CompanyCode);

      CompanyName = new StringValueNode();
      this.AddChildNode(CompanyName);

      IsBuyer = new BooleanValueNode();
      this.AddChildNode(IsBuyer);

      IsSupplier = new BooleanValueNode();
      this.AddChildNode(IsSupplier);

      // Creates the concrete validator from the Models namespace, since the generated validator
      // base is abstract; its inherited OnValidate returns true for any row.
      this.Validator = new RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValidator();
    }

    #endregion

    #region Node Declarations

    private Int64ValueNode _companyId;

    private StringValueNode _companyCode;

    private StringValueNode _companyName;

    private BooleanValueNode _isBuyer;

    private BooleanValueNode _isSupplier;

    #endregion

    #region Virtual Nodes 

    public virtual Int64ValueNode CompanyId
    {
      get
      {
        return _companyId;
      }
      protected set
      {
        _companyId = value;
      }
    }

    public virtual StringValueNode CompanyCode
    {
      get
      {
        return _companyCode;
      }
      protected set
      {
        _companyCode = value;
      }
    }

    public virtual StringValueNode CompanyName
    {
      get
      {
        return _companyName;
      }
      protected set
      {
        _companyName = value;
      }
    }

    public virtual BooleanValueNode IsBuyer
    {
      get
      {
        return _isBuyer;
      }
      protected set
      {
        _isBuyer = value;
      }
    }

    public virtual BooleanValueNode IsSupplier
    {
      get
      {
        return _isSupplier;
      }
      protected set
      {
        _isSupplier = value;
      }
    }

    #endregion

    #region Additional C# Code

    public override bool IsDirty
    {
      get
      {
        // The || chain stops at the first dirty flag, so later nodes are not read once one is
        // true; it reads the fields directly and needs each to be non-null.
        return base.IsDirty
          || (_companyId).IsDirty
          || (_companyCode).IsDirty
          || (_companyName).IsDirty
          || (_isBuyer).IsDirty
          || (_isSupplier).IsDirty;
      }
    }

    #endregion
  }
}
