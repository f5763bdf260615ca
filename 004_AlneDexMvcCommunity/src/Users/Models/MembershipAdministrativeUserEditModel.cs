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
    /// This class describes a view-model for the <see cref="GlobalUser">MembershipAdministrativeUserEditModel</see> class.<br/>
    /// This is not a display-model and should only be used as view-model for
    /// forms.
    /// <p>
    /// You may use this file to extend the functionality of this model object.
    /// </p>
    /// </summary>
    [Serializable()]
    public class MembershipAdministrativeUserEditModel : MembershipAdministrativeUserEditModelGenerated {
        
        /// <summary>
        /// Creates a new instance of the <see cref="MembershipAdministrativeUserEditModel">MembershipAdministrativeUserEditModel</see> class.
        /// 
        /// </summary>
        /// <param name="initAction">
        /// A <see cref="MembershipAdministrativeUserEditInitActionEnum">MembershipAdministrativeUserEditInitActionEnum</see> value that must be passed to the constructor.
        /// </param>
        /// <param name="initPerspective">
        /// A <see cref="MembershipAdministrativeUserEditPerspectiveEnum">MembershipAdministrativeUserEditPerspectiveEnum</see> value that must be passed to the constructor.
        /// </param>
        public MembershipAdministrativeUserEditModel(Nullable<MembershipAdministrativeUserEditInitActionEnum> initAction, 
                Nullable<MembershipAdministrativeUserEditPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective) {
        }
    }

    /// <summary>
    /// Represents a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNode">ValueNode</see>
    /// for wrapping the <see cref="MembershipAdministrativeUserEditModel">MembershipAdministrativeUserEditModel</see> class. Instances of this class can be transferred
    /// as one value via the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode">tree-architecture</see>.
    /// <p>
    /// You may use this file to extend the functionality of this value node.
    /// </p>
    /// </summary>
    [Serializable()]
    public class MembershipAdministrativeUserEditModelValueNode : MembershipAdministrativeUserEditModelValueNodeGenerated {

        /// <summary>
        /// Creates an empty value node through the generated base.
        /// </summary>
        public MembershipAdministrativeUserEditModelValueNode() : 
                base() {
        }

        /// <summary>
        /// Wraps an edit model so it can travel through the tree as a single value.
        /// </summary>
        public MembershipAdministrativeUserEditModelValueNode(MembershipAdministrativeUserEditModel value) : 
                base(value) {
        }
    }

    /// <summary>
    /// A collection of type <see cref="MembershipAdministrativeUserEditModel">MembershipAdministrativeUserEditModel</see>.
    /// <p>
    /// You may extend this class to put additional behaviour into this class.
    /// </p>
    /// </summary>
    [Serializable()]
    public class MembershipAdministrativeUserEditModelCollection : MembershipAdministrativeUserEditModelCollectionGenerated {
    }

    /// <summary>
    /// Represents a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollection">ValueNodeCollection</see>
    /// for wrapping the <see cref="MembershipAdministrativeUserEditModel">MembershipAdministrativeUserEditModel</see> class. Instances of this class can be transferred
    /// as one value via the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode">tree-architecture</see>.
    /// <p>
    /// You may extend this class to put additional behaviour into this class.
    /// </p>
    /// </summary>
    [Serializable()]
    public class MembershipAdministrativeUserEditModelValueNodeCollectionValueNode : MembershipAdministrativeUserEditModelValueNodeCollectionValueNodeGenerated {
    }

    /// <summary>
    /// A <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator">validator</see>
    /// for the <see cref="MembershipAdministrativeUserEditModel">MembershipAdministrativeUserEditModel</see> class.
    /// <p>
    /// This class cannot be extended because it is always overwritten by the generator.
    /// </p>
    /// </summary>
    [Serializable()]
    public class MembershipAdministrativeUserEditModelValidator : MembershipAdministrativeUserEditModelValidatorGenerated {
    }
}
