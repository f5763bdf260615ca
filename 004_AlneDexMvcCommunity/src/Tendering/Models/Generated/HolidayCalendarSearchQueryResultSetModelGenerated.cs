using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this abstract class because it is regenerated from the ModelTemplate.t4 template. Instead create a file called HolidayCalendarSearchQueryResultSetModel.cs
    /// where you can extend this class and implement additional behavior.
    /// The model (node type), whose instances will be assigned as 'value' when the value node is of this specific type. In order to directly serialize and use a collection or value node you will have to derive from it and create
    /// the model on which the node should do binding. This is a .Net limitation on restrictions with creating a generic type.
    /// Generated: 02.07.2018 12:55:14
    /// </summary>
    [Serializable]
    public abstract class HolidayCalendarSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// All three nodes are created and registered as children in the constructor, so none of
        /// them is null afterwards.
        /// </summary>
        private StringValueNode _name;
        private DateTimeValueNode _date;
        private StringValueNode _description;

        /// <summary>
        /// Protected setter keeps the child node list and this property in step.
        /// </summary>
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }

            protected set
            {
                _name = value;
            }
        }

        public virtual DateTimeValueNode Date
        {
            get
            {
                return _date;
            }

            protected set
            {
                _date = value;
            }
        }

        public virtual StringValueNode Description
        {
            get
            {
                return _description;
            }

            protected set
            {
                _description = value;
            }
        }

        /// <summary>
        /// A new field must be added to this check, or changes to it will not be reported.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _name.IsDirty || _date.IsDirty || _description.IsDirty;
            }
        }

        /// <summary>
        /// The nodes must exist before IsDirty is read, so they are created here first and the
        /// validator is attached last.
        /// </summary>
        public HolidayCalendarSearchQueryResultSetModelGenerated()
        {
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Date = new DateTimeValueNode();
            this.AddChildNode(this.Date);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);

            this.Validator = new HolidayCalendarSearchQueryResultSetModelValidator();
        }
    }
}
