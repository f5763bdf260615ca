using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Constraints;

namespace AlneDex.Mvc.Community.Credits.Models.Generated 
{
/// <summary>
/// Contains all properties that were defined for the 'CreditPackSearchQueryResultSet' model.
/// Class that represents the 'CreditPackSearchQueryResultSetModel' Model. 
/// </summary>
[Serializable]
public abstract class CreditPackSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
{
    /// <summary>
    /// '_packId' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _packId;

    /// <summary>
    /// '_packCode' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _packCode;

    /// <summary>
    /// '_packName' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _packName;

    /// <summary>
    /// '_description' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;

    /// <summary>
    /// '_creditsType' field. (Type: 'CreditsType')                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode _creditsType;

    /// <summary>
    /// '_nrCredits' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _nrCredits;

    /// <summary>
    /// '_packPrice' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _packPrice;

    /// <summary>
    /// '_packCurrency' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _packCurrency;

    /// <summary>
    /// '_startDate' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _startDate;

    /// <summary>
    /// '_endDate' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _endDate;

    /// <summary>
    /// '_nrDays' field.                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _nrDays;

    /// <summary>
    /// '_status' field. (Type: 'BaseState')                
    /// </summary>
    private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _status;

    /// <summary>
    /// Models the 'PackId' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PackId
    {
        // The pack identifier is Int64, wider than the Int32 used for credits, price and days.
        get
        {
            return this._packId;
        }
        // The setter is protected. If a new node is assigned after construction, IsDirty tracks
        // the new node while the tree still holds the one registered in the constructor. This
        // applies to every setter in this class.
        protected set
        {
            this._packId = value;
        }
    }

    /// <summary>
    /// Models the 'PackCode' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PackCode
    {
        get
        {
            return this._packCode;
        }
        protected set
        {
            this._packCode = value;
        }
    }

    /// <summary>
    /// Models the 'PackName' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PackName
    {
        get
        {
            return this._packName;
        }
        protected set
        {
            this._packName = value;
        }
    }

    /// <summary>
    /// Models the 'Description' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
    {
        get
        {
            return this._description;
        }
        protected set
        {
            this._description = value;
        }
    }

    /// <summary>
    /// Models the 'CreditsType' field.
    /// </summary>
    /// <remarks>Field Type: 'CreditsType'</remarks> 
    public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode CreditsType
    {
        get
        {
            return this._creditsType;
        }
        protected set
        {
            this._creditsType = value;
        }
    }

    /// <summary>
    /// Models the 'NrCredits' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NrCredits
    {
        get
        {
            return this._nrCredits;
        }
        protected set
        {
            this._nrCredits = value;
        }
    }

    /// <summary>
    /// Models the 'PackPrice' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PackPrice
    {
        get
        {
            return this._packPrice;
        }
        protected set
        {
            this._packPrice = value;
        }
    }

    /// <summary>
    /// Models the 'PackCurrency' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PackCurrency
    {
        get
        {
            return this._packCurrency;
        }
        protected set
        {
            this._packCurrency = value;
        }
    }

    /// <summary>
    /// Models the 'StartDate' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode StartDate
    {
        get
        {
            return this._startDate;
        }
        protected set
        {
            this._startDate = value;
        }
    }

    /// <summary>
    /// Models the 'EndDate' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EndDate
    {
        get
        {
            return this._endDate;
        }
        protected set
        {
            this._endDate = value;
        }
    }

    /// <summary>
    /// Models the 'NrDays' field.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NrDays
    {
        get
        {
            return this._nrDays;
        }
        protected set
        {
            this._nrDays = value;
        }
    }

    /// <summary>
    /// Models the 'Status' field.
    /// </summary>
    /// <remarks>Field Type: 'BaseState'</remarks> 
    public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode Status
    {
        get
        {
            return this._status;
        }
        protected set
        {
            this._status = value;
        }
    }

