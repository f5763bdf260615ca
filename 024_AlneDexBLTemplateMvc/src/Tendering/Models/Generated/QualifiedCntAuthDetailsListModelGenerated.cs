/*
 * Holds a company code and a lot collection as two child value nodes under one
 * MVCInstanceModelBase root. The constructor stores the optional init action and perspective,
 * names the node, creates and registers CompanyCode and then LotsDataSource through AddChildNode,
 * and attaches a QualifiedCntAuthDetailsListModelValidator. IsDirty reports true when the base or
 * either child is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class QualifiedCntAuthDetailsListModelGenerated : MVCInstanceModelBase
    {
        #region Members

        #region Initialization

        #region InitAction

        private QualifiedCntAuthDetailsListInitActionEnum? _initAction;

public QualifiedCntAuthDetailsListInitActionEnum InitAction
{
    get
    {
        // A null action becomes Index on the first read and is stored, while a null perspective
        // below is answered with Default on each read and never stored.
        if (!_initAction.HasValue)
            _initAction = QualifiedCntAuthDetailsListInitActionEnum.Index;
        return _initAction.Value;
    }
    set { _initAction = value; }
}

#endregion InitAction

#region CurrentPerspective

private QualifiedCntAuthDetailsListPerspectiveEnum? _enumCurrentPerspective = QualifiedCntAuthDetailsListPerspectiveEnum.Default;
public QualifiedCntAuthDetailsListPerspectiveEnum CurrentPerspective {
    get
    {
        if (! _enumCurrentPerspective.HasValue)
        return QualifiedCntAuthDetailsListPerspectiveEnum.Default;
    return _enumCurrentPerspective.Value;
}
    set { _enumCurrentPerspective = value; }
}
        #endregion CurrentPerspective

        #endregion Initialization
        #endregion Members

        #region Methods

        #endregion Methods
        #region Nodes

public virtual StringValueNode CompanyCode
    {
        get { return _companyCode; }
        protected set { _companyCode = value; }
    }
private StringValueNode _companyCode;
public virtual AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode LotsDataSource
    {
        get { return _lotsDataSource; }
        protected set { _lotsDataSource = value; }
    }
private AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode _lotsDataSource;
        #endregion Nodes
        #region Constructor

/// <summary>
/// Either argument may be null; resolution is deferred to the InitAction and CurrentPerspective
/// getters.
/// </summary>
public QualifiedCntAuthDetailsListModelGenerated(QualifiedCntAuthDetailsListInitActionEnum? initAction,
                                                QualifiedCntAuthDetailsListPerspectiveEnum? initPerspective)
{
    _initAction = initAction;
    _enumCurrentPerspective = initPerspective;

    NodeId = new NodeIdentifier {Name = "QualifiedCntAuthDetailsListModel", Owner = this};

    CompanyCode = new StringValueNode();
this.AddChildNode(CompanyCode);
    LotsDataSource = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode();
this.AddChildNode(LotsDataSource);

    Validator = new QualifiedCntAuthDetailsListModelValidator();
}

#endregion Constructor
    #region Properties
    public override bool IsDirty
    {
        get
        {
            // Reads the private fields directly, so both must stay non-null; a node replaced
            // through a protected setter is what gets checked here from then on.
            return base.IsDirty ||
                this._companyCode.IsDirty ||
                this._lotsDataSource.IsDirty;
                    }
    }
    #endregion Properties
}
}
