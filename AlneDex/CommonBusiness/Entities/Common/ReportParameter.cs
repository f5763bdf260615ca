// Stand-in for the product's own code: ReportParameter of the Common area, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Common
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// One report parameter. InitReportingParametersEditModel fills Id, Name, Prompt, Type,
    /// IsRequired, IsMultiSelection, Value and PermittedValues from the report server, and leaves
    /// the Event and Assembly members at their defaults.
    /// </summary>
    [Serializable]
    public class ReportParameter : BaseEntity
    {
        public string Name { get; set; }

        public string Prompt { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// ValidateReportParameters treats a report as renderable only when every required
        /// parameter has a Value that is neither null nor empty.
        /// </summary>
        public bool IsRequired { get; set; }

        public bool IsMultiSelection { get; set; }

        /// <summary>
        /// An empty string counts as missing for a required parameter.
        /// </summary>
        public string Value { get; set; }

        public EventActionEnum Event { get; set; }

        public EventLevelEnum EventLevel { get; set; }

        public string EventTarget { get; set; }

        public string AssemblyLocation { get; set; }

        public string AssemblyClass { get; set; }

        public string AssemblyMethod { get; set; }

        /// <summary>
        /// Null when the server lists no permitted values.
        /// </summary>
        public EntityList<Parameter> PermittedValues { get; set; }
    }
}
