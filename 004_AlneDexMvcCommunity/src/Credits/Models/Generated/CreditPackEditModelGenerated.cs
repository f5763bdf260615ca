/*
 * Abstract base for the edit model: it keeps the requested init action and perspective and builds
 * three child value nodes, CreditPackToEdit, CreditPackTypes and CreditPackExpirationPeriods. The
 * constructor creates each child, stores it in its field, passes it to AddChildNode and then
 * installs a CreditPackEditModelValidator. InitAction defaults to Create and CurrentPerspective to
 * Default when unset, and IsDirty combines the base flag with all three children.
 * GetCurrenciesRefDataList is separate from the child tree and builds a new currency collection
 * from the shared cache on each call.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.MvcLib.Models.TreeNodes;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    [Serializable]
    public abstract class CreditPackEditModelGenerated : MVCInstanceModelBase
    {
        #region Attributes

        /// <summary>
        /// Null until given by the constructor or setter; the InitAction getter writes Create into
        /// it on the first read that finds it empty.
        /// </summary>
        private CreditPackEditInitActionEnum? _initAction;

        /// <summary>
        /// Never filled with a default by its getter, so it stays null until a perspective is
        /// passed in or set.
        /// </summary>
        private Nullable<CreditPackEditPerspectiveEnum> _enumCurrentPerspective = null;

        #endregion Attributes

        #region Children

        /// <summary>
        /// Each child field is assigned once in the constructor; IsDirty dereferences all three
        /// directly, so a null child would make that getter throw.
        /// </summary>
        private CreditPackModelValueNode _creditPackToEdit;

        private CreditPackTypeValueNodeCollection _creditPackTypes;

        private CreditPackExpirationPeriodValueNodeCollection _creditPackExpirationPeriods;

        #endregion Children

        #region Constructors

        /// <summary>
        /// Both arguments may be null; they are stored unchanged and only resolved to defaults when
        /// the properties are read.
        /// </summary>
        public CreditPackEditModelGenerated(Nullable<CreditPackEditInitActionEnum> initAction, Nullable<CreditPackEditPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // define NodeId as CreditPackEditModel
            this.NodeId = new NodeIdentifier() { Name = "CreditPackEditModel", Owner = this };

            // instantiate children
            CreditPackToEdit = new CreditPackModelValueNode();
            // Each node goes both into its typed property and into AddChildNode; the protected
            // setters only change the field, so replacing a child later bypasses AddChildNode.
            this.AddChildNode(CreditPackToEdit);
            CreditPackTypes = new CreditPackTypeValueNodeCollection();
            this.AddChildNode(CreditPackTypes);
            CreditPackExpirationPeriods = new CreditPackExpirationPeriodValueNodeCollection();
            this.AddChildNode(CreditPackExpirationPeriods);

            // set the validator instance.
            this.Validator = new CreditPackEditModelValidator();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// InitAction property which initiates the model with the calling action
        /// </summary>
        public CreditPackEditInitActionEnum InitAction
        {
            // The default is stored, not just returned: with a null initAction, the first read
            // writes Create and every later read returns that stored value until the setter
            // changes it.
            get
            {
                if (!this._initAction.HasValue)
                {
                    this._initAction = CreditPackEditInitActionEnum.Create;
                }

                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// CurrentPerspective property which indicates the current perspective of the model
        /// </summary>
        public CreditPackEditPerspectiveEnum CurrentPerspective
        {
            // Returns Default for a null field without writing it back, so an unset perspective
            // stays null.
            get
            {
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return CreditPackEditPerspectiveEnum.Default;
                }

                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// CreditPackToEdit value node property
        /// </summary>
        public virtual CreditPackModelValueNode CreditPackToEdit
        {
            get
            {
                return this._creditPackToEdit;
            }
            protected set
            {
                this._creditPackToEdit = value;
            }
        }

        /// <summary>
        /// CreditPackTypes value node collection property
        /// </summary>
        public virtual CreditPackTypeValueNodeCollection CreditPackTypes
        {
            get
            {
                return this._creditPackTypes;
            }
            protected set
            {
                this._creditPackTypes = value;
            }
        }

        /// <summary>
        /// CreditPackExpirationPeriods value node collection property
        /// </summary>
        public virtual CreditPackExpirationPeriodValueNodeCollection CreditPackExpirationPeriods
        {
            get
            {
                return this._creditPackExpirationPeriods;
            }
            protected set
            {
                this._creditPackExpirationPeriods = value;
            }
        }

        #endregion Properties

        #region Overriden members

        /// <summary>
        /// Indicates if any changes were performed on this instance.
        /// </summary>
        public override bool IsDirty
        {
            // Short-circuits in constructor order after base.IsDirty; if only CreditPackToEdit
            // changed, evaluation stops there and the two collections are not checked.
            get
            {
                return base.IsDirty
                     || this._creditPackToEdit.IsDirty
                     || this._creditPackTypes.IsDirty
                     || this._creditPackExpirationPeriods.IsDirty
                     ;
            }
        }

        #endregion Overriden members
        /// <summary>
        /// Each call creates a new collection that is not passed to AddChildNode and is not part of
        /// IsDirty, so changes to the returned list never mark this model dirty.
        /// </summary>
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNodeCollectionValueNode GetCurrenciesRefDataList()
        {
            Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNodeCollectionValueNode myCollection = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNodeCollectionValueNode();
            // The list comes from GetAllActiveAsNodeList on the cache's Instance and is read again
            // on every call rather than kept on the model.
            myCollection.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.GetAllActiveAsNodeList();
            return myCollection;
        }
    }
}
