/*
 * Provides the base edit model for a single holiday record. It keeps an optional init action and
 * perspective, and owns one HolidayModelValueNode child for the holiday being edited. The
 * constructor stores the two enums, names the node, creates and attaches the child, and installs a
 * HolidayEditModelValidator. FillRequiredModelAttributes marks Date, CountryCode, Name and
 * PublicHolidayId as required, but only after the child holds a value.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    [Serializable]
    public abstract class HolidayEditModelGenerated : MVCInstanceModelBase {
        #region Member Fields
        /// <summary>
        /// Null means no init action was supplied, and the InitAction getter replaces it with
        /// Create.
        /// </summary>
        private HolidayEditInitActionEnum? _initAction = null;
        
        #endregion


        #region Intit Action
        /// <summary>
        /// Defines the <see cref="T:AlneDex.Mvc.Community.Tendering.Models.HolidayEditInitActionEnum" /> enum value for this model.
        /// </summary>
        public HolidayEditInitActionEnum InitAction { 
            get
            {
                // A null field is filled with Create and kept, so later reads return Create until
                // the setter assigns another value.
                if (!this._initAction.HasValue)
                {
                    this._initAction = HolidayEditInitActionEnum.Create;
                }
                return this._initAction.Value;
            } 
            set{
                this._initAction = value;
            }
        }
        /// <summary>
        /// Null means no perspective. Unlike InitAction, the getter returns Default without storing
        /// it, so the field stays null until it is set.
        /// </summary>
        private HolidayEditPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Defines the <see cref="T:AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum" /> enum value for this model.
        /// </summary>
        public HolidayEditPerspectiveEnum CurrentPerspective { 
            get 
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return HolidayEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value; 
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #endregion Enum Current Perspective

        #region Fields
        private List<String> availableScreenCodes;
        private HolidayModelValueNode _holidayToEdit;

        public virtual HolidayModelValueNode HolidayToEdit
        {
            get { return _holidayToEdit; }
            protected set { _holidayToEdit = value; }
        }

        /// <summary>
        /// The model is dirty when the base state is dirty or the holiday child reports a change.
        /// It relies on HolidayToEdit being non-null, which the constructor ensures.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || HolidayToEdit.IsDirty;
            }
        }
        #endregion
        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the object model
        /// </summary>
        /// <param name="initAction">Defines the values enum in the <see cref="HolidayEditInitActionEnum"/> for the instance that we are creating.</param>
        /// <param name="initPerspective">Defines the value enum in the <see cref="HolidayEditPerspectiveEnum"/> for the instance that we are creating.</param>
        public HolidayEditModelGenerated(HolidayEditInitActionEnum? initAction, HolidayEditPerspectiveEnum? initPerspective)
        {
            // Either argument may be null; InitAction then reads as Create and CurrentPerspective
            // reads as Default.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier { Name = "HolidayEditModel", Owner = this };
            HolidayToEdit = new HolidayModelValueNode();
            this.AddChildNode(HolidayToEdit);
            this.Validator = new HolidayEditModelValidator();
        }
        /// <summary>
        /// Each call builds a new collection node and fills it with all countries from the shared
        /// LocationRefDataCache instance, so callers never share a result.
        /// </summary>
        public virtual LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            LocationRefDataModelValueNodeCollectionValueNode result = new LocationRefDataModelValueNodeCollectionValueNode();
            result.Value = LocationRefDataCache.Instance.GetAllCountries();
            return result;
        }
        /// <summary>
        /// Use it to set the required attribute for the form binded values
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // With no value in HolidayToEdit, no field is flagged. Each flag is a delegate that
            // yields true whenever it is read.
            if (HolidayToEdit.HasValue)
            {
                HolidayToEdit.Value.Date.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
            if (HolidayToEdit.HasValue)
            {
                HolidayToEdit.Value.CountryCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
            if (HolidayToEdit.HasValue)
            {
                HolidayToEdit.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
            if (HolidayToEdit.HasValue)
            {
                HolidayToEdit.Value.PublicHolidayId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
        }


        #endregion //End Constructor(s)
    }
}
