/*
 * Builds view elements for an opportunity detail page in two styles. The per-row methods build a
 * fresh arrival-date box, business-card content zone or download link for one row of a bidders'
 * replies list on each call, and suffix each Id with the row index. The contract-documents methods
 * build a cached chain of elements: row, cell, fieldset, detail table, detail rows, label cell.
 * Each method builds its element only while its field is null, so it runs once, and then calls its
 * child's initializer and adds the cached child. A child reads its parent's field as
 * ParentElement, so the parent must be assigned before the child initializer runs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.ExceptionManagement;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated controller (partial) class for view - Community.Tendering.OpportunityDetail
	/// </summary>
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		#region Initialize methods =================================================

		/// <summary>
		/// This method initializes Arrival Date Time generated element
		/// </summary>
		/// <returns></returns>
		public virtual MVCViewDateTimeBox InitializeArrivalDateTimeElement(MVCViewElement arrivalDateTimeColumn, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// The box is disabled, so it only displays the arrival time. ValueNode is a delegate
			// that re-reads the row's node each time, while Value is assigned the node once here.
			// The time zone comes from the current notice, and the pattern shows seconds. For row
			// 2 both Id and Name are "dtmbArrivalDateTime_2".
			MVCViewDateTimeBox arrivalDateTime = new MVCViewDateTimeBox()
				{
					Controller = this,
					Id = string.Format("dtmbArrivalDateTime_{0}", rowIdxBiddersList),
					Name = string.Format("dtmbArrivalDateTime_{0}", rowIdxBiddersList),
					ValueNode = () =>  item.Value.ArrivalDateTime,
					IsEnabled = false,
					ParentElement = arrivalDateTimeColumn,
					Value = item.Value.ArrivalDateTime,
					TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone,
					Pattern = MVCViewDateBox.DatePattern.DateTimeSeconds
				}
			;
			// This runs after the initializer because ValidateWorkingHours takes the finished box
			// along with the "item_ArrivalDateTime" key. Its result is computed once here and
			// stored in a wrapper.
			arrivalDateTime.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(arrivalDateTime, "item_ArrivalDateTime"));
			
			// A node identifier is attached only when the row has a value and its arrival node
			// exists and is enabled. Otherwise NodeId is left untouched.
			if (item.HasValue && item.Value.ArrivalDateTime != null && item.Value.ArrivalDateTime.IsEnabled)
			{
				var arrivalDateTimeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ArrivalDateTime);
				// The identifier name adds "_txt_" to the element's name, so row 2 gives
				// "dtmbArrivalDateTime_txt_2" while the box Id stays "dtmbArrivalDateTime_2".
				arrivalDateTimeNodeIdentifier.Name = string.Format("dtmbArrivalDateTime_txt_{0}", rowIdxBiddersList);
				item.Value.ArrivalDateTime.NodeId = arrivalDateTimeNodeIdentifier;
			}
			return arrivalDateTime;
		}

		/// <summary>
		/// This method initializes Supplier Business Card (P2Gen) Supplier Business Card generated element
		/// </summary>
		/// <returns></returns>
		public virtual MVCViewContentZone InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(MVCViewElement supplierBusinessCardColumn, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// In MVCAction mode the zone's content comes from the "BusinessCard" action of the
			// named MVC instance, called with the arguments below. For row 0 the Id is
			// "tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_0".
			MVCViewContentZone supplierBusinessCardP2GenSupplierBusinessCard = new MVCViewContentZone()
				{
					Controller = this,
					Id = string.Format("tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_{0}", rowIdxBiddersList),
					ParentElement = supplierBusinessCardColumn,
					Mode = ContentZoneModeEnum.MVCAction,
					MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
					ActionName = "BusinessCard",
					Arguments = new MVCViewArgumentCollection()
					{
					new MVCViewArgument()
					{
						// There are four arguments. The company code comes from the row and the
						// card type from the current notice. Language and culture are read from
						// the current user context when the zone is built and wrapped as strings.
						Name = "code",
						Value = item.Value.CompanyCode
					},
					new MVCViewArgument()
					{
						Name = "type",
						Value = Model.CurrentNotice.Value.SupplierBusinessCardName
					},
					new MVCViewArgument()
					{
						Name = "currentLanguage",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
					},
					new MVCViewArgument()
					{
						Name = "currentCulture",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
					}
					}
				}
			;
			// The service-action key list is applied to the zone only after all its properties and
			// arguments are set.
			this.GetServiceActionConfiguration(new List<string>{ "CompanyBusinessCard.BusinessCard" }, supplierBusinessCardP2GenSupplierBusinessCard);
			return supplierBusinessCardP2GenSupplierBusinessCard;

		}

		/// <summary>
		/// This method initializes Reply Document Download (P2Gen) generated element
		/// </summary>
		/// <returns></returns>
		public virtual MVCViewLink InitializeReplyDocumentDownloadP2GenElement(MVCViewElement downloadReplyColumn, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// One wrapper with the literal "Download" is shared by HelpText, Title and Text, so
			// all three show the same value.
			StringValueWrapper text = new StringValueWrapper("Download");
			MVCViewLink replyDocumentDownloadP2Gen = new MVCViewLink("Community.Tendering.OpportunityDetail.lnkReplyDocumentDownloadP2Gen@")
				{
					Controller = this,
					Id = string.Format("lnkReplyDocumentDownloadP2Gen_{0}", rowIdxBiddersList),
					ParentElement = downloadReplyColumn,
					HelpText = text,
					Title = text,
					Text = text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
					   // The delegate always returns false, so the link never opens a new window.
					   return false;
					})
				}
			;
			#region Link text data values support =====================================
			// Initialize data values for dynamic sentence
			if( replyDocumentDownloadP2Gen.Text is StringFormatValueWrapper)
			{
				// This block runs only when the link text is a format wrapper. It turns each
				// format value into a {label, value} pair with an empty label.
				List<object> dataValues = new List<object>();
				StringFormatValueWrapper formatValueWrapper = replyDocumentDownloadP2Gen.Text as StringFormatValueWrapper;
				foreach (var valueWrapper in formatValueWrapper.Values)
				{
					// A missing value becomes an empty string. With two values where the second is
					// missing, the result is [{label:"", value:X}, {label:"", value:""}].
					dataValues.Add(new {label = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
				}
				// The pairs are serialized into the data-sentencevalues HTML attribute so the
				// rendered link carries the sentence's values.
				replyDocumentDownloadP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataValues);
			}
			// END Initialize data values for dynamic sentence
			#endregion //Link text data values support
			#region OnClick triggers declaration ......................................
			replyDocumentDownloadP2Gen.OnClick
				.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDetail",
					ActionName = "DownloadReplyDocument",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							// Clicking the link sends an AJAX GET to
							// OpportunityDetail.DownloadReplyDocument that blocks the form. The
							// only argument is this row's Id, sent as replyListId.
							Name = "replyListId",
							Value = item.Value.Id
						}
					}
				})
			;
			// The configuration is applied after the click trigger has been added, just before the
			// link is returned.
			this.GetServiceActionConfiguration(new List<string>{ "OpportunityDetail.DownloadReplyDocument" }, replyDocumentDownloadP2Gen);
			return replyDocumentDownloadP2Gen;
			#endregion //OnClick triggers declaration
		}

		#region Container row Content Cell1 Table Content

		/// <summary>
		/// This method initializes Row Contract Documents content table section.
		/// </summary>
		public virtual void InitializeContainerRowContentCell1TableContentRowContractDocumentsElement()
		{
			// The null check means repeated calls return early and the cached row is reused.
			if (_tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocuments == null)
			{
				_tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocuments = new MVCViewTableRow()
					{
						Controller = this,
						Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowContractDocuments",
						IsVisible = new DelegateValueWrapper<bool?> (() => 
						{
						   // The visibility delegate runs whenever IsVisible is read, so it
						   // follows the model's DisplayContractDocuments value at that time
						   // rather than at build time.
						   return Model.DisplayContractDocuments.Value.Value;
						}),
						ParentElement = _tblContainerTrRowContentTdCell1TblTableContent
					}
				;
				// The cell collection has to exist before the child is added. The child
				// initializer runs after the row field is assigned, so the cell gets this row as
				// its parent.
				_tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocuments.Cells = new MVCViewTableCellCollection();
				InitializeContainerRowContentCell1TableContentRowContractDocumentsCell1Element ();
				// The cell initializer does not return the cell. The cell is picked up from the
				// field it fills.
				_tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocuments.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocumentsTdCell1);
			}
		}

		#region Row Contract Documents Cell1

		/// <summary>
		/// This method initializes Cell Cell generated element
		/// </summary>
		public virtual void InitializeContainerRowContentCell1TableContentRowContractDocumentsCell1Element()
		{
			if (_tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocumentsTdCell1 == null)
			{
				_tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocumentsTdCell1 = new MVCViewTableCell()
					{
						Controller = this,
						Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowContractDocuments_tdCell1",
						ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocuments
					}
				;
				// The child collection is created before the fieldset is built so the add below
				// has a target.
				_tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocumentsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContractDocumentsFieldsetElement ();
				_tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocumentsTdCell1.ChildElements.Add(_fdsContractDocumentsFieldset);
			}
		}

		/// <summary>
		/// This method initializes Contract documents generated element
		/// </summary>
		public virtual void InitializeContractDocumentsFieldsetElement()
		{
			if (_fdsContractDocumentsFieldset == null)
			{
				// One wrapper with "Contract Documents" is shared as help text, title and legend.
				// SentenceCode carries a separate key for the help text.
				StringValueWrapper fieldSetLabelContractDocumentsFieldset = new StringValueWrapper("Contract Documents");
				_fdsContractDocumentsFieldset = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsContractDocumentsFieldset")
					{
						Controller = this,
						Id = "fdsContractDocumentsFieldset",
						ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocumentsTdCell1,
						HelpText = fieldSetLabelContractDocumentsFieldset,
						Title = fieldSetLabelContractDocumentsFieldset,
						Legend = fieldSetLabelContractDocumentsFieldset,
						SentenceCode = "Community.Tendering.OpportunityDetail.fdsContractDocumentsFieldset.ScreenElementHelpText"
					}
				;
				_fdsContractDocumentsFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset field is already set at this point, so the detail table records it
				// as its parent.
				InitializeContractDocumentsFieldsetDetailElement ();
				_fdsContractDocumentsFieldset.ChildElements.Add(_fdsContractDocumentsFieldsetTblDetail);
			}
		}

		/// <summary>
		/// This method initializes Contract documents Detail generated element
		/// </summary>
		public virtual void InitializeContractDocumentsFieldsetDetailElement()
		{
			if (_fdsContractDocumentsFieldsetTblDetail == null)
			{
				_fdsContractDocumentsFieldsetTblDetail = new MVCViewTable()
					{
						Controller = this,
						Id = "fdsContractDocumentsFieldset_tblDetail",
						CssClass = "Form",
						ParentElement = _fdsContractDocumentsFieldset
					}
				;
				// The three rows are initialized and added one after another. The order of these
				// calls sets the order of the rows in the table's collection.
				_fdsContractDocumentsFieldsetTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContractDocumentsFieldsetDetailRow1Element ();
				_fdsContractDocumentsFieldsetTblDetail.ChildElements.Add(_fdsContractDocumentsFieldsetTblDetailTrRow1);
				InitializeContractDocumentsFieldsetDetailRow2Element ();
				_fdsContractDocumentsFieldsetTblDetail.ChildElements.Add(_fdsContractDocumentsFieldsetTblDetailTrRow2);
				// The third row is built by its own initializer and cached in _trtableDetailsRow3,
				// but it is added to the table like the first two.
				InitializetableDetailsRow3Element ();
				_fdsContractDocumentsFieldsetTblDetail.ChildElements.Add(_trtableDetailsRow3);
			}
		}

		/// <summary>
		/// This method initializes Detail Row generated element
		/// </summary>
		public virtual void InitializeContractDocumentsFieldsetDetailRow1Element()
		{
			if (_fdsContractDocumentsFieldsetTblDetailTrRow1 == null)
			{
				_fdsContractDocumentsFieldsetTblDetailTrRow1 = new MVCViewTableRow()
					{
						Controller = this,
						Id = "fdsContractDocumentsFieldset_tblDetail_trRow1",
						IsVisible = new DelegateValueWrapper<bool?> (() => 
						{
						   // This row's visibility is read lazily from the model's
						   // IsVisibleAccessToDocumentsRequiresPayme value each time IsVisible is
						   // evaluated.
						   return Model.IsVisibleAccessToDocumentsRequiresPayme.Value.Value;
						}),
						ParentElement = _fdsContractDocumentsFieldsetTblDetail
					}
				;
				// The row holds two cells, added in order: cell 1 first, then cell 2.
				_fdsContractDocumentsFieldsetTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeContractDocumentsFieldsetDetailRow1Cell1Element ();
				_fdsContractDocumentsFieldsetTblDetailTrRow1.Cells.Add(_fdsContractDocumentsFieldsetTblDetailTrRow1TdCell1);
				InitializeContractDocumentsFieldsetDetailRow1Cell2Element ();
				_fdsContractDocumentsFieldsetTblDetailTrRow1.Cells.Add(_fdsContractDocumentsFieldsetTblDetailTrRow1TdCell2);
			}
		}

		#region Detail Row Cell1

		/// <summary>
		/// This method initializes Cell generated element
		/// </summary>
		public virtual void InitializeContractDocumentsFieldsetDetailRow1Cell1Element()
		{
			if (_fdsContractDocumentsFieldsetTblDetailTrRow1TdCell1 == null)
			{
				// The "Label" CSS class marks this cell as the label column of the Form-styled
				// detail table.
				_fdsContractDocumentsFieldsetTblDetailTrRow1TdCell1 = new MVCViewTableCell()
					{
						Controller = this,
						Id = "fdsContractDocumentsFieldset_tblDetail_trRow1_tdCell1",
						CssClass = "Label",
						ParentElement = _fdsContractDocumentsFieldsetTblDetailTrRow1
					}
				;
				_fdsContractDocumentsFieldsetTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is built by its own initializer and taken from its cached field, like
				// every other child in this chain.
				InitializeAccessToDocumentsRequiresPaymeGenElement ();
				_fdsContractDocumentsFieldsetTblDetailTrRow1TdCell1.ChildElements.Add(_lblAccessToDocumentsRequiresPaymeGen);
			}
		}

		#endregion //Detail Row Cell1

		#endregion //Row Contract Documents Cell1

		#endregion //Container row Content Cell1 Table Content

		#endregion //Initialize methods
	}
}
