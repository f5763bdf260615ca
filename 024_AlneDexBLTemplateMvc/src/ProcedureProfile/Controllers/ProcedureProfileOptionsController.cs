/*
 * Customizes a generated procedure-profile options screen and provides the actions that start a
 * procurement procedure. Before elements are built it registers extra screen codes. It then
 * relabels the back link, fills a "more options" menu from the session's buyer procedure profiles
 * and, when the model names a profile, injects a script that opens that profile's first step in a
 * modal on page load. StartNewProcedureProfile renders a modal-dialog trigger,
 * StartNewProcedureProfileWithoutModal redirects directly, and RedirectToDorviFen redirects to a
 * given step. Both start actions send the user to a certificate error page when the runtime
 * returns the certificate-mandatory marker, with a return link back to StartNewProcedureProfile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedure;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public class ProcedureProfileOptionsController : Generated.ProcedureProfileOptionsControllerGenerated
    {
        public override void OnBeforeInitializeElements()
        {
            // The base registration runs first. AddIfNew then appends each catalog and procedure
            // screen code, so a code the base already added should not appear twice.
            base.OnBeforeInitializeElements();

            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.PROCEDURE_PROFILE_CATALOG_EDIT);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.PROCEDURE_PROFILE_CATALOG_SCOPE);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_01_ESTUDIO_MERCADO);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_02_LICITACION_PUBLICA);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_03_CONCURSO_MERITOS_CON_LISTA_CORTA);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_04_CONCURSO_MERITOS_SIN_LISTA_CORTA);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_05_CONTRATACION_DIRECTA);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_06_SELECCION_ABREVIADA_MENOR_CUANTIA);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_07_SELECCION_ABREVIADA_SUBASTA);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_08_ENAJENACION_BIENES_SUBASTA);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_09_ENAJENACION_BIENES_SOBRE_CERRADO);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_10_MINIMA_CUANTIA);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_11_PROCEDIMIENTO_PUBLICIDAD);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_12_LICITACION_PUBLICA_AMP);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_15_PROCEDIMIENTO_PUBLICIDAD_WITH_PROPOSALS_PHASE);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_16_SERVICIOS_PROFESIONALES_GESTION);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_17_LICITACION_PUBLICA_OBRA_PUBLICA);
            IncludedScreenCodes.AddIfNew(Constants.ScreenCodes.CCE_18_SELECCION_ABREVIADA_MENOR_CUANTIA_SIN_MANIFESTACION_INTERES);
        }

        public override void InitializeToolBarDivToolBarBackElement()
        {
            base.InitializeToolBarDivToolBarBackElement();

            // The translator looks up this screen code as an element sentence. "Back" is the
            // default value when no translated sentence is found.
            _divToolBarDivTbToolBarLnkBack.Text = new TranslatorValueWrapper()
            {
                ScreenCode = "BusinessLine.ProcedureProfile.ProcedureProfileOptions.nullBrowser",
                ScopeCode = SentenceTypeDataContract.ElementSentence,
                DefaultValue = new StringValueWrapper("Back"),
            };
        }

        public override void InitializeContainerMoreOptionsIdElement()
        {
            base.InitializeContainerMoreOptionsIdElement();

            // A null MenuItems list does not block the menu. Only a non-null list without a
            // "ProcedureProfileCatalogs" entry leaves the options menu empty.
            if (CurrentUserContext.MenuItems != null)
            {
                if (!CurrentUserContext.MenuItems.Any(item => item.Name == "ProcedureProfileCatalogs"))
                    return;
            }

            // Every buyer procedure profile in the session becomes part of the menu tree that
            // ConvertToMenuItems builds.
            _divContainerOptMoreOptionsId.MenuItems = ConvertToMenuItems(CurrentUserContext.SessionResourceProvider.BuyerProcedureProfiles);
        }

        public override void InitializeContainerElement()
        {
            base.InitializeContainerElement();
            
            // The script is only added when the model carries an action name, whose value is read
            // as the procedure profile key.
            if (Model.ActionName != null && Model.ActionName.HasValue)
            {
                string procedureProfileKey = Model.ActionName.Value;
                // A catalog version of 0 counts as no version: version 3 passes 3, while 0 or a
                // missing version passes null to the runtime.
                string urlTemplate = ProcedureProfileRuntime.GetProcedureFirstStepUrl(procedureProfileKey, Model.catalogVersion.HasValue && Model.catalogVersion.Value != 0 ? Model.catalogVersion.Value : null);
                
                if (this.ModelKey != null && this.ModelKey.HasValue)
                {
                    // The model key is escaped because it goes into the query string, where
                    // characters such as '&' or '=' would otherwise split it.
                    urlTemplate += "&PreviousModelKey=" + Uri.EscapeDataString(this.ModelKey.Value);
                }
                // These parts start with '&', so the runtime URL is expected to already contain a
                // '?' query.
                urlTemplate = urlTemplate + "&isModal=true&asPopupView=true";
                StringBuilder scriptBuilder = new StringBuilder();
                scriptBuilder.AppendLine("<script type=\"text/javascript\">");
                scriptBuilder.AppendLine(string.Empty);
                // Both the title and the URL go through JavaScriptStringEncode because they sit
                // inside single-quoted script literals, where a raw quote would end the string.
                // The modal opens on window load at 800x600 with Escape closing turned off.
                scriptBuilder.AppendLine("$(window).load(function() {" +
                    "createAndOpenSupportModal(" + 
                        "{modalId:'CreateProcedureModal', " +
                        "showTitle: true," +
                        "title:'" + HttpUtility.JavaScriptStringEncode(BusinessLineSentences.TenderingMessages.CreateNewProcedureModalTitle.Value) + "', " +
                        "cssClass:'bModal FenlalioModalDialog', " +
                        "modalHeight:600, " +
                        "modalWidth:800, " +
                        "supportOptions: " +
                        "{windowURL: '" + HttpUtility.JavaScriptStringEncode(urlTemplate) + "', modalOptions: {scrollBar: false, escClose: false, modalClose: true, iframeScrollbar: false, closeClass: 'bclose'}, windowName: 'CreateProcedureModal_iframe'}})});");
                scriptBuilder.AppendLine("</script>");
                // A literal element with no parent carries the raw script, and adding it to the
                // container makes it render with the page.
                MVCViewLiteralElement elem = new MVCViewLiteralElement(null) { Id = "literal", Content = scriptBuilder.ToString() };

                _divContainer.ChildElements.Add(elem);
            }
        }

        public ActionResult StartNewProcedureProfile(string UniqueName, int? catalogVersion)
        {
            // The runtime result is read through fixed keys: "Url"/"Path", "Arguments" and
            // "Parameters". If any key is missing, the dictionary indexer throws. An empty path
            // writes nothing and falls through to the final EmptyResult.
            Dictionary<string, Dictionary<string, string>> dict = ProcedureProfileRuntime.GetProcedureFirstStepUrlElements(UniqueName, catalogVersion);
            if (!String.IsNullOrEmpty(dict["Url"]["Path"]))
            {
                using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
                {
                    // For the certificate marker, the return URL points back to this action. A
                    // null catalogVersion formats as empty text, giving for example
                    // "...?uniqueName=X&catalogVersion=". That URL is wrapped in UrlValueWrapper
                    // as the ReturnPage of the certificate error page.
                    if (dict["Url"]["Path"] == ProcedureProfileConstants.ERROR_CERTIFICATE_MANDATORY)
                    {
                        var redirectUrl = GetScreenLink("BusinessLine.ProcedureProfile.ProcedureProfileOptions", "StartNewProcedureProfile");
                        var returnUrl = string.Format("{0}?uniqueName={1}&catalogVersion={2}", redirectUrl, UniqueName, catalogVersion);
                        WriteRedirectToUrl(htmlWriter, string.Format("{0}?ReturnPage={1}", GetScreenLink("CommonLibrary.Common.CertificateErrorPage", "Index"), new UrlValueWrapper(returnUrl)), true, false, false);
                        // Returning here stops the procedure trigger from being rendered after the
                        // redirect.
                        return new EmptyResult();
                    }
                    MVCViewArgumentCollection arguments = new MVCViewArgumentCollection();
                    // Each argument from the runtime is passed to the dialog as a string value
                    // under the same name.
                    foreach (var item in dict["Arguments"])
                    {
                        arguments.Add(new MVCViewArgument(){
                            Name = item.Key,
                            Value = new StringValueWrapper(item.Value)
                        });
                    }
                    // PreviousModelKey is always sent, and it is empty when this controller has no
                    // model key.
                    arguments.Add(new MVCViewArgument(){ Name = "PreviousModelKey", Value = new StringValueWrapper((this.ModelKey != null && this.ModelKey.HasValue) ? this.ModelKey.Value : string.Empty)
                    });
                    // Unlike the page-load script, this dialog closes on Escape and shows an
                    // iframe scrollbar. WrapWithScriptTags makes the rendered output a complete
                    // script block.
                    MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ControllerName = dict["Parameters"]["ControllerName"],
                        AreaName = dict["Parameters"]["AreaName"],
                        ActionName = dict["Parameters"]["ActionName"],
                        DialogWidth = 800,
                        DialogHeight = 600,
                        ModalClose = true,
                        EscClose = true,
                        ModalDialogId = "CreateProcedure",
                        IframeScrollBar = true,
                        Title = BusinessLineSentences.TenderingMessages.CreateNewProcedureModalTitle.Value,
                        ShowTitle = true,
                        WrapWithScriptTags = true,
                        Arguments = arguments
                    };
                    // The trigger writes through the writer from CreateHtmlTextWriter. The action
                    // then returns EmptyResult so MVC adds no view output of its own.
                    trigger.Render(null, htmlWriter, null);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// This action uses the same first-step URL as the page-load script, but sends the browser
        /// there with a redirect instead of a modal.
        /// </summary>
        public ActionResult StartNewProcedureProfileWithoutModal(string UniqueName, int? catalogVersion)
        {
            string url = ProcedureProfileRuntime.GetProcedureFirstStepUrl(UniqueName, catalogVersion);
            if (!String.IsNullOrEmpty(url))
            {
                using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
                {
                    if (url == ProcedureProfileConstants.ERROR_CERTIFICATE_MANDATORY)
                    {
                        // The certificate return link goes to the modal StartNewProcedureProfile
                        // action, exactly as in the modal path.
                        var redirectUrl = GetScreenLink("BusinessLine.ProcedureProfile.ProcedureProfileOptions", "StartNewProcedureProfile");
                        var returnUrl = string.Format("{0}?uniqueName={1}&catalogVersion={2}", redirectUrl, UniqueName, catalogVersion);
                        WriteRedirectToUrl(htmlWriter, string.Format("{0}?ReturnPage={1}", GetScreenLink("CommonLibrary.Common.CertificateErrorPage", "Index"), new UrlValueWrapper(returnUrl)), true, false, false);
                    }
                    else
                    {
                        // Returning from inside the using block still disposes the writer before
                        // MVC runs the redirect.
                        return new RedirectResult(url);
                    }
                }
            }
            return new EmptyResult();
        }

        public ActionResult RedirectToDorviFen(string docUniqueIdentifier, StepMetaDataDataContract DorviFen)
        {
            // The adapter turns the step data contract into a step model, passing null as its
            // first argument. The runtime then builds the step URL for the given document
            // identifier with an empty settings dictionary.
            StepMetaDataModel step = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, DorviFen);
            Dictionary<string, object> pageSettings = new Dictionary<string, object>();
            string url = ProcedureProfileRuntime.GetStepUrl(step, docUniqueIdentifier, pageSettings);

            // When the runtime returns no URL, no redirect is written and the response is empty.
            if (!String.IsNullOrEmpty(url))
            {
                using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(htmlWriter, url, true, false, false);
                }
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Returns a dictionary with a single key, the label root, mapped to a flat list of every
        /// child item. That list holds a page item per enabled profile, its create action, and its
        /// teams action when allowed. The page items also carry their create and teams items as
        /// update clones in SubItems, so each child exists in both places.
        /// </summary>
        private Dictionary<MenuItemDataContract, List<MenuItemDataContract>> ConvertToMenuItems(Dictionary<string, Fenlalio.CommonLibrary.ResourceConfiguration.ProcedureProfileElement> dictionary)
        {
            // The root uses the fixed Id 32766. Each page item takes its loop index as its Id, and
            // its children point to it through ParentItemId.
            Dictionary<MenuItemDataContract, List<MenuItemDataContract>> menuItemsList = new Dictionary<MenuItemDataContract, List<MenuItemDataContract>>();
            //ProcedureProfile Options
            MenuItemDataContract ppOption = new MenuItemDataContract
            {
                Name = Constants.MenuItems.PROCEDURE_PROFILE_MANAGER,
                Id = 32766,
                FallBackLabel = BusinessLineSentences.ProcedureProfileMessages.ProcedureProfileOptionsTitle.Value,
                Type = MenuItemTypeDataContract.Label
            };
            menuItemsList.Add(ppOption, new List<MenuItemDataContract>());
            // Ids follow the key order of the dictionary and include skipped profiles. For
            // example, with keys A (disabled) and B, only B is added, and it gets Id 1.
            for (int index = 0; index < dictionary.Keys.Count; index++)
            {
                string uniqueName = dictionary.Keys.ElementAt(index);
                // A profile with creation disabled gets no page item, no create item and no teams
                // item.
                if (!dictionary[uniqueName].ProcedureCreationDisabled)
                {
                    // Sentence codes come from the unique name: "X" gives
                    // "ProcedureProfile_X_Label" and "ProcedureProfile_X_Label_Description". The
                    // description text is read from the translator as a tooltip sentence.
                    MenuItemDataContract m = new MenuItemDataContract
                    {
                        Name = string.Format("{0} Manager", uniqueName),
                        Id = index,
                        FallBackLabel = dictionary[uniqueName].FallbackLabel,
                        Description = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(string.Format("ProcedureProfile_{0}_Label_Description", uniqueName), Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ToolTipSentence),
                        SentenceCode = string.Format("ProcedureProfile_{0}_Label", uniqueName),
                        IsProcedureProfileSentenceCode = true,
                        ParentItemId = ppOption.Id,
                        ImageSource = dictionary[uniqueName].ImageSource,
                        ScreenCode = "BusinessLine.ProcedureProfile.ProcedureProfileOptions",
                        ActionName = "StartNewProcedureProfile",
                        Type = MenuItemTypeDataContract.Action,
                        Parameters = new MenuItemParameterCUDListDataContract()
                        {
                            ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>()
                        }
                    };
                    m.Parameters.ExistingEntities.Items.Add(new MenuItemParameterUpdateDataContract()
                    {
                        Key = Constants.ParametersName.PROCEDURE_PROFILE_UNIQUE_NAME,
                        Value = uniqueName
                    });
                    // This overwrites the Action type set in the initializer, so the profile entry
                    // ends up as a page item.
                    m.Type = MenuItemTypeDataContract.Page;

                    // SubItems and its list must exist before the create and teams clones are
                    // added below.
                    m.SubItems = new MenuItemCUDListDataContract();
                    m.SubItems.ExistingEntities = new CustomListDataContract<MenuItemUpdateDataContract>();
                    // The scope is copied from the profile configuration.
                    m.Scope = dictionary[uniqueName].Scope;
                    m.DescriptionSentenceCode = string.Format("ProcedureProfile_{0}_Label_Description", uniqueName);
                    menuItemsList[ppOption].Add(m);

                    // The create item calls StartNewProcedureProfile with the profile's unique
                    // name as a parameter, the same parameter the menu path passes to that action.
                    MenuItemDataContract subM = new MenuItemDataContract
                    {
                        Name = string.Format("{0} Create", uniqueName),
                        FallBackLabel = BusinessLineSentences.ProcedureProfileMessages.ProcedureProfileOptionsCreate.Value,
                        ParentItemId = m.Id,
                        ScreenCode = Constants.ScreenCodes.PROCEDURE_PROFILE_OPTIONS,
                        ActionName = Constants.Actions.START_NEW_PROCEDURE_PROFILE,
                        Type = MenuItemTypeDataContract.Action,
                        Parameters = new MenuItemParameterCUDListDataContract()
                        {
                            ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>()
                        }
                    };
                    subM.Parameters.ExistingEntities.Items.Add(new MenuItemParameterUpdateDataContract()
                    {
                        Key = Constants.ParametersName.PROCEDURE_PROFILE_UNIQUE_NAME,
                        Value = uniqueName
                    });
                    // SubItems receives a clone made for update, while the flat list under the
                    // root receives the original item.
                    m.SubItems.ExistingEntities.Add(subM.CloneForUpdate());
                    menuItemsList[ppOption].Add(subM);

                    // The teams entry is only built when the session allows procedure team access.
                    // Its parameter uses the UNIQUE_NAME key rather than the procedure-profile
                    // key.
                    if (CurrentUserContext.SessionResourceProvider.CanAccessProcedureTeam)
                    {
                        MenuItemDataContract teamM = new MenuItemDataContract
                        {
                            Name = string.Format("{0} Teams", uniqueName),
                            FallBackLabel = BusinessLineSentences.ProcedureProfileMessages.ProcedureProfileOptionsProcedureTeam.Value,
                            ParentItemId = m.Id,
                            ScreenCode = Constants.ScreenCodes.PROCEDURE_PROFILE_CATALOG_TEAM_MANAGEMENT,
                            ActionName = Constants.Actions.CATALOG_TEAM_MANAGEMENT,
                            Type = MenuItemTypeDataContract.Action,
                            Parameters = new MenuItemParameterCUDListDataContract()
                            {
                                ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>()
                            }
                        };
                        teamM.Parameters.ExistingEntities.Items.Add(new MenuItemParameterUpdateDataContract()
                        {
                            Key = Constants.ParametersName.UNIQUE_NAME,
                            Value = uniqueName
                        });
                        m.SubItems.ExistingEntities.Add(teamM.CloneForUpdate());
                        menuItemsList[ppOption].Add(teamM);
                    }
                }
            }
            // The dictionary always holds the root key. When there are no enabled profiles, its
            // list is empty.
            return menuItemsList;
        }
    }
}
