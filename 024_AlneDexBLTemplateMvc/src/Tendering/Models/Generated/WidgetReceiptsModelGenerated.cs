using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
#region WidgetReceipts Model
/// <summary>
/// Page model for the receipts widget. Every child value node is created in the constructor, so the
/// properties are never null on a freshly built instance.
/// </summary>
[Serializable]
public abstract class WidgetReceiptsModelGenerated : MVCInstanceModelBase
{
    public WidgetReceiptsInitActionEnum InitAction
    {
        get
        {
            // A null init action is resolved to Index on first read and then stored, so later
            // reads return Index even if the constructor got null.
            if (!_initAction.HasValue)
            {
                _initAction = WidgetReceiptsInitActionEnum.Index;
            }
            return _initAction.Value;
        }
        set { _initAction = value; }
    }
	/// <summary>
    /// This enum value is reserved for internal usage. Don't modify or reference directly.
    /// </summary>
    private WidgetReceiptsInitActionEnum?         _initAction;

    /// <summary>
    /// This enum value is reserved for internal usage. Don't modify or reference directly.
    /// </summary>
    private WidgetReceiptsPerspectiveEnum? _enumCurrentPerspective = null;
    public WidgetReceiptsPerspectiveEnum CurrentPerspective
    {
        get
        {
            // Unlike InitAction, a missing perspective is not stored; Default is returned on each
            // read and the field stays null until set.
            if (!_enumCurrentPerspective.HasValue)
            {
                return WidgetReceiptsPerspectiveEnum.Default;
            }
            return _enumCurrentPerspective.Value;
        }
        set { _enumCurrentPerspective = value; }
    }

    private GeneralReceiptSearchQueryResultSetModelValueNodeCollectionValueNode _receipts;
    public virtual GeneralReceiptSearchQueryResultSetModelValueNodeCollectionValueNode Receipts
    {
        get { return _receipts;  }
        // The setter is protected because the node is also registered as a child in the
        // constructor; replacing it here would not re-register the new node.
        protected set { _receipts = value; }
    }

    private StringValueNode _pPIUniqueIdentifier;
    public virtual StringValueNode PPIUniqueIdentifier
    {
        get { return _pPIUniqueIdentifier;  }
        protected set { _pPIUniqueIdentifier = value; }
    }

    private BooleanValueNode _isBuyerSide;
    public virtual BooleanValueNode IsBuyerSide
    {
        get { return _isBuyerSide;  }
        protected set { _isBuyerSide = value; }
    }

    private StringValueNode _prevCtxUrl;
    public virtual StringValueNode PrevCtxUrl
    {
        get { return _prevCtxUrl;  }
        protected set { _prevCtxUrl = value; }
    }


    public override bool IsDirty
    {
        get
	{
		// Each child is dereferenced without a null check, so this relies on the constructor
		// having assigned all four nodes.
		return base.IsDirty || _receipts.IsDirty || _pPIUniqueIdentifier.IsDirty || _isBuyerSide.IsDirty || _prevCtxUrl.IsDirty;
	}
    }
	
    public WidgetReceiptsModelGenerated(WidgetReceiptsInitActionEnum? initAction, WidgetReceiptsPerspectiveEnum? initPerspective)
    {
        _initAction = initAction;
        _enumCurrentPerspective = initPerspective;
        // The node identity is set before any child is added, so children attached below already
        // see an owner with a name.
        NodeId = new NodeIdentifier { Name = "WidgetReceiptsModel", Owner = this };

        // Each node is assigned to its property first and then passed to AddChildNode, so the
        // property and the child list hold the same instance.
        Receipts = new GeneralReceiptSearchQueryResultSetModelValueNodeCollectionValueNode(){
        };
        AddChildNode(Receipts);

        PPIUniqueIdentifier = new StringValueNode();
        AddChildNode(PPIUniqueIdentifier);

        IsBuyerSide = new BooleanValueNode();
        AddChildNode(IsBuyerSide);

        PrevCtxUrl = new StringValueNode();
        AddChildNode(PrevCtxUrl);

        // The validator is attached last, after all children exist.
        Validator = new WidgetReceiptsModelValidator();
    }
}
#endregion WidgetReceipts Model
[Serializable]
public abstract class WidgetReceiptsModelValidatorGenerated : NodeValidator<WidgetReceiptsModel>
{
    /// <summary>
    /// No rule is checked here, so validation of this node always succeeds.
    /// </summary>
    protected override bool OnValidate(WidgetReceiptsModel node)
    {
        bool isSuccessfull = true;
        return isSuccessfull;
    }
}

#region WidgetReceipts Model Value Node
/// <summary>
/// This class is used to eliminate the compile time dependencies on the 
/// node model. If you have a node model that will populated later on or 
/// will not exist in some context(i.e different node model for different 
/// perspectives) you can use value node instances.
/// <see cref="MVCModelValueNodeBase"/> class for more information
/// </summary>
[Serializable]
public abstract class WidgetReceiptsModelValueNodeGenerated : MVCModelValueNodeBase<WidgetReceiptsModel>
{
    public WidgetReceiptsModelValueNodeGenerated() : base() { }
    public WidgetReceiptsModelValueNodeGenerated(WidgetReceiptsModel value) : base(value) { }
}
#endregion WidgetReceipts Model Value Node

#region WidgetReceipts Model Collection
[Serializable]
public abstract class WidgetReceiptsModelCollectionGenerated : NodeBase<WidgetReceiptsModel>
{
}
#endregion WidgetReceipts Model Collection

#region WidgetReceiptsModel Collection Value Node
/// <summary>
/// This class is used to eliminate the compile time dependencies on the 
/// node model. If you have a node model collection that will populated later on or 
/// it will not exist in some context(i.e different node model for different 
/// perspectives) you can use value node collections.
/// <see cref="MVCModelValueNodeCollectionBase"/> class for more information
/// </summary>
[Serializable]
public abstract class WidgetReceiptsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WidgetReceiptsModelValueNode, WidgetReceiptsModel>
{
}
#endregion WidgetReceiptsModel Collection Value Node
}
