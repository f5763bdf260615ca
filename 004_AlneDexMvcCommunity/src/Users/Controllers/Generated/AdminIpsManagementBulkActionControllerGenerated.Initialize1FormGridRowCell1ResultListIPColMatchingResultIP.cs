/*
 * Builds the view elements for one row of the IP search result grid, plus the grid's link for
 * changing the paging style. Each per-row method creates an element whose Id carries the row index
 * and binds it lazily to one field of the row's value node. When that field is enabled, the method
 * also gives the field a NodeId named after the row, which ties the model node to that row's
 * element. The link method builds its element only while the controller field holding it is null.
 * It then attaches a click trigger that posts the current search and paging state to the
 * ChangePagingStyle action over Ajax.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
	using AlneDex.Mvc.Community.Users.Models;
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;

	public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
	{
		
		/// <summary>
		/// Creates the read-only span showing a row's IP, parented to iPColColumn. The row index is
		/// appended to the Id so each row's span is distinct; row 3, for example, yields an Id
		/// ending in spnMatchingResultIP_3.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIPColMatchingResultIPElement(MVCViewElement iPColColumn, AdminIpsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan element = new MVCViewSpan
			{
				Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIPCol_spnMatchingResultIP_{0}", rowIdxResultList),
				ValueNode = delegate
				{
					// ValueNode is a delegate, so item.Value is read only when the framework
					// invokes it, not while the element is built.
					return item.Value.IP;
				},
                Attributes = 
				{
				},
                ParentElement = iPColColumn,
			};
			// Text is the IP node only when the row has a value and the IP has a value; otherwise
			// it is null and the span shows no text.
			element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.IP.HasValue ? item.Value.IP : null);
			// If the text is a format wrapper, each of its values becomes a label/value pair with
			// an empty label, serialised into data-sentencevalues; a value without HasValue is
			// written as an empty string.
			if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> attributeValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var word in sentence.Values)
				{
					attributeValues.Add(new
					{ 
							label = string.Empty,
							value = word.HasValue ? word.Value : string.Empty
					});
				}
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
			}
			// Only an enabled IP node gets a NodeId. Its name is the same string as the span Id,
			// so the node and this row's span can be matched.
			if (item.HasValue && item.Value.IP != null && item.Value.IP.IsEnabled)
			{
                var identifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(item.Value.IP)));
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIPCol_spnMatchingResultIP_{0}", rowIdxResultList);
				item.Value.IP.NodeId = identifier;
			}
			
			return element;
		}

		/// <summary>
		/// Same construction as the IP span, applied to the row's Name field under the Name column.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AdminIpsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan element = new MVCViewSpan
			{
				Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
				ValueNode = delegate
				{
					return item.Value.Name;
				},
                Attributes = 
				{
				},
                ParentElement = nameColColumn,
			};
			// Null Text unless both the row and its Name have values, so an empty row renders
			// blank.
			element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
			if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> attributeValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var word in sentence.Values)
				{
					attributeValues.Add(new
					{ 
							label = string.Empty,
							value = word.HasValue ? word.Value : string.Empty
					});
				}
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
			}
			// Only an enabled Name node receives a NodeId, named the same as this row's span Id.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
                var identifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(item.Value.Name)));
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
				item.Value.Name.NodeId = identifier;
			}
			
			return element;
		}

        /// <summary>
        /// Builds a disabled date-time box for the row's version date. Id and Name both end in the
        /// row index, for example dtmbVersionDate_0 for the first row.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeVersionDateElement(MVCViewElement versionDateColColumn, AdminIpsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			/* to change the help text or the validation error message overrride this method */
			StringValueWrapper helpText = new StringValueWrapper(""); 
			// The constructor argument is the element's resource key; the empty help text is
			// reused for both HelpText and Title.
			MVCViewDateTimeBox element = new MVCViewDateTimeBox("Community.Users.AdminIpsManagement.dtmbVersionDate@")
			{
				Controller = this,
				Id = String.Format("dtmbVersionDate_{0}",rowIdxResultList),
				Name = String.Format("dtmbVersionDate_{0}",rowIdxResultList),
				ValueNode = delegate
				{
					// Read lazily, like the span delegates; Value below is set directly from the
					// same node at construction time.
					return item.Value.VersionDate;
				},
				IsEnabled = false,
				ParentElement = versionDateColColumn,
				HelpText = helpText,
				Title = helpText,
				Value = item.Value.VersionDate,
				Pattern = MVCViewDateBox.DatePattern.DateTime,
			};
			// ValidateWorkingHours is called once here with the key item_VersionDate, and its
			// result is wrapped as a fixed boolean, so it is not recomputed later.
			element.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(element, "item_VersionDate"));
			if (item.HasValue && item.Value.VersionDate != null && item.Value.VersionDate.IsEnabled)
			{
                var identifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(item.Value.VersionDate)));
				// The node name uses the dtmbVersionDate_txt_ prefix rather than the element Id;
				// row 0 gives dtmbVersionDate_txt_0 while the element Id is dtmbVersionDate_0.
				identifier.Name = String.Format("dtmbVersionDate_txt_{0}", rowIdxResultList);
				item.Value.VersionDate.NodeId = identifier;
			}
			
			return element;
		}

		/// <summary>
		/// Builds the paging-style link only while its controller field is null. Repeated calls
		/// keep the existing link, so its click trigger is not added a second time.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// The same tooltip wrapper serves as help text, title and visible text.
				StringValueWrapper toolTip = new StringValueWrapper("Change paging style");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(delegate
					{
						// The link is always visible.
						return true;
					}),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = toolTip,
					Title = toolTip,
					Text = toolTip,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
					{
						// The link never opens a new window.
						return false;
					}),
                    Attributes = 
					{
					},
				};
				// The text is a plain string wrapper, so this sentence-values branch only runs if
				// Text is replaced by a format wrapper.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> attributeValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var word in sentence.Values)
					{
						attributeValues.Add(new
						{ 
								label = string.Empty,
								value = word.HasValue ? word.Value : string.Empty
						});
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
				}
				// The trigger posts to AdminIpsManagementBulkAction.ChangePagingStyle over Ajax
				// and blocks the form while the request runs.
				MVCViewElementCallActionTrigger eventTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "AdminIpsManagementBulkAction",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							// Most argument values are taken from Model via ToString when the
							// trigger is built, not when it is clicked. The two exceptions are
							// displayAdvancedParams, an unencoded jQuery expression the browser
							// evaluates at click time, and the two form-element arguments.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = delegate
								{
									// The text box field is read only when the delegate runs, so
									// it may be assigned after this method.
									return this._txtAllWords2SearchAdvanced;
								}
							}
						},
						new MVCViewArgument
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(this.Model.PageNumber.ToString())
						},
						new MVCViewArgument
						{
							Name = "startIndex",
							Value = new StringValueWrapper(this.Model.StartIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "endIndex",
							Value = new StringValueWrapper(this.Model.EndIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
						},
						new MVCViewArgument
						{
							Name = "orderParam",
							Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
						},
						new MVCViewArgument
						{
							Name = "iP",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = delegate
								{
									// Like allWords2Search, the IP text box is resolved lazily
									// through the delegate.
									return this._txtIP;
								}
							}
						}
					})
				};
				// Adds the trigger to OnClick; the null check above keeps it to one trigger per
				// link instance.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(eventTrigger);
				// Passes the ChangePagingStyle action name and the link to
				// GetServiceActionConfiguration, once the link's trigger is in place.
				GetServiceActionConfiguration(new List<string> { "AdminIpsManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			
			}
		}
	}
}
