/*
 * Builds the awarded-company lookup for the procedure edit view: a composite control made of a
 * hidden field for the company code, a text box for the company name and a button that opens a
 * view. InitializeAwardedCompanyElement creates the lookup, then calls the hidden, text and button
 * initializers so that each child is attached to it, and finally wires autocomplete. Typing in the
 * text box sends the name to FilterAwardedCompany over Ajax. The rows shown come from
 * Model.AwardedCompanySearchResults, and choosing one sends both code and name to
 * OnAwardedCompanySelectedAutoComplete. Every initializer is guarded by a null check, so repeated
 * calls reuse the first instance.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


using System.Web.Routing;

using Fenlalio.CommonLibrary.Service.Contracts;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;

using CommonLib = Fenlalio.CommonLibrary.MvcLib;
using FenlalioMarketplace = AlneDex.Mvc.Marketplace;
using FenlalioMarketplaceModels = AlneDex.Mvc.Marketplace.Tendering.Models;

using FenlalioBusinessLine = AlneDex.Mvc.Marketplace.Tendering;
using FenlalioBusinessLineModels = AlneDex.Mvc.Marketplace.Tendering.Models;



using CommonBusiness = Fenlalio.CommonLibrary.Business;
using ReferenceData = Fenlalio.ReferenceData.Mvc.Models;
using ReferenceDataServiceClient = Fenlalio.ReferenceData.Client;

using ReferenceDataAddressModels = Fenlalio.ReferenceData.Mvc.Models;

using AlneDexReferenceDataServiceClient = AlneDex.ReferenceData.Mvc.Client.Services;
using AlneDexReferenceDataServiceClientModels = AlneDex.ReferenceData.Mvc.Client.Models;

using Community = AlneDex.Mvc.Community;
using CommunityCompanyModels = AlneDex.Mvc.Community.Companies.Models;
using CommunityContactsModels = AlneDex.Mvc.Community.Contacts.Models;




using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using FenlalioProcurementProcedureProfile = AlneDex.ProcurementProcedureProfile.Engine;
using AlneDexProcurementProcedure = AlneDex.ProcurementProcedureProfile.Engine.MetaModel;

using AlneDexCommonBusiness = AlneDex.CommonBusiness;

using AlneDex.BusinessItemLibrary.MVC;


using VTL = System.Web.HttpContext;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;

using BL = AlneDex.BLTemplate;
using BLModels = AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using BLSM = AlneDex.BLTemplate.Services.Contracts;

using BLMVC = AlneDex.BLTemplate.Mvc;
using BLMVCModels = AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using BLMVCModelsNonGen = AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {



        #region Elements

        #region AwardedCompany
		/// <summary>
		/// Child parts of the lookup, each filled only by its own initializer; the lookup reads
		/// them into HiddenField, TextField and OpenViewButton.
		/// </summary>
		protected MVCViewHidden _hdnAwardedCompanyHidden;
		protected MVCViewTextBox _txtAwardedCompanyText;
        protected MVCViewButton _btnAwardedCompanyButton;


        /// <summary>
        /// Calling this again after the first run does nothing, because the guard checks whether
        /// _lkpAwardedCompany already exists.
        /// </summary>
        public virtual void InitializeAwardedCompanyElement()
        {
            if (this._lkpAwardedCompany == null)
            {
                MVCViewLookup viewElementParentElement1 = new MVCViewLookup(null);
                viewElementParentElement1.Controller = this;
                viewElementParentElement1.Id = "lkpAwardedCompany";
                // ValueNode is a lambda, so the node is read again whenever the element asks for
                // it, while Value and HiddenValue just below are copies taken at this moment.
                viewElementParentElement1.ValueNode = () => this.Model.CurrentDossier.Value.AwardedCompanyName;
                viewElementParentElement1.ParentElement = this._trAwardedCompanyRowTdCell2;
                viewElementParentElement1.Value = this.Model.CurrentDossier.Value.AwardedCompanyName;
                viewElementParentElement1.HiddenValue = this.Model.CurrentDossier.Value.AwardedCompanyCode;
                viewElementParentElement1.RemoveInputText = true;
                // The field is assigned before any child is initialized because each child
                // initializer reads _lkpAwardedCompany as its ParentElement. A child initialized
                // on its own before this method keeps a null parent, since its own guard then
                // skips re-creation.
                this._lkpAwardedCompany = viewElementParentElement1;
                this.InitializeAwardedCompanyHiddenElement();
                this._lkpAwardedCompany.HiddenField = this._hdnAwardedCompanyHidden;
                // Controller is set again through the lookup's properties, which also covers the
                // button, whose initializer is not part of this code.
                this._lkpAwardedCompany.HiddenField.Controller = this;
                this.InitializeAwardedCompanyTextElement();
                this._lkpAwardedCompany.TextField = this._txtAwardedCompanyText;
                this._lkpAwardedCompany.TextField.Controller = this;
                this.InitializeAwardedCompanyButtonElement();
                this._lkpAwardedCompany.OpenViewButton = this._btnAwardedCompanyButton;
                this._lkpAwardedCompany.OpenViewButton.Controller = this;
                this._lkpAwardedCompany.AutoComplete.Controller = this;
                // Bind trigger: sends an Ajax GET to FilterAwardedCompany that blocks the form and
                // carries the current text box content as the URI-encoded argument "name".
                MVCViewElementCallActionTrigger viewElementBindTrigger1 = new MVCViewElementCallActionTrigger();
                viewElementBindTrigger1.AreaName = AREA_NAME;
                viewElementBindTrigger1.ControllerName = "ProcedureEdit";
                viewElementBindTrigger1.ActionName = "FilterAwardedCompany";
                viewElementBindTrigger1.UseAjax = true;
                viewElementBindTrigger1.BlockForm = true;
                viewElementBindTrigger1.Method = System.Web.Mvc.HttpVerbs.Get;
                // Element is given as a lambda, so the text box is resolved when the trigger is
                // built into the view rather than at this line.
                viewElementBindTrigger1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAwardedCompanyText, AddEncodeUri = true } } });
                this._lkpAwardedCompany.BindTrigger = viewElementBindTrigger1;
                // On selection, a second blocking Ajax GET passes the hidden field's value as
                // companyCode and the text box's value as companyName, both URI-encoded.
                this._lkpAwardedCompany.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "OnAwardedCompanySelectedAutoComplete",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument()
                    {
                        Name = "companyCode",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element=()=>this._hdnAwardedCompanyHidden,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "companyName",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element=()=>this._txtAwardedCompanyText,
                            AddEncodeUri = true
                        }
                    }
                })
                });
                this._lkpAwardedCompany.DisplayButton = true;
                // Builds one autocomplete row per search result, each with a single column.
                MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Community.Companies.Models.CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode> awardedCompanyAutoCompleteRowCreator1 = ((int rowIdxAwardedCompanyAutoComplete, AlneDex.Mvc.Community.Companies.Models.CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode item) =>
                {
                    MVCViewAutoCompleteRow autoCompleteRowItem1 = new MVCViewAutoCompleteRow(this._lkpAwardedCompany.AutoComplete, rowIdxAwardedCompanyAutoComplete, null)
                    {
                    };
                    // DataKeyValues pairs HiddenValue with the item's CompanyCode and TextValue
                    // with its Name. For an item with code C1 and name Acme, the row carries
                    // HiddenValue C1 and TextValue Acme.
                    MVCViewAutoCompleteColumn autoCompleteCompleteColumnItem1 = new MVCViewAutoCompleteColumn(autoCompleteRowItem1, null)
                    {
                        DataKeyValues =
                        {
                            {"HiddenValue", item.Value.CompanyCode },
                            {"TextValue", item.Value.Name }
                        }
                    };
                    autoCompleteRowItem1.Columns.Add(autoCompleteCompleteColumnItem1);
                    // The visible content of the column is a span that a separate initializer
                    // builds from the same row, item and index.
                    MVCViewSpan awardedCompanyAwardedCompanyAutoCompleteAwardedCompanyNameElement1 = this.InitializeAwardedCompanyAwardedCompanyAutoCompleteAwardedCompanyNameElement(autoCompleteRowItem1, item, rowIdxAwardedCompanyAutoComplete);
                    autoCompleteCompleteColumnItem1.Elements.Add(awardedCompanyAwardedCompanyAutoCompleteAwardedCompanyNameElement1);
                    return autoCompleteRowItem1;
                });
                // Binds the row creator to Model.AwardedCompanySearchResults, so the rows offered
                // are whatever that result set holds when the autocomplete renders.
                this._lkpAwardedCompany.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<AlneDex.Mvc.Community.Companies.Models.CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyGetCompaniesWithExclusionListQueryResultSetModel>(this.Model.AwardedCompanySearchResults, awardedCompanyAutoCompleteRowCreator1);
                // The node identifier is set only when the dossier has a value, the name node
                // exists and it is enabled. A disabled or missing node keeps whatever NodeId it
                // had.
                if (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.AwardedCompanyName != null && this.Model.CurrentDossier.Value.AwardedCompanyName.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.AwardedCompanyName);
                    nodeIdentifier.Name = "txtAwardedCompanyText";
                    // The text initializer called above has already set NodeId on this same node,
                    // so this line replaces it with a new identifier of the same name.
                    this.Model.CurrentDossier.Value.AwardedCompanyName.NodeId = nodeIdentifier;
                }
                // Registered last, after the hidden and text children have been registered by
                // their own initializers under their own keys.
                base.AddViewElementInstance("AwardedCompany", this._lkpAwardedCompany);
            }
        }

        /// <summary>
        /// Normally reached from InitializeAwardedCompanyElement after the lookup exists; it builds
        /// the field that holds the selected company code.
        /// </summary>
        public virtual void InitializeAwardedCompanyHiddenElement()
        {
            if (this._hdnAwardedCompanyHidden == null)
            {
                MVCViewHidden viewElementParentElement1 = new MVCViewHidden(null);
                viewElementParentElement1.Controller = this;
                viewElementParentElement1.Id = "hdnAwardedCompanyHidden";
                viewElementParentElement1.Name = "hdnAwardedCompanyHidden";
                viewElementParentElement1.ValueNode = () => this.Model.CurrentDossier.Value.AwardedCompanyCode;
                viewElementParentElement1.ParentElement = this._lkpAwardedCompany;
                viewElementParentElement1.Value = this.Model.CurrentDossier.Value.AwardedCompanyCode;
                this._hdnAwardedCompanyHidden = viewElementParentElement1;
                // The code node is also identified as txtAwardedCompanyText rather than by the
                // hidden field's own id, so the code node and the name node carry the same
                // identifier name.
                if (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.AwardedCompanyCode != null && this.Model.CurrentDossier.Value.AwardedCompanyCode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.AwardedCompanyCode);
                    nodeIdentifier.Name = "txtAwardedCompanyText";
                    this.Model.CurrentDossier.Value.AwardedCompanyCode.NodeId = nodeIdentifier;
                }
                base.AddViewElementInstance("AwardedCompanyHidden", this._hdnAwardedCompanyHidden);
            }
        }




        /// <summary>
        /// Builds the visible name input of the lookup; its value is what the bind trigger sends as
        /// "name" and the select trigger sends as companyName.
        /// </summary>
        public virtual void InitializeAwardedCompanyTextElement()
        {
            if (this._txtAwardedCompanyText == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both always show the
                // same text.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper awardedCompanyTooltip = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                MVCViewTextBox viewElementParentElement1 = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtAwardedCompanyText");
                viewElementParentElement1.Controller = this;
                viewElementParentElement1.Id = "txtAwardedCompanyText";
                viewElementParentElement1.Name = "txtAwardedCompanyText";
                viewElementParentElement1.ValueNode = () => this.Model.CurrentDossier.Value.AwardedCompanyName;
                viewElementParentElement1.ParentElement = this._lkpAwardedCompany;
                viewElementParentElement1.HelpText = awardedCompanyTooltip;
                viewElementParentElement1.Title = awardedCompanyTooltip;
                viewElementParentElement1.Value = this.Model.CurrentDossier.Value.AwardedCompanyName;
                // Limits the company name entered in the box to 300 characters.
                viewElementParentElement1.MaxLength = 300;
                this._txtAwardedCompanyText = viewElementParentElement1;
                // Same guard and identifier as in the lookup initializer, applied to the name node
                // when this method runs on its own.
                if (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.AwardedCompanyName != null && this.Model.CurrentDossier.Value.AwardedCompanyName.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.AwardedCompanyName);
                    nodeIdentifier.Name = "txtAwardedCompanyText";
                    this.Model.CurrentDossier.Value.AwardedCompanyName.NodeId = nodeIdentifier;
                }
                base.AddViewElementInstance("AwardedCompanyText", this._txtAwardedCompanyText);
            }
        }

        #endregion
        #endregion
    }

}
