/*
 * Drives a create, update and copy screen for a company type, on top of the generated base
 * controller. During initialisation the request is given the id to load, and the model is filled
 * with every country and set up for the current perspective. InitializeElements then shows or
 * hides buttons to match. Save and SaveAndReturn route to CreateCompanyType or SaveCompanyType,
 * which call CompaniesServiceClient and report through messages or a redirect. UpdateValueNodes
 * and OnActionExecuted share nodesName and nodesDescription: the first takes localized Name and
 * Description entries out of the model when the form left them blank, and the second puts them
 * back after a save if the model lists are still empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;

using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class CompanyTypeEditController : Generated.CompanyTypeEditControllerGenerated
    {
        /// <summary>
        /// Localized Name entries moved out of the model by UpdateValueNodes in the update
        /// perspective; OnActionExecuted re-adds them after Save or SaveAndReturn only when Name
        /// has no entries by then. Each update-perspective UpdateValueNodes call resets it to a new
        /// empty node.
        /// </summary>
        private NodeBase<LocalizedStringValueNode> nodesName;
        /// <summary>
        /// Same role as nodesName, for the Description entries.
        /// </summary>
        private NodeBase<LocalizedStringValueNode> nodesDescription;

        /// <summary>
        /// Runs after the base setup; AddIfNew keeps repeated calls from adding a code twice. The
        /// option codes built in the WantToDo and Scope elements start with these same two codes.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            IncludedScreenCodes.AddIfNew("Community.Companies.WantToDO");
            IncludedScreenCodes.AddIfNew("Community.Companies.Scope");
        }

        /// <summary>
        /// CopyId is assigned after UpdateId, so if both have values the copy source is loaded. If
        /// neither has a value, CompanyTypeId keeps whatever the base method set.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitCompanyTypeEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            if (UpdateId.HasValue)
            {
                req.CompanyTypeId = UpdateId.Value;
            }

            if (CopyId.HasValue)
            {
                req.CompanyTypeId = CopyId.Value;
            }
        }

        protected override void FillModel(InitCompanyTypeEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            if (this.Model.CountryRefDataList == null || this.Model.CountryRefDataList.Value == null)
            {
                this.Model.CountryRefDataList.Value = new NodeBase<LocationRefDataModelValueNode>();
            }

            // Loads every country from LocationRefDataCache into the list, replacing any value it
            // held before.
            this.Model.CountryRefDataList.Value = LocationRefDataCache.Instance.GetAllCountries();


            // A create without CopyId starts from a blank CompanyTypeModel. A create with CopyId
            // keeps the loaded type, because the request carried CopyId, and CopyCompanyType turns
            // it into a new record. An update locks the Reference field. Any other perspective
            // leaves the model as filled by the base.
            switch (Model.CurrentPerspective)
            {
                case CompanyTypeEditPerspectiveEnum.CreateCompanyType:
                    {
                        if (!CopyId.HasValue)
                        {
                            this.Model.CompanyType.Value = new CompanyTypeModel();
                            break;
                        }
                        else
                        {
                            CopyCompanyType();
                            break;
                        }

                    }
                case CompanyTypeEditPerspectiveEnum.UpdateCompanyType:
                    Model.CompanyType.Value.Reference.IsEnabled = false;
                    break;
            }
        }


        /// <summary>
        /// Create hides the update-and-return button and both copy buttons; update shows them and
        /// disables Reference again. CopyInternal calls this after CopyCompanyType has switched to
        /// create, so those buttons end up hidden.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            switch (Model.CurrentPerspective)
            {
                case CompanyTypeEditPerspectiveEnum.CreateCompanyType:
                    {
                        this._btnUpdateAndReturn.IsVisible = new BooleanValueWrapper(false);
                        this._btnCopy.IsVisible = new BooleanValueWrapper(false);
                        this._btnTopCopyButton.IsVisible = new BooleanValueWrapper(false);
                        break;
                    }
                case CompanyTypeEditPerspectiveEnum.UpdateCompanyType:
                    {
                        this.Model.CompanyType.Value.Reference.IsEnabled = false;
                        this._btnUpdateAndReturn.IsVisible = BooleanValueWrapper.TRUE;
                        this._btnCopy.IsVisible = BooleanValueWrapper.TRUE;
                        this._btnTopCopyButton.IsVisible = BooleanValueWrapper.TRUE;
                        break;
                    }
            }
        }

        /// <summary>
        /// The element is built only while _arlSelectWantToDo is null, so later calls on the same
        /// controller do nothing. Options come from Model.WantToDos, and each one is marked
        /// Selected when its Id appears in WantToDOsIds. For example, with WantToDOsIds holding 3
        /// and 7, the option with Id 7 is selected and the one with Id 5 is not.
        /// </summary>
        public override void InitializeSelectWantToDoElement()
        {
            if (this._arlSelectWantToDo == null)
            {
                _arlSelectWantToDo = new MVCViewAddRemoveList("Community.Companies.CompanyTypeEdit.arlSelectWantToDo")
                {
                    Controller = this,
                    Id = "arlSelectWantToDo",
                    Name = "arlSelectWantToDo",
                    ValueNode = () => Model.CompanyType.Value.WantToDOsIds,
                    CssClass = "MVCViewListBox",
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CompanyTypeWantToDOModelValueNode, CompanyTypeWantToDOModel>(Model.WantToDos, new MVCViewOptionValueNodeCreator<CompanyTypeWantToDOModelValueNode, CompanyTypeWantToDOModel>(item => new MVCViewOption("Community.Companies.WantToDO." + item.Value.WantToDO.ToString())
                    {
                        Text = item.Value.WantToDO,
                        Value = item.Value.Id,
                        Selected = Model.CompanyType.Value.WantToDOsIds.HasValue && Model.CompanyType.Value.WantToDOsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)),
                    }))
                };

                MVCViewElementNodeIdentifier idLabel = null;
                // Ties the WantToDOsIds node to the element name through a node identifier whose
                // Label is shared with the visible label, then publishes the finished element in
                // ViewData for the view.
                idLabel = new MVCViewElementNodeIdentifier(Model.CompanyType.Value.WantToDOsIds);
                idLabel.Name = "arlSelectWantToDo";
                Model.CompanyType.Value.WantToDOsIds.NodeId = idLabel;
                idLabel.Label = new StringValueWrapper("What do you want to do?");
                MVCViewLabel lblMyLabel = new MVCViewLabel("Community.Companies.CompanyTypeEdit.arlSelectWantToDo")
                {
                    Id = "SelectWantToDoLabel",
                    Controller = this,
                    Text = idLabel.Label
                };
                _arlSelectWantToDo.AssociatedLabel = lblMyLabel;

                ViewData["arlSelectWantToDo"] = _arlSelectWantToDo;
            }
        }

        /// <summary>
        /// Same build-once pattern as the WantToDo element, with options from Model.Scopes and
        /// selection taken from ScopesIds.
        /// </summary>
        public override void InitializeSelectScopeElement()
        {
            if (this._arlSelectScope == null)
            {
                _arlSelectScope = new MVCViewAddRemoveList("Community.Companies.CompanyTypeEdit.arlSelectScope")
                {
                    Controller = this,
                    Id = "arlSelectScope",
                    Name = "arlSelectScope",
                    ValueNode = () => Model.CompanyType.Value.ScopesIds,
                    CssClass = "MVCViewListBox",
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CompanyTypeScopeModelValueNode, CompanyTypeScopeModel>(Model.Scopes, new MVCViewOptionValueNodeCreator<CompanyTypeScopeModelValueNode, CompanyTypeScopeModel>(item => new MVCViewOption("Community.Companies.Scope." + item.Value.Scope.ToString())
                    {
                        Text = item.Value.Scope,
                        Value = item.Value.Id,
                        Selected = Model.CompanyType.Value.ScopesIds.HasValue && Model.CompanyType.Value.ScopesIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)),
                    }))
                };

                MVCViewElementNodeIdentifier idLabel = null;
                idLabel = new MVCViewElementNodeIdentifier(Model.CompanyType.Value.ScopesIds);
                idLabel.Name = "arlSelectScope";
                Model.CompanyType.Value.ScopesIds.NodeId = idLabel;
                idLabel.Label = new StringValueWrapper("Company scope");
                MVCViewLabel lblMyLabel = new MVCViewLabel("Community.Companies.CompanyTypeEdit.arlSelectScope")
                {
                    Id = "SelectScopeLabel",
                    Controller = this,
                    Text = idLabel.Label
                };
                _arlSelectScope.AssociatedLabel = lblMyLabel;

                ViewData["arlSelectScope"] = _arlSelectScope;
            }
        }

        /// <summary>
        /// Returns an EmptyResult and changes no state; the grid refresh below does the same.
        /// </summary>
        protected override ActionResult RemoveRoleTemplateInternal()
        {
            return new EmptyResult();
        }

        protected override ActionResult RefreshFunctionalRoleTemplatesGridInternal(System.Web.Mvc.FormCollection frmData)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// The perspective decides between creating and updating. Anything the client receives
        /// comes from messages or writer output produced inside those methods; the returned
        /// EmptyResult carries nothing.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            if (Model.CurrentPerspective == CompanyTypeEditPerspectiveEnum.CreateCompanyType)
            {
                CreateCompanyType();
            }
            else
            {
                SaveCompanyType();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Behaves the same as SaveInternal. The only redirect comes from CreateCompanyType after a
        /// successful create.
        /// </summary>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            if (Model.CurrentPerspective == CompanyTypeEditPerspectiveEnum.CreateCompanyType)
            {
                CreateCompanyType();
            }
            else
            {
                SaveCompanyType();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Turns the loaded record into a new one, then re-runs InitializeElements, which hides the
        /// copy and update-and-return buttons now that the perspective is create. It then
        /// re-renders the reference textbox and both save buttons, and writes change instructions
        /// for the three buttons that were hidden.
        /// </summary>
        protected override ActionResult CopyInternal(FormCollection frmData)
        {
            CopyCompanyType();

            this.InitializeElements();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._txtCompanyTypeReference.Render(writer);
                this._btnTopSaveButton.Render(writer);
                this._btnSave.Render(writer);

                this.WriteElementChangeInstructions(writer, this._btnTopCopyButton, false, true, false, false);
                this.WriteElementChangeInstructions(writer, this._btnCopy, false, true, false, false);
                this.WriteElementChangeInstructions(writer, this._btnUpdateAndReturn, false, true, false, false);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// FillAllowedCompanies and DefaultLanguage are set on the model before Transform, so the
        /// request sent to the service includes them. On success the model is merged with the
        /// returned record, a success message is queued and a redirect to
        /// CompanyTypeManagement/Index in the Companies area is written. On failure the error text
        /// comes from the response code, or from its message.
        /// </summary>
        private void CreateCompanyType()
        {
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                Model.CompanyType.Value.FillAllowedCompanies.Value = Model.FillAllowedCountries.Value.Value;
                Model.CompanyType.Value.DefaultLanguage.Value = this.CurrentUserContext.DefaultLanguage;
                var req = new CreateCompanyTypeRequestMessage(this.CurrentUserContext)
                {
                    CompanyType = CompaniesModelsAdapter.Transform(Model.CompanyType.Value)
                };

                // Each selected country id is looked up in the cache in the user's default
                // language and converted to a data contract. An empty selection creates an empty
                // list; a null selection leaves SelectedCountries as the request built it.
                if (Model.SelectedCountries != null && Model.SelectedCountries.Value != null) //valores id dos recursos
                {
                    if (req.SelectedCountries == null)
                    {
                        req.SelectedCountries = new CustomListDataContract<LocationRefDataDataContract>();
                    }
                    foreach (var i in Model.SelectedCountries.Value)
                    {
                        req.SelectedCountries.Add(CoreModelsAdapter.Transform(LocationRefDataCache.Instance.Get(i, this.CurrentUserContext.DefaultLanguage)));
                    }
                }

                var resp = client.CreateCompanyType(req);

                if (resp.Success)
                {

                    // Merges the service's returned record into the existing model, so the screen
                    // shows what was stored.
                    Model.CompanyType.Value = CompaniesModelsAdapter.Transform(Model.CompanyType.Value, resp.CompanyTypeUpdated);

                    this.Messages.Add(new MVCViewMessage
                    {
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success,
                        Text = CommunitySentences.CompanyMessages.TXT_COMPANY_TYPE_CREATED_SUCCESSFULY.Value
                    });

                    using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
                    {
                        WriteRedirectToAction(
                        writer: htmlWriter,
                        controller: "CompanyTypeManagement",
                        area: "Companies",
                        action: "Index",
                        parameters: null
                        );
                    }
                }
                else
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, this.GetGlobalSentenceValue(resp.ErrorMessageCode, resp.ErrorMessage));
                }
            }
        }

        /// <summary>
        /// Does nothing when CompanyType has no value. Otherwise it follows the same steps as
        /// CreateCompanyType but calls UpdateCompanyType and writes no redirect, so the user stays
        /// on the screen and sees the success or error message.
        /// </summary>
        private void SaveCompanyType()
        {
            if (Model.CompanyType.HasValue)
            {
                using (CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    Model.CompanyType.Value.FillAllowedCompanies.Value = Model.FillAllowedCountries.Value.Value;
                    Model.CompanyType.Value.DefaultLanguage.Value = this.CurrentUserContext.DefaultLanguage;
                    var req = new UpdateCompanyTypeRequestMessage(this.CurrentUserContext)
                    {
                        CompanyType = CompaniesModelsAdapter.Transform(Model.CompanyType.Value)
                    };
                    if (Model.SelectedCountries != null && Model.SelectedCountries.Value != null) //valores id dos recursos
                    {
                        if (req.SelectedCountries == null)
                        {
                            req.SelectedCountries = new CustomListDataContract<LocationRefDataDataContract>();
                        }
                        foreach (var i in Model.SelectedCountries.Value)
                        {
                            req.SelectedCountries.Add(CoreModelsAdapter.Transform(LocationRefDataCache.Instance.Get(i, this.CurrentUserContext.DefaultLanguage)));
                        }
                    }
                    var resp = client.UpdateCompanyType(req);

                    if (resp.Success)
                    {
                        Model.CompanyType.Value = CompaniesModelsAdapter.Transform(Model.CompanyType.Value, resp.CompanyTypeUpdated);

                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, BuildEntitiesSuccessMessages("Community.Companies.CompanyType", "Company Type", 5));
                    }
                    else
                    {
                        this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, this.GetGlobalSentenceValue(resp.ErrorMessageCode, resp.ErrorMessage));
                    }
                }
            }
        }

        /// <summary>
        /// Switching the perspective to create first makes later InitializeElements and
        /// SaveInternal calls treat the record as new, and MarkNew flags the model itself as new.
        /// Reference is re-enabled and blanked so the copy needs its own reference.
        /// </summary>
        private void CopyCompanyType()
        {
            Model.CurrentPerspective = CompanyTypeEditPerspectiveEnum.CreateCompanyType;

            Model.CompanyType.Value.MarkNew();

            Model.CompanyType.Value.Reference.IsEnabled = true;
            Model.CompanyType.Value.Reference.Value = "";

            //Want to Do
            var wantToDos = Model.CompanyType.Value.WantToDOsIds.Value;
            // Each of the four id lists is replaced by a new NodeBase holding the same child
            // nodes, added one by one. If the old list was null, the new list stays empty.
            Model.CompanyType.Value.WantToDOsIds.Value = new NodeBase<Int64ValueNode>();

            if (wantToDos != null)
            {
                foreach (var wantToDo in wantToDos)
                {
                    Model.CompanyType.Value.WantToDOsIds.Value.AddChildNode(wantToDo);
                }
            }

            //Scope
            var scope = Model.CompanyType.Value.ScopesIds.Value;
            Model.CompanyType.Value.ScopesIds.Value = new NodeBase<Int64ValueNode>();

            if (scope != null)
            {
                foreach (var wantToDo in scope)
                {
                    Model.CompanyType.Value.ScopesIds.Value.AddChildNode(wantToDo);
                }
            }

            //Markets
            var markets = Model.CompanyType.Value.MarketsIds.Value;
            Model.CompanyType.Value.MarketsIds.Value = new NodeBase<Int64ValueNode>();

            if (markets != null)
            {
                foreach (var item in markets)
                {
                    Model.CompanyType.Value.MarketsIds.Value.AddChildNode(item);
                }
            }

            //Portals
            var portals = Model.CompanyType.Value.PortalsIds.Value;
            Model.CompanyType.Value.PortalsIds.Value = new NodeBase<Int64ValueNode>();

            if (portals != null)
            {
                foreach (var portal in portals)
                {
                    Model.CompanyType.Value.PortalsIds.Value.AddChildNode(portal);
                }
            }
        }

        /// <summary>
        /// Empties the selected countries when there are any, then rebuilds the countries element
        /// and renders it, so the client receives the cleared list.
        /// </summary>
        protected override ActionResult ClearCountryListInternal()
        {
            if (Model.SelectedCountries != null && Model.SelectedCountries.Value != null)
            {
                Model.SelectedCountries.Value.ClearChildNodes();
            }

            this.InitializeSelectCountriesElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._arlSelectCountries.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Passes straight through to the base create and update handlers.
        /// </summary>
        protected override ActionResult CreateInternal()
        {
            return base.CreateInternal();
        }
        protected override ActionResult UpdateInternal()
        {
            return base.UpdateInternal();
        }

        /// <summary>
        /// Restores the stashed localized entries only when the model list is empty at this point,
        /// so entries already present are not added twice. For example, if English and Portuguese
        /// names were stashed and Name is empty after the save, both are re-added; if Name holds
        /// one entry, the stash is ignored. This runs before the base OnActionExecuted.
        /// </summary>
        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            if (filterContext.ActionDescriptor.ActionName == "SaveAndReturn" || filterContext.ActionDescriptor.ActionName == "Save")
            {
                if (nodesName != null && nodesName.Count() > 0 && Model.CompanyType.Value.Name.GetAllValues().Count() == 0)
                { // veio do ecrã de edição, múltiplas línguas
                    Model.CompanyType.Value.Name.GetAllValues().AddRange(nodesName);
                }
                if (nodesDescription != null && nodesDescription.Count() > 0 && Model.CompanyType.Value.Description.GetAllValues().Count() == 0)
                { // veio do ecrã de edição, múltiplas línguas
                    Model.CompanyType.Value.Description.GetAllValues().AddRange(nodesDescription);
                }
            }

            base.OnActionExecuted(filterContext);
        }

        //Edit Name and Description LocalizedStringValueNode
        public override void UpdateValueNodes(FormCollection frmData)
        {
            base.UpdateValueNodes(frmData);

            if (Model.CurrentPerspective == CompanyTypeEditPerspectiveEnum.UpdateCompanyType)
            {
                int firstLocalizedNodesCount = 0;

                nodesName = new NodeBase<LocalizedStringValueNode>();
                nodesDescription = new NodeBase<LocalizedStringValueNode>();

                //Name
                if (string.IsNullOrEmpty(frmData[MVCViewNamedElement.BINDED_ELEMENT_NAME_PREFIX + Model.CompanyType.Value.Name.NodeId.Name]))
                {
                    //Captura a quantidade de Nodes de "Name" já carregados. Mais uma varrida para o caso de o utilizador mexer nos valores traduzidos, neste caso irá carregar em memória  
                    firstLocalizedNodesCount = Model.CompanyType.Value.Name.GetAllValues().Count();

                    if (firstLocalizedNodesCount > 0)
                    {
                        foreach (var item in Model.CompanyType.Value.Name.GetAllValues())
                        {
                            nodesName.AddChildNode(new LocalizedStringValueNode(item.Value, item.Language));
                        }

                        Model.CompanyType.Value.Name.GetAllValues().RemoveRange(0, firstLocalizedNodesCount);
                    }

                    Model.CompanyType.Value.Name.SetValue(null);
                }

                //Description
                if (string.IsNullOrEmpty(frmData[MVCViewNamedElement.BINDED_ELEMENT_NAME_PREFIX + Model.CompanyType.Value.Description.NodeId.Name]))
                {
                    // Reuses the counter for Description; it is read again before any removal, so
                    // the Name count does not carry over.
                    firstLocalizedNodesCount = Model.CompanyType.Value.Description.GetAllValues().Count();

                    if (firstLocalizedNodesCount > 0)
                    {
                        foreach (var item in Model.CompanyType.Value.Description.GetAllValues())
                        {
                            nodesDescription.AddChildNode(new LocalizedStringValueNode(item.Value, item.Language));
                        }

                        Model.CompanyType.Value.Description.GetAllValues().RemoveRange(0, firstLocalizedNodesCount);
                    }
                    Model.CompanyType.Value.Description.SetValue(null);
                }
            }
        }
    }
}
