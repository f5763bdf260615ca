/*
 * Builds part of the opportunity dossier search area: the simple search box and its go button, the
 * advanced search link and its container, the folder filter panel and the advanced search form
 * with its separator. Each Initialize method creates its element once, guarded by a null check on
 * the backing field, so repeated calls reuse the same element. Container methods call the child's
 * initializer before adding the child, so the stored child is never null. A child reads its parent
 * field when it is built, so a parent that has not been built yet is stored as null. The filter
 * panel and the advanced search form are also put into ViewData under their ids.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pagination;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc.Common;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Query;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.MetaModel;
    using AlneDex.DataSheetManager.Contracts;


    using AlneDex.BLTemplate.Mvc.Tendering;

					using AlneDex.BLTemplate.Mvc.Tendering.Models;

						
    /// <summary>
    ///Default AREA: Tendering, CONTROLLER: OpportunityDossierWorkspace, VIEW: OpportunityDossierWorkspaceControllerGenerated.
    /// </summary>
    public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
    {
		#region Public Members

		/// <summary>
        /// Creation and configuration of the simpleSearchInput MVCViewElement. 
        ///</summary>
        public virtual void InitializeSimpleSearchInputElement()
        {
            // The null check makes this method idempotent: a second call keeps the first text box
            // and does not add the key press attribute again.
            if (this._txtSimpleSearchInput == null)
            {
                // The same empty wrapper serves as both HelpText and Title, so the two always
                // agree.
                var defaultHelpText = new StringValueWrapper("");
                // MaxLength caps the typed query at 80 characters in the rendered input.
                this._txtSimpleSearchInput = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierWorkspace.txtSimpleSearchInput")
                {
		            Controller = this,
		            Id = "txtSimpleSearchInput",
		            Name = "null",
		            CssClass = "SearchBox",
		            ParentElement = _divSearchDiv,
		            HelpText = defaultHelpText,
		            Title = defaultHelpText,
                    MaxLength = 80
                };
                // The attribute passes the go button's id to the page script onKeyPressed, so that
                // string must stay equal to the Id set on _btnSimpleSearchGo below.
                this._txtSimpleSearchInput.AddAttributes.Add(new StringValueWrapper("onkeypress"), new StringValueWrapper("onKeyPressed(event, 'btnSimpleSearchGo');"));
            }
		}

		/// <summary>
        /// Creation and configuration of the simpleSearchGo MVCViewElement. 
        ///</summary>
        public virtual void InitializeSimpleSearchGoElement()
        {
            if (this._btnSimpleSearchGo == null)
            {
                // The button has no localisation key, unlike the text box and links, and its Text
                // is set separately below.
                this._btnSimpleSearchGo = new MVCViewButton()
                {
		            Controller = this,
		            Id = "btnSimpleSearchGo",
		            CssClass = "FenlalioSearchInsideButton",
		            ParentElement = _divSearchDiv
                };

                // The button's Text is an empty plain wrapper, so the button carries no caption
                // text.
                this._btnSimpleSearchGo.Text = new StringValueWrapper("");
                // This block applies only when Text is a StringFormatValueWrapper; it writes one
                // {FormatValue, Value} entry per format value, with an empty string where a value
                // has no HasValue.
                if (this._btnSimpleSearchGo.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = this._btnSimpleSearchGo.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { FormatValue = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    
                    this._btnSimpleSearchGo.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The trigger is added inside the null check, so the button gets exactly one click
                // handler however often this method runs.
                this._btnSimpleSearchGo.OnClick.Add(
			        new MVCViewElementCallActionTrigger()
			        {
				        AreaName = AREA_NAME,
				        ControllerName = "OpportunityDossierWorkspace",
				        ActionName = "ExecuteSimpleSearch",
				        UseAjax = true,
				        BlockForm = true,
                        Method = HttpVerbs.Get,
				        Arguments = new MVCViewArgumentCollection(new[]
				        {
					        new MVCViewArgument()
					        {
						        // The query is read from the text box through a lambda when the
						        // button is clicked, not when this method runs, and it is
						        // URI-encoded because the call is an HTTP GET.
						        Name = "inputText",
						        Value = new MVCViewFormElementArgumentValue()
						        {
							        Element = () => this._txtSimpleSearchInput,
							        AddEncodeUri = true
						        }
					        }
				        })
			        }
		        );
                
                
            }

            // This call sits outside the null check, so unlike the other elements here the service
            // action configuration for ExecuteSimpleSearch is looked up on every call, not only on
            // the first.
            GetServiceActionConfiguration(new List<string>() { "OpportunityDossierWorkspace.ExecuteSimpleSearch" }, _btnSimpleSearchGo);

            
		}

		/// <summary>
        /// Creation and configuration of the advancedSearchLinkDiv MVCViewElement. 
        ///</summary>
        public virtual void InitializeAdvancedSearchLinkDivElement()
        {
            // The link container centres its content and hangs under _divSearchDivWrapper, which
            // should be built before this runs.
            if (this._divAdvancedSearchLinkDiv == null)
            {
                this._divAdvancedSearchLinkDiv = new MVCViewDiv()
                {
		            Controller = this,
		            Id = "divAdvancedSearchLinkDiv",
		            CssClass = "TextAlignCenter",
		            ParentElement = _divSearchDivWrapper,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The link is built first so that a real element, not null, is added as the
                // container's child.
                InitializeAdvancedSearchLinkElement();
                this._divAdvancedSearchLinkDiv.ChildElements.Add(this._lnkAdvancedSearchLink);
                
            }
		}

		/// <summary>
        /// Creation and configuration of the advancedSearchLink MVCViewElement. 
        ///</summary>
        public virtual void InitializeAdvancedSearchLinkElement()
        {
            // The link reads _divAdvancedSearchLinkDiv as its parent, so when it is called
            // directly, before the container, its ParentElement stays null.
            if (this._lnkAdvancedSearchLink == null)
            {
                // One wrapper feeds HelpText, Title and Text, so the tooltip and caption always
                // match; Alt gets its own wrapper with the same string.
                var defaultHelpText = new StringValueWrapper("Advanced Search");
                this._lnkAdvancedSearchLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.lnkAdvancedSearchLink")
                {
		            Controller = this,
		            Id = "lnkAdvancedSearchLink",
		            CssClass = "FenlalioBlueButton",
		            Alt = new StringValueWrapper("Advanced Search"),
		            ParentElement = _divAdvancedSearchLinkDiv,
		            HelpText = defaultHelpText,
		            Title = defaultHelpText,
                    Text = defaultHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                
                // Text was just set to a plain StringValueWrapper, so with the code as it stands
                // this block does not run.
                if (this._lnkAdvancedSearchLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = this._lnkAdvancedSearchLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { FormatValue = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    
                    this._lnkAdvancedSearchLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click posts no form data; it only calls ChangeAdvancedSearchVisibility by
                // AJAX GET while the form is blocked.
                this._lnkAdvancedSearchLink.OnClick.Add(
			        new MVCViewElementCallActionTrigger()
			        {
				        AreaName = AREA_NAME,
				        ControllerName = "OpportunityDossierWorkspace",
				        ActionName = "ChangeAdvancedSearchVisibility",
				        UseAjax = true,
				        BlockForm = true,
                        Method = HttpVerbs.Get,
				        Arguments = new MVCViewArgumentCollection(new[]
				        {
					        new MVCViewArgument()
					        {
						        // The argument is a constant true, so this link can only show the
						        // advanced search, never hide it.
						        Name = "showAdvancedSearch",
						        Value = new BooleanValueWrapper(true)
					        }
				        })
			        }
		        );
                // Here the configuration lookup is inside the null check, so it runs once, when
                // the link is first built.
                GetServiceActionConfiguration(new List<string>() { "OpportunityDossierWorkspace.ChangeAdvancedSearchVisibility" }, _lnkAdvancedSearchLink);

            }
		}

		/// <summary>
        /// Creation and configuration of the filterDossierDiv MVCViewElement. 
        ///</summary>
        public virtual void InitializeFilterDossierDivElement()
        {
            // This panel has no ParentElement; it is reached through ViewData rather than through
            // a parent element.
            if (this._divFilterDossierDiv == null)
            {
                this._divFilterDossierDiv = new MVCViewDiv()
                {
		            Controller = this,
		            Id = "divFilterDossierDiv",
		            CssClass = "TopDiv",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The include must exist before it is added, because its own ParentElement reads
                // _divFilterDossierDiv, which is set just above.
                InitializeFolderFiltersElement();
                this._divFilterDossierDiv.ChildElements.Add(this._incFolderFilters);
                // Stored under its own id, so the view finds the panel by that key.
                ViewData["divFilterDossierDiv"] = this._divFilterDossierDiv;
            }
		}

		/// <summary>
        /// Creation and configuration of the folderFilters MVCViewElement. 
        ///</summary>
        public virtual void InitializeFolderFiltersElement()
        {
            if (this._incFolderFilters == null)
            {
                // The include embeds the folder filters controller and model inside this
                // workspace; RenderElementId names the element it renders.
                this._incFolderFilters = new MVCViewInclude<FolderFiltersController, FolderFiltersModel, OpportunityDossierWorkspaceModel>("")
                {
		            Controller = this,
		            Id = "incFolderFilters",
		            Name = "null",
		            ParentElement = _divFilterDossierDiv,
		            RenderElementId = "RenderElement"
                };
	                    // The model creator receives the Model value at this moment, so Model
	                    // should already be set when this method runs.
	                    this._incFolderFilters.ModelCreator = new OpportunityDossierWorkspaceFolderFiltersModelCreator(Model);
            }
		}

		/// <summary>
        /// Creation and configuration of the advancedSearchForm MVCViewElement. 
        ///</summary>
        public virtual void InitializeAdvancedSearchFormElement()
        {
            // The form is assigned to its field before any child is built, so each child's
            // ParentElement can read it.
            if (this._frmAdvancedSearchForm == null)
            {
                this._frmAdvancedSearchForm = new MVCViewForm()
                {
		            Controller = this,
		            Id = "frmAdvancedSearchForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Children are added in the order separator, search div, actions div.
                InitializeSeparatorElement();
                this._frmAdvancedSearchForm.ChildElements.Add(this._divSeparator);
                InitializeAdvancedSearchDivElement();
                this._frmAdvancedSearchForm.ChildElements.Add(this._divAdvancedSearchDiv);
                // The actions div must exist before the Create Folder link is built, because that
                // link takes _divAdvancedSearchActionsDiv as its parent.
                InitializeAdvancedSearchActionsDivElement();
                this._frmAdvancedSearchForm.ChildElements.Add(this._divAdvancedSearchActionsDiv);
                // Stored in ViewData under the form's id, like the filter panel.
                ViewData["frmAdvancedSearchForm"] = this._frmAdvancedSearchForm;
            }
		}

		/// <summary>
        /// Creation and configuration of the separator MVCViewElement. 
        ///</summary>
        public virtual void InitializeSeparatorElement()
        {
            // When reached through the form initializer, _frmAdvancedSearchForm is already set, so
            // the separator gets a real parent.
            if (this._divSeparator == null)
            {
                this._divSeparator = new MVCViewDiv()
                {
		            Controller = this,
		            Id = "divSeparator",
		            CssClass = "SeparatorDiv",
		            ParentElement = _frmAdvancedSearchForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The span is built before it is added, so the separator's only child is never
                // null.
                InitializeSeparatorSpnElement();
                this._divSeparator.ChildElements.Add(this._spnSeparatorSpn);
            }
		}

		/// <summary>
        /// Creation and configuration of the separatorSpn MVCViewElement. 
        ///</summary>
        public virtual void InitializeSeparatorSpnElement()
        {
            if (this._spnSeparatorSpn == null)
            {
                // The separator holds a single "." as help text, title and text, and the FontSize0
                // class it gets below is applied to that text.
                var defaultHelpText = new StringValueWrapper(".");
                this._spnSeparatorSpn = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspace.spnSeparatorSpn")
                {
		            Controller = this,
		            Id = "spnSeparatorSpn",
		            CssClass = "FontSize0",
		            ParentElement = _divSeparator,
		            HelpText = defaultHelpText,
		            Title = defaultHelpText,
                    Text = defaultHelpText
                };
                
                
                // Text was just set to a plain StringValueWrapper, so this block does not run with
                // the code as it stands; it would serialise one {FormatValue, Value} entry per
                // format value.
                if (this._spnSeparatorSpn.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = this._spnSeparatorSpn.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { FormatValue = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    
                    this._spnSeparatorSpn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
		}
#endregion
    }
}
