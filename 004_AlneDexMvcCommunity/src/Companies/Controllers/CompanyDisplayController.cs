/*
 * Shows one company and its primary contact as a read-only page and lets the user delete that
 * company. FillInitModelRequestMessage puts the company id into the init request, and FillModel
 * adjusts the model built from the response. InitializeElements locks every text field and picks
 * the status label from the company's active flag. DeleteInternal sends the company's id to the
 * companies service for deletion and then redirects to the company list.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.Translator.Mvc;
namespace AlneDex.Mvc.Community.Companies.Controllers {
public class CompanyDisplayController:CompanyDisplayControllerGenerated {
protected override void FillInitModelRequestMessage(
InitCompanyDisplayModelRequestMessage req) {
base.FillInitModelRequestMessage(req);
// The id is set after the base call, so this is the value the request carries.
req.CompanyId=IndexCompanyId.Value;
}
protected override void FillModel(InitCompanyDisplayModelResponseMessage resp) {
base.FillModel(resp);
// Null sub-models are replaced with empty ones (primary contact, its ID card and contact, and the
// company contact) so later code can read their fields without null checks. CompanyToDisplay
// itself must already be set.
if(Model.PrimaryContactToDisplay.Value==null) {
Model.PrimaryContactToDisplay.Value=new UserModel();
}
if(Model.PrimaryContactToDisplay.Value.IDCard.Value==null) {
Model.PrimaryContactToDisplay.Value.IDCard.Value=new IDCardModel();
}
if(Model.PrimaryContactToDisplay.Value.Contact.Value==null) {
Model.PrimaryContactToDisplay.Value.Contact.Value=new ContactModel();
}
if(Model.CompanyToDisplay.Value.Contact.Value==null) {
Model.CompanyToDisplay.Value.Contact.Value=new ContactModel();
}
// The category lookup runs only when the response gave no description and the company has a main
// category code. The result joins code and description with " - ", for example "A1 - Retail".
if(!Model.BusinessCategoryDescription.HasValue&&Model.CompanyToDisplay.Value.MainCategoryCode.HasValue) {
var cc=AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.GetCurrentCatalogVersion(Model.CompanyToDisplay.Value.MainCategoryCode.Value
,"CALVALIO");
Model.BusinessCategoryDescription.Value=cc.Code.Value + " - " + cc.Description.Value;
}
}
protected override ActionResult DeleteInternal() {
// The using block disposes the service client once the call returns.
using(var csc=new CompaniesServiceClient()) {
CUDCompanyRequestMessage req=new CUDCompanyRequestMessage(UserContext.CurrentUserContext);
req.EntitiesToDelete=new CustomListDataContract<long>();
req.EntitiesToDelete.Items=new CustomList<long>();
// A single id is queued for deletion, and unwrapping it twice requires the company to have an id.
req.EntitiesToDelete.Add(Model.CompanyToDisplay.Value.Id.Value.Value);
csc.CUDCompany(req);
}
return RedirectToAction("Companies","CompanyManagement","Index",null);
}
public override void InitializeElements() {
base.InitializeElements();
// Every text field is disabled because this page only displays data.
this._txtVAT.IsEnabled=false;
this._txtName.IsEnabled=false;
this._txtCompanyContactAddressStreetAddress.IsEnabled=false;
this._txtCompanyContactAddressZipCode.IsEnabled=false;
this._txtCompanyContactAddressState.IsEnabled=false;
this._txtCompanyContactAddressCountry.IsEnabled=false;
this._txtCompanyContactPhonePhone.IsEnabled=false;
this._txtCompanyContactPhoneFax.IsEnabled=false;
this._txtCompanyContactEmail.IsEnabled=false;
this._txtWebAddress.IsEnabled=false;
this._txtBusinessCategory.IsEnabled=false;
this._txtJobTitle.IsEnabled=false;
this._txtUserTitle.IsEnabled=false;
this._txtDisplayName.IsEnabled=false;
this._txtUserIDCardDocument.IsEnabled=false;
this._txtUserIDCardNumber.IsEnabled=false;
this._txtUserIDCardDate.IsEnabled=false;
this._txtUserIDCardExpireDate.IsEnabled=false;
this._txtUserIDCardIn.IsEnabled=false;
this._txtUserEmail.IsEnabled=false;
this._txtUserPhoneNumber.IsEnabled=false;
this._txtUserMobilePhoneNumber.IsEnabled=false;
this._txtUserFaxNumber.IsEnabled=false;
// When IsActive has no value, neither span's visibility is changed here. True shows the activated
// span and false shows the disabled one.
if(Model.CompanyToDisplay.Value.IsActive.HasValue) {
if(Model.CompanyToDisplay.Value.IsActive.Value.Value) {
_spnActivated.IsVisible=BooleanValueWrapper.TRUE;
_spnDisabled.IsVisible=new BooleanValueWrapper(false);
}else {
_spnActivated.IsVisible=new BooleanValueWrapper(false);
_spnDisabled.IsVisible=BooleanValueWrapper.TRUE;
}
}
}
protected override ActionResult IndexInternal() {
// Adds nothing to the base behaviour.
return base.IndexInternal();
}
}
}
