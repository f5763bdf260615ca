/*
 * Copies a service initialization response into the controller's model and builds the request that
 * asks for that response. FillModel goes through the response field by field and writes each one
 * into the matching model node's Value, then sets OriginalValue to the same value. Fields with
 * nothing in them are skipped, so the model keeps what it held before. When all fields are copied,
 * FillModel calls OnAfterFillModel. FillInitModelRequestMessage puts the current init action's
 * name on the request. The private helpers expose the recipient-type node and a perspective flag.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class ChooseOwnersControllerGenerated : CommunityControllerBase<ChooseOwnersModel>
    {
protected virtual void FillModel(InitChooseOwnersModelResponseMessage resp)
{
    // A null response field leaves the model node's current Value and OriginalValue unchanged.
    // Because of this, FillModel never clears a field back to null.
    if (resp.PMKey != null)
    {
        Model.PMKey.Value = resp.PMKey;
        // Setting OriginalValue to the value just loaded gives a baseline equal to the loaded
        // state, so the node can later be compared against it.
        Model.PMKey.OriginalValue = Model.PMKey.Value;
    }
    if (resp.SelectedRecipientType != null)
    {
        Model.SelectedRecipientType.Value = resp.SelectedRecipientType;
        Model.SelectedRecipientType.OriginalValue = Model.SelectedRecipientType.Value;
    }
    if (resp.FilterText != null)
    {
        Model.FilterText.Value = resp.FilterText;
        Model.FilterText.OriginalValue = Model.FilterText.Value;
    }
    // A null or empty list is skipped, so an empty response does not clear a previously filled
    // selection.
    if (resp.SelectedBUCode != null && resp.SelectedBUCode.Count > 0)
    {
        Model.SelectedBUCode.Value = new NodeBase<StringValueNode>();
        // OriginalValue receives the new empty node before the loop adds the codes, so it holds
        // that same node object rather than a separate snapshot of its children.
        Model.SelectedBUCode.OriginalValue = Model.SelectedBUCode.Value;
        foreach (string buCode in resp.SelectedBUCode.Items)
            Model.SelectedBUCode.Value.AddChildNode(new StringValueNode(buCode));
    }
    if (resp.FoundBUsPageNumber != null)
    {
        Model.FoundBUsPageNumber.Value = resp.FoundBUsPageNumber;
        Model.FoundBUsPageNumber.OriginalValue = Model.FoundBUsPageNumber.Value;
    }
    if (resp.FoundBUsStartIdx != null)
    {
        Model.FoundBUsStartIdx.Value = resp.FoundBUsStartIdx;
        Model.FoundBUsStartIdx.OriginalValue = Model.FoundBUsStartIdx.Value;
    }
    if (resp.FoundBUsEndIdx != null)
    {
        Model.FoundBUsEndIdx.Value = resp.FoundBUsEndIdx;
        Model.FoundBUsEndIdx.OriginalValue = Model.FoundBUsEndIdx.Value;
    }
    // Only a non-empty user list reaches the adapter; otherwise FoundUsers keeps its current
    // value.
    if (resp.FoundUsers != null && resp.FoundUsers.Count > 0)
    {
        // The current model value is passed to the adapter together with the response list, and
        // whatever the adapter returns replaces the model value.
        Model.FoundUsers.Value = UsersModelsAdapter.Transform(Model.FoundUsers.Value, resp.FoundUsers);
        Model.FoundUsers.OriginalValue = Model.FoundUsers.Value;
    }
    if (resp.SelectedUserCode != null && resp.SelectedUserCode.Count > 0)
    {
        Model.SelectedUserCode.Value = new NodeBase<StringValueNode>();
        Model.SelectedUserCode.OriginalValue = Model.SelectedUserCode.Value;
        foreach (string userCode in resp.SelectedUserCode.Items)
            Model.SelectedUserCode.Value.AddChildNode(new StringValueNode(userCode));
    }
    if (resp.FoundUsersPageNumber != null)
    {
        Model.FoundUsersPageNumber.Value = resp.FoundUsersPageNumber;
        Model.FoundUsersPageNumber.OriginalValue = Model.FoundUsersPageNumber.Value;
    }
    if (resp.FoundUsersStartIdx != null)
    {
        Model.FoundUsersStartIdx.Value = resp.FoundUsersStartIdx;
        Model.FoundUsersStartIdx.OriginalValue = Model.FoundUsersStartIdx.Value;
    }
    if (resp.FoundUsersEndIdx != null)
    {
        Model.FoundUsersEndIdx.Value = resp.FoundUsersEndIdx;
        Model.FoundUsersEndIdx.OriginalValue = Model.FoundUsersEndIdx.Value;
    }
    if (resp.CompanyCode != null)
    {
        Model.CompanyCode.Value = resp.CompanyCode;
        Model.CompanyCode.OriginalValue = Model.CompanyCode.Value;
    }
    if (resp.AdhocName != null)
    {
        Model.AdhocName.Value = resp.AdhocName;
        Model.AdhocName.OriginalValue = Model.AdhocName.Value;
    }
    if (resp.AdhocMail != null)
    {
        Model.AdhocMail.Value = resp.AdhocMail;
        Model.AdhocMail.OriginalValue = Model.AdhocMail.Value;
    }
    if (resp.AdhocPhone != null)
    {
        Model.AdhocPhone.Value = resp.AdhocPhone;
        Model.AdhocPhone.OriginalValue = Model.AdhocPhone.Value;
    }
    if (resp.AdministrativeModeSelectedCompanyCode !=  null)
    {
        Model.AdministrativeModeSelectedCompanyCode.Value = resp.AdministrativeModeSelectedCompanyCode;
        Model.AdministrativeModeSelectedCompanyCode.OriginalValue = Model.AdministrativeModeSelectedCompanyCode.Value;
    }
    if (resp.AdministrativeModeSelectedUserCode != null)
    {
        Model.AdministrativeModeSelectedUserCode.Value = resp.AdministrativeModeSelectedUserCode;
        Model.AdministrativeModeSelectedUserCode.OriginalValue = Model.AdministrativeModeSelectedUserCode.Value;
    }
    if (resp.CurrentCompanyCode != null)
    {
        Model.CurrentCompanyCode.Value = resp.CurrentCompanyCode;
        Model.CurrentCompanyCode.OriginalValue = Model.CurrentCompanyCode.Value;
    }
    if (resp.CurrentUserCode != null)
    {
        Model.CurrentUserCode.Value = resp.CurrentUserCode;
        Model.CurrentUserCode.OriginalValue = Model.CurrentUserCode.Value;
    }
    // This runs only after every field has been copied, so an override sees the fully filled
    // model.
    this.OnAfterFillModel();
}

/// <summary>
/// The three checks are independent. If InitAction matches none of them, ControllerInitActionName
/// keeps whatever value the request already had.
/// </summary>
protected virtual void FillInitModelRequestMessage(InitChooseOwnersModelRequestMessage req)
{
    if (Model.InitAction == ChooseOwnersInitActionEnum.AddSmsRecipient)
        req.ControllerInitActionName = ChooseOwnersInitActionEnum.AddSmsRecipient.ToString();
    if (Model.InitAction == ChooseOwnersInitActionEnum.AddMailRecipient)
        req.ControllerInitActionName = ChooseOwnersInitActionEnum.AddMailRecipient.ToString();
    if (Model.InitAction == ChooseOwnersInitActionEnum.AddInternalRecipient)
        req.ControllerInitActionName = ChooseOwnersInitActionEnum.AddInternalRecipient.ToString();
}
/// <summary>
/// This accessor and the four that follow all return the same SelectedRecipientType node.
/// </summary>
private INode GetSelectedRecipientTypeNode1()
{
    return this.Model.SelectedRecipientType;
}

private INode GetSelectedRecipientTypeNode2()
{
    return this.Model.SelectedRecipientType;
}

private INode GetSelectedRecipientTypeNode3()
{
    return this.Model.SelectedRecipientType;
}

private INode GetSelectedRecipientTypeNode4()
{
    return this.Model.SelectedRecipientType;
}

private INode GetSelectedRecipientTypeNode5()
{
    return this.Model.SelectedRecipientType;
}

private Nullable<bool> IsNotInternalPerspective()
{
    // object.Equals compares the perspective with Internal, and the result is negated. The flag is
    // false only when the perspective is Internal. Although the return type is Nullable<bool>, the
    // value always has a value.
    return new Nullable<bool>(!object.Equals(this.Model.CurrentPerspective, ChooseOwnersPerspectiveEnum.Internal));
}
    }
}