    /// <summary>
    /// Creates all ValueNode instances that are necessary to represent the 'CreditPackSearchQueryResultSet' Model.
    /// </summary>
    public CreditPackSearchQueryResultSetModelGenerated()
    {
        // Each node is assigned before AddChildNode is called, so the registered child is the
        // instance the property returns. If the order were swapped, a null would be registered.
        // The setters are virtual, so a derived override runs inside this base constructor, before
        // the derived constructor body runs.
        this.PackId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
        this.AddChildNode(this.PackId);

        this.PackCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        this.AddChildNode(this.PackCode);

        this.PackName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        this.AddChildNode(this.PackName);

        this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        this.AddChildNode(this.Description);

        //Field Type: 'CreditsType'
        this.CreditsType = new Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode();
        this.AddChildNode(this.CreditsType);

        // A result carries a single credit count and a single day count. The search model holds
        // these as lower and upper bounds.
        this.NrCredits = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
        this.AddChildNode(this.NrCredits);

        this.PackPrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
        this.AddChildNode(this.PackPrice);

        // The currency is stored as a separate string next to the Int32 price. The price value
        // alone does not say which currency it is in.
        this.PackCurrency = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        this.AddChildNode(this.PackCurrency);

        // The start and end dates are independent nodes, and this model enforces no ordering
        // between them.
        this.StartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
        this.AddChildNode(this.StartDate);

        this.EndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
        this.AddChildNode(this.EndDate);

        this.NrDays = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
        this.AddChildNode(this.NrDays);

        //Field Type: 'BaseState'
        this.Status = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
        this.AddChildNode(this.Status);
        // The validator is assigned last, once all twelve children are in the tree, so it never
        // sees a partly built model.
        this.Validator = new AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValidator();
    }

    /// <summary>
    /// Checks if the model is dirty by verifying it's base IsDirty and all of it's children.
    /// </summary>
    /// <returns>True - if this Model is dirty</returns>
    public override bool IsDirty
    {
        get
        {
            // Every child field is read directly rather than through the virtual property, so an
            // override of a getter in a derived model does not change what this check sees.
            // Evaluation stops at the first node that reports a change. Any field added to the
            // result set must also be added here, or changes to it will go unnoticed.
            return base.IsDirty 
                || this._packId.IsDirty 
                || this._packCode.IsDirty 
                || this._packName.IsDirty 
                || this._description.IsDirty 
                || this._creditsType.IsDirty 
                || this._nrCredits.IsDirty 
                || this._packPrice.IsDirty 
                || this._packCurrency.IsDirty 
                || this._startDate.IsDirty 
                || this._endDate.IsDirty 
                || this._nrDays.IsDirty 
                || this._status.IsDirty 
                ;
        }
    }

}
}
namespace AlneDex.Mvc.Community.Credits.Models.Generated 
{

/// <summary>
/// Contains the method that performs validation on 'CreditPackSearchQueryResultSet' model.
/// Class that represents the 'CreditPackSearchQueryResultSetModel' Validator. 
/// </summary>
[Serializable]
public abstract class CreditPackSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModel>
{
    /// <summary>
    /// Validates the given node.
    /// </summary>
    /// <param name="node">Node that is going to be validated.</param>
    protected override bool OnValidate(
        AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModel node)
    {
         bool isValid = true;
         // No field validation rule defined.         
         return isValid;
    }
}
}
namespace AlneDex.Mvc.Community.Credits.Models.Generated 
{

/// <summary>
/// Contains all properties that were defined for the 'CreditPackSearchQueryResultSet' model.
/// Class that represents the 'CreditPackSearchQueryResultSetModel' Model ValueNode. 
/// </summary>
[Serializable]
public abstract class CreditPackSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModel>
{
    /// <summary>
    /// Default (empty value) constructor.
    /// </summary>
    public CreditPackSearchQueryResultSetModelValueNodeGenerated() : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="value">Model that's value is written in this Node.</param>
    public CreditPackSearchQueryResultSetModelValueNodeGenerated(
        AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModel value) : base(value)
    {
    }
}
}
namespace AlneDex.Mvc.Community.Credits.Models.Generated 
{

/// <summary>
/// Container Class that represents the 'CreditPackSearchQueryResultSet' Model's Collection. 
/// </summary>
[Serializable]
public abstract class CreditPackSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModel>
{
}
}
namespace AlneDex.Mvc.Community.Credits.Models.Generated 
{

/// <summary>
/// Container Class that represents the 'CreditPackSearchQueryResultSet' Model ValueNode's Collection. 
/// </summary>
[Serializable]
public abstract class CreditPackSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModel>
{
}
}
