/*
 * Builds the server-side view elements for a bulk-action screen's two pickers: a category button
 * that opens a category tree popup and a supplier lookup with autocomplete. The supplier lookup is
 * assembled from a hidden field bound to SearchCriteria.SupplierName, a text box bound to
 * SupplierNameText and an open-view button, and each of these is created once and cached in a
 * protected field. InitializeSupplierNameElement must run before its children so that they can
 * take the lookup as their parent. The finished lookup is published through
 * ViewData["lkpSupplierName"], and its typed text is sent by AJAX to
 * SupplierNameAutoCompleteAction.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	namespace Generated
	{

		// Controller definition
		public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel>
		{
		    #region Private fields

			/// <summary>
			/// The area name.
			/// </summary>
			private const string AREA_NAME = "Tendering";
			
			#endregion 
	        
			#region Protected fields

			/// <summary>
			/// Lookup for the main category; in this code it is only read, as the parent of the
			/// category button.
			/// </summary>
			protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpMainCategoryCALVALIO;
			
			protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnMainCategoryCALVALIOButton;
			
			protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpSupplierName;
			
			/// <summary>
			/// Hidden input of the supplier lookup, bound to
			/// Model.SearchCriteria.Value.SupplierName.
			/// </summary>
			protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnSupplierNameHidden;
			
			/// <summary>
			/// Visible input of the supplier lookup, bound to Model.SupplierNameText; its current
			/// value becomes the autocomplete query.
			/// </summary>
			protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSupplierNameText;
			
			protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSupplierNameButton;
			
			#endregion // Protected fields
			
		    #region Overridden methods

			/// <summary>
			/// Returns the same AREA_NAME constant that builds the callback URL and the
			/// autocomplete trigger, so routes made from either agree.
			/// </summary>
			public override string AreaName
			{
				get
				{
					return AREA_NAME;
				}
			}
			/// <summary>
			/// The literal is repeated in the callback URL and in the autocomplete trigger, so a
			/// rename must change all three.
			/// </summary>
			public override string ControllerName
			{
				get
				{
					return "BuyerCatalogManagementBulkAction";
				}
			}

			#endregion // Overridden methods

			#region Protected methods

			public virtual void InitializeMainCategoryCALVALIOButtonElement()
			{
				// The null guard makes the call idempotent, so repeated calls keep the first
				// button and its single click trigger.
				if(_btnMainCategoryCALVALIOButton == null)
				{
				// ParentElement takes whatever _lkpMainCategoryCALVALIO holds at this moment.
				// After creation the button gets an OnClick popup trigger whose callback URL is
				// built from Model.ModelKey.Value.
				_btnMainCategoryCALVALIOButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
				{
					Controller = this,
					Id = "btnMainCategoryCALVALIOButton",
					ParentElement = _lkpMainCategoryCALVALIO
				};
				// When the text is a format wrapper, its argument values are serialized into
				// data-sentencevalues, each with an empty key. For example, the values "A" and an
				// unset one give [{Key:"",Value:"A"},{Key:"",Value:""}].
				if( _btnMainCategoryCALVALIOButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatText = _btnMainCategoryCALVALIOButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in formatText.Values)
					{
						// An unset value is written as an empty string, so the list keeps one
						// entry per format argument, in order.
						sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)sentenceValue).HasValue ? sentenceValue.Value : string.Empty });
					}
					((MVCViewElement)_btnMainCategoryCALVALIOButton).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				((Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElementTrigger>)((MVCViewElement)_btnMainCategoryCALVALIOButton).OnClick).Add(new MVCViewElementOpenPopupViewTrigger()
					{
						AreaName = "Categories",
						ControllerName = "CategoryTreeView",
						ActionName = "Index",
						ShowScrollBars = true,
						PopupResizable = true,
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument[]
							{
								new MVCViewArgument
								{
									// The popup is restricted to category type "CALVALIO". The same
									// code is passed back as extraCallBackArgument, so the
									// callback can tell which category type was selected. The
									// single-selection callback action is
									// MainCategoryCALVALIOSingleSelected.
									Name = "categTypeCode",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CALVALIO")
								},
								new MVCViewArgument
								{
									Name = "categSelectionRule",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"1")
								},
								new MVCViewArgument
								{
									Name = "extraCallBackArgument",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CALVALIO")
								}
							}
						),
						CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "BuyerCatalogManagementBulkAction", "MainCategoryCALVALIOSingleSelected", false)
					}
				);
				// Passes the service action key matching the popup's CategoryTreeView/Index
				// target, together with the button.
				GetServiceActionConfiguration(new string[] { "CategoryTreeView.Index" }, _btnMainCategoryCALVALIOButton);
			}
			}
			public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
				InitializeMainCategoryCALVALIOSpanFriendlyIdElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxMainCategoryCALVALIOAutoComplete)
			{
				// The row index goes into the id, so row 2 gets
				// spnMainCategoryCALVALIOSpanFriendlyId_2 and ids stay distinct across rows.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanFriendlyId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
				{
					Controller = this,
					Id = string.Format("spnMainCategoryCALVALIOSpanFriendlyId_{0}", rowIdxMainCategoryCALVALIOAutoComplete),
					ParentElement = parent
				};
				// Text stays null unless both the item and its pair's display value are set.
				spanFriendlyId.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;
				// Same sentence-value serialization as the category button, applied to the row's
				// text.
				if( spanFriendlyId.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatText = spanFriendlyId.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in formatText.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)sentenceValue).HasValue ? sentenceValue.Value : string.Empty });
					}
					((MVCViewElement)spanFriendlyId).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				return spanFriendlyId;
			}
			public virtual void InitializeSupplierNameElement()
			{
				// Builds the lookup only once; later calls return at once and keep the cached
				// children and ViewData entry.
				if(_lkpSupplierName == null)
				{
				MVCViewLabel label;
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelHelpTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The lookup is created before its children because each child's ParentElement
				// reads _lkpSupplierName when it is constructed.
				_lkpSupplierName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null)
				{
					Controller = this,
					Id = "lkpSupplierName",
					ValueNode = () => { return this.Model.SupplierNameText; },
					HelpText = labelHelpTitle,
					Title = labelHelpTitle,
					Value = this.Model.SupplierNameText,
					HiddenValue = this.Model.SearchCriteria.Value.SupplierName,
					RemoveInputText = true
				};
				// If the hidden field already exists, the call changes nothing and the cached
				// instance is attached.
				InitializeSupplierNameHiddenElement();
				_lkpSupplierName.HiddenField = _hdnSupplierNameHidden;
					((MVCViewElement)_lkpSupplierName.HiddenField).Controller = this;
				InitializeSupplierNameTextElement();
				_lkpSupplierName.TextField = _txtSupplierNameText;
					((MVCViewElement)_lkpSupplierName.TextField).Controller = this;
				InitializeSupplierNameButtonElement();
				_lkpSupplierName.OpenViewButton = _btnSupplierNameButton;

					((MVCViewElement)_lkpSupplierName.OpenViewButton).Controller = this;
						((MVCViewElement)_lkpSupplierName.AutoComplete).Controller = this;
					// Typing fires an AJAX GET to SupplierNameAutoCompleteAction and blocks the
					// form while the request runs.
					_lkpSupplierName.BindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "BuyerCatalogManagementBulkAction",
						ActionName = "SupplierNameAutoCompleteAction",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument[]
							{
								new MVCViewArgument
								{
									// The element is given as a lambda, so the text box value is
									// read when the trigger fires, URI-encoded.
									Name = "inputString",
									Value = new MVCViewFormElementArgumentValue()
									{
										Element = () => { return _txtSupplierNameText; },
										AddEncodeUri = true
									}
								}
							}
						)
					};
				// Shows the open-view button next to the input.
				_lkpSupplierName.DisplayButton = true;
						{
							// Each autocomplete item becomes a row with one column. The column
							// stores the pair's key as HiddenValue and its display value as
							// TextValue, so picking a row can fill both inputs.
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> creator = (int rowIdxSupplierNameAutoComplete, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item) =>
							{
								Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow completeMVCViewRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(_lkpSupplierName.AutoComplete, rowIdxSupplierNameAutoComplete, null);
								Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn completeMVCViewColumn1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(completeMVCViewRow1, null);
								completeMVCViewColumn1.DataKeyValues.Add("HiddenValue", item.Value.Key);
								completeMVCViewColumn1.DataKeyValues.Add("TextValue", item.Value.Value);
								completeMVCViewRow1.Columns.Add(completeMVCViewColumn1);
								// The span gets the same row index, so that its id stays unique
								// per row.
								Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanFriendyId = InitializeSupplierNameLookupSpanFriendlyIdElement(completeMVCViewRow1, item, rowIdxSupplierNameAutoComplete);
								completeMVCViewColumn1.Elements.Add(spanFriendyId);
								return completeMVCViewRow1;
								};
							// Suggestion rows are built from
							// Model.SupplierNameAutoCompleteDatasource. The row index is passed
							// into the creator so that each span id is unique, for example
							// spnMainCategoryCALVALIOSpanFriendlyId_0, _1 and so on.
							_lkpSupplierName.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(this.Model.SupplierNameAutoCompleteDatasource, creator);
						}
				// This runs after InitializeSupplierNameTextElement, so the NodeId set there under
				// the name "txtSupplierNameText" is replaced here by one named "lkpSupplierName".
				MVCViewElementNodeIdentifier labelItemInfo = null;

				labelItemInfo = new MVCViewElementNodeIdentifier(Model.SupplierNameText);
						labelItemInfo.Name = "lkpSupplierName";
						Model.SupplierNameText.NodeId = labelItemInfo;

				// The identifier's label is also the text of the visible label element, so both
				// show the same wording.
				labelItemInfo.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Containing this supplier...");
					// The constructor argument is a resource-style key specific to this lookup, in
					// the same pattern as the text box's key.
					label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.lkpSupplierName")
					{
						Id = "SupplierNameLabel",
						Controller = this,
						Text = labelItemInfo.Label
					};
					_lkpSupplierName.AssociatedLabel = label;
				// The view reads the finished lookup from this ViewData key.
				ViewData["lkpSupplierName"] = _lkpSupplierName;

				}
			}
			
			public virtual void InitializeSupplierNameHiddenElement()
			{
				if(_hdnSupplierNameHidden == null)
				{
				// Uses the same Id and Name so the posted form field matches the element.
				_hdnSupplierNameHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnSupplierNameHidden",
					Name = "hdnSupplierNameHidden",
					ValueNode = () => { return this.Model.SearchCriteria.Value.SupplierName; },
					ParentElement = _lkpSupplierName,
					Value = this.Model.SearchCriteria.Value.SupplierName };

				// The NodeId is assigned only when search criteria exist, SupplierName is non-null
				// and the node is enabled; otherwise the node keeps whatever identifier it had.
				if(this.Model.SearchCriteria.HasValue && !object.ReferenceEquals(this.Model.SearchCriteria.Value.SupplierName, null) && this.Model.SearchCriteria.Value.SupplierName.IsEnabled)
				{
					MVCViewElementNodeIdentifier txtLabelItemInfo = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.SupplierName);
					txtLabelItemInfo.Name = "txtSupplierNameText";
					this.Model.SearchCriteria.Value.SupplierName.NodeId = txtLabelItemInfo;
				}
				}
			}
			public virtual void InitializeSupplierNameTextElement()
			{
				if(_txtSupplierNameText == null)
				{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtHelpTextTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The constructor argument follows the same key pattern as the label.
				_txtSupplierNameText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtSupplierNameText")
				{
					Controller = this,
					Id = "txtSupplierNameText",
					Name = "txtSupplierNameText",
					ValueNode = () => { return this.Model.SupplierNameText; },
					ParentElement = _lkpSupplierName,
					HelpText = txtHelpTextTitle,
					Title = txtHelpTextTitle
					, Value = this.Model.SupplierNameText
				};

				// The identifier is attached only to a non-null, enabled SupplierNameText; the
				// lookup later overwrites it.
				if(!object.ReferenceEquals(this.Model.SupplierNameText, null) && this.Model.SupplierNameText.IsEnabled)
				{
					MVCViewElementNodeIdentifier txtLabelItemInfo = new MVCViewElementNodeIdentifier(this.Model.SupplierNameText);
					txtLabelItemInfo.Name = "txtSupplierNameText";
					this.Model.SupplierNameText.NodeId = txtLabelItemInfo;
				}
				}
			}
				
				#endregion // Protected methods
		}
	}
}
#pragma warning restore 1591
