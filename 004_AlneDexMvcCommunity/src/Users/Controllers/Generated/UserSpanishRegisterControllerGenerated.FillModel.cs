/*
 * Maps the service's init response for the Spanish user registration page onto the controller's
 * Model, one field at a time. Each value is written into a node's Value and then copied into that
 * node's OriginalValue. Scalars are assigned straight from the response. Most composite objects
 * and lists are handed, together with the node's current value, to adapter Transform methods from
 * the Users, Certificatekb, Companies, Administration, Common and reference-data Core model
 * libraries. resp must be non-null. Every model node that is touched must already exist, since
 * nodes are dereferenced without a null check. The method ends by calling OnAfterFillModel.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Constraints;
using Fenlalio.CommonLibrary.MvcLib.Operations;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Base generated controller for UserSpanishRegister view
    /// </summary>
    public abstract partial class UserSpanishRegisterControllerGenerated :CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel>
    {
        /// <summary>
        /// Fills model after services InitUserSpanishRegisterModel response message
        /// </summary>
        /// <param name="resp">Services response message</param>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Users.InitUserSpanishRegisterModelResponseMessage resp)
        {
            // Each block below copies one field from the response into the model and then sets
            // OriginalValue to the same value. This makes the loaded state the baseline, so a
            // field counts as changed only after the user edits it. When a reference field in the
            // response is null, its block is skipped and the model keeps whatever Value and
            // OriginalValue it already had. A null never clears a field. CompanyName,
            // AssociateDigitalCertificate, CardInserted, FullName, NewUserId and
            // TitleImageUploader are the exception: they are assigned with no check, so a null or
            // default in the response overwrites the model. The response is cast to its generated
            // base type to read these members.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).AppletInitData != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AppletInitData.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).AppletInitData;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AppletInitData.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AppletInitData.Value;
            }
            // Composite objects go through the Users adapter, which receives the model's current
            // value together with the response object. The adapter's result, not the raw contract
            // object, becomes both Value and OriginalValue.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserToRegister != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserToRegister.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserToRegister.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserToRegister);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserToRegister.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserToRegister.Value;
            }
            // UserAccess takes the same route as UserToRegister: the Users adapter gets the
            // model's current UserAccess value as its first argument, so data from an earlier fill
            // is passed in rather than dropped before the call. The UserAccess node itself is
            // dereferenced without a check. A model built without that node would therefore throw
            // here, but only when the response carries a non-null UserAccess. When the response
            // value is null, the node is never touched at all.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserAccess != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserAccess.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserAccess.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserAccess);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserAccess.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserAccess.Value;
            }
            // The certificate is mapped by the Certificatekb adapter instead of the Users one,
            // because its model type comes from that library.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).BusinessCertificate != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).BusinessCertificate.Value = Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.CertificatekbModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).BusinessCertificate.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).BusinessCertificate);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).BusinessCertificate.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).BusinessCertificate.Value;
            }
            // GeneralRegistrationConditions is stored exactly as the response holds it, with no
            // adapter in between. The model node's value type therefore has to accept the contract
            // member's type directly. If the type on either side changes and no implicit
            // conversion exists, this assignment fails to compile instead of failing at run time.
            // Adding an adapter later would also mean passing the node's current value, as the
            // composite fields above do.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).GeneralRegistrationConditions != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).GeneralRegistrationConditions.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).GeneralRegistrationConditions;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).GeneralRegistrationConditions.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).GeneralRegistrationConditions.Value;
            }
            // The != null guard also compiles for a Nullable<bool>, where it means the same as
            // HasValue, so this block reads the same whether the contract uses a reference type or
            // a nullable value here. Example: an earlier fill sets AcceptTermsOfUse to true, and
            // this response carries null. The model still reports true, and because OriginalValue
            // is left alone as well, its baseline also stays true.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).AcceptTermsOfUse != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AcceptTermsOfUse.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).AcceptTermsOfUse;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AcceptTermsOfUse.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AcceptTermsOfUse.Value;
            }
            // Each block reads one response member and writes one model node, and none of them
            // reads another node. Within this method, the direct assignments could therefore be
            // reordered without changing their result; only the final OnAfterFillModel call has a
            // fixed place. Adding a new field means adding one more block of the same shape.
            // Choose the null test, the HasValue test or the non-empty list test to match the
            // member's type.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).AddQualifiedCertificate != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AddQualifiedCertificate.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).AddQualifiedCertificate;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AddQualifiedCertificate.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AddQualifiedCertificate.Value;
            }
            // AddAuthenticationCertificateLater and AddQualifiedCertificate are filled under
            // separate guards, so the service can set one and leave the other null. Example: a
            // response with AddQualifiedCertificate set and AddAuthenticationCertificateLater null
            // updates only the first node. The second keeps both its current value and the
            // baseline it had before this call, whatever an earlier fill put there.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).AddAuthenticationCertificateLater != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AddAuthenticationCertificateLater.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).AddAuthenticationCertificateLater;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AddAuthenticationCertificateLater.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AddAuthenticationCertificateLater.Value;
            }
            // resp is cast to InitUserSpanishRegisterModelResponseMessageGenerated afresh in every
            // expression. A reference cast yields the same object each time, so the guard and the
            // assignment read the same QualifiedCertificateData. The repeated cast only serves to
            // expose the members declared on the generated base type; it creates nothing new.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).QualifiedCertificateData != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).QualifiedCertificateData.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).QualifiedCertificateData;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).QualifiedCertificateData.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).QualifiedCertificateData.Value;
            }
            // OriginalValue is taken from the node's Value after the assignment, not from the
            // response member. The baseline therefore matches what the node reports once its
            // setter has run. If that setter transforms the value in any way, the baseline still
            // matches the stored form. Comparing Value and OriginalValue for
            // CertificateQualification right after this call finds them equal.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CertificateQualification != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateQualification.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CertificateQualification;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateQualification.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateQualification.Value;
            }
            // RequestCertificateData and RequestCertificate are two separate response members with
            // separate guards. A response that carries the data but a null RequestCertificate
            // updates this node alone. The model can then hold fresh request data next to a
            // RequestCertificate left over from a previous fill. Code reading both should not
            // assume they arrived together.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).RequestCertificateData != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RequestCertificateData.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).RequestCertificateData;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RequestCertificateData.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RequestCertificateData.Value;
            }
            // RequestCertificate is copied as it is, with no adapter. BusinessCertificate above,
            // by contrast, is rebuilt through the Certificatekb adapter. Whatever object the
            // contract returns here is what the model node and its baseline receive.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).RequestCertificate != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RequestCertificate.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).RequestCertificate;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RequestCertificate.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RequestCertificate.Value;
            }
            // CertificateRequestDirectory follows the plain scalar pattern. Nothing here inspects
            // the content; the only test is that the member is non-null. Any non-null value the
            // service sends is accepted as it is and becomes the new baseline, replacing whatever
            // directory an earlier fill left in the node.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CertificateRequestDirectory != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateRequestDirectory.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CertificateRequestDirectory;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateRequestDirectory.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateRequestDirectory.Value;
            }
            // The password fields follow the same rule as other scalars. A null leaves the model's
            // current value and baseline unchanged.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).Password != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).Password.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).Password;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).Password.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).Password.Value;
            }
            // RepeatPassword is filled under its own guard, separate from Password. Example: a
            // response with Password set and RepeatPassword null gives a model whose Password and
            // baseline come from the service. RepeatPassword keeps whatever it held before. The
            // two nodes are therefore not guaranteed to match after this call, and nothing here
            // compares them.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).RepeatPassword != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RepeatPassword.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).RepeatPassword;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RepeatPassword.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RepeatPassword.Value;
            }
            // List fields are copied only when they are non-null and hold at least one item. An
            // empty list is treated like a missing one, so it cannot wipe a list the model already
            // holds. Transform receives the model's current value as well as the response list, so
            // its result may be built from both.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserTitles != null
             && ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserTitles.Count > 0)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserTitles.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserTitles.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserTitles);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserTitles.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserTitles.Value;
            }
            // The && short-circuits, so Count is read only after the null test has passed, and a
            // null list never throws here. Worked cases: a UserGender list with 0 items skips the
            // block and keeps the current node. A list with 2 items sends the current node value
            // and the list to the Users adapter, and the adapter's result becomes both Value and
            // OriginalValue.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserGender != null
             && ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserGender.Count > 0)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserGender.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserGender.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserGender);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserGender.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserGender.Value;
            }
            // UserName is guarded only against null; no length or content check happens here. Any
            // non-null name from the service replaces the model's current name and becomes its
            // baseline. The nearby list fields work differently: there, a collection that is
            // present but has no items is ignored.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserName != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserName.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserName;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserName.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserName.Value;
            }
            // Unlike UserTitles and UserGender, UserJobTitles is guarded by a null test alone and
            // assigned without an adapter. Whatever non-null object the response holds therefore
            // replaces the model value and baseline, whether or not it contains anything. The
            // empty-list protection used for the other lists does not apply to this field.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserJobTitles != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserJobTitles.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserJobTitles;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserJobTitles.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserJobTitles.Value;
            }
            // UserIDCardType follows the list rule through the Users adapter. Example: a null
            // UserIDCardType and one with Count 0 both skip the block, which leaves the card types
            // from any earlier fill in place. A list with at least one entry is combined with the
            // existing value or replaces it, as the adapter decides, since the adapter receives
            // the current node value as well.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserIDCardType != null
             && ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserIDCardType.Count > 0)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserIDCardType.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserIDCardType.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).UserIDCardType);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserIDCardType.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).UserIDCardType.Value;
            }
            // Code and CodeConfirmation, on the next block, are filled independently. A response
            // with a Code and a null CodeConfirmation leaves the confirmation at its previous
            // value. This method alone therefore does not keep the pair in step, and it never
            // compares them.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).Code != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).Code.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).Code;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).Code.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).Code.Value;
            }
            // When present, CodeConfirmation becomes its own baseline, just as Code does. After a
            // fill that sets both, each node's Value equals its OriginalValue. That equal state is
            // the starting point for any later comparison between current and loaded values.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CodeConfirmation != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CodeConfirmation.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CodeConfirmation;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CodeConfirmation.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CodeConfirmation.Value;
            }
            // CompanyIndex is a nullable value, so the guard uses HasValue instead of a null
            // check. The nullable itself is stored, and when it has no value the model's existing
            // index is kept.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompanyIndex.HasValue)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyIndex.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompanyIndex;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyIndex.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyIndex.Value;
            }
            // AnotherCompany sits between the CompanyIndex and CompaniesList blocks but has no
            // link to them in this code. Its guard reads only its own response member. It can
            // therefore be updated while the company index or list is kept from before, or the
            // reverse. A response that clears one of these company fields by sending null does not
            // reset the others.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).AnotherCompany != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AnotherCompany.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).AnotherCompany;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AnotherCompany.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AnotherCompany.Value;
            }
            // Companies come from the Companies adapter. The list is skipped when it is null or
            // empty, so an existing company list survives an empty response.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompaniesList != null
             && ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompaniesList.Count > 0)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompaniesList.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompaniesList.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompaniesList);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompaniesList.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompaniesList.Value;
            }
            // CompanyIds is rebuilt as a new node instead of going through an adapter. The whole
            // collection is replaced, not merged. As with the other lists, a null or empty
            // CompanyIds leaves the previous model value in place.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompanyIds != null
             && ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompanyIds.Count > 0)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyIds.Value = new NodeBase<Int64ValueNode>();
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyIds.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyIds.Value;
                // Each id is wrapped in its own Int64ValueNode, and response order is kept.
                // Duplicate ids are added as separate children; nothing here filters them.
                foreach (long item in ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompanyIds.Items)
                {
                    ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode((long)item));
                }
            }
            // CompanyId is the single-id counterpart of CompanyIds but is handled separately, with
            // a null test and then a direct assignment. Example: a response with CompanyIds
            // holding 5 and 7 and a null CompanyId rebuilds the id list but leaves the previous
            // CompanyId and its baseline in place. Unlike the HasValue test used for CompanyIndex,
            // the != null guard works for a reference type and a nullable value type alike.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompanyId != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyId.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompanyId;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyId.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyId.Value;
            }
            // SearchParams follows the same list rule and uses the Companies adapter. A null or
            // empty response list keeps the prior value.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).SearchParams != null
             && ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).SearchParams.Count > 0)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SearchParams.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SearchParams.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).SearchParams);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SearchParams.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SearchParams.Value;
            }
            // SearchParamsVAT sits next to SearchParams yet is treated differently. It is assigned
            // directly with only a null guard, whereas SearchParams goes through the Companies
            // adapter and is skipped when empty. A non-null SearchParamsVAT therefore replaces the
            // model value whether or not SearchParams was updated by the block above.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).SearchParamsVAT != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SearchParamsVAT.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).SearchParamsVAT;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SearchParamsVAT.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SearchParamsVAT.Value;
            }
            // The certificate request password and its confirmation are filled independently, so
            // one can be loaded while the other keeps its previous value.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CertificateRequestPassword != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateRequestPassword.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CertificateRequestPassword;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateRequestPassword.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateRequestPassword.Value;
            }
            // The confirmation is checked against null only. This method never compares it with
            // CertificateRequestPassword, so if the service sends two values that differ, both
            // pass into the model and their baselines unchanged.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CertificateRequestPasswordConfirmation != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateRequestPasswordConfirmation.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CertificateRequestPasswordConfirmation;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateRequestPasswordConfirmation.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CertificateRequestPasswordConfirmation.Value;
            }
            // CurrentLanguage is copied like any other scalar. If the response leaves it null, the
            // model keeps the language it already had. The value set by a previous fill, or by the
            // model's construction, then stays in effect for whatever reads this node later.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CurrentLanguage != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CurrentLanguage.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CurrentLanguage;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CurrentLanguage.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CurrentLanguage.Value;
            }
            // Relying parties are mapped with the Administration adapter, following the same
            // non-null, non-empty rule.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).RelyingPartyList != null
             && ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).RelyingPartyList.Count > 0)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RelyingPartyList.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RelyingPartyList.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).RelyingPartyList);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RelyingPartyList.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).RelyingPartyList.Value;
            }
            // ActiveTermsOfUseVersion is read separately from AcceptTermsOfUse, and the two are
            // not compared here. Depending on which members are null, a response can update the
            // active version while AcceptTermsOfUse stays at its previous value, or the other way
            // round.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).ActiveTermsOfUseVersion != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).ActiveTermsOfUseVersion.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).ActiveTermsOfUseVersion;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).ActiveTermsOfUseVersion.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).ActiveTermsOfUseVersion.Value;
            }
            // CanDoRegistration follows the null-guard pattern. Example: an earlier fill sets it
            // to false, and this response carries null. The model still holds false, and its
            // baseline is false too. This is the last guarded scalar before CompanyName, which the
            // next line assigns with no guard at all.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CanDoRegistration != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CanDoRegistration.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CanDoRegistration;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CanDoRegistration.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CanDoRegistration.Value;
            }
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyName.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompanyName;
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyName.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyName.Value;
            // CompanyCode is guarded by a null check, whereas CompanyName just above is assigned
            // unconditionally. A null code therefore keeps the old code while the name may already
            // have been replaced.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompanyCode != null)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyCode.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CompanyCode;
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyCode.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CompanyCode.Value;
            }
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AssociateDigitalCertificate.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).AssociateDigitalCertificate;
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AssociateDigitalCertificate.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).AssociateDigitalCertificate.Value;
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CardInserted.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).CardInserted;
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CardInserted.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).CardInserted.Value;
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).FullName.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).FullName;
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).FullName.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).FullName.Value;
            // Suggested usernames are replaced only when the service returns at least one.
            // Otherwise the previous suggestions stay.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).SuggestedUsernames != null
             && ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).SuggestedUsernames.Count > 0)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SuggestedUsernames.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SuggestedUsernames.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).SuggestedUsernames);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SuggestedUsernames.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SuggestedUsernames.Value;
            }
            // Security questions use the shared Common adapter. An empty response list leaves any
            // questions already in the model untouched.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).SecurityQuestionList != null
             && ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).SecurityQuestionList.Count > 0)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SecurityQuestionList.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SecurityQuestionList.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).SecurityQuestionList);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SecurityQuestionList.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).SecurityQuestionList.Value;
            }
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).NewUserId.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).NewUserId;
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).NewUserId.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).NewUserId.Value;
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).TitleImageUploader.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).TitleImageUploader;
            ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).TitleImageUploader.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).TitleImageUploader.Value;
            // Time zones and locations both use the reference-data Core adapter. Each is copied
            // only when the response list has at least one entry.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).TimeZoneList != null
             && ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).TimeZoneList.Count > 0)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).TimeZoneList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).TimeZoneList.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).TimeZoneList);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).TimeZoneList.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).TimeZoneList.Value;
            }
            // LocationsList is the final mapped field. Example: a response with a non-empty
            // TimeZoneList and an empty LocationsList replaces the time zones through the Core
            // adapter and keeps the existing locations. A null LocationsList behaves the same as
            // an empty one, because the short-circuiting && stops before Count is read.
            if (((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).LocationsList != null
             && ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).LocationsList.Count > 0)
            {
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).LocationsList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).LocationsList.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitUserSpanishRegisterModelResponseMessageGenerated)(resp)).LocationsList);
                ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).LocationsList.OriginalValue = ((AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel)(this.Model)).LocationsList.Value;
            }
            // This hook runs only after every field and its OriginalValue have been set, so
            // overrides see the fully loaded model. Moving the call earlier would let them observe
            // a half-filled model.
            this.OnAfterFillModel();
        }
}
}
