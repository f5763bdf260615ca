using System;
using System.Web;
using System.Web.Routing;
using System.Web.Security;
using System.Security.Claims;
using System.Security.Principal;
using System.ServiceModel;
using System.Web.Mvc;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Transactions;
using System.ServiceModel.Description;
using System.Linq.Expressions;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.ServiceModel.Security;
using System.Xml.Serialization;
using System.IdentityModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;

namespace AlneDex.Mvc.Community.Users.Models {
    /// <summary>
    /// This class describes a display-model for the <see cref="GlobalUser">MembershipAdministrativeUserDisplayModel</see> class.<br/>
    /// This is not a view-model and cannot be used for forms. It is offered as a
    /// mechanism to display data as tables, grids, list or with informational
    /// character in non-edit mode.
    /// <p>
    /// You may use this file to extend the functionality of this model object.
    /// </p>
    /// </summary>
    [Serializable()]
    public class MembershipAdministrativeUserDisplayModel : MembershipAdministrativeUserDisplayModelGenerated {
        
        /// <summary>
        /// Creates a new instance of the <see cref="MembershipAdministrativeUserDisplayModel">MembershipAdministrativeUserDisplayModel</see> class.
        /// 
        /// </summary>
        /// <param name="initAction">
        /// A <see cref="MembershipAdministrativeUserDisplayInitActionEnum">MembershipAdministrativeUserDisplayInitActionEnum</see> value that must be passed to the constructor.
        /// </param>
        /// <param name="initPerspective">
        /// A <see cref="MembershipAdministrativeUserDisplayPerspectiveEnum">MembershipAdministrativeUserDisplayPerspectiveEnum</see> value that must be passed to the constructor.
        /// </param>
        public MembershipAdministrativeUserDisplayModel(Nullable<MembershipAdministrativeUserDisplayInitActionEnum> initAction, 
                Nullable<MembershipAdministrativeUserDisplayPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective) {
        }
    }

    /// <summary>
    /// Represents a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNode">ValueNode</see>
    /// for wrapping the <see cref="MembershipAdministrativeUserDisplayModel">MembershipAdministrativeUserDisplayModel</see> class. Instances of this class can be transferred
    /// as one value via the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode">tree-architecture</see>.
    /// <p>
    /// You may use this file to extend the functionality of this value node.
    /// </p>
    /// </summary>
    [Serializable()]
    public class MembershipAdministrativeUserDisplayModelValueNode : MembershipAdministrativeUserDisplayModelValueNodeGenerated {

        /// <summary>
        /// Creates a value node with no model wrapped, using the generated base.
        /// </summary>
        public MembershipAdministrativeUserDisplayModelValueNode() : 
                base() {
        }

        /// <summary>
        /// Wraps an existing display model so the whole model can be passed as a single value in
        /// the tree.
        /// </summary>
        public MembershipAdministrativeUserDisplayModelValueNode(MembershipAdministrativeUserDisplayModel value) : 
                base(value) {
        }
    }

    /// <summary>
    /// A collection of type <see cref="MembershipAdministrativeUserDisplayModel">MembershipAdministrativeUserDisplayModel</see>.
    /// <p>
    /// You may extend this class to put additional behaviour into this class.
    /// </p>
    /// </summary>
    [Serializable()]
    public class MembershipAdministrativeUserDisplayModelCollection : MembershipAdministrativeUserDisplayModelCollectionGenerated {
    }

    /// <summary>
    /// Represents a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollection">ValueNodeCollection</see>
    /// for wrapping the <see cref="MembershipAdministrativeUserDisplayModel">MembershipAdministrativeUserDisplayModel</see> class. Instances of this class can be transferred
    /// as one value via the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode">tree-architecture</see>.
    /// <p>
    /// You may extend this class to put additional behaviour into this class.
    /// </p>
    /// </summary>
    [Serializable()]
    public class MembershipAdministrativeUserDisplayModelValueNodeCollectionValueNode : MembershipAdministrativeUserDisplayModelValueNodeCollectionValueNodeGenerated {
    }

    /// <summary>
    /// A <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator">validator</see>
    /// for the <see cref="MembershipAdministrativeUserDisplayModel">MembershipAdministrativeUserDisplayModel</see> class.
    /// <p>
    /// This class cannot be extended because it is always overwritten by the generator.
    /// </p>
    /// </summary>
    [Serializable()]
    public class MembershipAdministrativeUserDisplayModelValidator : MembershipAdministrativeUserDisplayModelValidatorGenerated {
    }
}
