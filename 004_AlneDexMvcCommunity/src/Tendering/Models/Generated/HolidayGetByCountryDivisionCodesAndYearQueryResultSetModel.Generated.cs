/*
 * Holds one result row of the holiday query by country division codes and year as three child
 * value nodes: Description as text, Date as a date-time and Year as a 32-bit integer. The
 * constructor creates each node and attaches it to the model before installing the row validator,
 * so the nodes exist before IsDirty or validation reads them. IsDirty is true when the base state
 * or any one of the three nodes reports a change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    [Serializable]
    public abstract class HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelGenerated : MVCModelBase {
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
        /// The check reads the backing fields rather than the virtual properties, so an override of
        /// Description, Date or Year does not change what is tested here.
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
        public HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelGenerated()
        {
            Description = new StringValueNode();
            this.AddChildNode(Description);
            Date = new DateTimeValueNode();
            this.AddChildNode(Date);
            Year = new Int32ValueNode();
            this.AddChildNode(Year);
            this.Validator = new HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValidator();
        }
        #endregion
    }
}
