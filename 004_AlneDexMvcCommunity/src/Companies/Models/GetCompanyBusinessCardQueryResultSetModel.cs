/*
 * Concrete business card result classes: the model, its value node, a node collection, a value
 * node collection and the validator. Each derives from a generated abstract base and only forwards
 * its constructors to it. The model's generated constructor builds its 31 child nodes and installs
 * the validator defined at the end of this file.
 */
#region Using Directives

using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models {
    /// <summary>
    /// Creating this model runs the generated constructor, so all 31 child nodes exist and are
    /// attached as children once construction returns.
    /// </summary>
    [Serializable]
    public class GetCompanyBusinessCardQueryResultSetModel : AlneDex.Mvc.Community.Companies.Models.Generated.GetCompanyBusinessCardQueryResultSetModelGenerated {
        public GetCompanyBusinessCardQueryResultSetModel() : base() {

            }
    
    }

    /// <summary>
    /// Value node typed to the business card model, with both of its constructors forwarding to the
    /// generated base.
    /// </summary>
    [Serializable]
    public class GetCompanyBusinessCardQueryResultSetModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetCompanyBusinessCardQueryResultSetModelValueNodeGenerated {
        public GetCompanyBusinessCardQueryResultSetModelValueNode() : base() {

            }
    
        /// <summary>
        /// Forwards the given model unchanged to the generated base as this node's value.
        /// </summary>
        public GetCompanyBusinessCardQueryResultSetModelValueNode(AlneDex.Mvc.Community.Companies.Models.GetCompanyBusinessCardQueryResultSetModel value)
            : base(value) {

            }
    }

    [Serializable]
    public class GetCompanyBusinessCardQueryResultSetModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.GetCompanyBusinessCardQueryResultSetModelCollectionGenerated {
        public GetCompanyBusinessCardQueryResultSetModelCollection() : base() {

            }
    
    }

    [Serializable]
    public class GetCompanyBusinessCardQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetCompanyBusinessCardQueryResultSetModelValueNodeCollectionValueNodeGenerated {
        public GetCompanyBusinessCardQueryResultSetModelValueNodeCollectionValueNode() : base() {

            }
    
    }

    /// <summary>
    /// Installed by the generated model constructor. It inherits an OnValidate that returns true
    /// for any business card model.
    /// </summary>
    [Serializable]
    public class GetCompanyBusinessCardQueryResultSetModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.GetCompanyBusinessCardQueryResultSetModelValidatorGenerated {
        public GetCompanyBusinessCardQueryResultSetModelValidator() : base() {

            }
    
    }
}
