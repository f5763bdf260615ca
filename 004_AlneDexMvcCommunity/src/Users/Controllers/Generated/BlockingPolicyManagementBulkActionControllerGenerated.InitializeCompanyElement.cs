/*
 * Builds the company lookup for the blocking-policy bulk-action view and stores it in ViewData
 * under "lkpCompany". The lookup is made of a hidden key field, a text box, a popup-search button,
 * an AJAX autocomplete and a label. InitializeCompanyElement drives the other initializers in a
 * fixed order. Those four methods create their element only while its backing field is null, so
 * repeated calls reuse the first instances. They also share Model.CompanyText and
 * Model.SearchCriteria.Value.Company, writing node identifiers onto them.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Collections;
using AlneDex.Mvc.Community.Users.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
	{
		#region MVC View Elements
		public virtual void InitializeCompanyElement()
		{
			// Because of this guard, the lookup, its children and the ViewData entry are built at
			// most once per controller instance; later calls do nothing.
			if(_lkpCompany == null)
			{
				IValueWrapper<string> helpText = new StringValueWrapper("");
			// The visible Value is the company text, while HiddenValue carries the company node
			// from the search criteria. ValueNode is a lambda, so the node is read when it is
			// evaluated rather than fixed here.
			_lkpCompany = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null)
			{
				Controller = this,
				Id = $$$"""lkpCompany""",
				ValueNode = () => Model.CompanyText,
				HelpText = helpText,
				Title = helpText,				Value = Model.CompanyText,
				HiddenValue = Model.SearchCriteria.Value.Company,
				RemoveInputText = true
			};
				// Children are initialized only after _lkpCompany is assigned, because each child
				// sets its ParentElement from this._lkpCompany when it is created. Run earlier,
				// they would get a null parent.
				InitializeCompanyHiddenElement();
				_lkpCompany.HiddenField = _hdnCompanyHidden;
						_lkpCompany.HiddenField.Controller = this;

				InitializeCompanyTextElement();
				_lkpCompany.TextField = _txtCompanyText;
						_lkpCompany.TextField.Controller = this;

				InitializeCompanyButtonElement();
				_lkpCompany.OpenViewButton = _btnCompanyButton;
						_lkpCompany.OpenViewButton.Controller = this;
			// Only the controller is set on AutoComplete at this point; its row creator is
			// assigned further down.
			_lkpCompany.AutoComplete.Controller = this;


			// SECTION: BindTrigger {field-bind-trigger}

			_lkpCompany.BindTrigger = new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "BlockingPolicyManagementBulkAction",
				ActionName = $"""CompanyAutoCompleteAction""",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get												,
				Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]
		{
					new MVCViewArgument
					{
						// The current text of _txtCompanyText is sent as the inputString argument
						// of a GET request. It is URI-encoded so that spaces or ampersands survive
						// the query string, and the element lambda resolves the text box when the
						// trigger fires.
						Name = $"""inputString""",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => this._txtCompanyText,
							AddEncodeUri = true
						}
					},
		})
			};
			// END: BindTrigger
			_lkpCompany.DisplayButton = true;


			// SECTION: AutoComplete {field-autocomplete}
			_lkpCompany.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.CompanyAutoCompleteDatasource, new MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>((rowIdxCompanyAutoComplete, item) =>
			{
					// Each datasource item becomes one row with a single column. The column's
					// HiddenValue and TextValue data keys carry the item's key and display text,
					// for example key "7" and text "North".
					var row = new MVCViewAutoCompleteRow(_lkpCompany.AutoComplete, rowIdxCompanyAutoComplete);
			
					var column = new MVCViewAutoCompleteColumn(row);
					column.DataKeyValues.Add("HiddenValue", item.Value.Key);
					column.DataKeyValues.Add("TextValue", item.Value.Value);

					row.Columns.Add(column);
 					// The span id includes the row index, so row 3 gets
 					// spnCompanyLookupSpanFriendlyId_3 and ids stay unique across rows.
 					column.Elements.Add(InitializeCompanyLookupSpanFriendlyIdElement(row, item, rowIdxCompanyAutoComplete));
			
				return row;
			}));
			// END: AutoComplete

			MVCViewElementNodeIdentifier identifier = null;
			// This identifier, named lkpCompany, replaces the txtCompanyText identifier that
			// InitializeCompanyTextElement put on Model.CompanyText at step 47 when that node was
			// enabled.
			identifier = new MVCViewElementNodeIdentifier(Model.CompanyText);
			identifier.Name = $$$"""lkpCompany""";
			Model.CompanyText.NodeId = identifier;

			// The label uses the same wrapper instance as identifier.Label, so both report the
			// same text.
			identifier.Label = new StringValueWrapper( $$$"""Company""");
			MVCViewLabel lbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel($$$"""Community.Users.BlockingPolicyManagementBulkAction.lkpCompany""") { Id = $$$"""CompanyLabel""",
					Controller = this,
					Text = identifier.Label
			};
				_lkpCompany.AssociatedLabel = lbl;

			// The view fetches the composite lookup by this key, so the key must match what the
			// view reads.
			this.ViewData["lkpCompany"] = _lkpCompany;

			}
		}
		#endregion
		#region MVC View Elements
		public virtual void InitializeCompanyHiddenElement()
		{
			if(_hdnCompanyHidden == null)
			{
			_hdnCompanyHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
			{
				Controller = this,
				Id = $$$"""hdnCompanyHidden""",
				Name = $$$""""hdnCompanyHidden"""",
				ValueNode = () => Model.SearchCriteria.Value.Company,
				ParentElement = this._lkpCompany,
				Value = Model.SearchCriteria.Value.Company
			};

				// The identifier is attached only when search criteria exist and the company node
				// is non-null and enabled. It is named txtCompanyText, the same name as the text
				// box, not hdnCompanyHidden.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Company != null && Model.SearchCriteria.Value.Company.IsEnabled)
						{
					MVCViewElementNodeIdentifier identifier = null;
							identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Company);
							identifier.Name = $$$"""txtCompanyText""";
							Model.SearchCriteria.Value.Company.NodeId = identifier;
						}
			}
		}
		#endregion
		#region MVC View Elements
		public virtual void InitializeCompanyTextElement()
		{
			if(_txtCompanyText == null)
			{
				IValueWrapper<string> helpText = new StringValueWrapper("");
			_txtCompanyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox($$$""""Community.Users.BlockingPolicyManagementBulkAction.txtCompanyText"""")
			{
				Controller = this,
				Id = $$$"""txtCompanyText""",
				Name = $$$""""txtCompanyText"""",
				ValueNode = () => Model.CompanyText,
				ParentElement = this._lkpCompany,
				HelpText = helpText,
				Title = helpText,				Value = Model.CompanyText
			};
					// only if txtCompanyText is bound to a node that is not null and enabled
		        	if(this.Model.CompanyText != null && this.Model.CompanyText.IsEnabled)
					{
				MVCViewElementNodeIdentifier identifier = null;
					identifier = new MVCViewElementNodeIdentifier(Model.CompanyText);
					identifier.Name = $$$"""txtCompanyText""";
					Model.CompanyText.NodeId = identifier;
						}
			}
		}
		#endregion


		#region MVC View Elements
		public virtual void InitializeCompanyButtonElement()
		{
			if(_btnCompanyButton == null)
			{
				

			_btnCompanyButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton($$$"""CompanyButton""")
			{
				Controller = this,
				Id = $$$"""btnCompanyButton""",
				ParentElement = this._lkpCompany
			};


			


			

			// Open Callback Popup View
			MVCViewElementOpenPopupViewTrigger btnCompanyButtonTrigger = new MVCViewElementOpenPopupViewTrigger()
			{
				AreaName = "Companies",
				ControllerName = "CompanySearchView",
				ActionName = "Single",
				ShowScrollBars = true,
				PopupResizable = true,
				CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "BlockingPolicyManagementBulkAction", "CompanySingleSelected")
			};
			// When the button text is a format wrapper, its values are flattened into
			// data-sentencevalues as {prefix, text} objects, with an empty string for each value
			// that has none.
			if (this._btnCompanyButton.Text is StringFormatValueWrapper )
			{
				var values = new List<object>();
				var concat = this._btnCompanyButton.Text as StringFormatValueWrapper;
				foreach (var v in concat.Values)
				{
					values.Add(new
					{
						prefix = "",
						text = v.HasValue ? (v as IValueWrapper<string>).Value : string.Empty
					});
				}
				_btnCompanyButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			// Add the trigger
			this._btnCompanyButton.OnClick.Add(btnCompanyButtonTrigger);

						// The popup opens Companies/CompanySearchView/Single and returns through
						// CallBackUrl to CompanySingleSelected on this controller, keyed by the
						// model key. This call applies the service-action configuration for that
						// same target to the button.
						this.GetServiceActionConfiguration(new string[]{
						"CompanySearchView.Single"}, this._btnCompanyButton);

			}
		}
		#endregion
		#region DataSource element
		/// <summary>
		/// Unlike the other initializers, this method has no cache and returns a new span on each
		/// call, one per autocomplete row. Text is null when the item or its display value has no
		/// value.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompanyLookupSpanFriendlyIdElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxCompanyAutoComplete)
		{
			var span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format($$$"""spnCompanyLookupSpanFriendlyId_{0}""",  rowIdxCompanyAutoComplete),
				ParentElement = parent,
				Text = (item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null)
			};
			// This is the same flattening as for the button: each value becomes a {prefix, text}
			// object, with empty text for missing values, serialized into data-sentencevalues.
			if (span.Text is StringFormatValueWrapper )
			{
				var values = new List<object>();
				var concat = span.Text as StringFormatValueWrapper;
				foreach (var v in concat.Values)
				{
					values.Add(new
					{
						prefix = "",
						text = v.HasValue ? (v as IValueWrapper<string>).Value : string.Empty
					});
				}
				span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return span;
		}
		#endregion

  }


}
