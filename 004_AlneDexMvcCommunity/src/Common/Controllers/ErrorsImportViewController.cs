/*
 * Backs a modal view that lists the errors from an import. FillModel takes the error tree from the
 * parent model stored under Model.ParentModelKey, and each error row's label becomes translated
 * text for its error identifier. The description and try-again labels get translated hint text and
 * keep their sentence keys as a data attribute. Closing the view closes the modal.
 */
using System;
using System.Web;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Common.Controllers
{
    public class ErrorsImportViewController : AlneDex.Mvc.Community.Common.Controllers.Generated.ErrorsImportViewControllerGenerated
    {
        protected override void FillModel(InitErrorsImportViewModelResponseMessage resp)
        {
            base.FillModel(resp);

            // The parent is first fetched as the common base type so its concrete type can choose
            // which property holds the errors. An unknown parent type gets an empty node tree.
            var parentModel = GetModelInstance<Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase>(Model.ParentModelKey);

            if (parentModel is AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel)
            {
                AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel mdl =
                    GetModelInstance<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel>(Model.ParentModelKey);
                // Companies parents keep their errors in ErrImport, while users parents below use
                // ErrorsImportAttr.
                Model.Errors.Value = mdl.ErrImport.Value;
            }
            else if (parentModel is AlneDex.Mvc.Community.Users.Models.UserManagementModel)
            {
                var mdl = GetModelInstance<AlneDex.Mvc.Community.Users.Models.UserManagementModel>(Model.ParentModelKey);
                Model.Errors.Value = mdl.ErrorsImportAttr.Value;
            }
            else
            {
                Model.Errors.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode>();
            }
        }

        public override MVCViewSpan InitializeErrorEnumDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
        {
            MVCViewSpan lblErrorEnumDescription = base.InitializeErrorEnumDescriptionElement(parent, item, rowIdxErrorsRepeater);
            // Replaces the base label's text with the translated error name built by
            // CurrentFieldLabel.
            lblErrorEnumDescription.Text = new StringValueWrapper(this.CurrentFieldLabel(item.Value.IdError.Value));
            return lblErrorEnumDescription;
        }

        /// <summary>
        /// Looks up the key "CommonLibrary.Common.IdError." plus the enum name in the Context
        /// sentences. If the lookup returns null or empty, it falls back to the bare enum name. A
        /// null identifier yields an empty string.
        /// </summary>
        private string CurrentFieldLabel(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract> idError)
        {
            string rez = "";

            if (idError.HasValue)
            {
                rez = TranslatorManager.GetSentenceValue("CommonLibrary.Common.IdError." + idError.Value.ToString(), SentenceTypeDataContract.Context);
                if (string.IsNullOrEmpty(rez))
                {
                    rez = idError.Value.ToString();
                }
            }

            return rez;
        }

        public override void InitializeDescriptionElement()
        {
            base.InitializeDescriptionElement();
            string wrapperStr = TranslatorManager.GetSentenceValue("CommonLibrary.Common.CommonMessages.ValidationErrorsReport_Desc", SentenceTypeDataContract.Hint);
            // The sentence key is stored next to the translated text, so the element keeps a
            // record of where its text came from.
            this._lblDescription.Attributes["data-sentencecode"] = "CommonLibrary.Common.CommonMessages.ValidationErrorsReport_Desc";
            this._lblDescription.Text = new StringValueWrapper(wrapperStr);
        }

        public override void InitializeTryAgainElement()
        {
            base.InitializeTryAgainElement();
            string wrapperStr = TranslatorManager.GetSentenceValue("CommonLibrary.Common.CommonMessages.ValidationErrorsReport_TryAgain", SentenceTypeDataContract.Hint);
            this._lblTryAgain.Attributes["data-sentencecode"] = "CommonLibrary.Common.CommonMessages.ValidationErrorsReport_TryAgain";
            this._lblTryAgain.Text = new StringValueWrapper(wrapperStr);
        }

        protected override ActionResult CloseInternal()
        {
            // Closing returns the result of CloseModal.
            return this.CloseModal();
        }
    }
}
