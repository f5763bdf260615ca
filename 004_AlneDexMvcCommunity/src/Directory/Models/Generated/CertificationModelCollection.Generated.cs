#region

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Directory.Generated;
using AlneDex.Mvc.Community.Directory.Models;

#endregion

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    /// <summary>
    /// Collection class for Certification.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "[Justify why this message can be ignored, why can't the code be changed.]")]
    [Serializable]
    public abstract class CertificationModelCollectionGenerated : NodeBase<CertificationModel>
    {
    }
}
