/*
 * Builds the "Go" button of the opportunity dossier bulk-action search form and publishes it to
 * the view. InitializeSearchButtonElement creates the button only while _btnSearchButton is null,
 * so later calls reuse the first button. It attaches a click trigger that sends an Ajax GET to the
 * AdvancedSearchAjax action, stores the button in ViewData, and passes it with that action key to
 * GetServiceActionConfiguration. The trigger's arguments mix paging and state values read from
 * Model when the button is built with form elements read through lambdas over the controller's
 * element fields.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Resources;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Enums;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.ReferenceData.Mvc.Client.Models;
    using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
    using AlneDex.DataSheetManager.Models;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.ReferenceData.Mvc.Client;
    using Newtonsoft.Json;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
     using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators; 
     using Fenlalio.CommonLibrary.MvcLib.Expressions; 
     using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 
     using AlneDex.BLTemplate.Mvc.Tendering.Models; 
     using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated; 
     using Fenlalio.CommonLibrary.MetaModels; 
     using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.Mvc.Community;
    
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
    {
        #region Methods

        /// <summary>
        /// Because the method is virtual, a derived controller can replace how the button is built.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null guard makes repeated calls no-ops, so a later call does not rebuild the
            // arguments even if Model's paging or search fields have changed since the first call.
            if( _btnSearchButton == null )
            {
                // One wrapper instance serves as Text, Title and HelpText, so the label, tooltip
                // and help text all show the same caption.
                StringValueWrapper staticCaption = "Go";
                // The constructor takes a dotted qualified name, while Id holds the short element
                // id, and that same id is reused as the ViewData key below.
                _btnSearchButton = new MVCViewButton( "BusinessLine.Tendering.OpportunityDossierManagementBulkAction.btnSearchButton" )
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = staticCaption,
                    Title = staticCaption,

                    Text = staticCaption 
                };
    
                // Only a format-style caption carries placeholder values, so a plain static
                // caption skips this block and no data-sentencevalues attribute is written.
                if( _btnSearchButton.Text is StringFormatValueWrapper )
                {
                    var values = new List<object>();
                    var sfValorWrapper = _btnSearchButton.Text as StringFormatValueWrapper;

                    // Each placeholder becomes an object with an empty ControlId, and a value
                    // without HasValue is replaced by an empty string. For example, the values "x"
                    // and a missing one give [{ControlId:"",Value:"x"},{ControlId:"",Value:""}].
                    foreach( var attrValue in sfValorWrapper.Values )
                        values.Add( new { ControlId = string.Empty, Value = attrValue.HasValue ? attrValue.Value : string.Empty } );
                    
                    // The list goes through the HTML-attribute JSON helper because the result is
                    // embedded in an element attribute and not in a script block.
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( values );
                }

                // Default actions
                _btnSearchButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName ="OpportunityDossierManagementBulkAction",
                        ActionName = "AdvancedSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
 
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]
                                       {

                                            new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper( this.Model.CurrentPerspective.ToString() ) },
                                            new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper( this.Model.InitAction.ToString() ) },
                                            new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } },new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper( this.Model.PageNumber.ToString() ) },
                                            new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper( this.Model.StartIndex.ToString() ) },
                                            new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper( this.Model.EndIndex.ToString() ) },
                                            new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper( this.Model.CurrentPagingStyle.ToString() ) },
                                            new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue( "$('#trAdvancedSearchParams').is(':visible')" ){ AvoidCommas = true }, AvoidEncode = true },
                                            new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper( this.Model.SearchCriteria.Value.OrderParam.ToString() ) },
                                            new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper( this.Model.SearchExecuted.ToString() ) },new MVCViewArgument { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = () => _txtUniqueIdentifier, AddEncodeUri = true } },new MVCViewArgument { Name = "reference", Value = new MVCViewFormElementArgumentValue { Element = () => _txtReference, AddEncodeUri = true } },new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName, AddEncodeUri = true } },new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription, AddEncodeUri = true } },new MVCViewArgument { Name = "procedureProfileLabel", Value = new MVCViewFormElementArgumentValue { Element = () => _txtProcedureProfileLabel, AddEncodeUri = true } },new MVCViewArgument { Name = "managingAuthorityCompanyName", Value = new MVCViewFormElementArgumentValue { Element = () => _txtManagingAuthorityCompanyName, AddEncodeUri = true } },new MVCViewArgument { Name = "location", Value = new MVCViewFormElementArgumentValue { Element = () => _txtLocation, AddEncodeUri = true } },new MVCViewArgument { Name = "replySubmissionDeadlineFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbReplySubmissionDeadlineFrom, AddEncodeUri = true } },new MVCViewArgument { Name = "replySubmissionDeadlineTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbReplySubmissionDeadlineTo, AddEncodeUri = true } },new MVCViewArgument { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateFrom, AddEncodeUri = true } },new MVCViewArgument { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateTo, AddEncodeUri = true } },new MVCViewArgument { Name = "baseState", Value = new MVCViewFormElementArgumentValue { Element = () => _selBaseState, AddEncodeUri = true } }
                                       } )
                    }
                );

                // By this point OnClick holds a trigger whose arguments come in three kinds.
                // StringValueWrapper values are fixed from Model through ToString at build time.
                // MVCViewFormElementArgumentValue entries have Element lambdas that read fields
                // such as _txtName or _selBaseState only when evaluated, so those elements may be
                // assigned after this method runs. displayAdvancedParams is a jQuery visibility
                // test of #trAdvancedSearchParams, sent as a literal with AvoidEncode and
                // AvoidCommas set.
                ViewData["btnSearchButton"] = _btnSearchButton;

                // The key joins the trigger's ControllerName and ActionName, and the call is made
                // only after OnClick is filled and the button is stored in ViewData.
                GetServiceActionConfiguration( new [] { "OpportunityDossierManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton );
            }
        }

        #endregion
    }
}
