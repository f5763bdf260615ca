namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase;
	
    /// <summary>
    /// Concrete file settings entity. The cast below holds because the base Clone always builds
    /// this type.
    /// </summary>
	public partial class FileBaseConfigurationsModel : Generated.FileBaseConfigurationsModelGenerated
    {
        /// <summary>
        /// Clones the specified mark as new.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
        public override FileBaseConfigurationsModel Clone(bool markAsNew)
        {
            // The base method already returns this type, so the cast cannot fail.
            var instance =  (FileBaseConfigurationsModel)base.Clone(markAsNew);
            return instance;
        }
    }
}
