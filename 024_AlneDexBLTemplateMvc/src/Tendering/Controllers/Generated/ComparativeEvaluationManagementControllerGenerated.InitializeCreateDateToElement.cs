/*
 * Lazily builds three search-form view elements for the comparative evaluation management screen:
 * a date box bound to the search criteria's CreateDateTo value, a button that sends a GET Ajax
 * call to QuickSearchAjax, and a button that sends one to AdvancedSearchAjax. Each initializer
 * builds its element only while the backing field is null, then stores it in ViewData under its
 * id. Later calls leave the element and its ViewData entry as they are. The advanced button
 * reaches the date box and the text boxes through lambdas, so those fields are read when the
 * argument is evaluated, not when the button is built. Model.SearchCriteria.Value must be the
 * indexed search query parameters model, or every cast here throws.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataStructures.Dynamic;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Impl;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Impl;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel>
    {
        // Indexed search begin

        public virtual void InitializeCreateDateToElement()
        {
          // Lazy guard: once the field is set, the model is not read again. The Value below is a
          // snapshot taken at creation, while ValueNode re-reads CreateDateTo each time it is
          // invoked.
          if(_dtmbCreateDateTo == null)
          {
            // One wrapper instance serves as both help text and title, so both show the same text
            // object.
            StringValueWrapper helpText = new StringValueWrapper ("Create Date to");
            this._dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ComparativeEvaluationManagement.dtmbCreateDateTo")
            {
              Controller = this,
              Id = "dtmbCreateDateTo",
              Name = "dtmbCreateDateTo",
              ValueNode = () => ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo,
              HelpText = helpText,
              Title = helpText,
              Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo,
            };
            // The working-hours check is computed once here, from the element and the model path
            // key "Model_SearchCriteria_CreateDateTo". The boolean result is stored in a wrapper,
            // so later model changes do not update it.
            _dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
            MVCViewElementNodeIdentifier nodeIdentifier = null;
            {
                // CreateDateTo must implement INode or this cast throws. The new identifier is
                // then written back into the node's NodeId, so node and identifier point at each
                // other.
                nodeIdentifier = new MVCViewElementNodeIdentifier((INode)((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo);
                nodeIdentifier.Name = "dtmbCreateDateTo";
                    ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.NodeId = nodeIdentifier;
                // The label gets its own wrapper with the same text, separate from helpText above.
                nodeIdentifier.Label = new StringValueWrapper("Create Date to");
            }

            // The label reuses the date box's element key, and its Text points at
            // nodeIdentifier.Label, so both display the same wrapper.
            MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationManagement.dtmbCreateDateTo")
            {
              Id="CreateDateToLabel",
              Controller = this,
              Text = nodeIdentifier.Label
            };
            // The label is attached after the date box exists, because it is built from the node
            // identifier created above.
            _dtmbCreateDateTo.AssociatedLabel = associatedLabel; ;
            // The ViewData key matches the element's Id and Name, "dtmbCreateDateTo".
            ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
                }
              }
        /// <summary>
        /// Builds the quick-search button once and wires its click to QuickSearchAjax with only the
        /// free-text words and view state.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
          if(_btnGoButton == null)
          {
            StringValueWrapper text = new StringValueWrapper( "Search" );
            this._btnGoButton = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationManagement.btnGoButton")
            {
              Controller = this,
              Id = "btnGoButton",
			  CssClass = "btn btn-main btn-sm", 
              HelpText = text,
              Title = text,
              Text =  text
            };
						
            // This branch runs only when the text wrapper is a StringFormatValueWrapper. It then
            // serializes each format value as an {Id, Value} pair into data-sentencevalues, using
            // an empty string for any value that has none. For example, values "A" and an empty
            // wrapper give two entries whose Values are "A" and "".
            if (_btnGoButton.Text is StringFormatValueWrapper)
            {
              var items = new List<object>();
              StringFormatValueWrapper formatText = _btnGoButton.Text as StringFormatValueWrapper;
              foreach (IValueWrapper<string> item in formatText.Values)
              {
                items.Add(new{Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
              }

              _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
            }
			{
				// Click trigger: a blocking GET Ajax call. perspective and initAction are turned
				// into strings now, from the model at build time. allWords2Search is taken from
				// _txtAllWords2Search through a lambda and URI-encoded. displayAdvancedParams is
				// always "false" for this button.
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                  {
                    AreaName = AREA_NAME,
                    ControllerName = "ComparativeEvaluationManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                      new MVCViewArgument()
                      {
                       Name = "perspective",
                       Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                      },
                      new MVCViewArgument()
                      {
                       Name = "initAction",
                       Value = new StringValueWrapper(Model.InitAction.ToString())
                      },
                      new MVCViewArgument()
                      {
                       Name = "allWords2Search",
                       Value = new MVCViewFormElementArgumentValue { Element=()=>_txtAllWords2Search, AddEncodeUri = true }
                      },
                      new MVCViewArgument()
                      {
                       Name = "displayAdvancedParams",
                       Value = new StringValueWrapper("false")
                      }
                    }
                  });

                    // Registration happens inside the lazy guard, so a second call adds no second
                    // trigger.
                    ViewData["btnGoButton"] = _btnGoButton;
                    // Passes the button together with its service action key
                    // "ComparativeEvaluationManagement.QuickSearchAjax".
                    GetServiceActionConfiguration(new[] { "ComparativeEvaluationManagement.QuickSearchAjax" }, _btnGoButton);
              }
            }
          }

        /// <summary>
        /// Builds the advanced-search button once. It sends the full criteria set, with paging and
        /// ordering, to AdvancedSearchAjax.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
          if(_btnSearchButton == null)
          {
            StringValueWrapper text = new StringValueWrapper( "Go" );
            this._btnSearchButton = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationManagement.btnSearchButton")
            {
              Controller = this,
              Id = "btnSearchButton",
			  CssClass = "btn btn-main btn-sm", 
              HelpText = text,
              Title = text,
              Text =  text
            };
						
            // Same format-value serialization as the quick-search button, applied to this button's
            // text.
            if (_btnSearchButton.Text is StringFormatValueWrapper)
            {
              var items = new List<object>();
              StringFormatValueWrapper formatText = _btnSearchButton.Text as StringFormatValueWrapper;
              foreach (IValueWrapper<string> item in formatText.Values)
              {
                items.Add(new{Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
              }

              _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
            }
			{
				// Blocking GET Ajax trigger to AdvancedSearchAjax. displayAdvancedParams is a
				// literal jQuery expression that tests whether #trAdvancedSearchParams is visible.
				// It is marked AvoidEncode and AvoidCommas, so it goes into the call as script
				// rather than as a fixed string.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                  {
                    AreaName = AREA_NAME,
                    ControllerName = "ComparativeEvaluationManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                      new MVCViewArgument()
                      {
                       // perspective, initAction, pageNumber, startIndex, endIndex,
                       // currentPagingStyle, orderParam and searchExecuted are converted to
                       // strings while the button is built. They carry the model's state from that
                       // moment. The free-text and date arguments are instead read from their form
                       // elements through lambdas, with URI encoding.
                       Name = "perspective",
                       Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                      },
                      new MVCViewArgument()
                      {
                       Name = "initAction",
                       Value = new StringValueWrapper(Model.InitAction.ToString())
                      },
                      new MVCViewArgument()
                      {
                       Name = "allWords2Search",
                       Value = new MVCViewFormElementArgumentValue { Element=()=>_txtAllWords2SearchAdvanced, AddEncodeUri = true }
                      },
                      new MVCViewArgument()
                      {
                       Name = "pageNumber",
                       Value = new StringValueWrapper(Model.PageNumber.ToString())
                      },
                      new MVCViewArgument()
                      {
                       Name = "startIndex",
                       Value = new StringValueWrapper(Model.StartIndex.ToString())
                      },
                      new MVCViewArgument()
                      {
                       Name = "endIndex",
                       Value = new StringValueWrapper(Model.EndIndex.ToString())
                      },
                      new MVCViewArgument()
                      {
                       Name = "currentPagingStyle",
                       Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                      },
                      new MVCViewArgument()
                      {
                       Name = "displayAdvancedParams",
                       Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") 
                       {
                         AvoidCommas = true
                       },
                       AvoidEncode = true
                      },
                      new MVCViewArgument()
                      {
                       Name = "orderParam",
                       Value =  new StringValueWrapper(((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())
                      },
                      new MVCViewArgument()
                      {
                       Name = "searchExecuted",
                       Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                      },
                      new MVCViewArgument()
                      {
                       Name = "uniqueIdentifier",
                       Value = new MVCViewFormElementArgumentValue { Element=()=>_txtUniqueIdentifier, AddEncodeUri = true }
                      },
                      new MVCViewArgument()
                      {
                       Name = "name",
                       Value = new MVCViewFormElementArgumentValue { Element=()=>_txtName, AddEncodeUri = true }
                      },
                      new MVCViewArgument()
                      {
                       Name = "createDateFrom",
                       Value = new MVCViewFormElementArgumentValue { Element=()=>_dtmbCreateDateFrom, AddEncodeUri = true }
                      },
                      new MVCViewArgument()
                      {
                       Name = "createDateTo",
                       Value = new MVCViewFormElementArgumentValue { Element=()=>_dtmbCreateDateTo, AddEncodeUri = true }
                      }
                    }
                  });

                    // Stored under "btnSearchButton" only on the first build, after the trigger is
                    // attached.
                    ViewData["btnSearchButton"] = _btnSearchButton;
                    // Passes the button together with its service action key
                    // "ComparativeEvaluationManagement.AdvancedSearchAjax".
                    GetServiceActionConfiguration(new[] { "ComparativeEvaluationManagement.AdvancedSearchAjax" }, _btnSearchButton);
              }
            }
          }



// Indexed search End
        
    }
}
