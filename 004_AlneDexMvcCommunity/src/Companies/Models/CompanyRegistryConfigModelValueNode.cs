using System;
using System.Web;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
    /// This class serves to serve entity as a value in a tree structure.
    /// </summary>
    [Serializable]
    public class CompanyRegistryConfigModelValueNode : CompanyRegistryConfigModelValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Parameterless constructor for creating the node before a value is assigned.
        /// </summary>
        public CompanyRegistryConfigModelValueNode() {}
        /// <summary>
        /// Wraps an existing model so it can sit as a value in the tree.
        /// </summary>
        public CompanyRegistryConfigModelValueNode(CompanyRegistryConfigModel value) : base(value) {}
        #endregion Constructors
    }
}
