/*
 * Abstract base for the display model: it keeps the requested init action and perspective and
 * builds three child value nodes, CreditPackToDisplay, CreditPackTypes and
 * CreditPackExpirationPeriods. The constructor creates each child, stores it in its field, passes
 * it to AddChildNode and then installs a CreditPackDisplayModelValidator. InitAction defaults to
 * Index and CurrentPerspective to Default when unset, and IsDirty combines the base flag with all
 * three children. GetCurrenciesRefDataList is separate from the child tree and builds a new
 * currency collection from the shared cache on each call.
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
    public abstract class CreditPackDisplayModelGenerated : MVCInstanceModelBase
    {
        #region Attributes

        /// <summary>
        /// Null until given by the constructor or setter; the InitAction getter writes Index into
        /// it on the first read that finds it empty.
        /// </summary>
        private CreditPackDisplayInitActionEnum? _initAction;

        /// <summary>
        /// Never filled with a default by its getter, so it stays null until a perspective is
        /// passed in or set.
        /// </summary>
        private Nullable<CreditPackDisplayPerspectiveEnum> _enumCurrentPerspective = null;

        #endregion Attributes

        #region Children

        /// <summary>
        /// Each child field is assigned once in the constructor; IsDirty dereferences all three
        /// directly, so a null child would make that getter throw.
        /// </summary>
        private CreditPackModelValueNode _creditPackToDisplay;

        private CreditPackTypeValueNodeCollection _creditPackTypes;

        private CreditPackExpirationPeriodValueNodeCollection _creditPackExpirationPeriods;

        #endregion Children

        #region Constructors

        /// <summary>
        /// Both arguments may be null; they are stored unchanged and only resolved to defaults when
        /// the properties are read.
        /// </summary>
        public CreditPackDisplayModelGenerated(Nullable<CreditPackDisplayInitActionEnum> initAction, Nullable<CreditPackDisplayPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // define NodeId as CreditPackDisplayModel
            this.NodeId = new NodeIdentifier() { Name = "CreditPackDisplayModel", Owner = this };

            // instantiate children
            CreditPackToDisplay = new CreditPackModelValueNode();
            // Each node goes both into its typed property and into AddChildNode; the protected
            // setters only change the field, so replacing a child later bypasses AddChildNode.
            this.AddChildNode(CreditPackToDisplay);
            CreditPackTypes = new CreditPackTypeValueNodeCollection();
            this.AddChildNode(CreditPackTypes);
            CreditPackExpirationPeriods = new CreditPackExpirationPeriodValueNodeCollection();
            this.AddChildNode(CreditPackExpirationPeriods);

            // set the validator instance.
            this.Validator = new CreditPackDisplayModelValidator();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// InitAction property which initiates the model with the calling action
        /// </summary>
        public CreditPackDisplayInitActionEnum InitAction
        {
            // The default is stored, not just returned: with a null initAction, the first read
            // writes Index and every later read returns that stored value until the setter changes
            // it.
            get
            {
                if (!this._initAction.HasValue)
                {
                    this._initAction = CreditPackDisplayInitActionEnum.Index;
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
        public CreditPackDisplayPerspectiveEnum CurrentPerspective
        {
            // Returns Default for a null field without writing it back, so an unset perspective
            // stays null.
            get
            {
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return CreditPackDisplayPerspectiveEnum.Default;
                }

                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// CreditPackToDisplay value node property
        /// </summary>
        public virtual CreditPackModelValueNode CreditPackToDisplay
        {
            get
            {
                return this._creditPackToDisplay;
            }
            protected set
            {
                this._creditPackToDisplay = value;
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
            // Short-circuits in constructor order after base.IsDirty; if only
            // CreditPackExpirationPeriods changed, the first three checks return false before it
            // reports true.
            get
            {
                return base.IsDirty
                     || this._creditPackToDisplay.IsDirty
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
