/*
 * Lazily builds three search-screen controls for the certificate request management controller: a
 * "Date To" picker bound to the search criteria, and two buttons that post AJAX searches. Each
 * initializer creates its element only on the first call, guarded by a null check on its backing
 * field, and stores it in ViewData under its id. The quick search button sends a few fixed values
 * plus one text box. The advanced button adds paging state, ordering and every filter control,
 * including the date picker built here. Form elements are passed as lambdas over the fields, so
 * each argument reads whatever control the field holds when it is invoked, not when the button is
 * built.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary> 
	/// <para> Auto-generated code! Do not change anything in here. </para>
	/// <para>
	///		When you want to add some changes to the MVC architecture, be sure to do them on XL and run the generator again. 
	/// </para> 
	/// </summary>
	public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
	{

		#region UI control initializers

		public virtual void InitializeDateToElement()
		{
			// Later calls skip the whole block, so the metadata, label and ViewData entry are set
			// once per controller instance.
			if(_dtmbDateTo == null )
			{
								StringValueWrapper eHelpText = new StringValueWrapper( "Date To");
				// ValueNode is a delegate that re-reads the criteria node on each call, while
				// Value holds the node as it is at this moment.
				_dtmbDateTo = new MVCViewDateTimeBox("Community.Users.CertificateRequestManagement.dtmbDateTo") {
				 Controller = this,
				 Id = "dtmbDateTo",
				 Name = "dtmbDateTo",
				 ValueNode = () => Model.SearchCriteria.Value.DateTo,
				 HelpText = eHelpText,
				 Title = eHelpText,
				 Value = Model.SearchCriteria.Value.DateTo 
				};
				// The working-hours check runs once here, taking the element and its model path
				// key, and its boolean result is stored in a wrapper.
				_dtmbDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDateTo, "Model_SearchCriteria_DateTo"));
				//initialize node identifier meta-data
				MVCViewElementNodeIdentifier evnodeIdentifier4;
				// The identifier ties the model node back to this control's name and label;
				// assigning it to NodeId lets the node carry that link.
				evnodeIdentifier4 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DateTo);
				evnodeIdentifier4.Name = "dtmbDateTo";
				Model.SearchCriteria.Value.DateTo.NodeId = evnodeIdentifier4;
				// The label is set after NodeId is assigned, but it is the same identifier object,
				// so the node still sees the label.
				evnodeIdentifier4.Label = new StringValueWrapper( "Date To");

				//initialize element label meta-data
				var vAssociatedLabel3 = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.dtmbDateTo"){ Id = "DateToLabel", Controller = this, Text = evnodeIdentifier4.Label};
				// The label reuses the identifier's label wrapper, so the node and the visible
				// label show the same text.
				_dtmbDateTo.AssociatedLabel = vAssociatedLabel3;
				ViewData["dtmbDateTo"] = _dtmbDateTo;
			}
		}

		public virtual void InitializeGoButtonElement()
		{
			if(_btnGoButton == null )
			{
								StringValueWrapper eHelpText = new StringValueWrapper( "Search");
StringValueWrapper eTooltip = new StringValueWrapper( "Search");
StringValueWrapper eText = new StringValueWrapper( "Search");
				_btnGoButton = new MVCViewButton("Community.Users.CertificateRequestManagement.btnGoButton") {
				 Controller = this,
				 Id = "btnGoButton",
 CssClass = "btn btn-main btn-sm",
				 HelpText = eHelpText,
				 Title = eTooltip,
				 Text = eText
				};

				//implicitly avoid encoding
				if(_btnGoButton.Text is StringFormatValueWrapper)
				{
					// Each format parameter becomes an object with an empty Id and its value, or
					// an empty string when it has none; values [5, none] serialize as two entries
					// with Value 5 and "".
					List<object> eTextParameters = new List<object>();
					StringFormatValueWrapper eTextTyped = _btnGoButton.Text as StringFormatValueWrapper;
					foreach(var param in eTextTyped.Values)
						eTextParameters.Add(new {Id = string.Empty, Value = param.HasValue ? param.Value : string.Empty});
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(eTextParameters);
				}
								//generation from XL meta-data
				
				MVCViewElementTriggerCollection eOnClick = _btnGoButton.OnClick;
				// Clicking posts to QuickSearchAjax over AJAX and blocks the form while the
				// request runs.
				var vCallAction10 = new MVCViewElementCallActionTrigger();
				vCallAction10.AreaName = AREA_NAME;
				vCallAction10.ControllerName = "CertificateRequestManagement";
				vCallAction10.ActionName = "QuickSearchAjax";
				vCallAction10.UseAjax = true;
				vCallAction10.BlockForm = true;
				vCallAction10.Method = HttpVerbs.Post;
				// Perspective and initAction are turned into strings now, so they keep their
				// build-time values; the search text is read from the text box and URI-encoded.
				vCallAction10.Arguments = new MVCViewArgumentCollection( new[]{
					new MVCViewArgument{Name = "perspective",
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
					new MVCViewArgument{Name = "initAction",
						Value = new StringValueWrapper(Model.InitAction.ToString()) },
					new MVCViewArgument{Name = "allWords2Search",
						Value = new MVCViewFormElementArgumentValue(){Element = ()=> _txtAllWords2Search, AddEncodeUri = true},
						},
					new MVCViewArgument{Name = "displayAdvancedParams",
						Value = new StringValueWrapper("false") }

				});
				// The trigger is appended to the button's existing OnClick collection rather than
				// replacing it.
				eOnClick.Add(vCallAction10);

				ViewData["btnGoButton"] = _btnGoButton;

				// The service action key matches the controller and action names used by the
				// trigger above.
				GetServiceActionConfiguration(new string[]{"CertificateRequestManagement.QuickSearchAjax"},_btnGoButton);
			}
			
		}

		public virtual void InitializeSearchButtonElement()
		{
			if(_btnSearchButton == null )
			{
								StringValueWrapper eHelpText = new StringValueWrapper( "Go");
StringValueWrapper eTooltip = new StringValueWrapper( "Go");
StringValueWrapper eText = new StringValueWrapper( "Go");
				// Same construction as the quick search button, but this one is labelled "Go" and
				// targets the advanced search action.
				_btnSearchButton = new MVCViewButton("Community.Users.CertificateRequestManagement.btnSearchButton") {
				 Controller = this,
				 Id = "btnSearchButton",
 CssClass = "btn btn-main btn-sm",
				 HelpText = eHelpText,
				 Title = eTooltip,
				 Text = eText
				};

				//implicitly avoid encoding
				if(_btnSearchButton.Text is StringFormatValueWrapper)
				{
					List<object> eTextParameters = new List<object>();
					StringFormatValueWrapper eTextTyped = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach(var param in eTextTyped.Values)
						eTextParameters.Add(new {Id = string.Empty, Value = param.HasValue ? param.Value : string.Empty});
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(eTextParameters);
				}
								//generation from XL meta-data
				
				MVCViewElementTriggerCollection eOnClick = _btnSearchButton.OnClick;
				var vCallAction17 = new MVCViewElementCallActionTrigger();
				vCallAction17.AreaName = AREA_NAME;
				vCallAction17.ControllerName = "CertificateRequestManagement";
				vCallAction17.ActionName = "AdvancedSearchAjax";
				vCallAction17.UseAjax = true;
				vCallAction17.BlockForm = true;
				vCallAction17.Method = HttpVerbs.Post;
				// Paging and ordering values are also turned into strings at build time; if
				// PageNumber is 3 now, "3" is sent even if the model changes later.
				// displayAdvancedParams is a jQuery expression the browser evaluates, sent
				// unencoded, and it reports whether the advanced parameter row is visible.
				vCallAction17.Arguments = new MVCViewArgumentCollection( new[]{
					new MVCViewArgument{Name = "perspective",
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
					new MVCViewArgument{Name = "initAction",
						Value = new StringValueWrapper(Model.InitAction.ToString()) },
					new MVCViewArgument{Name = "allWords2Search",
						Value = new MVCViewFormElementArgumentValue(){Element = ()=> _txtAllWords2SearchAdvanced, AddEncodeUri = true},
						},
					new MVCViewArgument{Name = "pageNumber",
						Value = new StringValueWrapper(Model.PageNumber.ToString()) },
					new MVCViewArgument{Name = "startIndex",
						Value = new StringValueWrapper(Model.StartIndex.ToString()) },
					new MVCViewArgument{Name = "endIndex",
						Value = new StringValueWrapper(Model.EndIndex.ToString()) },
					new MVCViewArgument{Name = "currentPagingStyle",
						Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
					new MVCViewArgument{Name = "displayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true
						},
					new MVCViewArgument{Name = "orderParam",
						Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
					new MVCViewArgument{Name = "searchExecuted",
						Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
					new MVCViewArgument{Name = "name",
						Value = new MVCViewFormElementArgumentValue(){Element = ()=> _txtName, AddEncodeUri = true},
						},
					new MVCViewArgument{Name = "usercode",
						Value = new MVCViewFormElementArgumentValue(){Element = ()=> _txtUsercode, AddEncodeUri = true},
						},
					new MVCViewArgument{Name = "requestState",
						Value = new MVCViewFormElementArgumentValue(){Element = ()=> _selRequestState, AddEncodeUri = true},
						},
					new MVCViewArgument{Name = "dateFrom",
						Value = new MVCViewFormElementArgumentValue(){Element = ()=> _dtmbDateFrom, AddEncodeUri = true},
						},
					new MVCViewArgument{Name = "dateTo",
						Value = new MVCViewFormElementArgumentValue(){Element = ()=> _dtmbDateTo, AddEncodeUri = true},
						}

				});
				// Only this trigger reads _dtmbDateTo through its lambda, so the date picker must
				// be initialized before the click for the dateTo argument to have a control.
				eOnClick.Add(vCallAction17);

				ViewData["btnSearchButton"] = _btnSearchButton;

				// The key names AdvancedSearchAjax, matching this button's trigger.
				GetServiceActionConfiguration(new string[]{"CertificateRequestManagement.AdvancedSearchAjax"},_btnSearchButton);
			}
			
		}
		#endregion
}
}
