using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this abstract class because it is regenerated from the ModelTemplate.t4 template. Instead create a file called HolidayCalendarSearchQueryParametersModel.cs
    /// where you can extend this class and implement additional behavior.
    /// The model (node type), whose instances will be assigned as 'value' when the value node is of this specific type. In order to directly serialize and use a collection or value node you will have to derive from it and create
    /// the model on which the node should do binding. This is a .Net limitation on restrictions with creating a generic type.
    /// Generated: 02.07.2018 12:56:12
    /// </summary>
    [Serializable]
    public abstract class HolidayCalendarSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// These nodes come in addition to whatever the search base model already holds;
        /// base.IsDirty covers those.
        /// </summary>
        private DateTimeValueNode _start;
        private DateTimeValueNode _end;
        private StringValueNode _code;

        /// <summary>
        /// The lowercase names start and end are used as they stand. Renaming them also renames the
        /// public members that other code refers to.
        /// </summary>
        public virtual DateTimeValueNode start
        {
            get
            {
                return _start;
            }

            protected set
            {
                _start = value;
            }
        }

        public virtual DateTimeValueNode end
        {
            get
            {
                return _end;
            }

            protected set
            {
                _end = value;
            }
        }

        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }

            protected set
            {
                _code = value;
            }
        }

        /// <summary>
        /// Combines the base search state with the start, end and code nodes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _start.IsDirty || _end.IsDirty || _code.IsDirty;
            }
        }

        /// <summary>
        /// Each node is created and added as a child in field order before the validator is set.
        /// </summary>
        public HolidayCalendarSearchQueryParametersModelGenerated()
        {
            this.start = new DateTimeValueNode();
            this.AddChildNode(this.start);
            this.end = new DateTimeValueNode();
            this.AddChildNode(this.end);
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);

            this.Validator = new HolidayCalendarSearchQueryParametersModelValidator();
        }
    }
}
