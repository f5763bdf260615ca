/*
 * Builds the per-row view elements for the result grid's cells: one span each for the Reference,
 * Name, CompanyTypeProfile and State columns, and a Detail link. Each method takes the column
 * element, the row's value node and the row index, and suffixes the element Id with that index so
 * every row's element is distinct. Text comes from the matching field of the row's value. Format
 * wrappers are flattened into a JSON attribute. Enabled field nodes are stamped with an identifier
 * whose Name equals the span Id. The link carries the row's id and the current page context to the
 * CompanyTypeDisplay Index action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Host;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.DataObjects;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// Abstract partial controller code-behind class for CompanyTypeManagementBulkAction view
	/// </summary>
	public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
	{

		/// <summary>
		/// Renders the Reference cell of one result row; for row 3 both the span Id and the node
		/// identifier end in "_spnMatchingResultReference_3".
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, CompanyTypeSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			{
				// ValueNode is a lambda, so item.Value.Reference is read when the span evaluates
				// it, not when the span is built.
				MVCViewSpan mvcViewSpan = new MVCViewSpan() { Controller = this, 
					Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList), 
					ValueNode = () => item.Value.Reference, 
					ParentElement = referenceColColumn
				};

				// A row without a value, or with an empty Reference, leaves the span text null
				// rather than showing a default.
				mvcViewSpan.Text = item.HasValue && item.Value.Reference.HasValue ? 
					item.Value.Reference :
					null;
				// Only a format wrapper carries placeholder values; those are passed to the page
				// as a JSON list in data-sentencevalues.
				if (mvcViewSpan.Text is StringFormatValueWrapper)
				{
					List<object> lst = new List<object>();
					var wrapper = mvcViewSpan.Text as StringFormatValueWrapper;

					foreach (var val in wrapper.Values)
					{
						// Each wrapper value becomes one {Key, Value} entry with an empty key; a
						// missing value is written as an empty string, so the list keeps one entry
						// per value in the same order.
						lst.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}

					mvcViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lst);
				}


				// Only an enabled, present node is stamped; disabled or missing nodes keep
				// whatever NodeId they already had.
				if (item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(item.Value.Reference);
					// The identifier name repeats the span Id exactly, which ties the model node
					// to the rendered span for that row.
					identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList);
					item.Value.Reference.NodeId = identifier;
				}

				return mvcViewSpan;
			}
		}

		/// <summary>
		/// Same steps as the Reference cell, applied to the row's Name field and the NameCol
		/// column.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, CompanyTypeSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			{
				MVCViewSpan mvcViewSpan = new MVCViewSpan() { Controller = this, 
					Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList), 
					ValueNode = () => item.Value.Name, 
					ParentElement = nameColColumn
				};

				mvcViewSpan.Text = item.HasValue && item.Value.Name.HasValue ? 
					item.Value.Name :
					null;
				if (mvcViewSpan.Text is StringFormatValueWrapper)
				{
					List<object> lst = new List<object>();
					var wrapper = mvcViewSpan.Text as StringFormatValueWrapper;

					foreach (var val in wrapper.Values)
					{
						lst.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}

					mvcViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lst);
				}


				if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
					identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
					item.Value.Name.NodeId = identifier;
				}

				return mvcViewSpan;
			}
		}

		/// <summary>
		/// Same steps as the Reference cell, applied to the row's CompanyTypeProfile field.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyTypeProfileColMatchingResultCompanyTypeProfileElement(MVCViewElement companyTypeProfileColColumn, CompanyTypeSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			{
				MVCViewSpan mvcViewSpan = new MVCViewSpan() { Controller = this, 
					Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyTypeProfileCol_spnMatchingResultCompanyTypeProfile_{0}", rowIdxResultList), 
					ValueNode = () => item.Value.CompanyTypeProfile, 
					ParentElement = companyTypeProfileColColumn
				};

				mvcViewSpan.Text = item.HasValue && item.Value.CompanyTypeProfile.HasValue ? 
					item.Value.CompanyTypeProfile :
					null;
				if (mvcViewSpan.Text is StringFormatValueWrapper)
				{
					List<object> lst = new List<object>();
					var wrapper = mvcViewSpan.Text as StringFormatValueWrapper;

					foreach (var val in wrapper.Values)
					{
						lst.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}

					mvcViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lst);
				}


				if (item.HasValue && item.Value.CompanyTypeProfile != null && item.Value.CompanyTypeProfile.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(item.Value.CompanyTypeProfile);
					identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyTypeProfileCol_spnMatchingResultCompanyTypeProfile_{0}", rowIdxResultList);
					item.Value.CompanyTypeProfile.NodeId = identifier;
				}

				return mvcViewSpan;
			}
		}

		/// <summary>
		/// Renders the State cell; unlike the other spans it is built with a resource key derived
		/// from the state value.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, CompanyTypeSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			// Runs for every row and registers the BaseState screen code whose prefix the resource
			// key below also uses.
			this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.BaseState");

			{
				// The resource key is built only for a row whose value and state are both present
				// (otherwise the span has no key, like the text below). For a state value X the
				// key is "CommonLibrary.Common.BaseState.X".
				MVCViewSpan mvcViewSpan = new MVCViewSpan(item.HasValue && item.Value.State.HasValue ? string.Concat(@"CommonLibrary.Common.BaseState", "." ,item.Value.State.Value.ToString()) : null) { Controller = this, 
					Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList), 
					ValueNode = () => item.Value.State, 
					ParentElement = stateColColumn
				};

				// The raw State value is still set as text, so the span has both the resource key
				// and the value.
				mvcViewSpan.Text = item.HasValue && item.Value.State.HasValue ? 
					item.Value.State :
					null;
				if (mvcViewSpan.Text is StringFormatValueWrapper)
				{
					List<object> lst = new List<object>();
					var wrapper = mvcViewSpan.Text as StringFormatValueWrapper;

					foreach (var val in wrapper.Values)
					{
						lst.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}

					mvcViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lst);
				}


				// As in the other cells, the state node gets an identifier named after this row's
				// span Id only when it is present and enabled.
				if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(item.Value.State);
					identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
					item.Value.State.NodeId = identifier;
				}

				return mvcViewSpan;
			}
		}

		/// <summary>
		/// Builds the Detail link for one row, pointing at that row's display page.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, CompanyTypeSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			// One wrapper serves as help text, title and visible text, so all three read "Detail"
			// on every row.
			StringValueWrapper detailColValue = new StringValueWrapper(@"Detail");
			{
				// The resource key is a fixed string shared by all rows; only the Id changes with
				// rowIdxResultList.
				MVCViewLink mvcViewLink = new MVCViewLink(@"Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") { Controller = this, 
					Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList), 
					ParentElement = detailColColumn, 
					HelpText = detailColValue,
					Title = detailColValue,
					Text = detailColValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						{
							// The delegate always yields false, so the link opens in the current
							// window.
							return false;
						}
					})
				};

				// Same flattening as the spans; it runs only if the link text is a format wrapper.
				if (mvcViewLink.Text is StringFormatValueWrapper)
				{
					List<object> lst = new List<object>();
					var wrapper = mvcViewLink.Text as StringFormatValueWrapper;

					foreach (var val in wrapper.Values)
					{
						lst.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}

					mvcViewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lst);
				}

				{
					// The row's Id becomes the "id" route argument identifying which company type
					// to display.
					var id = item.Value.Id;
					// prevCtxLbl and prevCtxUrl carry the current page name and URL along with the
					// id.
					MVCViewArgumentCollection routeArgs = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() { Name = "id", Value = id },
					new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName },
					new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }
					});
					// The URL targets the Index action of CompanyTypeDisplay in this controller's
					// area, with the three arguments above.
					mvcViewLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, @"CompanyTypeDisplay", @"Index", routeArgs));
				}

				// Called after Href is set, passing the link together with the
				// "CompanyTypeDisplay.Index" action key.
				this.GetServiceActionConfiguration(new string[] { @"CompanyTypeDisplay.Index" }, mvcViewLink);

				// The caller receives the link with Id, text, Href and the service configuration
				// already applied.
				return mvcViewLink;
			}
		}
	}
}
