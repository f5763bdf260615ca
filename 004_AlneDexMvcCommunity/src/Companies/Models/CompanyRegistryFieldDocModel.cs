/*
 * Makes a non-empty custom document name take the place of the stored name in the company registry
 * field document model, and lets callers force that custom name to count as required.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Runtime;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyRegistryFieldDocModel : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyRegistryFieldDocModelGenerated
    {
        /// <summary>
        /// Replaces the custom name node's required attribute with a delegate that always yields
        /// true.
        /// </summary>
        public void SetNameIsRequired()
        {
            this.CustomDocName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }

        public override StringValueNode Name
        {
            get
            {
                // Falls back to base.Name when the custom node, its value or its text is null or
                // empty.
                if(this.CustomDocName != null && this.CustomDocName.Value != null && !string.IsNullOrEmpty(this.CustomDocName.Value))
                {
                    return (StringValueNode)this.CustomDocName.Value;
                }
                return base.Name;
            }

            protected set
            {
                base.Name = value;
            }
        }
    }
}
