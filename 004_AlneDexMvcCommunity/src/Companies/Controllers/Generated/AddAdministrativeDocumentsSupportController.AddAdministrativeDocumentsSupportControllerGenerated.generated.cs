/*
 * Abstract controller base over CompanyRegistryConfigEditModel that supplies helpers for a popup
 * that adds documents, with toolbar actions to select documents, confirm and close. It builds
 * country options for a filter select from key/value nodes and marks the option matching the
 * model's selected country. It checks which document type the model has chosen. Two small context
 * classes each wrap one template result row: one exposes that row's selection flag and checkbox,
 * and the other decides whether the row still needs a periodicity.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;

using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Representation of a AddAdministrativeDocumentsSupportController. This type is <b> generated </b>.
    /// </summary>
    public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// The enumeration of actions that represent all sections of menu tool bar. This type is <b> generated </b>.
        /// </summary>
        protected enum ToolBarEnum
        {
            SelectDocuments,
            ConfirmButton,
            ClosePopUp,
        }
        
        /// <summary>
        /// Takes the option text from item.Value.Value and the option value from item.Value.Key.
        /// Selected is false when SelectedCountryCode has no value, so no option is preselected
        /// until a country is chosen.
        /// </summary>
        private MVCViewOption CreateCountryOption(KeyValuePairModelValueNode item)
        {
            return new MVCViewOption(null)
            {
                Text = item.Value.Value,
                Value = item.Value.Key,
                Selected = Model.SelectedCountryCode.HasValue && Model.SelectedCountryCode.Value.Equals(item.Value.Key.Value)
            };
        }
        
        /// <summary>
        /// Returns the stored _selFilterByCountry element itself; nothing is built here.
        /// </summary>
        private MVCViewElement GetFilterByCountrySelect()
        {
            return _selFilterByCountry;
        }
        
        /// <summary>
        /// Never returns null despite bool?: the result is false when SelectedDocType2Add has no
        /// value, and true only when the value equals "ADMINISTRATIVE_DOCUMENT".
        /// </summary>
        private bool? IsAdministrativeDocumentTypeSelected()
        {
            return Model.SelectedDocType2Add.HasValue && Object.Equals(Model.SelectedDocType2Add.Value, "ADMINISTRATIVE_DOCUMENT");
        }
        
        /// <summary>
        /// Same test as the administrative check, against "CUSTOM"; both can be false, but they
        /// cannot both be true for one selection.
        /// </summary>
        private bool? IsCustomDocumentTypeSelected()
        {
            return Model.SelectedDocType2Add.HasValue && Object.Equals(Model.SelectedDocType2Add.Value, "CUSTOM");
        }
        
        /// <summary>
        /// The item field must be assigned before GetDocumentTemplateSelected is called, otherwise
        /// reading item.Value throws a NullReferenceException.
        /// </summary>
        private sealed class TemplateSelectionContext
        {
            public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item;
            
            public TemplateSelectionContext()
            {
            }
            
            public INode GetDocumentTemplateSelected()
            {
                return item.Value.DocumentTemplateSelected;
            }
            
            public MVCViewElement GetSelectTemplateCheckBox()
            {
                return chkSelectTemplateP3Gen;
            }
            
            /// <summary>
            /// Element chkSelectTemplateP3. This member is <b> generated </b>.
            /// </summary>
            public MVCViewCheckBox chkSelectTemplateP3Gen;
        }
        
        /// <summary>
        /// Like TemplateSelectionContext, the item field must be set before the check runs.
        /// </summary>
        private sealed class PeriodicityContext
        {
            public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item;
            
            public PeriodicityContext()
            {
            }
            
            public bool? IsPeriodicityPending()
            {
                bool e;
                // The && operators short-circuit, so Periodicity is read only for a selected
                // template, and AlreadyDefinedPeriodicity only when the first two flags hold.
                if ((item.Value.DocumentTemplateSelected.HasValue && item.Value.DocumentTemplateSelected.Value.Value) && item.Value.Periodicity.Value.Value)
                {
                    // Example: selected true, periodicity true and already defined false gives
                    // true; already defined true gives false.
                    e = !item.Value.AlreadyDefinedPeriodicity.Value.Value;
                }
                else
                {
                    e = false;
                }
                return e;
            }
        }
    }
}
