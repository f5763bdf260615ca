/*
 * Concrete, instantiable subclasses for the company registry configuration management model and
 * its value-node, collection and collection-value-node types. Each one only forwards its
 * constructor arguments to an abstract generated base. The model's base builds the node tree, and
 * the other three wrap or group model instances. Because all the generated bases are abstract,
 * these are the types callers actually construct, and any hand-written members for them belong
 * here.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyRegistryConfigManagementModel : CompanyRegistryConfigManagementModelGenerated
    {
        /// <summary>
        /// Both arguments may be null. The base stores them as given, and its InitAction and
        /// CurrentPerspective getters later turn null into Index and Default respectively.
        /// </summary>
        public CompanyRegistryConfigManagementModel(CompanyRegistryConfigManagementInitActionEnum? initAction, CompanyRegistryConfigManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class CompanyRegistryConfigManagementModelValueNode : CompanyRegistryConfigManagementModelValueNodeGenerated
    {
        public CompanyRegistryConfigManagementModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Passes the model instance unchanged to the generated base. The parameterless overload
        /// gives the base no instance.
        /// </summary>
        public CompanyRegistryConfigManagementModelValueNode(CompanyRegistryConfigManagementModel value)
            : base(value)
        {
        }

    }

    [Serializable]
    public class CompanyRegistryConfigManagementModelCollection : CompanyRegistryConfigManagementModelCollectionGenerated
    {
        public CompanyRegistryConfigManagementModelCollection()
            : base()
        {
        }
    }

    [Serializable]
    public class CompanyRegistryConfigManagementModelValueNodeCollectionValueNode : CompanyRegistryConfigManagementModelValueNodeCollectionValueNodeGenerated
    {
        public CompanyRegistryConfigManagementModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
