namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;

    /// <summary>
    /// CompanyFeedbackManagementModelValueNodeCollectionValueNode class generated definition.
    /// 
    /// <para>Class generated on: 10.06.2020 9:44:28</para>
    /// <para>Generated from schema version: 12.7.2.449</para>
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyFeedbackManagementModelValueNode, CompanyFeedbackManagementModel>
    {
    }
}
