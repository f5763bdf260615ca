/*
 * Part of the abstract controller for editing an administrative document template. In Update mode
 * it marks the init request with the Update action name. It also returns the current template's
 * periodicity, document type and company type nodes, and builds radio buttons for the two types.
 * The radio-button builders read Model.CurrentAdministrativeDocumentTemplate.Value to decide which
 * button is checked, so the model must hold a current template before they run.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        #region Protected Methods
        /// <summary>
        /// Overridable hook that fills the init request before it is sent; derived controllers can
        /// override it to set more fields.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAdministrativeDocumentTemplateEditModelRequestMessage req)
        {
            // Only the Update action is written, so for any other init action
            // ControllerInitActionName keeps whatever value it already had.
            if (Model.InitAction == AdministrativeDocumentTemplateEditInitActionEnum.Update)
            {
                // The action is sent as the enum member's name, the text "Update", not as its
                // integer value.
                req.ControllerInitActionName = AdministrativeDocumentTemplateEditInitActionEnum.Update.ToString();
            }
        }
        #endregion Protected Methods

        #region Methods

        #region Class Internal members

        protected enum ToolBarEnum
        {
            Back = 0,Save = 1,ClosePopUp = 2
        }


        #endregion Class Internal members

        #region Public Method
        protected AdministrativeDocumentTemplateEditControllerGenerated()
        {
        }
        #endregion Public Method

        #region Private Methods

    private ToolBarEnum? GetSelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }



    /// <summary>
    /// Wraps folderLabel as the displayed label text.
    /// </summary>
    private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }



    private INode GetPeriodicityNode()
        {
            return Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity;
        }



    private INode GetDocumentTypeNode()
        {
            return Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType;
        }



    private MVCViewRadioButton CreateDocumentTypeRadioButton(NationalityValueNode itemDocumentType)
        {
            // The element id appends the enum member's name to a fixed prefix, while Value carries
            // its underlying integer; for a member named X with value 3, the id ends in ".X" and
            // the posted value is "3". Checked is true only when the template's DocumentType has a
            // value equal to this item, so an unset DocumentType leaves every button unchecked.
            return new MVCViewRadioButton("Community.Administrativedocuments.Nationality." + itemDocumentType.Value.ToString())
            {
                Text = new StringValueWrapper(itemDocumentType.Value.ToString()),
                Value =
                    new StringValueWrapper(((int)itemDocumentType.Value).ToString()),
                Checked = Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.HasValue &&
                          Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.Value.Equals(itemDocumentType.Value)
            };
        }



    private INode GetCompanyTypeNode()
        {
            return Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType;
        }



    private MVCViewRadioButton CreateCompanyTypeRadioButton(NationalityValueNode itemCompanyType)
        {
            // Built the same way as the document-type buttons, but Checked is compared against the
            // template's CompanyType.
            return new MVCViewRadioButton("Community.Administrativedocuments.Nationality." + itemCompanyType.Value.ToString())
            {
                Text = new StringValueWrapper(itemCompanyType.Value.ToString()),
                Value =
                    new StringValueWrapper(((int)itemCompanyType.Value).ToString()),
                Checked = Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.HasValue &&
                          Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.Value.Equals(itemCompanyType.Value)
            };
        }



    private static IValueWrapper<string> GetTreeFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        #endregion Private Methods

        #endregion Methods
    }
}
