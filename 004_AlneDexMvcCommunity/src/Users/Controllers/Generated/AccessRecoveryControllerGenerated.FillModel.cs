/*
 * Copies the data of an InitAccessRecoveryModelResponseMessage into the controller's
 * access-recovery tree model, field by field. Each model property is cast to its ValueNodeBase
 * node type, and only response fields that carry data are written; the rest keep whatever the node
 * already held. For each written node the same value goes into both Value and OriginalValue, so
 * right after filling the two agree. The User and RecoveryActiveTypes fields pass through
 * UsersModelsAdapter.Transform together with the node's current value, while the string and
 * nullable-flag fields are assigned directly. Filling ends with a call to the base
 * OnAfterFillModel hook.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Base auto-generated controller class for the AccessRecoveryController
    /// </summary>
    public abstract partial class AccessRecoveryControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.AccessRecoveryModel>
    {

        /// <summary>
        /// Fills the model bundled with request messages
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Users.InitAccessRecoveryModelResponseMessage resp)
        {
            // A null User leaves the node untouched; otherwise Transform gets the node's existing
            // value and the response user, and its result becomes both Value and OriginalValue.
            // The cast throws InvalidCastException if Model.User is not a ValueNodeBase of
            // GetUserByUserNameQueryResultSetModel.
            if(resp.User != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.GetUserByUserNameQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.User).Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.GetUserByUserNameQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.User).Value, resp.User);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.GetUserByUserNameQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.User).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Users.Models.GetUserByUserNameQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.User).Value;
            }

            // The username is stored as is, with no adapter; an empty string is not null, so it
            // still overwrites the node, while a null username keeps the earlier value.
            if(resp.Username != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.Username).Value = resp.Username;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.Username).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.Username).Value;
            }

            // This and the flag blocks below test the nullable bool for a value, so an explicit
            // false is written like true. For example, ShowCodeFieldsAndRecoverButton = false sets
            // Value and OriginalValue to false, while null leaves both as they were.
            if(resp.ShowCodeFieldsAndRecoverButton != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowCodeFieldsAndRecoverButton).Value = resp.ShowCodeFieldsAndRecoverButton;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowCodeFieldsAndRecoverButton).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowCodeFieldsAndRecoverButton).Value;
            }

            // Same pattern for the certificate recovery option flag;
            // GetShowCertificatePasswordRecoveryOption later reads the Value written here.
            if(resp.ShowCertificatePasswordRecoveryOption != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowCertificatePasswordRecoveryOption).Value = resp.ShowCertificatePasswordRecoveryOption;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowCertificatePasswordRecoveryOption).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowCertificatePasswordRecoveryOption).Value;
            }

            // Copies ShowCertificateDIV only when the response sets it, then mirrors it into
            // OriginalValue.
            if(resp.ShowCertificateDIV != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowCertificateDIV).Value = resp.ShowCertificateDIV;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowCertificateDIV).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowCertificateDIV).Value;
            }

            // Copies ShowSecurityQuestionDIV only when the response sets it, then mirrors it into
            // OriginalValue.
            if(resp.ShowSecurityQuestionDIV != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSecurityQuestionDIV).Value = resp.ShowSecurityQuestionDIV;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSecurityQuestionDIV).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSecurityQuestionDIV).Value;
            }

            // Copies ShowMainContent only when the response sets it, then mirrors it into
            // OriginalValue.
            if(resp.ShowMainContent != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowMainContent).Value = resp.ShowMainContent;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowMainContent).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowMainContent).Value;
            }

            // Copies ShowBackToLogin only when the response sets it, then mirrors it into
            // OriginalValue.
            if(resp.ShowBackToLogin != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowBackToLogin).Value = resp.ShowBackToLogin;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowBackToLogin).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowBackToLogin).Value;
            }

            // Copies ShowSecurityQuestionRecoveryOption only when the response sets it, then
            // mirrors it into OriginalValue.
            if(resp.ShowSecurityQuestionRecoveryOption != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSecurityQuestionRecoveryOption).Value = resp.ShowSecurityQuestionRecoveryOption;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSecurityQuestionRecoveryOption).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSecurityQuestionRecoveryOption).Value;
            }

            // Copies ShowSimpleRecoveryOption only when the response sets it, then mirrors it into
            // OriginalValue.
            if(resp.ShowSimpleRecoveryOption != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSimpleRecoveryOption).Value = resp.ShowSimpleRecoveryOption;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSimpleRecoveryOption).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSimpleRecoveryOption).Value;
            }

            // Copies IsUserBlocked only when the response sets it; a response with no value leaves
            // the node's earlier state, not false.
            if(resp.IsUserBlocked != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.IsUserBlocked).Value = resp.IsUserBlocked;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.IsUserBlocked).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.IsUserBlocked).Value;
            }

            // Unlike the other blocks, this one also skips an empty list. With Count 0 the node
            // keeps its previous contents instead of being cleared. With Count 3, Transform
            // receives the existing node collection and the three response items, and the
            // resulting NodeBase becomes both Value and OriginalValue.
            if(resp.RecoveryActiveTypes != null && resp.RecoveryActiveTypes.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.PasswordRecoveryActiveTypesQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.PasswordRecoveryActiveTypesQueryResultSetModelValueNode>>)base.Model.RecoveryActiveTypes).Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.PasswordRecoveryActiveTypesQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.PasswordRecoveryActiveTypesQueryResultSetModelValueNode>>)base.Model.RecoveryActiveTypes).Value, resp.RecoveryActiveTypes);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.PasswordRecoveryActiveTypesQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.PasswordRecoveryActiveTypesQueryResultSetModelValueNode>>)base.Model.RecoveryActiveTypes).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.PasswordRecoveryActiveTypesQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.PasswordRecoveryActiveTypesQueryResultSetModelValueNode>>)base.Model.RecoveryActiveTypes).Value;
            }

            // Copies ShowSimpleDIV only when the response sets it, then mirrors it into
            // OriginalValue.
            if(resp.ShowSimpleDIV != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSimpleDIV).Value = resp.ShowSimpleDIV;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSimpleDIV).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowSimpleDIV).Value;
            }
            // Runs after every field has been handled, so the hook sees the fully filled model. It
            // is reached even when the response had no data at all.
            base.OnAfterFillModel();
        }
        /// <summary>
        /// An overridable hook that receives the init request message; its body is empty, so the
        /// request goes out unchanged unless a subclass overrides it.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Users.InitAccessRecoveryModelRequestMessage req)
        {
        }
        /// <summary>
        /// Reads the flag node's Value and unwraps it with .Value, so the node must hold a value;
        /// if it holds null, Nullable.Value throws InvalidOperationException. The result is then
        /// rewrapped as a nullable bool that always has a value.
        /// </summary>
        private System.Nullable<bool> GetShowCertificatePasswordRecoveryOption() { return new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ShowCertificatePasswordRecoveryOption).Value.Value); }
        /// <summary>
        /// Returns the constant false and reads no model state.
        /// </summary>
        private static bool GetDefaultFlag() { return false; }
    }
}
