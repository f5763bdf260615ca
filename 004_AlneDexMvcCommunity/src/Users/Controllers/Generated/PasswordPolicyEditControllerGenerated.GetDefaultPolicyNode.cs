/*
 * Reads nodes from the model's current password policy and builds view options for portals, where
 * an option counts as selected when that policy's list of portal ids contains the portal's id.
 * Each helper reads `this.Model.CurrentPasswordPolicy.Value` afresh, so it reflects the model at
 * call time. A separate static helper turns a folder label into a string value wrapper.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using AlneDex.Mvc.Community.Users.Models;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Filters;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Talk;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Fields;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Structural;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Normal;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel.Additional;
    using Fenlalio.Receiver.Services.Controllers.Contracts;
    public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<PasswordPolicyEditModel> {
        private INode GetDefaultPolicyNode() {
            return this.Model.CurrentPasswordPolicy.Value.DefaultPolicy;
        }
        private INode GetPortalsIdsNode() {
            return this.Model.CurrentPasswordPolicy.Value.PortalsIds;
        }
        /// <summary>
        /// Text and Value come from the portal item. Selected is false when PortalsIds has no
        /// value. Otherwise it is true if any entry's inner value equals the portal's id value:
        /// with ids 3 and 7, portal 7 is selected and portal 5 is not.
        /// </summary>
        private MVCViewOption CreatePortalOption(AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode item) {
            return new MVCViewOption(null) {
                Text = item.Value.Name,
                Value = item.Value.Id,
                Selected = (this.Model.CurrentPasswordPolicy.Value.PortalsIds.HasValue && this.Model.CurrentPasswordPolicy.Value.PortalsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)))
            };
        }
        /// <summary>
        /// The result wraps folderLabel as given, so the label shown depends only on that argument.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }
    }
}
