/*
 * Represents one row returned by the holiday lookup by public holiday id, with Description, Date
 * and Year held as text, date-time and 32-bit integer value nodes. The constructor builds each
 * node and attaches it as a child of this model in that order, then sets the row validator, so the
 * three properties are non-null once construction ends. IsDirty combines the base state with the
 * dirty flags of the three nodes, so a change to any one of them makes the whole row dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Core;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    [Serializable]
    public abstract class HolidayGetByPublicHolidayIdQueryResultSetModelGenerated : MVCModelBase {
        #region Fields
        private StringValueNode _description;
        private DateTimeValueNode _date;
        private Int32ValueNode _year;

        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        public virtual DateTimeValueNode Date
        {
            get { return _date; }
            protected set { _date = value; }
        }

        public virtual Int32ValueNode Year
        {
            get { return _year; }
            protected set { _year = value; }
        }

        /// <summary>
        /// The backing fields are read rather than the virtual properties, so overriding a property
        /// getter in a subclass leaves this check unchanged.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _description.IsDirty
                    || _date.IsDirty
                    || _year.IsDirty;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public HolidayGetByPublicHolidayIdQueryResultSetModelGenerated()
        {
            Description = new StringValueNode();
            this.AddChildNode(Description);
            Date = new DateTimeValueNode();
            this.AddChildNode(Date);
            Year = new Int32ValueNode();
            this.AddChildNode(Year);
            this.Validator = new HolidayGetByPublicHolidayIdQueryResultSetModelValidator();
        }
        #endregion
    }
}
